namespace GALRARIX.OptionsModularUI
{
    partial class ContentDisplaySelect
    {
        private System.ComponentModel.IContainer components;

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

        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.fdFont = new System.Windows.Forms.FontDialog();
            this.ttTooltip = new System.Windows.Forms.ToolTip(this.components);
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.tlpMessage = new System.Windows.Forms.TableLayoutPanel();
            this.rbMessage = new System.Windows.Forms.RadioButton();
            this.tsMessage = new GALRARIX.Options.TextSelect();
            this.tlpPicture = new System.Windows.Forms.TableLayoutPanel();
            this.psPicture = new GALRARIX.Options.PictureSelect();
            this.rbPicture = new System.Windows.Forms.RadioButton();
            this.gbMain.SuspendLayout();
            this.tlpMain.SuspendLayout();
            this.tlpMessage.SuspendLayout();
            this.tlpPicture.SuspendLayout();
            this.SuspendLayout();
            // 
            // fdFont
            // 
            this.fdFont.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.fdFont.MaxSize = 12;
            this.fdFont.MinSize = 12;
            // 
            // gbMain
            // 
            this.gbMain.AutoSize = true;
            this.gbMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbMain.Controls.Add(this.tlpMain);
            this.gbMain.Location = new System.Drawing.Point(0, 0);
            this.gbMain.Margin = new System.Windows.Forms.Padding(0);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(343, 149);
            this.gbMain.TabIndex = 0;
            this.gbMain.TabStop = false;
            this.gbMain.Text = "Top of scoreboard displays:";
            // 
            // tlpMain
            // 
            this.tlpMain.AutoSize = true;
            this.tlpMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpMain.ColumnCount = 1;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpMain.Controls.Add(this.tlpMessage, 0, 0);
            this.tlpMain.Controls.Add(this.tlpPicture, 0, 1);
            this.tlpMain.Location = new System.Drawing.Point(14, 23);
            this.tlpMain.Margin = new System.Windows.Forms.Padding(0, 0, 12, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 2;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.Size = new System.Drawing.Size(314, 110);
            this.tlpMain.TabIndex = 0;
            // 
            // tlpMessage
            // 
            this.tlpMessage.AutoSize = true;
            this.tlpMessage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpMessage.ColumnCount = 2;
            this.tlpMessage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpMessage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpMessage.Controls.Add(this.rbMessage, 0, 0);
            this.tlpMessage.Controls.Add(this.tsMessage, 1, 0);
            this.tlpMessage.Location = new System.Drawing.Point(3, 3);
            this.tlpMessage.Name = "tlpMessage";
            this.tlpMessage.RowCount = 1;
            this.tlpMessage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMessage.Size = new System.Drawing.Size(295, 20);
            this.tlpMessage.TabIndex = 0;
            // 
            // rbMessage
            // 
            this.rbMessage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rbMessage.AutoSize = true;
            this.rbMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbMessage.Location = new System.Drawing.Point(0, 1);
            this.rbMessage.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.rbMessage.Name = "rbMessage";
            this.rbMessage.Size = new System.Drawing.Size(119, 17);
            this.rbMessage.TabIndex = 0;
            this.rbMessage.TabStop = true;
            this.rbMessage.Text = "Scoreboard title:";
            this.rbMessage.UseVisualStyleBackColor = true;
            // 
            // tsMessage
            // 
            this.tsMessage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tsMessage.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.tsMessage.BackColor = System.Drawing.Color.Transparent;
            this.tsMessage.BoxWidth = ((long)(170));
            this.tsMessage.LabelWidth = ((long)(0));
            this.tsMessage.Location = new System.Drawing.Point(125, 0);
            this.tsMessage.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.tsMessage.MaxLength = 0;
            this.tsMessage.Name = "tsMessage";
            this.tsMessage.SelectionLength = 0;
            this.tsMessage.SelectionStart = 0;
            this.tsMessage.Size = new System.Drawing.Size(170, 20);
            this.tsMessage.TabIndex = 1;
            this.tsMessage.Text = null;
            this.tsMessage.TextLabel = "";
            // 
            // tlpPicture
            // 
            this.tlpPicture.AutoSize = true;
            this.tlpPicture.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpPicture.ColumnCount = 1;
            this.tlpPicture.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpPicture.Controls.Add(this.psPicture, 0, 1);
            this.tlpPicture.Controls.Add(this.rbPicture, 0, 0);
            this.tlpPicture.Location = new System.Drawing.Point(3, 29);
            this.tlpPicture.Name = "tlpPicture";
            this.tlpPicture.RowCount = 2;
            this.tlpPicture.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPicture.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPicture.Size = new System.Drawing.Size(308, 78);
            this.tlpPicture.TabIndex = 1;
            // 
            // psPicture
            // 
            this.psPicture.BackColor = System.Drawing.Color.Transparent;
            this.psPicture.ChangeButtonText = "Change";
            this.psPicture.ClearButtonText = "Clear";
            this.psPicture.Location = new System.Drawing.Point(15, 23);
            this.psPicture.Margin = new System.Windows.Forms.Padding(15, 3, 0, 0);
            this.psPicture.Name = "psPicture";
            this.psPicture.Picture = null;
            this.psPicture.PictureLabel = "";
            this.psPicture.PictureSize = new System.Drawing.Size(230, 55);
            this.psPicture.Size = new System.Drawing.Size(293, 55);
            this.psPicture.TabIndex = 1;
            // 
            // rbPicture
            // 
            this.rbPicture.AutoSize = true;
            this.rbPicture.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPicture.Location = new System.Drawing.Point(0, 0);
            this.rbPicture.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.rbPicture.Name = "rbPicture";
            this.rbPicture.Size = new System.Drawing.Size(137, 17);
            this.rbPicture.TabIndex = 0;
            this.rbPicture.TabStop = true;
            this.rbPicture.Text = "Scoreboard banner:";
            this.rbPicture.UseVisualStyleBackColor = true;
            // 
            // ContentDisplaySelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gbMain);
            this.Name = "ContentDisplaySelect";
            this.Size = new System.Drawing.Size(343, 149);
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.tlpMessage.ResumeLayout(false);
            this.tlpMessage.PerformLayout();
            this.tlpPicture.ResumeLayout(false);
            this.tlpPicture.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual System.Windows.Forms.FontDialog fdFont
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._fdFont;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._fdFont = value;
            }
        }
        private System.Windows.Forms.FontDialog _fdFont;
        internal virtual System.Windows.Forms.ToolTip ttTooltip
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._ttTooltip;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._ttTooltip = value;
            }
        }
        private System.Windows.Forms.ToolTip _ttTooltip;
        internal virtual System.Windows.Forms.GroupBox gbMain
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._gbMain;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._gbMain = value;
            }
        }
        private System.Windows.Forms.GroupBox _gbMain;
        internal virtual GALRARIX.Options.PictureSelect psPicture
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._psPicture;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._psPicture = value;
            }
        }
        private GALRARIX.Options.PictureSelect _psPicture;
        internal virtual System.Windows.Forms.RadioButton rbMessage
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._rbMessage;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = this.rbMessage_Click;
                if (this._rbMessage != null)
                {
                    this._rbMessage.Click -= handler;
                }
                this._rbMessage = value;
                if (this._rbMessage != null)
                {
                    this._rbMessage.Click += handler;
                }
            }
        }
        private System.Windows.Forms.RadioButton _rbMessage;
        internal virtual GALRARIX.Options.TextSelect tsMessage
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._tsMessage;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._tsMessage = value;
            }
        }
        private GALRARIX.Options.TextSelect _tsMessage;
        internal virtual System.Windows.Forms.RadioButton rbPicture
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._rbPicture;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = this.rbPicture_Click;
                if (this._rbPicture != null)
                {
                    this._rbPicture.Click -= handler;
                }
                this._rbPicture = value;
                if (this._rbPicture != null)
                {
                    this._rbPicture.Click += handler;
                }
            }
        }
        private System.Windows.Forms.RadioButton _rbPicture;
        internal virtual System.Windows.Forms.TableLayoutPanel tlpMain
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._tlpMain;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._tlpMain = value;
            }
        }
        private System.Windows.Forms.TableLayoutPanel _tlpMain;
        internal virtual System.Windows.Forms.TableLayoutPanel tlpMessage
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._tlpMessage;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._tlpMessage = value;
            }
        }
        private System.Windows.Forms.TableLayoutPanel _tlpMessage;
        internal virtual System.Windows.Forms.TableLayoutPanel tlpPicture
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._tlpPicture;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._tlpPicture = value;
            }
        }
        private System.Windows.Forms.TableLayoutPanel _tlpPicture;
    }
}
