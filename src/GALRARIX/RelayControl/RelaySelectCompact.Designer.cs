#pragma warning disable 1591

namespace GALRARIX.RelayControl {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Represents a user control that allows the user to input relay parameters.
    /// This version takes up a smaller amount of space and so is ideal to only have one
    /// description on the selected relay at a time.
    /// </summary>
    [Designer(typeof(General.NonResizeableDesigner))]
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    internal partial class RelaySelectCompact : UserControl, GALRARIX.CommonInterfaces.ISkipChildControls {
        
        //UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            try {
                if (disposing && (components != null)) {
                    components.Dispose();
                }
            }
            finally {
                base.Dispose(disposing);
            }
        }
        
        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.lblHeading = new System.Windows.Forms.Label();
            this.lblRelayInfo = new System.Windows.Forms.Label();
            this.btnEdit = new System.Windows.Forms.Button();
            this.ttTooltip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // lblHeading
            // 
            this.lblHeading.AutoSize = true;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.Location = new System.Drawing.Point(0, 5);
            this.lblHeading.Margin = new System.Windows.Forms.Padding(0, 5, 3, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(43, 13);
            this.lblHeading.TabIndex = 0;
            this.lblHeading.Text = "Relay:";
            // 
            // lblRelayInfo
            // 
            this.lblRelayInfo.AutoEllipsis = true;
            this.lblRelayInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRelayInfo.Location = new System.Drawing.Point(46, 0);
            this.lblRelayInfo.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lblRelayInfo.Name = "lblRelayInfo";
            this.lblRelayInfo.Size = new System.Drawing.Size(55, 23);
            this.lblRelayInfo.TabIndex = 1;
            this.lblRelayInfo.Text = "Relay Info";
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(104, 0);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(23, 23);
            this.btnEdit.TabIndex = 2;
            this.ttTooltip.SetToolTip(this.btnEdit, "Edit relay");
            this.btnEdit.UseVisualStyleBackColor = true;
            // 
            // RelaySelectCompact
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.lblRelayInfo);
            this.Controls.Add(this.lblHeading);
            this.Name = "RelaySelectCompact";
            this.Size = new System.Drawing.Size(210, 59);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        internal virtual System.Windows.Forms.Label lblHeading {
            get {
                return this._lblHeading;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._lblHeading = value;
            }
        }
        private System.Windows.Forms.Label _lblHeading;
        
        internal virtual System.Windows.Forms.Label lblRelayInfo {
            get {
                return this._lblRelayInfo;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._lblRelayInfo = value;
            }
        }
        private System.Windows.Forms.Label _lblRelayInfo;
        
        internal virtual System.Windows.Forms.Button btnEdit {
            get {
                return this._btnEdit;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler handler = new System.EventHandler(this.btnEdit_Click);
                if ((this._btnEdit != null)) {
                    this._btnEdit.Click -= handler;
                }
                this._btnEdit = value;
                if ((this._btnEdit != null)) {
                    this._btnEdit.Click += handler;
                }
            }
        }
        private System.Windows.Forms.Button _btnEdit;
        
        internal virtual System.Windows.Forms.ToolTip ttTooltip {
            get {
                return this._ttTooltip;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._ttTooltip = value;
            }
        }
        private System.Windows.Forms.ToolTip _ttTooltip;
    }
}

#pragma warning restore 1591
