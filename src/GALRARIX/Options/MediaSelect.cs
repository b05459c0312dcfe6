/*
 * Builds on FileSelect: the file name box is the view passed to AddChildren, and Media reads and
 * writes FilePath. As a result Change, Clear and code all end in OnFilePathChanged, which
 * refreshes the name and tooltip and raises MediaChanged. The Default button is added after the
 * base children and only reports its click. Text changes of the label, through the base, and of
 * the three buttons all run UpdateLayout. It stacks the label over a row of name box and buttons
 * and sets the select's size from them.
 */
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
    internal class MediaSelect : FileSelect
    {
        /// <summary>
        /// The handler's sender is a ref to a local copy, so assigning to it does not touch this
        /// select.
        /// </summary>
        public delegate void MediaChangedEventHandler(ref MediaSelect sender, string NewMedia);
        public event MediaChangedEventHandler MediaChanged;

        public delegate void DefaultClickedEventHandler(ref MediaSelect sender);
        public event DefaultClickedEventHandler DefaultClicked;

        private readonly TextBox txtFileName;
        private readonly Button btnDefault;
        private readonly ToolTip ttFileName;

        /// <summary>
        /// Width in pixels of the file name box; the buttons start right after it.
        /// </summary>
        private long m_lFileNameWidth;

        public MediaSelect()
        {
            m_lFileNameWidth = 150;

            txtFileName = new TextBox();
            // The name box only displays; its text changes only through OnFilePathChanged.
            txtFileName.ReadOnly = true;
            txtFileName.TabStop = false;
            btnDefault = new Button();
            // An empty text keeps the Default button hidden and out of the row until
            // DefaultButtonText is set.
            btnDefault.Text = "";
            btnDefault.UseVisualStyleBackColor = true;
            ttFileName = new ToolTip();
            // The name box goes in as the base's file view; Default is added after Change and
            // Clear.
            AddChildren(txtFileName);
            Controls.Add(btnDefault);

            btnDefault.Click += btnDefault_Click;
            // Button widths follow their text, so renaming any button lays the row out again.
            btnChange.TextChanged += Child_SizeMayChange;
            btnClear.TextChanged += Child_SizeMayChange;
            btnDefault.TextChanged += Child_SizeMayChange;

            // Sets the first size once all children and handlers exist.
            UpdateLayout();
        }

        #region Properties

        public string Media
        {
            get
            {
                return FilePath;
            }
            set
            {
                // FilePath turns null into "" and raises nothing when the path is unchanged.
                FilePath = value;
            }
        }

        public string MediaLabel
        {
            get
            {
                return lblFile.Text;
            }
            set
            {
                // Setting "" hides the label and moves the row up to the top edge, since the base
                // relays out on every label text change.
                lblFile.Text = value;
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

        public string DefaultButtonText
        {
            get
            {
                return btnDefault.Text;
            }
            set
            {
                // Null becomes "" so the Length checks in UpdateLayout can always read it.
                btnDefault.Text = value ?? "";
            }
        }

        protected override string FileFilter
        {
            get
            {
                // Two entries of description|pattern: the video types first, then every file.
                return "Videos (*.mp4;*.wmv;*.avi;*.mpg;*.mpeg;*.mov;*.mkv)|*.mp4;*.wmv;*.avi;*.mpg;*.mpeg;*.mov;*.mkv|All files (*.*)|*.*";
            }
        }

        #endregion

        /// <summary>
        /// Shows the file's name (its whole path as the tooltip) and raises MediaChanged.
        /// </summary>
        protected override void OnFilePathChanged()
        {
            // Only the last part shows, for example "clips\intro.mp4" becomes "intro.mp4"; ""
            // stays "".
            txtFileName.Text = Path.GetFileName(FilePath);
            ttFileName.SetToolTip(txtFileName, FilePath);
            MediaSelect TheSender = this;
            MediaChanged?.Invoke(ref TheSender, FilePath);
        }

        #region Event handlers

        private void btnDefault_Click(object sender, EventArgs e)
        {
            MediaSelect TheSender = this;
            // Media is not changed here. A handler that sets Media to its default raises
            // MediaChanged through FilePath.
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
            bool ShowLabel = lblFile.Text.Length > 0;
            // Example: a label of preferred height 15 puts the row at a top of 18, or 0 without a
            // label.
            int TheTop = ShowLabel ? lblFile.PreferredHeight + 3 : 0;
            int TheHeight = btnChange.PreferredSize.Height;
            lblFile.Location = new Point(0, 0);
            lblFile.Visible = ShowLabel;
            // Centres the name box on the button height, for example (23 − 20) / 2 = 1 pixel down;
            // a taller box is not moved up.
            txtFileName.Location = new Point(0, TheTop + Math.Max(0, (TheHeight - txtFileName.Height) / 2));
            txtFileName.Width = (int)m_lFileNameWidth;
            int TheLeft = (int)m_lFileNameWidth;
            btnDefault.Visible = btnDefault.Text.Length > 0;
            foreach (Button TheButton in new Button[] { btnChange, btnClear, btnDefault })
            {
                // Skips a hidden Default button so it takes no room in the row.
                if (TheButton == btnDefault && btnDefault.Text.Length == 0)
                {
                    continue;
                }
                // At least 75 pixels wide. With a name width of 150, Change spans 153–228 and
                // Clear spans 231–306.
                int TheWidth = Math.Max(75, TheButton.PreferredSize.Width);
                TheButton.SetBounds(TheLeft + 3, TheTop, TheWidth, TheHeight);
                TheLeft = TheButton.Right;
            }
            // The width grows if the label is wider than the row. The height is the top offset
            // plus the taller of button and box: 18 + 23 = 41.
            m_oCurrentSize = new Size(Math.Max(TheLeft, ShowLabel ? lblFile.PreferredWidth : 0), TheTop + Math.Max(TheHeight, txtFileName.Height));
            Size = m_oCurrentSize;
        }

        protected override void ScaleSizes(SizeF factor)
        {
            // Only the name box width is scaled; button sizes come from their text each time the
            // layout is updated.
            m_lFileNameWidth = (long)Math.Round(m_lFileNameWidth * factor.Width);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The tooltip is not a child control, so it is disposed here.
                ttFileName.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
