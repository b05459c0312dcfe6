using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using System.Drawing;
using System.Windows.Forms;


namespace Basketball_Scoreboard_Pro
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    partial class ScoreboardScreenControlBase : System.Windows.Forms.UserControl
    {

        //UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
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

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        private BasketballScoreboardPro _m_oScoreboard;

        private BasketballScoreboardPro m_oScoreboard
        {
            get { return _m_oScoreboard; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var callback = new BasketballScoreboardPro.OptionsChangedEventHandler(m_oScoreboard_OptionsChanged);
                if (_m_oScoreboard != null)
                {
                    _m_oScoreboard.OptionsChanged -= callback;
                }

                _m_oScoreboard = value;
                if (_m_oScoreboard != null)
                {
                    _m_oScoreboard.OptionsChanged += callback;
                }
            }
        }

    }
}
