using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace Basketball_Scoreboard_Pro
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    internal partial class frmShotClockPortrait : MD.Scoreboard.BaseScoreboardForm
    {
        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.ledtShotClock = new MD.LED.LEDTime();
            this.lblCreatedBy = new System.Windows.Forms.Label();
            this.shpShotClockBorder = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.ledtMainClock = new MD.LED.LEDTime();
            this.ctlHighlight = new GALRARIX.Common.Highlight();
            this.picScoreboardLogo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)this.picScoreboardLogo).BeginInit();
            this.SuspendLayout();
            // 
            // ledtShotClock
            // 
            this.ledtShotClock.BackColor = System.Drawing.Color.Black;
            this.ledtShotClock.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.ledtShotClock.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledtShotClock.FontSize = 253;
            this.ledtShotClock.ForeColor = System.Drawing.Color.Red;
            this.ledtShotClock.Location = new System.Drawing.Point(25, 217);
            this.ledtShotClock.Name = "ledtShotClock";
            this.ledtShotClock.PaddingHoriz = 23;
            this.ledtShotClock.PaddingSeparator = 15;
            this.ledtShotClock.PaddingVertical = 23;
            this.ledtShotClock.Parts = new long[] {
    9L,
    9L};
            this.ledtShotClock.SeparatorColor = System.Drawing.Color.White;
            this.ledtShotClock.ShowSeparators = true;
            this.ledtShotClock.Size = new System.Drawing.Size(386, 299);
            this.ledtShotClock.Spacing = 6;
            this.ledtShotClock.TabIndex = 3;
            this.ledtShotClock.Text = "3 5";
            this.ledtShotClock.TextMode = MD.LED.LEDTime.TextModeEnum.Raw;
            // 
            // lblCreatedBy
            // 
            this.lblCreatedBy.BackColor = System.Drawing.Color.Transparent;
            this.lblCreatedBy.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblCreatedBy.ForeColor = System.Drawing.Color.Black;
            this.lblCreatedBy.Location = new System.Drawing.Point(26, 183);
            this.lblCreatedBy.Name = "lblCreatedBy";
            this.lblCreatedBy.Size = new System.Drawing.Size(384, 19);
            this.lblCreatedBy.TabIndex = 1;
            this.lblCreatedBy.Text = "www.vendor.example";
            this.lblCreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCreatedBy.UseMnemonic = false;
            // 
            // shpShotClockBorder
            // 
            this.shpShotClockBorder.BorderColor = System.Drawing.Color.Red;
            this.shpShotClockBorder.BorderWidth = 12;
            this.shpShotClockBorder.FillColor = System.Drawing.Color.Transparent;
            this.shpShotClockBorder.Location = new System.Drawing.Point(13, 10);
            this.shpShotClockBorder.Name = "shpShotClockBorder";
            this.shpShotClockBorder.SelectionColor = System.Drawing.Color.Transparent;
            this.shpShotClockBorder.Size = new System.Drawing.Size(410, 518);
            this.shpShotClockBorder.Visible = false;
            // 
            // ShapeContainer1
            // 
            this.ShapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.ShapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.ShapeContainer1.Name = "ShapeContainer1";
            this.ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.shpShotClockBorder});
            this.ShapeContainer1.Size = new System.Drawing.Size(436, 540);
            this.ShapeContainer1.TabIndex = 737;
            this.ShapeContainer1.TabStop = false;
            // 
            // ledtMainClock
            // 
            this.ledtMainClock.BackColor = System.Drawing.Color.Black;
            this.ledtMainClock.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.ledtMainClock.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledtMainClock.FontSize = 125;
            this.ledtMainClock.ForeColor = System.Drawing.Color.Red;
            this.ledtMainClock.Location = new System.Drawing.Point(26, 23);
            this.ledtMainClock.Name = "ledtMainClock";
            this.ledtMainClock.PaddingHoriz = 10;
            this.ledtMainClock.PaddingSeparator = 15;
            this.ledtMainClock.PaddingVertical = 10;
            this.ledtMainClock.Parts = new long[] {
    99L,
    99L};
            this.ledtMainClock.SeparatorColor = System.Drawing.Color.White;
            this.ledtMainClock.ShowSeparators = true;
            this.ledtMainClock.Size = new System.Drawing.Size(384, 145);
            this.ledtMainClock.Spacing = 22;
            this.ledtMainClock.TabIndex = 0;
            this.ledtMainClock.Text = "23:45";
            this.ledtMainClock.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
            // 
            // ctlHighlight
            // 
            this.ctlHighlight.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.ctlHighlight.HideHighlight = false;
            this.ctlHighlight.Location = new System.Drawing.Point(335, 189);
            this.ctlHighlight.Name = "ctlHighlight";
            this.ctlHighlight.Size = new System.Drawing.Size(30, 22);
            this.ctlHighlight.TabIndex = 2;
            this.ctlHighlight.TabStop = false;
            this.ctlHighlight.Thickness = 3L;
            this.ctlHighlight.ThicknessProportion = 1.0F;
            // 
            // picScoreboardLogo
            // 
            this.picScoreboardLogo.BackColor = System.Drawing.Color.Transparent;
            this.picScoreboardLogo.Location = new System.Drawing.Point(25, 217);
            this.picScoreboardLogo.Name = "picScoreboardLogo";
            this.picScoreboardLogo.Size = new System.Drawing.Size(386, 299);
            this.picScoreboardLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picScoreboardLogo.TabIndex = 740;
            this.picScoreboardLogo.TabStop = false;
            // 
            // frmShotClockPortrait
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(436, 540);
            this.Controls.Add(this.ledtShotClock);
            this.Controls.Add(this.picScoreboardLogo);
            this.Controls.Add(this.ctlHighlight);
            this.Controls.Add(this.ledtMainClock);
            this.Controls.Add(this.lblCreatedBy);
            this.Controls.Add(this.ShapeContainer1);
            this.Cursor = System.Windows.Forms.Cursors.Cross;
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.Name = "frmShotClockPortrait";
            this.Text = "Control Screen - Basketball Scoreboard Premier";
            ((System.ComponentModel.ISupportInitialize)this.picScoreboardLogo).EndInit();
            this.ResumeLayout(false);

        }

        [System.Runtime.CompilerServices.AccessedThroughProperty("ledtShotClock")]
        private MD.LED.LEDTime _ledtShotClock;
        [System.Runtime.CompilerServices.AccessedThroughProperty("lblCreatedBy")]
        private System.Windows.Forms.Label _lblCreatedBy;
        [System.Runtime.CompilerServices.AccessedThroughProperty("shpShotClockBorder")]
        private Microsoft.VisualBasic.PowerPacks.RectangleShape _shpShotClockBorder;
        [System.Runtime.CompilerServices.AccessedThroughProperty("ShapeContainer1")]
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer _ShapeContainer1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("ledtMainClock")]
        private MD.LED.LEDTime _ledtMainClock;
        [System.Runtime.CompilerServices.AccessedThroughProperty("ctlHighlight")]
        private GALRARIX.Common.Highlight _ctlHighlight;
        [System.Runtime.CompilerServices.AccessedThroughProperty("picScoreboardLogo")]
        private System.Windows.Forms.PictureBox _picScoreboardLogo;

        internal virtual MD.LED.LEDTime ledtShotClock
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return _ledtShotClock;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler HighlightElement_LeaveEventHandler = new System.EventHandler(HighlightElement_Leave);
                System.EventHandler HighlightElement_EnterEventHandler = new System.EventHandler(HighlightElement_Enter);
                if (_ledtShotClock is not null)
                {
                    _ledtShotClock.Leave -= HighlightElement_LeaveEventHandler;
                    _ledtShotClock.Enter -= HighlightElement_EnterEventHandler;
                }

                _ledtShotClock = value;
                if (_ledtShotClock is not null)
                {
                    _ledtShotClock.Leave += HighlightElement_LeaveEventHandler;
                    _ledtShotClock.Enter += HighlightElement_EnterEventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lblCreatedBy
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return _lblCreatedBy;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblCreatedBy = value;
            }
        }

        internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape shpShotClockBorder
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return _shpShotClockBorder;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _shpShotClockBorder = value;
            }
        }

        internal virtual Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return _ShapeContainer1;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ShapeContainer1 = value;
            }
        }

        internal virtual MD.LED.LEDTime ledtMainClock
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return _ledtMainClock;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler HighlightElement_LeaveEventHandler = new System.EventHandler(HighlightElement_Leave);
                System.EventHandler HighlightElement_EnterEventHandler = new System.EventHandler(HighlightElement_Enter);
                if (_ledtMainClock is not null)
                {
                    _ledtMainClock.Leave -= HighlightElement_LeaveEventHandler;
                    _ledtMainClock.Enter -= HighlightElement_EnterEventHandler;
                }

                _ledtMainClock = value;
                if (_ledtMainClock is not null)
                {
                    _ledtMainClock.Leave += HighlightElement_LeaveEventHandler;
                    _ledtMainClock.Enter += HighlightElement_EnterEventHandler;
                }
            }
        }

        internal virtual GALRARIX.Common.Highlight ctlHighlight
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return _ctlHighlight;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ctlHighlight = value;
            }
        }

        internal virtual System.Windows.Forms.PictureBox picScoreboardLogo
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return _picScoreboardLogo;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _picScoreboardLogo = value;
            }
        }
    }
}
