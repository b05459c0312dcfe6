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
    internal class PictureSelect : SelfSizingSelect
    {
        public delegate void PictureChangedEventHandler(ref PictureSelect sender, string NewPicture);
        public event PictureChangedEventHandler PictureChanged;

        private const int BUTTON_WIDTH = 60;

        private readonly Label lblPicture;
        private readonly PictureBox picPicture;
        private readonly Button btnChange;
        private readonly Button btnClear;

        private string m_sPicture;
        private Size m_oPictureSize;

        public PictureSelect()
        {
            m_sPicture = "";
            m_oPictureSize = new Size(75, 75);

            lblPicture = new Label();
            lblPicture.AutoSize = true;
            picPicture = new PictureBox();
            picPicture.BorderStyle = BorderStyle.FixedSingle;
            picPicture.SizeMode = PictureBoxSizeMode.Zoom;
            btnChange = new Button();
            btnChange.Text = "Change";
            btnChange.UseVisualStyleBackColor = true;
            btnClear = new Button();
            btnClear.Text = "Clear";
            btnClear.UseVisualStyleBackColor = true;
            Controls.Add(lblPicture);
            Controls.Add(picPicture);
            Controls.Add(btnChange);
            Controls.Add(btnClear);

            btnChange.Click += btnChange_Click;
            btnClear.Click += btnClear_Click;
            lblPicture.TextChanged += lblPicture_TextChanged;

            UpdateLayout();
        }

        #region Properties

        public string Picture
        {
            get
            {
                return m_sPicture;
            }
            set
            {
                value = value ?? "";
                if (value == m_sPicture)
                {
                    return;
                }
                m_sPicture = value;
                ShowPicture();
                PictureSelect TheSender = this;
                PictureChanged?.Invoke(ref TheSender, value);
            }
        }

        public string PictureLabel
        {
            get
            {
                return lblPicture.Text;
            }
            set
            {
                lblPicture.Text = value;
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

        public string ChangeButtonText
        {
            get
            {
                return btnChange.Text;
            }
            set
            {
                btnChange.Text = value;
            }
        }

        public string ClearButtonText
        {
            get
            {
                return btnClear.Text;
            }
            set
            {
                btnClear.Text = value;
            }
        }

        #endregion

        /// <summary>
        /// A missing or unreadable file shows an empty thumbnail.
        /// </summary>
        private void ShowPicture()
        {
            Image TheOldImage = picPicture.Image;
            picPicture.Image = null;
            TheOldImage?.Dispose();
            if (m_sPicture.Length == 0)
            {
                return;
            }
            try
            {
                using (MemoryStream TheStream = new MemoryStream(File.ReadAllBytes(m_sPicture)))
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

        private void btnChange_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog TheDialog = new OpenFileDialog())
            {
                TheDialog.Filter = "Pictures (*.png;*.jpg;*.jpeg;*.gif;*.bmp)|*.png;*.jpg;*.jpeg;*.gif;*.bmp|All files (*.*)|*.*";
                TheDialog.FileName = m_sPicture;
                if (TheDialog.ShowDialog(this) == DialogResult.OK)
                {
                    Picture = TheDialog.FileName;
                }
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            Picture = "";
        }

        private void lblPicture_TextChanged(object sender, EventArgs e)
        {
            UpdateLayout();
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
            bool ShowLabel = lblPicture.Text.Length > 0;
            int TheTop = ShowLabel ? lblPicture.PreferredHeight + 3 : 0;
            int TheButtonHeight = btnChange.PreferredSize.Height;
            lblPicture.Location = new Point(0, 0);
            lblPicture.Visible = ShowLabel;
            picPicture.SetBounds(0, TheTop, m_oPictureSize.Width, m_oPictureSize.Height);
            btnChange.SetBounds(m_oPictureSize.Width + 3, TheTop, BUTTON_WIDTH, TheButtonHeight);
            btnClear.SetBounds(m_oPictureSize.Width + 3, TheTop + TheButtonHeight + 3, BUTTON_WIDTH, TheButtonHeight);
            int TheWidth = Math.Max(btnChange.Right, ShowLabel ? lblPicture.PreferredWidth : 0);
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
