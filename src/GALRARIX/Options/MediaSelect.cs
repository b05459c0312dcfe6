using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GALRARIX.Options
{
    /// <summary>
    /// A label over the chosen file's name with Change, Clear and Default buttons. Media is the
    /// file path ("" for none) and MediaChanged follows every change of it. Default only raises
    /// DefaultClicked (the owner of the option knows the default); it is shown only while
    /// DefaultButtonText is not empty.
    /// </summary>
    [Designer(typeof(GALRARIX.General.NonResizeableDesigner))]
    internal class MediaSelect : SelfSizingSelect
    {
        public delegate void MediaChangedEventHandler(ref MediaSelect sender, string NewMedia);
        public event MediaChangedEventHandler MediaChanged;

        public delegate void DefaultClickedEventHandler(ref MediaSelect sender);
        public event DefaultClickedEventHandler DefaultClicked;

        private readonly Label lblMedia;
        private readonly TextBox txtFileName;
        private readonly Button btnChange;
        private readonly Button btnClear;
        private readonly Button btnDefault;
        private readonly ToolTip ttFileName;

        private string m_sMedia;
        private long m_lFileNameWidth;

        public MediaSelect()
        {
            m_sMedia = "";
            m_lFileNameWidth = 150;

            lblMedia = new Label();
            lblMedia.AutoSize = true;
            txtFileName = new TextBox();
            txtFileName.ReadOnly = true;
            txtFileName.TabStop = false;
            btnChange = new Button();
            btnChange.Text = "Change";
            btnChange.UseVisualStyleBackColor = true;
            btnClear = new Button();
            btnClear.Text = "Clear";
            btnClear.UseVisualStyleBackColor = true;
            btnDefault = new Button();
            btnDefault.Text = "";
            btnDefault.UseVisualStyleBackColor = true;
            ttFileName = new ToolTip();
            Controls.Add(lblMedia);
            Controls.Add(txtFileName);
            Controls.Add(btnChange);
            Controls.Add(btnClear);
            Controls.Add(btnDefault);

            btnChange.Click += btnChange_Click;
            btnClear.Click += btnClear_Click;
            btnDefault.Click += btnDefault_Click;
            lblMedia.TextChanged += Child_SizeMayChange;
            btnChange.TextChanged += Child_SizeMayChange;
            btnClear.TextChanged += Child_SizeMayChange;
            btnDefault.TextChanged += Child_SizeMayChange;

            UpdateLayout();
        }

        #region Properties

        public string Media
        {
            get
            {
                return m_sMedia;
            }
            set
            {
                value = value ?? "";
                if (value == m_sMedia)
                {
                    return;
                }
                m_sMedia = value;
                txtFileName.Text = Path.GetFileName(m_sMedia);
                ttFileName.SetToolTip(txtFileName, m_sMedia);
                MediaSelect TheSender = this;
                MediaChanged?.Invoke(ref TheSender, value);
            }
        }

        public string MediaLabel
        {
            get
            {
                return lblMedia.Text;
            }
            set
            {
                lblMedia.Text = value;
            }
        }

        public long FileNameWidth
        {
            get
            {
                return m_lFileNameWidth;
            }
            set
            {
                m_lFileNameWidth = value;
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

        public string DefaultButtonText
        {
            get
            {
                return btnDefault.Text;
            }
            set
            {
                btnDefault.Text = value ?? "";
            }
        }

        /// <summary>
        /// The filter of the file dialog that Change opens.
        /// </summary>
        protected virtual string FileFilter
        {
            get
            {
                return "Videos (*.mp4;*.wmv;*.avi;*.mpg;*.mpeg;*.mov;*.mkv)|*.mp4;*.wmv;*.avi;*.mpg;*.mpeg;*.mov;*.mkv|All files (*.*)|*.*";
            }
        }

        #endregion

        #region Event handlers

        private void btnChange_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog TheDialog = new OpenFileDialog())
            {
                TheDialog.Filter = FileFilter;
                TheDialog.FileName = m_sMedia;
                if (TheDialog.ShowDialog(this) == DialogResult.OK)
                {
                    Media = TheDialog.FileName;
                }
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            Media = "";
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            MediaSelect TheSender = this;
            DefaultClicked?.Invoke(ref TheSender);
        }

        private void Child_SizeMayChange(object sender, EventArgs e)
        {
            UpdateLayout();
        }

        #endregion

        #region Layout

        /// <summary>
        /// The label (left out when empty) sits over one row: the file name box, then the buttons.
        /// </summary>
        protected override void UpdateLayout()
        {
            bool ShowLabel = lblMedia.Text.Length > 0;
            int TheTop = ShowLabel ? lblMedia.PreferredHeight + 3 : 0;
            int TheHeight = btnChange.PreferredSize.Height;
            lblMedia.Location = new Point(0, 0);
            lblMedia.Visible = ShowLabel;
            txtFileName.Location = new Point(0, TheTop + Math.Max(0, (TheHeight - txtFileName.Height) / 2));
            txtFileName.Width = (int)m_lFileNameWidth;
            int TheLeft = (int)m_lFileNameWidth;
            btnDefault.Visible = btnDefault.Text.Length > 0;
            foreach (Button TheButton in new Button[] { btnChange, btnClear, btnDefault })
            {
                if (TheButton == btnDefault && btnDefault.Text.Length == 0)
                {
                    continue;
                }
                int TheWidth = Math.Max(75, TheButton.PreferredSize.Width);
                TheButton.SetBounds(TheLeft + 3, TheTop, TheWidth, TheHeight);
                TheLeft = TheButton.Right;
            }
            m_oCurrentSize = new Size(Math.Max(TheLeft, ShowLabel ? lblMedia.PreferredWidth : 0), TheTop + Math.Max(TheHeight, txtFileName.Height));
            Size = m_oCurrentSize;
        }

        protected override void ScaleSizes(SizeF factor)
        {
            m_lFileNameWidth = (long)Math.Round(m_lFileNameWidth * factor.Width);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ttFileName.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
