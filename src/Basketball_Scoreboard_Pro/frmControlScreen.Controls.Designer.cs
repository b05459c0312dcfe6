using GALRARIX.Common; using GALRARIX.LED;

namespace Basketball_Scoreboard_Pro
{
    partial class frmControlScreen : global::GALRARIX.Scoreboard.BaseScoreboardForm
    {
        #region Form components

        internal virtual global::System.Windows.Forms.PictureBox picTeamLogoLeft { get { return _picTeamLogoLeft; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _picTeamLogoLeft = value; } }
        internal virtual global::System.Windows.Forms.Label lblLeftScore { get { return _lblLeftScore; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _lblLeftScore = value; } }
        internal virtual LEDNumber lednLeftFouls
        {
            get { return _lednLeftFouls; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withBlock = _lednLeftFouls;
                if (withBlock is object)
                {
                    withBlock.Leave -= HighlightElement_Leave;
                    withBlock.Enter -= HighlightElement_Enter;
                }

                _lednLeftFouls = value;
                withBlock = _lednLeftFouls;
                if (withBlock is object)
                {
                    withBlock.Leave += HighlightElement_Leave;
                    withBlock.Enter += HighlightElement_Enter;
                }
            }
        }

        internal virtual LEDNumber lednLeftTol
        {
            get { return _lednLeftTol; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withBlock = _lednLeftTol;
                if (withBlock is object)
                {
                    withBlock.Leave -= HighlightElement_Leave;
                    withBlock.Enter -= HighlightElement_Enter;
                }

                _lednLeftTol = value;
                withBlock = _lednLeftTol;
                if (withBlock is object)
                {
                    withBlock.Leave += HighlightElement_Leave;
                    withBlock.Enter += HighlightElement_Enter;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Label lblLeftTimeoutsLeft { get { return _lblLeftTimeoutsLeft; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _lblLeftTimeoutsLeft = value; } }
        internal virtual global::System.Windows.Forms.Label lblLeftFouls { get { return _lblLeftFouls; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _lblLeftFouls = value; } }
        internal virtual global::System.Windows.Forms.Button btnLeftFoulsPlus1
        {
            get { return _btnLeftFoulsPlus1; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withBlock = _btnLeftFoulsPlus1;
                if (withBlock is object)
                {
                    withBlock.Click -= btnLeftFoulsPlus1_Click;
                }

                _btnLeftFoulsPlus1 = value;
                withBlock = _btnLeftFoulsPlus1;
                if (withBlock is object)
                {
                    withBlock.Click += btnLeftFoulsPlus1_Click;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Button btnLeftFoulsMinus1
        {
            get { return _btnLeftFoulsMinus1; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withBlock = _btnLeftFoulsMinus1;
                if (withBlock is object)
                {
                    withBlock.Click -= btnLeftFoulsMinus1_Click;
                }

                _btnLeftFoulsMinus1 = value;
                withBlock = _btnLeftFoulsMinus1;
                if (withBlock is object)
                {
                    withBlock.Click += btnLeftFoulsMinus1_Click;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Button btnLeftTolMinus1
        {
            get { return _btnLeftTolMinus1; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withBlock = _btnLeftTolMinus1;
                if (withBlock is object)
                {
                    withBlock.Click -= btnLeftTolMinus1_Click;
                }

                _btnLeftTolMinus1 = value;
                withBlock = _btnLeftTolMinus1;
                if (withBlock is object)
                {
                    withBlock.Click += btnLeftTolMinus1_Click;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Button btnLeftTolPlus1
        {
            get { return _btnLeftTolPlus1; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withBlock = _btnLeftTolPlus1;
                if (withBlock is object)
                {
                    withBlock.Click -= btnLeftTolPlus1_Click;
                }

                _btnLeftTolPlus1 = value;
                withBlock = _btnLeftTolPlus1;
                if (withBlock is object)
                {
                    withBlock.Click += btnLeftTolPlus1_Click;
                }
            }
        }

        internal virtual LEDNumber lednLeftScore
        {
            get { return _lednLeftScore; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withBlock = _lednLeftScore;
                if (withBlock is object)
                {
                    withBlock.Leave -= HighlightElement_Leave;
                    withBlock.Enter -= HighlightElement_Enter;
                }

                _lednLeftScore = value;
                withBlock = _lednLeftScore;
                if (withBlock is object)
                {
                    withBlock.Leave += HighlightElement_Leave;
                    withBlock.Enter += HighlightElement_Enter;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Button btnLeftScorePlus2
        {
            get { return _btnLeftScorePlus2; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withBlock = _btnLeftScorePlus2;
                if (withBlock is object)
                {
                    withBlock.Click -= btnLeftScorePlus2_Click;
                }

                _btnLeftScorePlus2 = value;
                withBlock = _btnLeftScorePlus2;
                if (withBlock is object)
                {
                    withBlock.Click += btnLeftScorePlus2_Click;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Button btnLeftScorePlus3
        {
            get { return _btnLeftScorePlus3; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withBlock = _btnLeftScorePlus3;
                if (withBlock is object)
                {
                    withBlock.Click -= btnLeftScorePlus3_Click;
                }

                _btnLeftScorePlus3 = value;
                withBlock = _btnLeftScorePlus3;
                if (withBlock is object)
                {
                    withBlock.Click += btnLeftScorePlus3_Click;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Button btnLeftScorePlus1
        {
            get { return _btnLeftScorePlus1; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withBlock = _btnLeftScorePlus1;
                if (withBlock is object)
                {
                    withBlock.Click -= btnLeftScorePlus1_Click;
                }

                _btnLeftScorePlus1 = value;
                withBlock = _btnLeftScorePlus1;
                if (withBlock is object)
                {
                    withBlock.Click += btnLeftScorePlus1_Click;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Button btnLeftScoreMinus1
        {
            get { return _btnLeftScoreMinus1; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withBlock = _btnLeftScoreMinus1;
                if (withBlock is object)
                {
                    withBlock.Click -= btnLeftScoreMinus1_Click;
                }

                _btnLeftScoreMinus1 = value;
                withBlock = _btnLeftScoreMinus1;
                if (withBlock is object)
                {
                    withBlock.Click += btnLeftScoreMinus1_Click;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Label lblTeamNameLeft { get { return _lblTeamNameLeft; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _lblTeamNameLeft = value; } }
        internal virtual global::System.Windows.Forms.Label lblRightScore { get { return _lblRightScore; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _lblRightScore = value; } }
        internal virtual LEDNumber lednRightFouls
        {
            get { return _lednRightFouls; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withBlock = _lednRightFouls;
                if (withBlock is object)
                {
                    withBlock.Leave -= HighlightElement_Leave;
                    withBlock.Enter -= HighlightElement_Enter;
                }

                _lednRightFouls = value;
                withBlock = _lednRightFouls;
                if (withBlock is object)
                {
                    withBlock.Leave += HighlightElement_Leave;
                    withBlock.Enter += HighlightElement_Enter;
                }
            }
        }

        internal virtual LEDNumber lednRightTol
        {
            get { return _lednRightTol; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withBlock = _lednRightTol;
                if (withBlock is object)
                {
                    withBlock.Leave -= HighlightElement_Leave;
                    withBlock.Enter -= HighlightElement_Enter;
                }

                _lednRightTol = value;
                withBlock = _lednRightTol;
                if (withBlock is object)
                {
                    withBlock.Leave += HighlightElement_Leave;
                    withBlock.Enter += HighlightElement_Enter;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Label lblRightTimeoutsLeft { get { return _lblRightTimeoutsLeft; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _lblRightTimeoutsLeft = value; } }
        internal virtual global::System.Windows.Forms.Label lblRightFouls { get { return _lblRightFouls; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _lblRightFouls = value; } }
        internal virtual global::System.Windows.Forms.Button btnRightFoulsPlus1
        {
            get { return _btnRightFoulsPlus1; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withBlock = _btnRightFoulsPlus1;
                if (withBlock is object)
                {
                    withBlock.Click -= btnRightFoulsPlus1_Click;
                }

                _btnRightFoulsPlus1 = value;
                withBlock = _btnRightFoulsPlus1;
                if (withBlock is object)
                {
                    withBlock.Click += btnRightFoulsPlus1_Click;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Button btnRightFoulsMinus1
        {
            get { return _btnRightFoulsMinus1; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withBlock = _btnRightFoulsMinus1;
                if (withBlock is object)
                {
                    withBlock.Click -= btnRightFoulsMinus1_Click;
                }

                _btnRightFoulsMinus1 = value;
                withBlock = _btnRightFoulsMinus1;
                if (withBlock is object)
                {
                    withBlock.Click += btnRightFoulsMinus1_Click;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Button btnRightTolMinus1
        {
            get { return _btnRightTolMinus1; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withBlock = _btnRightTolMinus1;
                if (withBlock is object)
                {
                    withBlock.Click -= btnRightTolMinus1_Click;
                }

                _btnRightTolMinus1 = value;
                withBlock = _btnRightTolMinus1;
                if (withBlock is object)
                {
                    withBlock.Click += btnRightTolMinus1_Click;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Button btnRightTolPlus1
        {
            get { return _btnRightTolPlus1; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withBlock = _btnRightTolPlus1;
                if (withBlock is object)
                {
                    withBlock.Click -= btnRightTolPlus1_Click;
                }

                _btnRightTolPlus1 = value;
                withBlock = _btnRightTolPlus1;
                if (withBlock is object)
                {
                    withBlock.Click += btnRightTolPlus1_Click;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Label lblPeriod { get { return _lblPeriod; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _lblPeriod = value; } }
        internal virtual global::System.Windows.Forms.Label lblShotClock { get { return _lblShotClock; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _lblShotClock = value; } }
        internal virtual global::System.Windows.Forms.Label lblMainClockSource { get { return _lblMainClockSource; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _lblMainClockSource = value; } }
        internal virtual LEDNumber lednRightScore
        {
            get { return _lednRightScore; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withBlock = _lednRightScore;
                if (withBlock is object)
                {
                    withBlock.Leave -= HighlightElement_Leave;
                    withBlock.Enter -= HighlightElement_Enter;
                }

                _lednRightScore = value;
                withBlock = _lednRightScore;
                if (withBlock is object)
                {
                    withBlock.Leave += HighlightElement_Leave;
                    withBlock.Enter += HighlightElement_Enter;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Label lblShotClockRunningState { get { return _lblShotClockRunningState; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _lblShotClockRunningState = value; } }
        internal virtual global::System.Windows.Forms.Label lblMainClockRunningState { get { return _lblMainClockRunningState; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _lblMainClockRunningState = value; } }
        internal virtual global::System.Windows.Forms.Button btnRightScorePlus2
        {
            get { return _btnRightScorePlus2; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withBlock = _btnRightScorePlus2;
                if (withBlock is object)
                {
                    withBlock.Click -= btnRightScorePlus2_Click;
                }

                _btnRightScorePlus2 = value;
                withBlock = _btnRightScorePlus2;
                if (withBlock is object)
                {
                    withBlock.Click += btnRightScorePlus2_Click;
                }
            }
        }

        internal virtual LEDTime ledtMainClock
        {
            get { return _ledtMainClock; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withBlock = _ledtMainClock;
                if (withBlock is object)
                {
                    withBlock.Leave -= HighlightElement_Leave;
                    withBlock.Enter -= HighlightElement_Enter;
                }

                _ledtMainClock = value;
                withBlock = _ledtMainClock;
                if (withBlock is object)
                {
                    withBlock.Leave += HighlightElement_Leave;
                    withBlock.Enter += HighlightElement_Enter;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Button btnRightScorePlus3
        {
            get { return _btnRightScorePlus3; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withBlock = _btnRightScorePlus3;
                if (withBlock is object)
                {
                    withBlock.Click -= btnRightScorePlus3_Click;
                }

                _btnRightScorePlus3 = value;
                withBlock = _btnRightScorePlus3;
                if (withBlock is object)
                {
                    withBlock.Click += btnRightScorePlus3_Click;
                }
            }
        }

        internal virtual LEDTime ledtShotClock
        {
            get { return _ledtShotClock; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withBlock = _ledtShotClock;
                if (withBlock is object)
                {
                    withBlock.Leave -= HighlightElement_Leave;
                    withBlock.Enter -= HighlightElement_Enter;
                }

                _ledtShotClock = value;
                withBlock = _ledtShotClock;
                if (withBlock is object)
                {
                    withBlock.Leave += HighlightElement_Leave;
                    withBlock.Enter += HighlightElement_Enter;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Button btnRightScorePlus1
        {
            get { return _btnRightScorePlus1; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withBlock = _btnRightScorePlus1;
                if (withBlock is object)
                {
                    withBlock.Click -= btnRightScorePlus1_Click;
                }

                _btnRightScorePlus1 = value;
                withBlock = _btnRightScorePlus1;
                if (withBlock is object)
                {
                    withBlock.Click += btnRightScorePlus1_Click;
                }
            }
        }

        internal virtual LEDNumber lednPeriod
        {
            get { return _lednPeriod; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withBlock = _lednPeriod;
                if (withBlock is object)
                {
                    withBlock.Leave -= HighlightElement_Leave;
                    withBlock.Enter -= HighlightElement_Enter;
                }

                _lednPeriod = value;
                withBlock = _lednPeriod;
                if (withBlock is object)
                {
                    withBlock.Leave += HighlightElement_Leave;
                    withBlock.Enter += HighlightElement_Enter;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Button btnRightScoreMinus1
        {
            get { return _btnRightScoreMinus1; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withBlock = _btnRightScoreMinus1;
                if (withBlock is object)
                {
                    withBlock.Click -= btnRightScoreMinus1_Click;
                }

                _btnRightScoreMinus1 = value;
                withBlock = _btnRightScoreMinus1;
                if (withBlock is object)
                {
                    withBlock.Click += btnRightScoreMinus1_Click;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Button btnPeriodMinus1
        {
            get { return _btnPeriodMinus1; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withBlock = _btnPeriodMinus1;
                if (withBlock is object)
                {
                    withBlock.Click -= btnPeriodMinus1_Click;
                }

                _btnPeriodMinus1 = value;
                withBlock = _btnPeriodMinus1;
                if (withBlock is object)
                {
                    withBlock.Click += btnPeriodMinus1_Click;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Button btnPeriodPlus1
        {
            get { return _btnPeriodPlus1; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withBlock = _btnPeriodPlus1;
                if (withBlock is object)
                {
                    withBlock.Click -= btnPeriodPlus1_Click;
                }

                _btnPeriodPlus1 = value;
                withBlock = _btnPeriodPlus1;
                if (withBlock is object)
                {
                    withBlock.Click += btnPeriodPlus1_Click;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Button btnShotClockReset2
        {
            get { return _btnShotClockReset2; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withBlock = _btnShotClockReset2;
                if (withBlock is object)
                {
                    withBlock.Click -= btnShotClockReset2_Click;
                }

                _btnShotClockReset2 = value;
                withBlock = _btnShotClockReset2;
                if (withBlock is object)
                {
                    withBlock.Click += btnShotClockReset2_Click;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Button btnMainClockReset
        {
            get { return _btnMainClockReset; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withBlock = _btnMainClockReset;
                if (withBlock is object)
                {
                    withBlock.Click -= btnMainClockReset_Click;
                }

                _btnMainClockReset = value;
                withBlock = _btnMainClockReset;
                if (withBlock is object)
                {
                    withBlock.Click += btnMainClockReset_Click;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Button btnSoundBuzzer
        {
            get { return _btnSoundBuzzer; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withBlock = _btnSoundBuzzer;
                if (withBlock is object)
                {
                    withBlock.MouseUp -= btnSoundBuzzer_MouseUp;
                    withBlock.MouseDown -= btnSoundBuzzer_MouseDown;
                }

                _btnSoundBuzzer = value;
                withBlock = _btnSoundBuzzer;
                if (withBlock is object)
                {
                    withBlock.MouseUp += btnSoundBuzzer_MouseUp;
                    withBlock.MouseDown += btnSoundBuzzer_MouseDown;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Button btnExit
        {
            get { return _btnExit; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withBlock = _btnExit;
                if (withBlock is object)
                {
                    withBlock.Click -= btnExit_Click;
                }

                _btnExit = value;
                withBlock = _btnExit;
                if (withBlock is object)
                {
                    withBlock.Click += btnExit_Click;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Button btnNewGame
        {
            get { return _btnNewGame; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withBlock = _btnNewGame;
                if (withBlock is object)
                {
                    withBlock.Click -= btnNewGame_Click;
                }

                _btnNewGame = value;
                withBlock = _btnNewGame;
                if (withBlock is object)
                {
                    withBlock.Click += btnNewGame_Click;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Label lblPossession { get { return _lblPossession; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _lblPossession = value; } }
        internal virtual global::System.Windows.Forms.Button btnPossessionNone
        {
            get { return _btnPossessionNone; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withBlock = _btnPossessionNone;
                if (withBlock is object)
                {
                    withBlock.Click -= btnPossessionNone_Click;
                }

                _btnPossessionNone = value;
                withBlock = _btnPossessionNone;
                if (withBlock is object)
                {
                    withBlock.Click += btnPossessionNone_Click;
                }
            }
        }

        internal virtual global::System.Windows.Forms.PictureBox picScoreboardLogo { get { return _picScoreboardLogo; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _picScoreboardLogo = value; } }
        internal virtual global::System.Windows.Forms.Label lblCreatedBy { get { return _lblCreatedBy; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _lblCreatedBy = value; } }
        internal virtual global::System.Windows.Forms.Button btnOptions
        {
            get { return _btnOptions; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withBlock = _btnOptions;
                if (withBlock is object)
                {
                    withBlock.Click -= btnOptions_Click;
                }

                _btnOptions = value;
                withBlock = _btnOptions;
                if (withBlock is object)
                {
                    withBlock.Click += btnOptions_Click;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Button btnHelp
        {
            get { return _btnHelp; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withBlock = _btnHelp;
                if (withBlock is object)
                {
                    withBlock.Click -= btnHelp_Click;
                }

                _btnHelp = value;
                withBlock = _btnHelp;
                if (withBlock is object)
                {
                    withBlock.Click += btnHelp_Click;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Button btnShotClockReset1
        {
            get { return _btnShotClockReset1; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withBlock = _btnShotClockReset1;
                if (withBlock is object)
                {
                    withBlock.Click -= btnShotClockReset1_Click;
                }

                _btnShotClockReset1 = value;
                withBlock = _btnShotClockReset1;
                if (withBlock is object)
                {
                    withBlock.Click += btnShotClockReset1_Click;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Button btnTimeout2
        {
            get { return _btnTimeout2; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withBlock = _btnTimeout2;
                if (withBlock is object)
                {
                    withBlock.Click -= btnTimeout2_Click;
                }

                _btnTimeout2 = value;
                withBlock = _btnTimeout2;
                if (withBlock is object)
                {
                    withBlock.Click += btnTimeout2_Click;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Button btnTimeout1
        {
            get { return _btnTimeout1; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withBlock = _btnTimeout1;
                if (withBlock is object)
                {
                    withBlock.Click -= btnTimeout1_Click;
                }

                _btnTimeout1 = value;
                withBlock = _btnTimeout1;
                if (withBlock is object)
                {
                    withBlock.Click += btnTimeout1_Click;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Button btnCorrection
        {
            get { return _btnCorrection; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withBlock = _btnCorrection;
                if (withBlock is object)
                {
                    withBlock.Click -= btnCorrection_Click;
                }

                _btnCorrection = value;
                withBlock = _btnCorrection;
                if (withBlock is object)
                {
                    withBlock.Click += btnCorrection_Click;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Button btnMainClockToggleTimeOfDay
        {
            get { return _btnMainClockToggleTimeOfDay; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withBlock = _btnMainClockToggleTimeOfDay;
                if (withBlock is object)
                {
                    withBlock.Click -= btnMainClockToggleTimeOfDay_Click;
                }

                _btnMainClockToggleTimeOfDay = value;
                withBlock = _btnMainClockToggleTimeOfDay;
                if (withBlock is object)
                {
                    withBlock.Click += btnMainClockToggleTimeOfDay_Click;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Label lblTeamNameRight { get { return _lblTeamNameRight; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _lblTeamNameRight = value; } }
        internal virtual global::System.Windows.Forms.PictureBox picTeamLogoRight { get { return _picTeamLogoRight; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set { _picTeamLogoRight = value; } }
        internal virtual ButtonTriangleContent btnPossessionLeft
        {
            get { return _btnPossessionLeft; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withBlock = _btnPossessionLeft;
                if (withBlock is object)
                {
                    withBlock.Click -= btnPossessionLeft_Click;
                }

                _btnPossessionLeft = value;
                withBlock = _btnPossessionLeft;
                if (withBlock is object)
                {
                    withBlock.Click += btnPossessionLeft_Click;
                }
            }
        }

        #endregion
    }
}
