using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GALRARIX.Options
{
    /// <summary>
    /// A label over a thumbnail of a picture file with Change and Clear buttons beside it.
    /// Picture is the file path ("" for none); PictureChanged follows every change of it. The
    /// file is read into memory, so it is never kept locked.
    /// </summary>
    [Designer(typeof(GALRARIX.General.NonResizeableDesigner))]
    internal class PictureSelect : FileSelect
    {
        public delegate void PictureChangedEventHandler(ref PictureSelect sender, string NewPicture);
        public event PictureChangedEventHandler PictureChanged;

        private const int BUTTON_WIDTH = 60;

        private readonly PictureBox picPicture;

        private Size m_oPictureSize;

        public PictureSelect()
        {
            m_oPictureSize = new Size(75, 75);

            picPicture = new PictureBox();
            picPicture.BorderStyle = BorderStyle.FixedSingle;
            picPicture.SizeMode = PictureBoxSizeMode.Zoom;
            AddChildren(picPicture);

            UpdateLayout();
        }

        #region Properties

        public string Picture
        {
            get
            {
                return FilePath;
            }
            set
            {
                FilePath = value;
            }
        }

        public string PictureLabel
        {
            get
            {
                return lblFile.Text;
            }
            set
            {
                lblFile.Text = value;
            }
        }

        /// <summary>
        /// Size of the thumbnail box; the picture is zoomed to fit it.
        /// </summary>
        public Size PictureSize
        {
            get
            {
                return m_oPictureSize;
            }
            set
            {
                m_oPictureSize = value;
                UpdateLayout();
            }
        }

        protected override string FileFilter
        {
            get
            {
                return "Pictures (*.png;*.jpg;*.jpeg;*.gif;*.bmp)|*.png;*.jpg;*.jpeg;*.gif;*.bmp|All files (*.*)|*.*";
            }
        }

        #endregion

        /// <summary>
        /// Shows the new picture and raises PictureChanged.
        /// </summary>
        protected override void OnFilePathChanged()
        {
            ShowPicture();
            PictureSelect TheSender = this;
            PictureChanged?.Invoke(ref TheSender, FilePath);
        }

        /// <summary>
        /// A missing or unreadable file shows an empty thumbnail.
        /// </summary>
        private void ShowPicture()
        {
            Image TheOldImage = picPicture.Image;
            picPicture.Image = null;
            TheOldImage?.Dispose();
            if (FilePath.Length == 0)
            {
                return;
            }
            try
            {
                using (MemoryStream TheStream = new MemoryStream(File.ReadAllBytes(FilePath)))
                using (Image TheImage = Image.FromStream(TheStream))
                {
                    picPicture.Image = new Bitmap(TheImage);
                }
            }
            catch (Exception ex) when (ex is IOException || ex is ArgumentException || ex is UnauthorizedAccessException || ex is NotSupportedException || ex is OutOfMemoryException)
            {
                picPicture.Image = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && picPicture.Image != null)
            {
                picPicture.Image.Dispose();
                picPicture.Image = null;
            }
            base.Dispose(disposing);
        }

        #region Layout

        /// <summary>
        /// The label (left out when empty) sits over the thumbnail; Change and Clear stand to the
        /// right of the thumbnail, one over the other.
        /// </summary>
        protected override void UpdateLayout()
        {
            bool ShowLabel = lblFile.Text.Length > 0;
            int TheTop = ShowLabel ? lblFile.PreferredHeight + 3 : 0;
            int TheButtonHeight = btnChange.PreferredSize.Height;
            lblFile.Location = new Point(0, 0);
            lblFile.Visible = ShowLabel;
            picPicture.SetBounds(0, TheTop, m_oPictureSize.Width, m_oPictureSize.Height);
            btnChange.SetBounds(m_oPictureSize.Width + 3, TheTop, BUTTON_WIDTH, TheButtonHeight);
            btnClear.SetBounds(m_oPictureSize.Width + 3, TheTop + TheButtonHeight + 3, BUTTON_WIDTH, TheButtonHeight);
            int TheWidth = Math.Max(btnChange.Right, ShowLabel ? lblFile.PreferredWidth : 0);
            int TheHeight = TheTop + Math.Max(m_oPictureSize.Height, 2 * TheButtonHeight + 3);
            m_oCurrentSize = new Size(TheWidth, TheHeight);
            Size = m_oCurrentSize;
        }

        protected override void ScaleSizes(SizeF factor)
        {
            m_oPictureSize = new Size((int)Math.Round(m_oPictureSize.Width * factor.Width), (int)Math.Round(m_oPictureSize.Height * factor.Height));
        }

        #endregion
    }
}
