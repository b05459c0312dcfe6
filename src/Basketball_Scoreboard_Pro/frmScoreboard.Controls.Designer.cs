#pragma warning disable 1591

using System;
using System.Windows.Forms;

namespace Basketball_Scoreboard_Pro
{
    partial class frmScoreboard : global::System.Windows.Forms.Form
    {

        internal virtual GALRARIX.LED.LEDTime ledtPeriodTime
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _ledtPeriodTime;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.LED.LEDTime.TextChangedEventHandler TextChangedEventHandler = new GALRARIX.LED.LEDTime.TextChangedEventHandler(ledtPeriodTime_TextChanged);
                EventHandler EnterEventHandler = new EventHandler(HighlightElement_Enter);
                if (_ledtPeriodTime != null)
                {
                    _ledtPeriodTime.TextChanged -= TextChangedEventHandler;
                    _ledtPeriodTime.Enter -= EnterEventHandler;
                }

                _ledtPeriodTime = value;
                if (_ledtPeriodTime != null)
                {
                    _ledtPeriodTime.TextChanged += TextChangedEventHandler;
                    _ledtPeriodTime.Enter += EnterEventHandler;
                }
            }
        }
        internal virtual GALRARIX.LED.LEDNumber lednScoreHome
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lednScoreHome;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EnterEventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednScoreHome != null)
                {
                    _lednScoreHome.Enter -= EnterEventHandler;
                }

                _lednScoreHome = value;
                if (_lednScoreHome != null)
                {
                    _lednScoreHome.Enter += EnterEventHandler;
                }
            }
        }
        internal virtual GALRARIX.LED.LEDNumber lednScoreVisitor
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lednScoreVisitor;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EnterEventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednScoreVisitor != null)
                {
                    _lednScoreVisitor.Enter -= EnterEventHandler;
                }

                _lednScoreVisitor = value;
                if (_lednScoreVisitor != null)
                {
                    _lednScoreVisitor.Enter += EnterEventHandler;
                }
            }
        }
        internal virtual global::System.Windows.Forms.Label lblCreatedBy
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblCreatedBy;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler ClickEventHandler = new EventHandler(lblCreatedBy_Click);
                if (_lblCreatedBy != null)
                {
                    _lblCreatedBy.Click -= ClickEventHandler;
                }

                _lblCreatedBy = value;
                if (_lblCreatedBy != null)
                {
                    _lblCreatedBy.Click += ClickEventHandler;
                }
            }
        }
        internal virtual global::System.Windows.Forms.Label lblTeamNameHome
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblTeamNameHome;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblTeamNameHome = value;
            }
        }
        internal virtual global::System.Windows.Forms.Label lblPeriod
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblPeriod;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblPeriod = value;
            }
        }
        internal virtual global::System.Windows.Forms.Label lblBonusHome
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblBonusHome;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblBonusHome = value;
            }
        }
        internal virtual global::System.Windows.Forms.Label lblTitle
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblTitle;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblTitle = value;
            }
        }

        internal virtual Microsoft.VisualBasic.PowerPacks.OvalShape shpBonusHome1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _shpBonusHome1;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                PreviewKeyDownEventHandler PreviewKeyDownEventHandler = new PreviewKeyDownEventHandler(ArrowKeys_PreviewKeyDown);
                EventHandler EnterEventHandler = new EventHandler(HighlightNothing_Enter);
                if (_shpBonusHome1 != null)
                {
                    _shpBonusHome1.PreviewKeyDown -= PreviewKeyDownEventHandler;
                    _shpBonusHome1.Enter -= EnterEventHandler;
                }

                _shpBonusHome1 = value;
                if (_shpBonusHome1 != null)
                {
                    _shpBonusHome1.PreviewKeyDown += PreviewKeyDownEventHandler;
                    _shpBonusHome1.Enter += EnterEventHandler;
                }
            }
        }
        internal virtual global::System.Windows.Forms.PictureBox picTeamLogoHome
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _picTeamLogoHome;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _picTeamLogoHome = value;
            }
        }
        internal virtual global::System.Windows.Forms.Label lblPossHome
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblPossHome;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler ClickEventHandler = new EventHandler(lblPossHome_Click);
                if (_lblPossHome != null)
                {
                    _lblPossHome.Click -= ClickEventHandler;
                }

                _lblPossHome = value;
                if (_lblPossHome != null)
                {
                    _lblPossHome.Click += ClickEventHandler;
                }
            }
        }
        internal virtual global::System.Windows.Forms.Label lblPossVisitor
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblPossVisitor;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler ClickEventHandler = new EventHandler(lblPossVisitor_Click);
                if (_lblPossVisitor != null)
                {
                    _lblPossVisitor.Click -= ClickEventHandler;
                }

                _lblPossVisitor = value;
                if (_lblPossVisitor != null)
                {
                    _lblPossVisitor.Click += ClickEventHandler;
                }
            }
        }

        internal virtual Microsoft.VisualBasic.PowerPacks.OvalShape shpBonusVisitor1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _shpBonusVisitor1;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                PreviewKeyDownEventHandler PreviewKeyDownEventHandler = new PreviewKeyDownEventHandler(ArrowKeys_PreviewKeyDown);
                EventHandler EnterEventHandler = new EventHandler(HighlightNothing_Enter);
                if (_shpBonusVisitor1 != null)
                {
                    _shpBonusVisitor1.PreviewKeyDown -= PreviewKeyDownEventHandler;
                    _shpBonusVisitor1.Enter -= EnterEventHandler;
                }

                _shpBonusVisitor1 = value;
                if (_shpBonusVisitor1 != null)
                {
                    _shpBonusVisitor1.PreviewKeyDown += PreviewKeyDownEventHandler;
                    _shpBonusVisitor1.Enter += EnterEventHandler;
                }
            }
        }
        internal virtual global::System.Windows.Forms.Label lblTeamNameVisitor
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblTeamNameVisitor;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblTeamNameVisitor = value;
            }
        }
        internal virtual global::System.Windows.Forms.PictureBox picTeamLogoVisitor
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _picTeamLogoVisitor;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _picTeamLogoVisitor = value;
            }
        }
        internal virtual global::System.Windows.Forms.Timer tmrClocks
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _tmrClocks;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler TickEventHandler = new EventHandler(tmrClocks_Tick);
                if (_tmrClocks != null)
                {
                    _tmrClocks.Tick -= TickEventHandler;
                }

                _tmrClocks = value;
                if (_tmrClocks != null)
                {
                    _tmrClocks.Tick += TickEventHandler;
                }
            }
        }
        internal virtual global::System.Windows.Forms.Timer tmrReg
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _tmrReg;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler TickEventHandler = new EventHandler(tmrReg_Tick);
                if (_tmrReg != null)
                {
                    _tmrReg.Tick -= TickEventHandler;
                }

                _tmrReg = value;
                if (_tmrReg != null)
                {
                    _tmrReg.Tick += TickEventHandler;
                }
            }
        }
        internal virtual GALRARIX.Common.Highlight MyHighlight
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _MyHighlight;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _MyHighlight = value;
            }
        }
        internal virtual GALRARIX.LED.LEDNumber lednPeriod
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lednPeriod;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EnterEventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednPeriod != null)
                {
                    _lednPeriod.Enter -= EnterEventHandler;
                }

                _lednPeriod = value;
                if (_lednPeriod != null)
                {
                    _lednPeriod.Enter += EnterEventHandler;
                }
            }
        }

        internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape shpOuter
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _shpOuter;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                PreviewKeyDownEventHandler PreviewKeyDownEventHandler = new PreviewKeyDownEventHandler(ArrowKeys_PreviewKeyDown);
                EventHandler EnterEventHandler = new EventHandler(HighlightNothing_Enter);
                if (_shpOuter != null)
                {
                    _shpOuter.PreviewKeyDown -= PreviewKeyDownEventHandler;
                    _shpOuter.Enter -= EnterEventHandler;
                }

                _shpOuter = value;
                if (_shpOuter != null)
                {
                    _shpOuter.PreviewKeyDown += PreviewKeyDownEventHandler;
                    _shpOuter.Enter += EnterEventHandler;
                }
            }
        }
        internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape shpInner
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _shpInner;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                PreviewKeyDownEventHandler PreviewKeyDownEventHandler = new PreviewKeyDownEventHandler(ArrowKeys_PreviewKeyDown);
                EventHandler EnterEventHandler = new EventHandler(HighlightNothing_Enter);
                if (_shpInner != null)
                {
                    _shpInner.PreviewKeyDown -= PreviewKeyDownEventHandler;
                    _shpInner.Enter -= EnterEventHandler;
                }

                _shpInner = value;
                if (_shpInner != null)
                {
                    _shpInner.PreviewKeyDown += PreviewKeyDownEventHandler;
                    _shpInner.Enter += EnterEventHandler;
                }
            }
        }
        internal virtual GALRARIX.LED.LEDNumber lednFoulsH
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lednFoulsH;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EnterEventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednFoulsH != null)
                {
                    _lednFoulsH.Enter -= EnterEventHandler;
                }

                _lednFoulsH = value;
                if (_lednFoulsH != null)
                {
                    _lednFoulsH.Enter += EnterEventHandler;
                }
            }
        }
        internal virtual GALRARIX.LED.LEDNumber lednFoulsV
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lednFoulsV;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EnterEventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednFoulsV != null)
                {
                    _lednFoulsV.Enter -= EnterEventHandler;
                }

                _lednFoulsV = value;
                if (_lednFoulsV != null)
                {
                    _lednFoulsV.Enter += EnterEventHandler;
                }
            }
        }
        internal virtual global::System.Windows.Forms.Label lblFoulsHome
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblFoulsHome;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblFoulsHome = value;
            }
        }
        internal virtual global::System.Windows.Forms.Label lblFoulsVisitor
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblFoulsVisitor;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblFoulsVisitor = value;
            }
        }
        internal virtual GALRARIX.LED.LEDNumber lednTolH
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lednTolH;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EnterEventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednTolH != null)
                {
                    _lednTolH.Enter -= EnterEventHandler;
                }

                _lednTolH = value;
                if (_lednTolH != null)
                {
                    _lednTolH.Enter += EnterEventHandler;
                }
            }
        }
        internal virtual GALRARIX.LED.LEDNumber lednTolV
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lednTolV;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EnterEventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednTolV != null)
                {
                    _lednTolV.Enter -= EnterEventHandler;
                }

                _lednTolV = value;
                if (_lednTolV != null)
                {
                    _lednTolV.Enter += EnterEventHandler;
                }
            }
        }
        internal virtual global::System.Windows.Forms.Label lblTolVisitor
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblTolVisitor;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblTolVisitor = value;
            }
        }
        internal virtual global::System.Windows.Forms.Label lblTolHome
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblTolHome;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblTolHome = value;
            }
        }
        internal virtual global::System.Windows.Forms.Label lblShotClock
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblShotClock;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblShotClock = value;
            }
        }
        internal virtual global::System.Windows.Forms.Label lblPlayerFouls
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblPlayerFouls;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblPlayerFouls = value;
            }
        }
        internal virtual GALRARIX.LED.LEDNumber lednPlayerFouls
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lednPlayerFouls;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EnterEventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednPlayerFouls != null)
                {
                    _lednPlayerFouls.Enter -= EnterEventHandler;
                }

                _lednPlayerFouls = value;
                if (_lednPlayerFouls != null)
                {
                    _lednPlayerFouls.Enter += EnterEventHandler;
                }
            }
        }
        internal virtual GALRARIX.LED.LEDNumber lednPlayerNumber
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lednPlayerNumber;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EnterEventHandler = new EventHandler(HighlightElement_Enter);
                if (_lednPlayerNumber != null)
                {
                    _lednPlayerNumber.Enter -= EnterEventHandler;
                }

                _lednPlayerNumber = value;
                if (_lednPlayerNumber != null)
                {
                    _lednPlayerNumber.Enter += EnterEventHandler;
                }
            }
        }

        internal virtual Microsoft.VisualBasic.PowerPacks.OvalShape shpBonusVisitor2
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _shpBonusVisitor2;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                PreviewKeyDownEventHandler PreviewKeyDownEventHandler = new PreviewKeyDownEventHandler(ArrowKeys_PreviewKeyDown);
                EventHandler EnterEventHandler = new EventHandler(HighlightNothing_Enter);
                if (_shpBonusVisitor2 != null)
                {
                    _shpBonusVisitor2.PreviewKeyDown -= PreviewKeyDownEventHandler;
                    _shpBonusVisitor2.Enter -= EnterEventHandler;
                }

                _shpBonusVisitor2 = value;
                if (_shpBonusVisitor2 != null)
                {
                    _shpBonusVisitor2.PreviewKeyDown += PreviewKeyDownEventHandler;
                    _shpBonusVisitor2.Enter += EnterEventHandler;
                }
            }
        }
        internal virtual Microsoft.VisualBasic.PowerPacks.OvalShape shpBonusHome2
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _shpBonusHome2;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                PreviewKeyDownEventHandler PreviewKeyDownEventHandler = new PreviewKeyDownEventHandler(ArrowKeys_PreviewKeyDown);
                EventHandler EnterEventHandler = new EventHandler(HighlightNothing_Enter);
                if (_shpBonusHome2 != null)
                {
                    _shpBonusHome2.PreviewKeyDown -= PreviewKeyDownEventHandler;
                    _shpBonusHome2.Enter -= EnterEventHandler;
                }

                _shpBonusHome2 = value;
                if (_shpBonusHome2 != null)
                {
                    _shpBonusHome2.PreviewKeyDown += PreviewKeyDownEventHandler;
                    _shpBonusHome2.Enter += EnterEventHandler;
                }
            }
        }
        internal virtual global::System.Windows.Forms.Label lblBonusVisitor
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblBonusVisitor;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblBonusVisitor = value;
            }
        }
        internal virtual global::System.Windows.Forms.PictureBox picScoreboard
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _picScoreboard;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _picScoreboard = value;
            }
        }
        internal virtual global::System.Windows.Forms.Label lblTimeout
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblTimeout;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblTimeout = value;
            }
        }
        internal virtual GALRARIX.Common.PanelStack psScoreboardTop
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _psScoreboardTop;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _psScoreboardTop = value;
            }
        }
        internal virtual GALRARIX.Common.PanelStackPanel pspScoreboardTopTitle
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _pspScoreboardTopTitle;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _pspScoreboardTopTitle = value;
            }
        }
        internal virtual GALRARIX.Common.PanelStackPanel pspScoreboardTopBanner
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _pspScoreboardTopBanner;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _pspScoreboardTopBanner = value;
            }
        }
        internal virtual global::System.Windows.Forms.PictureBox picScoreboardBanner
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _picScoreboardBanner;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _picScoreboardBanner = value;
            }
        }
        internal virtual GALRARIX.LED.LEDTime ledtShotClock
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _ledtShotClock;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.LED.LEDTime.TextChangedEventHandler TextChangedEventHandler = new GALRARIX.LED.LEDTime.TextChangedEventHandler(ledtShotClock_TextChanged);
                EventHandler EnterEventHandler = new EventHandler(HighlightElement_Enter);
                if (_ledtShotClock != null)
                {
                    _ledtShotClock.TextChanged -= TextChangedEventHandler;
                    _ledtShotClock.Enter -= EnterEventHandler;
                }

                _ledtShotClock = value;
                if (_ledtShotClock != null)
                {
                    _ledtShotClock.TextChanged += TextChangedEventHandler;
                    _ledtShotClock.Enter += EnterEventHandler;
                }
            }
        }
        internal virtual GALRARIX.Common.PanelStack psMain
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _psMain;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _psMain = value;
            }
        }
        internal virtual GALRARIX.Common.PanelStackPanel pspScoreboard
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _pspScoreboard;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler SizeChangedEventHandler = new EventHandler(pspScoreboard_SizeChanged);
                if (_pspScoreboard != null)
                {
                    _pspScoreboard.SizeChanged -= SizeChangedEventHandler;
                }

                _pspScoreboard = value;
                if (_pspScoreboard != null)
                {
                    _pspScoreboard.SizeChanged += SizeChangedEventHandler;
                }
            }
        }
        internal virtual GALRARIX.Common.PanelStackPanel pspVideo
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _pspVideo;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _pspVideo = value;
            }
        }
        internal virtual Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer2
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _ShapeContainer2;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ShapeContainer2 = value;
            }
        }
        internal virtual GALRARIX.Common.MediaPlayer mpVideo
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _mpVideo;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.Common.MediaPlayer.MediaEndedEventHandler MediaEndedEventHandler = new GALRARIX.Common.MediaPlayer.MediaEndedEventHandler(mpVideo_MediaEnded);
                if (_mpVideo != null)
                {
                    _mpVideo.MediaEnded -= MediaEndedEventHandler;
                }

                _mpVideo = value;
                if (_mpVideo != null)
                {
                    _mpVideo.MediaEnded += MediaEndedEventHandler;
                }
            }
        }
        internal virtual GALRARIX.HttpRemote.HttpRemoteServer m_oRemoteServer
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _m_oRemoteServer;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _m_oRemoteServer = value;
            }
        }
        GALRARIX.HttpRemote.ContentTokenHandler m_oContentTokenHandler
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _m_oContentTokenHandler;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.HttpRemote.ContentTokenHandler.ContentTokenEventHandler ContentTokenEventHandler = new GALRARIX.HttpRemote.ContentTokenHandler.ContentTokenEventHandler(m_oContentTokenHandler_ContentToken);
                if (_m_oContentTokenHandler != null)
                {
                    _m_oContentTokenHandler.ContentToken -= ContentTokenEventHandler;
                }

                _m_oContentTokenHandler = value;
                if (_m_oContentTokenHandler != null)
                {
                    _m_oContentTokenHandler.ContentToken += ContentTokenEventHandler;
                }
            }
        }
        internal virtual Score_Banner_Pro.frmScoreBanner ScoreBanner
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _ScoreBanner;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                KeyEventHandler KeyUpEventHandler = new KeyEventHandler(ScoreBanner_KeyUp);
                Score_Banner_Pro.frmScoreBanner.KeyDownFilteredEventHandler KeyDownFilteredEventHandler = new Score_Banner_Pro.frmScoreBanner.KeyDownFilteredEventHandler(ScoreBanner_KeyDownFiltered);
                if (_ScoreBanner != null)
                {
                    _ScoreBanner.KeyUp -= KeyUpEventHandler;
                    _ScoreBanner.KeyDownFiltered -= KeyDownFilteredEventHandler;
                }

                _ScoreBanner = value;
                if (_ScoreBanner != null)
                {
                    _ScoreBanner.KeyUp += KeyUpEventHandler;
                    _ScoreBanner.KeyDownFiltered += KeyDownFilteredEventHandler;
                }
            }
        }
        internal virtual GALRARIX.Handlers.NumberHandler hScoreH
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _hScoreH;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler ValueChangedEventHandler = new GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler(hScoreH_ValueChanged);
                if (_hScoreH != null)
                {
                    _hScoreH.ValueChanged -= ValueChangedEventHandler;
                }

                _hScoreH = value;
                if (_hScoreH != null)
                {
                    _hScoreH.ValueChanged += ValueChangedEventHandler;
                }
            }
        }
        internal virtual GALRARIX.Handlers.NumberHandler hScoreV
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _hScoreV;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler ValueChangedEventHandler = new GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler(hScoreV_ValueChanged);
                if (_hScoreV != null)
                {
                    _hScoreV.ValueChanged -= ValueChangedEventHandler;
                }

                _hScoreV = value;
                if (_hScoreV != null)
                {
                    _hScoreV.ValueChanged += ValueChangedEventHandler;
                }
            }
        }
        internal virtual GALRARIX.Handlers.NumberHandler hFoulsH
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _hFoulsH;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler ValueChangedEventHandler = new GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler(hFoulsH_ValueChanged);
                if (_hFoulsH != null)
                {
                    _hFoulsH.ValueChanged -= ValueChangedEventHandler;
                }

                _hFoulsH = value;
                if (_hFoulsH != null)
                {
                    _hFoulsH.ValueChanged += ValueChangedEventHandler;
                }
            }
        }
        internal virtual GALRARIX.Handlers.NumberHandler hFoulsV
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _hFoulsV;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler ValueChangedEventHandler = new GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler(hFoulsV_ValueChanged);
                if (_hFoulsV != null)
                {
                    _hFoulsV.ValueChanged -= ValueChangedEventHandler;
                }

                _hFoulsV = value;
                if (_hFoulsV != null)
                {
                    _hFoulsV.ValueChanged += ValueChangedEventHandler;
                }
            }
        }
        internal virtual GALRARIX.Handlers.NumberHandler hTolH
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _hTolH;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler ValueChangedEventHandler = new GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler(hTolH_ValueChanged);
                if (_hTolH != null)
                {
                    _hTolH.ValueChanged -= ValueChangedEventHandler;
                }

                _hTolH = value;
                if (_hTolH != null)
                {
                    _hTolH.ValueChanged += ValueChangedEventHandler;
                }
            }
        }
        internal virtual GALRARIX.Handlers.NumberHandler hTolV
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _hTolV;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler ValueChangedEventHandler = new GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler(hTolV_ValueChanged);
                if (_hTolV != null)
                {
                    _hTolV.ValueChanged -= ValueChangedEventHandler;
                }

                _hTolV = value;
                if (_hTolV != null)
                {
                    _hTolV.ValueChanged += ValueChangedEventHandler;
                }
            }
        }
        internal virtual GALRARIX.Handlers.NumberHandler hPeriod
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _hPeriod;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler ValueChangedEventHandler = new GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler(hPeriod_ValueChanged);
                if (_hPeriod != null)
                {
                    _hPeriod.ValueChanged -= ValueChangedEventHandler;
                }

                _hPeriod = value;
                if (_hPeriod != null)
                {
                    _hPeriod.ValueChanged += ValueChangedEventHandler;
                }
            }
        }
        internal virtual GALRARIX.Handlers.NumberHandler hPlayerNumber
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _hPlayerNumber;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler ValueChangedEventHandler = new GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler(hPlayerNumber_ValueChanged);
                if (_hPlayerNumber != null)
                {
                    _hPlayerNumber.ValueChanged -= ValueChangedEventHandler;
                }

                _hPlayerNumber = value;
                if (_hPlayerNumber != null)
                {
                    _hPlayerNumber.ValueChanged += ValueChangedEventHandler;
                }
            }
        }
        internal virtual GALRARIX.Handlers.NumberHandler hPlayerFouls
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _hPlayerFouls;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler ValueChangedEventHandler = new GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler(hPlayerFouls_ValueChanged);
                if (_hPlayerFouls != null)
                {
                    _hPlayerFouls.ValueChanged -= ValueChangedEventHandler;
                }

                _hPlayerFouls = value;
                if (_hPlayerFouls != null)
                {
                    _hPlayerFouls.ValueChanged += ValueChangedEventHandler;
                }
            }
        }
    }
}
