using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GALRARIX.OptionsModular;

namespace GALRARIX.OptionsModularUI
{
    /// <summary>
    /// Hands a FileOption's UseFilePath to a callback at once and again whenever the option's
    /// Value or LocalFilePath changes, e.g. to show a picture option in a PictureBox.
    /// </summary>
    internal class FileOptionApplier : IDisposable
    {
        public delegate void ApplyDelegate(FileOptionApplier sender, string TheUseFilePath);

        /// <summary>
        /// Which PictureBox property a callback from CreateApplyCallbackForPictureBox sets.
        /// </summary>
        public enum PictureBoxPropertyEnum
        {
            ImageLocation,
            Image,
            BackgroundImage
        }

        private FileOption _m_oOption;
        private readonly ApplyDelegate m_oApplyCallback;
        private bool disposedValue;

        private FileOption m_oOption
        {
            get
            {
                return _m_oOption;
            }
            set
            {
                BaseOptionValue<string>.ValueChangedEventHandler valueChangedHandler = m_oOption_ValueChanged;
                FileOption.LocalFilePathChangedEventHandler localFilePathChangedHandler = m_oOption_LocalFilePathChanged;
                if (_m_oOption != null)
                {
                    _m_oOption.ValueChanged -= valueChangedHandler;
                    _m_oOption.LocalFilePathChanged -= localFilePathChangedHandler;
                }
                _m_oOption = value;
                if (_m_oOption != null)
                {
                    _m_oOption.ValueChanged += valueChangedHandler;
                    _m_oOption.LocalFilePathChanged += localFilePathChangedHandler;
                }
            }
        }

        public FileOptionApplier(FileOption TheOption, ApplyDelegate TheApplyCallback)
        {
            m_oApplyCallback = TheApplyCallback;
            m_oOption = TheOption;
            Apply();
        }

        /// <summary>
        /// Assigning another option applies its file at once; null applies "".
        /// </summary>
        public FileOption Option
        {
            get
            {
                return m_oOption;
            }
            set
            {
                m_oOption = value;
                Apply();
            }
        }

        public void Apply()
        {
            m_oApplyCallback?.Invoke(this, m_oOption == null ? "" : m_oOption.UseFilePath);
        }

        private void m_oOption_ValueChanged(BaseOptionValue<string> sender, string NewValue)
        {
            Apply();
        }

        private void m_oOption_LocalFilePathChanged(FileOption sender, string NewFilePath)
        {
            Apply();
        }

        /// <summary>
        /// ImageLocation gets the path itself ("" clears it). Image and BackgroundImage get the
        /// file read into memory, so it is not kept locked; the old image is disposed, and a
        /// missing or unreadable file leaves null.
        /// </summary>
        public static ApplyDelegate CreateApplyCallbackForPictureBox(PictureBox ThePictureBox, PictureBoxPropertyEnum TheProperty)
        {
            return (FileOptionApplier sender, string TheUseFilePath) =>
            {
                switch (TheProperty)
                {
                    case PictureBoxPropertyEnum.ImageLocation:
                        ThePictureBox.ImageLocation = TheUseFilePath;
                        break;
                    case PictureBoxPropertyEnum.Image:
                        {
                            Image TheOldImage = ThePictureBox.Image;
                            ThePictureBox.Image = LoadImage(TheUseFilePath);
                            TheOldImage?.Dispose();
                        }
                        break;
                    case PictureBoxPropertyEnum.BackgroundImage:
                        {
                            Image TheOldImage = ThePictureBox.BackgroundImage;
                            ThePictureBox.BackgroundImage = LoadImage(TheUseFilePath);
                            TheOldImage?.Dispose();
                        }
                        break;
                }
            };
        }

        /// <summary>
        /// Sets a control's BackgroundImage, e.g. a screen's background picture, the way the
        /// PictureBox callback sets BackgroundImage.
        /// </summary>
        public static ApplyDelegate CreateApplyCallbackForBackgroundImage(Control TheControl)
        {
            return (FileOptionApplier sender, string TheUseFilePath) =>
            {
                Image TheOldImage = TheControl.BackgroundImage;
                TheControl.BackgroundImage = LoadImage(TheUseFilePath);
                TheOldImage?.Dispose();
            };
        }

        private static Image LoadImage(string TheFilePath)
        {
            if (string.IsNullOrEmpty(TheFilePath))
            {
                return null;
            }
            try
            {
                using (MemoryStream TheStream = new MemoryStream(File.ReadAllBytes(TheFilePath)))
                using (Image TheImage = Image.FromStream(TheStream))
                {
                    return new Bitmap(TheImage);
                }
            }
            catch (Exception ex) when (ex is IOException || ex is ArgumentException || ex is UnauthorizedAccessException || ex is NotSupportedException || ex is OutOfMemoryException)
            {
                return null;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    // Unhooks the option, so it no longer drives the callback.
                    m_oOption = null;
                }
            }
            disposedValue = true;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
