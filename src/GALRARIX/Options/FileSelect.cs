using System;
using System.Windows.Forms;

namespace GALRARIX.Options
{
    /// <summary>
    /// A select of one file: a label, a view of the chosen file that each select makes its own, and
    /// Change and Clear buttons. Change opens a file dialog (FileFilter, starting at the chosen file)
    /// and takes the file picked; Clear takes none. FilePath is the chosen file's path ("" for none);
    /// every change of it calls OnFilePathChanged. A change of the label's text lays the select out again.
    /// </summary>
    internal abstract class FileSelect : SelfSizingSelect
    {
        protected readonly Label lblFile;
        protected readonly Button btnChange;
        protected readonly Button btnClear;

        private string m_sFilePath;

        protected FileSelect()
        {
            m_sFilePath = "";

            lblFile = new Label();
            lblFile.AutoSize = true;
            btnChange = new Button();
            btnChange.Text = "Change";
            btnChange.UseVisualStyleBackColor = true;
            btnClear = new Button();
            btnClear.Text = "Clear";
            btnClear.UseVisualStyleBackColor = true;

            btnChange.Click += btnChange_Click;
            btnClear.Click += btnClear_Click;
            lblFile.TextChanged += lblFile_TextChanged;
        }

        /// <summary>
        /// Adds the label, the select's view of the file, then Change and Clear to the select.
        /// </summary>
        protected void AddChildren(Control TheFileView)
        {
            Controls.Add(lblFile);
            Controls.Add(TheFileView);
            Controls.Add(btnChange);
            Controls.Add(btnClear);
        }

        #region Properties

        /// <summary>
        /// The chosen file's path; null is taken as "". Setting another path calls OnFilePathChanged.
        /// </summary>
        protected string FilePath
        {
            get
            {
                return m_sFilePath;
            }
            set
            {
                value = value ?? "";
                if (value == m_sFilePath)
                {
                    return;
                }
                m_sFilePath = value;
                OnFilePathChanged();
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

        /// <summary>
        /// The filter of the file dialog that Change opens.
        /// </summary>
        protected abstract string FileFilter { get; }

        #endregion

        /// <summary>
        /// Shows the new FilePath and tells the select's owner of it.
        /// </summary>
        protected abstract void OnFilePathChanged();

        #region Event handlers

        private void btnChange_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog TheDialog = new OpenFileDialog())
            {
                TheDialog.Filter = FileFilter;
                TheDialog.FileName = m_sFilePath;
                if (TheDialog.ShowDialog(this) == DialogResult.OK)
                {
                    FilePath = TheDialog.FileName;
                }
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            FilePath = "";
        }

        private void lblFile_TextChanged(object sender, EventArgs e)
        {
            UpdateLayout();
        }

        #endregion
    }
}
