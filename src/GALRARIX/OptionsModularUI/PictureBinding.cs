/*
 * Keeps a PictureOption and a PictureSelect in step through the GenericFileBinding base.
 * SetComponentValue writes the option's value into the control's Picture, and the PictureChanged
 * handler hands a newly picked picture to SetOptionValue. Assigning PictureSelect moves the
 * handler to the new control and refreshes it.
 */
using System.Runtime.CompilerServices;
using GALRARIX.Options;
using GALRARIX.OptionsModular;

namespace GALRARIX.OptionsModularUI
{
    /// <summary>
    /// Binds a PictureOption with a PictureSelect. The control shows the option's UseFilePath;
    /// a picture the user picks becomes the option's Value.
    /// </summary>
    internal class PictureBinding : GenericFileBinding<PictureOption>
    {
        private PictureSelect _m_oPictureSelect;

        private PictureSelect m_oPictureSelect
        {
            get
            {
                return _m_oPictureSelect;
            }
            // The setter runs under a lock on the instance, so swapping the handler from one
            // control to another is not interleaved with another thread's swap.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                PictureSelect.PictureChangedEventHandler handler = m_oPictureSelect_PictureChanged;
                if (_m_oPictureSelect != null)
                {
                    _m_oPictureSelect.PictureChanged -= handler;
                }
                _m_oPictureSelect = value;
                if (_m_oPictureSelect != null)
                {
                    _m_oPictureSelect.PictureChanged += handler;
                }
            }
        }

        /// <summary>
        /// Set only during SetComponentValue, so the PictureChanged raised by that write is ignored
        /// and does not store the same picture back.
        /// </summary>
        private bool m_SettingComponentValue;
        private bool disposedValue;

        public PictureBinding() : this(null, null)
        {
        }

        public PictureBinding(PictureOption TheOption) : this(TheOption, null)
        {
        }

        public PictureBinding(PictureSelect ThePictureSelect) : this(null, ThePictureSelect)
        {
        }

        public PictureBinding(PictureOption TheOption, PictureSelect ThePictureSelect) : base(TheOption)
        {
            this.PictureSelect = ThePictureSelect;
        }

        public PictureSelect PictureSelect
        {
            get
            {
                return m_oPictureSelect;
            }
            set
            {
                m_oPictureSelect = value;
                UpdateComponent();
            }
        }

        protected override string DefaultComponentValue
        {
            get
            {
                // An empty path stands for no picture.
                return "";
            }
        }

        protected override void SetComponentValue(string TheValue)
        {
            // The base constructor calls this before the control is stored.
            if (m_oPictureSelect == null) return;

            m_SettingComponentValue = true;
            m_oPictureSelect.Picture = TheValue;
            m_SettingComponentValue = false;
        }

        /// <summary>
        /// The sender comes by reference because PictureSelect's event delegate declares it so; it
        /// is not used here.
        /// </summary>
        private void m_oPictureSelect_PictureChanged(ref PictureSelect sender, string NewPicture)
        {
            if (m_SettingComponentValue) return;

            SetOptionValue(NewPicture);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (!disposedValue)
            {
                if (disposing)
                {
                    // Runs on the first disposing call only. Dropping the control unhooks
                    // PictureChanged, so later picks no longer reach the option.
                    m_oPictureSelect = null;
                }
            }
            disposedValue = true;
        }
    }
}
