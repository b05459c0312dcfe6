using System.ComponentModel;

namespace GALRARIX.Options
{
    /// <summary>
    /// A MediaSelect for sound files: Sound and SoundLabel are its Media and MediaLabel, and the
    /// Default button shows from the start.
    /// </summary>
    [Designer(typeof(GALRARIX.General.NonResizeableDesigner))]
    internal class SoundSelect : MediaSelect
    {
        public SoundSelect()
        {
            DefaultButtonText = "Default";
        }

        public string Sound
        {
            get
            {
                return Media;
            }
            set
            {
                Media = value;
            }
        }

        public string SoundLabel
        {
            get
            {
                return MediaLabel;
            }
            set
            {
                MediaLabel = value;
            }
        }

        protected override string FileFilter
        {
            get
            {
                return "Sounds (*.wav)|*.wav|All files (*.*)|*.*";
            }
        }
    }
}
