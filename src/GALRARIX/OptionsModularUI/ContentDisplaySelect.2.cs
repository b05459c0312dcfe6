namespace GALRARIX.OptionsModularUI
{
    partial class ContentDisplaySelect
    {
        /// <summary>
        /// The two bindings follow the message box and the picture; Options attaches them to an
        /// option. The stored label texts and sizes start from the designer's values.
        /// </summary>
        public ContentDisplaySelect()
        {
            FontChanged += FontSelect_FontChanged;
            m_lLoadingOptions = 0;
            m_oScaleFactor = new System.Drawing.SizeF(1, 1);

            InitializeComponent();

            m_sHeaderText = gbMain.Text;
            m_sMessageLabel = rbMessage.Text;
            m_sPictureLabel = rbPicture.Text;
            m_lMessageBoxWidth = tsMessage.BoxWidth;
            m_iMessageMaxLength = tsMessage.MaxLength;
            m_oPictureBoxSize = psPicture.PictureSize;

            m_oOptionsMessageBinding = new StringBinding(tsMessage);
            m_oOptionsPictureBinding = new PictureBinding(psPicture);
        }
    }
}
