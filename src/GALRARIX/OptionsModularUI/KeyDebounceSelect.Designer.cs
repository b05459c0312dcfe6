using Microsoft.VisualBasic;
using System;
using System.Runtime.CompilerServices;

namespace GALRARIX.OptionsModularUI
{
    using global::System.Drawing;
    using global::System.Windows.Forms;
    using VB = Microsoft.VisualBasic.CompilerServices;
    partial class KeyDebounceSelect : GALRARIX.CommonInterfaces.ISkipChildControls
    {
        //UserControl overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            this.fdFont = new global::System.Windows.Forms.FontDialog();
            this.ttTooltip = new global::System.Windows.Forms.ToolTip(this.components);
            this.chkKeyDebounceEnabled = new global::System.Windows.Forms.CheckBox();
            this.lblDuplicateKeyDelay = new global::System.Windows.Forms.Label();
            this.nsDuplicateKeyDelay = new GALRARIX.Options.NumberSelect();
            ((System.ComponentModel.ISupportInitialize)this.nsDuplicateKeyDelay).BeginInit();
            this.SuspendLayout();
            //
            //fdFont
            //
            this.fdFont.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 12f);
            this.fdFont.MaxSize = 12;
            this.fdFont.MinSize = 12;
            //
            //chkKeyDebounceEnabled
            //
            this.chkKeyDebounceEnabled.AutoSize = true;
            this.chkKeyDebounceEnabled.Location = new global::System.Drawing.Point(0, 0);
            this.chkKeyDebounceEnabled.Name = "chkKeyDebounceEnabled";
            this.chkKeyDebounceEnabled.Size = new global::System.Drawing.Size(134, 17);
            this.chkKeyDebounceEnabled.TabIndex = 0;
            this.chkKeyDebounceEnabled.Text = "Prevent duplicate keys";
            this.chkKeyDebounceEnabled.UseVisualStyleBackColor = true;
            //
            //lblDuplicateKeyDelay
            //
            this.lblDuplicateKeyDelay.AutoSize = true;
            this.lblDuplicateKeyDelay.Location = new global::System.Drawing.Point(18, 20);
            this.lblDuplicateKeyDelay.Name = "lblDuplicateKeyDelay";
            this.lblDuplicateKeyDelay.Size = new global::System.Drawing.Size(168, 13);
            this.lblDuplicateKeyDelay.TabIndex = 1;
            this.lblDuplicateKeyDelay.Text = "Duplicate key delay (milliseconds):";
            //
            //nsDuplicateKeyDelay
            //
            this.nsDuplicateKeyDelay.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.nsDuplicateKeyDelay.BoxFont = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
            this.nsDuplicateKeyDelay.BoxWidth = 35;
            this.nsDuplicateKeyDelay.CanClear = false;
            this.nsDuplicateKeyDelay.DecimalPlaces = 0;
            this.nsDuplicateKeyDelay.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nsDuplicateKeyDelay.InterceptArrowKeys = true;
            this.nsDuplicateKeyDelay.IsEmpty = false;
            this.nsDuplicateKeyDelay.Location = new global::System.Drawing.Point(192, 18);
            this.nsDuplicateKeyDelay.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.nsDuplicateKeyDelay.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nsDuplicateKeyDelay.Name = "nsDuplicateKeyDelay";
            this.nsDuplicateKeyDelay.ReadOnly = false;
            this.nsDuplicateKeyDelay.ShowClearButton = false;
            this.nsDuplicateKeyDelay.Size = new global::System.Drawing.Size(75, 20);
            this.nsDuplicateKeyDelay.TabIndex = 2;
            this.nsDuplicateKeyDelay.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.nsDuplicateKeyDelay.Value = new decimal(new int[] { 9999, 0, 0, 0 });
            this.nsDuplicateKeyDelay.ValueString = "9999";
            //
            //KeyDebounceSelect
            //
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = global::System.Drawing.Color.Transparent;
            this.Controls.Add(this.nsDuplicateKeyDelay);
            this.Controls.Add(this.chkKeyDebounceEnabled);
            this.Controls.Add(this.lblDuplicateKeyDelay);
            this.Name = "KeyDebounceSelect";
            this.Size = new global::System.Drawing.Size(345, 87);
            ((System.ComponentModel.ISupportInitialize)this.nsDuplicateKeyDelay).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        //Required by the Windows Form Designer
        private global::System.ComponentModel.IContainer components;

        private CheckBox _chkKeyDebounceEnabled;
        private GALRARIX.Options.NumberSelect _nsDuplicateKeyDelay;

        internal virtual FontDialog fdFont { get; [MethodImpl(MethodImplOptions.Synchronized)] set;}
        internal virtual ToolTip ttTooltip { get; [MethodImpl(MethodImplOptions.Synchronized)] set;}
        internal virtual CheckBox chkKeyDebounceEnabled
        {
            get
            {
                return _chkKeyDebounceEnabled;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler clickHandler = chkKeyDebounceEnabled_Click;
                if (_chkKeyDebounceEnabled != null)
                {
                    _chkKeyDebounceEnabled.Click -= clickHandler;
                }
                _chkKeyDebounceEnabled = value;
                if (_chkKeyDebounceEnabled != null)
                {
                    _chkKeyDebounceEnabled.Click += clickHandler;
                }
            }
        }
        internal virtual Label lblDuplicateKeyDelay { get; [MethodImpl(MethodImplOptions.Synchronized)] set;}
        internal virtual GALRARIX.Options.NumberSelect nsDuplicateKeyDelay
        {
            get
            {
                return _nsDuplicateKeyDelay;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.Options.NumberSelect.ValueChangedEventHandler v_ValueChangedEventHandler = nsDuplicateKeyDelay_ValueChanged;
                if (_nsDuplicateKeyDelay != null)
                {
                    _nsDuplicateKeyDelay.ValueChanged -= v_ValueChangedEventHandler;
                }
                _nsDuplicateKeyDelay = value;
                if (_nsDuplicateKeyDelay != null)
                {
                    _nsDuplicateKeyDelay.ValueChanged += v_ValueChangedEventHandler;
                }
            }
        }
    }
}
