/*
 * User control for choosing between a text message and a picture, and for editing both. Assigning
 * Options points two bindings at the message and picture sub-options and subscribes to the choice
 * option. LoadShowContentItem then uses the choice option's value to set the two radio buttons.
 * Clicking a radio button writes the choice back to the option. Public label, width, length and
 * size properties store a value and immediately copy it onto the inner control through a matching
 * Apply method. ScaleControl rescales the stored message width and picture size so they follow the
 * form's scaling.
 */
using System;
using System.Runtime.CompilerServices;

namespace GALRARIX.OptionsModularUI
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    [global::System.ComponentModel.Designer(typeof(GALRARIX.General.NonResizeableDesigner))]
    partial class ContentDisplaySelect : System.Windows.Forms.UserControl, GALRARIX.CommonInterfaces.ISkipChildControls
    {
        public GALRARIX.OptionsModular.ContentDisplayOption Options
        {
            get
            {
                return m_oOptions;
            }
            set
            {
                // Assigning null detaches the choice option, which unsubscribes its handler, and
                // clears both bindings. In either case the buttons are then reloaded, which does
                // nothing when no choice option remains.
                m_oOptions = value;
                if (m_oOptions is null)
                {
                    m_oOptionsShowContentItem = null;
                    m_oOptionsMessageBinding.Option = null;
                    m_oOptionsPictureBinding.Option = null;
                }
                else
                {
                    m_oOptionsShowContentItem = m_oOptions.ShowContentItem;
                    m_oOptionsMessageBinding.Option = m_oOptions.Message;
                    m_oOptionsPictureBinding.Option = m_oOptions.Picture;
                }
                LoadShowContentItem();
            }
        }

        private GALRARIX.OptionsModular.ContentDisplayOption m_oOptions
        {
            get
            {
                return _m_oOptions;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _m_oOptions = value;
            }
        }
        private GALRARIX.OptionsModular.ContentDisplayOption _m_oOptions;

        private GALRARIX.OptionsModular.EnumOption<GALRARIX.OptionsModular.ContentDisplayOption.ContentItemEnum> m_oOptionsShowContentItem
        {
            get
            {
                return _m_oOptionsShowContentItem;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Swaps the handler on the choice option, using the same pattern as the control
                // setters. The old option's ValueChanged is unhooked before the new one is hooked,
                // so only the current option moves the buttons.
                var eventHandler = new GALRARIX.OptionsModular.BaseOptionValue<GALRARIX.OptionsModular.ContentDisplayOption.ContentItemEnum>.ValueChangedEventHandler(m_oOptionsShowContentItem_ValueChanged);
                if (_m_oOptionsShowContentItem is object)
                {
                    _m_oOptionsShowContentItem.ValueChanged -= eventHandler;
                }

                _m_oOptionsShowContentItem = value;
                if (_m_oOptionsShowContentItem is object)
                {
                    _m_oOptionsShowContentItem.ValueChanged += eventHandler;
                }
            }
        }

        private GALRARIX.OptionsModular.EnumOption<GALRARIX.OptionsModular.ContentDisplayOption.ContentItemEnum> _m_oOptionsShowContentItem;
        private StringBinding m_oOptionsMessageBinding;
        private PictureBinding m_oOptionsPictureBinding;

        /// <summary>
        /// Sets each button from the option value: for example, Message checks rbMessage and clears
        /// rbPicture, and a value matching neither clears both. Setting Checked in code raises no
        /// Click, so the click handlers do not write the value back.
        /// </summary>
        private void LoadShowContentItem()
        {
            if (m_oOptionsShowContentItem is null)
                return;

            // The counter is raised around the button updates. Checked arithmetic makes it throw
            // OverflowException instead of wrapping.
            m_lLoadingOptions = checked(m_lLoadingOptions + 1L);
            rbMessage.Checked = m_oOptionsShowContentItem.Value == GALRARIX.OptionsModular.ContentDisplayOption.ContentItemEnum.Message;
            rbPicture.Checked = m_oOptionsShowContentItem.Value == GALRARIX.OptionsModular.ContentDisplayOption.ContentItemEnum.Picture;
            m_lLoadingOptions = checked(m_lLoadingOptions - 1L);
        }

        private void m_oOptionsShowContentItem_ValueChanged(GALRARIX.OptionsModular.BaseOptionValue<GALRARIX.OptionsModular.ContentDisplayOption.ContentItemEnum> sender, GALRARIX.OptionsModular.ContentDisplayOption.ContentItemEnum NewValue)
        {
            LoadShowContentItem();
        }

        private string m_sHeaderText;

        public string HeaderText
        {
            get
            {
                return m_sHeaderText;
            }
            set
            {
                m_sHeaderText = value;
                ApplyHeaderText();
            }
        }

        private void ApplyHeaderText()
        {
            gbMain.Text = m_sHeaderText;
        }

        private string m_sMessageLabel;

        public string MessageLabel
        {
            get
            {
                return m_sMessageLabel;
            }
            set
            {
                m_sMessageLabel = value;
                ApplyMessageLabel();
            }
        }

        private void ApplyMessageLabel()
        {
            rbMessage.Text = m_sMessageLabel;
        }

        private string m_sPictureLabel;

        public string PictureLabel
        {
            get
            {
                return m_sPictureLabel;
            }
            set
            {
                m_sPictureLabel = value;
                ApplyPictureLabel();
            }
        }

        private void ApplyPictureLabel()
        {
            rbPicture.Text = m_sPictureLabel;
        }

        private long m_lMessageBoxWidth;

        /// <summary>
        /// Stored as long to match TextSelect.BoxWidth. The checked cast in the getter throws
        /// OverflowException if scaling ever pushed the value beyond int range.
        /// </summary>
        public int MessageBoxWidth
        {
            get
            {
                return checked((int)m_lMessageBoxWidth);
            }
            set
            {
                m_lMessageBoxWidth = value;
                ApplyMessageBoxWidth();
            }
        }

        private void ApplyMessageBoxWidth()
        {
            tsMessage.BoxWidth = m_lMessageBoxWidth;
        }

        private int m_iMessageMaxLength;

        public int MessageMaxLength
        {
            get
            {
                return m_iMessageMaxLength;
            }
            set
            {
                m_iMessageMaxLength = value;
                ApplyMessageMaxLength();
            }
        }

        private void ApplyMessageMaxLength()
        {
            tsMessage.MaxLength = m_iMessageMaxLength;
        }

        private System.Drawing.Size m_oPictureBoxSize;

        public System.Drawing.Size PictureBoxSize
        {
            get
            {
                return m_oPictureBoxSize;
            }
            set
            {
                m_oPictureBoxSize = value;
                ApplyPictureBoxSize();
            }
        }

        private void ApplyPictureBoxSize()
        {
            psPicture.PictureSize = m_oPictureBoxSize;
        }

        /// <summary>
        /// Rebuilds both radio button fonts as bold versions of the control's current Font,
        /// matching the bold style set in the designer.
        /// </summary>
        private void FontSelect_FontChanged(object sender, EventArgs e)
        {
            rbMessage.Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold);
            rbPicture.Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold);
        }

        private bool m_ChangingSize;
        private System.Drawing.Size m_oCurrentSize;
        private System.Drawing.SizeF m_oScaleFactor;

        /// <summary>
        /// Rescales the stored sizes by factor. For example, a stored width of 170 at factor 1.25
        /// gives 212.5, which Math.Round rounds to even, giving 212. A picture size of 230x55
        /// becomes 288x69: 287.5 rounds to even as 288, and 68.75 rounds to 69.
        /// </summary>
        protected override void ScaleControl(System.Drawing.SizeF factor, System.Windows.Forms.BoundsSpecified specified)
        {
            m_oScaleFactor.Width = m_oScaleFactor.Width * AutoScaleFactor.Width;
            m_oScaleFactor.Height = m_oScaleFactor.Height * AutoScaleFactor.Height;

            m_lMessageBoxWidth = checked((long)Math.Round((double)(m_lMessageBoxWidth * factor.Width)));
            ApplyMessageBoxWidth();

            m_oPictureBoxSize.Width = checked((int)Math.Round((double)(m_oPictureBoxSize.Width * factor.Width)));
            m_oPictureBoxSize.Height = checked((int)Math.Round((double)(m_oPictureBoxSize.Height * factor.Height)));
            ApplyPictureBoxSize();

            // Masking with Location lets the base class move this control but not resize it. Its
            // size is left to AutoSize and the inner sizes already scaled above.
            base.ScaleControl(factor, specified & System.Windows.Forms.BoundsSpecified.Location);
        }

        /// <summary>
        /// Returning true lets the scaling pass reach child controls as well.
        /// </summary>
        protected override bool ScaleChildren
        {
            get
            {
                return true;
            }
        }

        private long m_lLoadingOptions;

        private void rbMessage_Click(object sender, EventArgs e)
        {
            // Only a click that leaves the button checked records a choice.
            if (!rbMessage.Checked)
                return;

            // The two buttons sit in different TableLayoutPanels, so WinForms does not group them,
            // and the other button has to be cleared by hand.
            UncheckOtherOptions(rbMessage);

            // Nothing is stored if no option is attached, since m_oOptionsShowContentItem is then null.
            if (m_oOptionsShowContentItem is object)
                m_oOptionsShowContentItem.Value = GALRARIX.OptionsModular.ContentDisplayOption.ContentItemEnum.Message;
        }

        private void rbPicture_Click(object sender, EventArgs e)
        {
            if (!rbPicture.Checked)
                return;

            UncheckOtherOptions(rbPicture);

            // Any ValueChanged event the option raises for this write comes back through
            // LoadShowContentItem, which re-applies both buttons from the stored value.
            if (m_oOptionsShowContentItem is object)
                m_oOptionsShowContentItem.Value = GALRARIX.OptionsModular.ContentDisplayOption.ContentItemEnum.Picture;
        }

        /// <summary>
        /// Compares by reference and clears every listed button except the one passed in. A new
        /// radio button must be added to this array to stay mutually exclusive with the others.
        /// </summary>
        private void UncheckOtherOptions(System.Windows.Forms.RadioButton TheOptionToKeep)
        {
            var aryRadioButtons = new System.Windows.Forms.RadioButton[] { rbMessage, rbPicture };

            foreach (System.Windows.Forms.RadioButton oRadioButton in aryRadioButtons)
            {
                if (oRadioButton != TheOptionToKeep)
                    oRadioButton.Checked = false;
            }
        }
    }
}
