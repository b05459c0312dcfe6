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
            // The designer's sizes. They are set before InitializeComponent, because the control
            // may be scaled while it runs, and ScaleControl scales and applies these fields.
            m_lMessageBoxWidth = 170;
            m_oPictureBoxSize = new System.Drawing.Size(230, 55);

            InitializeComponent();

            m_sHeaderText = gbMain.Text;
            m_sMessageLabel = rbMessage.Text;
            m_sPictureLabel = rbPicture.Text;
            m_iMessageMaxLength = tsMessage.MaxLength;

            m_oOptionsMessageBinding = new StringBinding(tsMessage);
            m_oOptionsPictureBinding = new PictureBinding(psPicture);
        }
    }
}
