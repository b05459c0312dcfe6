/*
 * Exposes the options form's controls as internal virtual properties, each backed by a private
 * field. Nearly all of them only store the assigned value: the getter reads the field without a
 * lock, and the setter is marked Synchronized, so it runs under a lock on this form instance.
 * btnFontReset, btnKeysReset and btnKeysPrint are the exceptions. Their setters move a Click
 * handler from the button being replaced to the new one, so the handler stays attached only to the
 * button currently stored. The controls come from the GALRARIX Options, OptionsModularUI and
 * ScoreBanner namespaces as well as standard Windows Forms.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Basketball_Scoreboard_Pro
{
	internal partial class frmOptions : System.Windows.Forms.Form
	{
		/// <summary>
		/// ColorSelect for the team 2 name colour. Because the property is virtual, a derived form
		/// can override either accessor. Reads never take the lock that the setter takes, so a read
		/// on another thread does not wait for an assignment in progress.
		/// </summary>
		internal virtual GALRARIX.Options.ColorSelect csColorTeam2Name
		{
			get { return _csColorTeam2Name; }
			// On an instance member, Synchronized locks the form object itself. Any other code
			// that does lock(this) on the form therefore contends with every setter in this class.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// A plain store with no event wiring. Swapping in a new ColorSelect attaches
				// nothing to it and detaches nothing from the old one.
				_csColorTeam2Name = value;
			}
		}
		/// <summary>
		/// FontSelect comes from the OptionsModularUI namespace, while ColorSelect, PictureSelect,
		/// TextSelect, KeySelect and TimeSelect2 come from Options. Both namespaces are referenced
		/// here by full name.
		/// </summary>
		internal virtual GALRARIX.OptionsModularUI.FontSelect fsFontOtherFieldHeaders
		{
			get { return _fsFontOtherFieldHeaders; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_fsFontOtherFieldHeaders = value;
			}
		}
		/// <summary>
		/// Font selector paired with fsFontTeam1 below. Each is stored independently, and neither
		/// setter touches the other.
		/// </summary>
		internal virtual GALRARIX.OptionsModularUI.FontSelect fsFontTeam2
		{
			get { return _fsFontTeam2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_fsFontTeam2 = value;
			}
		}
		internal virtual GALRARIX.OptionsModularUI.FontSelect fsFontTeam1
		{
			get { return _fsFontTeam1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_fsFontTeam1 = value;
			}
		}
		/// <summary>
		/// Colour selector for the bonus indicator's off state, stored like the other ColorSelect
		/// properties with no handler attached.
		/// </summary>
		internal virtual GALRARIX.Options.ColorSelect csColorBonusOff
		{
			get { return _csColorBonusOff; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_csColorBonusOff = value;
			}
		}
		/// <summary>
		/// Colour selector for the possession indicator's off state. It is a plain store with the
		/// same locking as its neighbours.
		/// </summary>
		internal virtual GALRARIX.Options.ColorSelect csColorPossessionOff
		{
			get { return _csColorPossessionOff; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_csColorPossessionOff = value;
			}
		}
		/// <summary>
		/// Unlike the plain properties, this setter keeps btnFontReset_Click subscribed to
		/// whichever Button is currently stored.
		/// </summary>
		internal virtual System.Windows.Forms.Button btnFontReset
		{
			get
			{
				return _btnFontReset;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// A new delegate is built on each call, but delegates with the same target and
				// method compare equal. That is why the later -= can remove the one added by an
				// earlier +=.
				EventHandler handler = btnFontReset_Click;
				// The field is null until the first assignment. This check skips the unsubscribe
				// step in that case and whenever null was stored before.
				if (_btnFontReset != null)
				{
					// Detaching first means the outgoing button stops invoking btnFontReset_Click,
					// even if it stays alive on the form.
					_btnFontReset.Click -= handler;
				}

				// The new value is stored before subscribing, so while the handler is being
				// attached, the getter already returns the button that carries it.
				_btnFontReset = value;
				// Assigning null leaves no button subscribed. For example, assigning button A,
				// then B, then null makes A lose the handler when B arrives and B lose it at null.
				// Reassigning the same button removes and re-adds it, leaving one subscription.
				if (_btnFontReset != null)
				{
					_btnFontReset.Click += handler;
				}
			}
		}
		/// <summary>
		/// Font selector for the scoreboard title. It is a plain store, like the other FontSelect
		/// properties.
		/// </summary>
		internal virtual GALRARIX.OptionsModularUI.FontSelect fsFontScoreboardTitle
		{
			get { return _fsFontScoreboardTitle; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_fsFontScoreboardTitle = value;
			}
		}
		/// <summary>
		/// Plain Label holder. Labels here get no event wiring, so replacing one changes only which
		/// instance the property returns.
		/// </summary>
		internal virtual System.Windows.Forms.Label lblText
		{
			get { return _lblText; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblText = value;
			}
		}
		internal virtual System.Windows.Forms.Label lblFonts
		{
			get { return _lblFonts; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblFonts = value;
			}
		}
		/// <summary>
		/// Label for the number-of-regular-periods setting. It is stored without any handler.
		/// </summary>
		internal virtual System.Windows.Forms.Label lblNumberOfRegularPeriodsInGame
		{
			get { return _lblNumberOfRegularPeriodsInGame; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblNumberOfRegularPeriodsInGame = value;
			}
		}
		internal virtual System.Windows.Forms.Label lblOvertimePeriodIndicator
		{
			get { return _lblOvertimePeriodIndicator; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblOvertimePeriodIndicator = value;
			}
		}
		/// <summary>
		/// ComboBox for the overtime period indicator. No SelectedIndexChanged or other handler is
		/// attached through this property.
		/// </summary>
		internal virtual System.Windows.Forms.ComboBox cboOvertimePeriodIndicator
		{
			get { return _cboOvertimePeriodIndicator; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_cboOvertimePeriodIndicator = value;
			}
		}
		/// <summary>
		/// PictureSelect for the top-right picture. The top-left and background selectors that
		/// follow are stored the same way.
		/// </summary>
		internal virtual GALRARIX.Options.PictureSelect psPictureTopRightPicture
		{
			get { return _psPictureTopRightPicture; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_psPictureTopRightPicture = value;
			}
		}
		internal virtual GALRARIX.Options.PictureSelect psPictureTopLeftPicture
		{
			get { return _psPictureTopLeftPicture; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_psPictureTopLeftPicture = value;
			}
		}
		/// <summary>
		/// Picture selector for the display screen background. It holds only the control reference.
		/// </summary>
		internal virtual GALRARIX.Options.PictureSelect psPictureBackgroundPictureDisplayScreen
		{
			get { return _psPictureBackgroundPictureDisplayScreen; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_psPictureBackgroundPictureDisplayScreen = value;
			}
		}
		/// <summary>
		/// Panel named for the timeouts display mode, held alongside the two radio buttons below.
		/// This property does not tie the radio buttons to the panel.
		/// </summary>
		internal virtual System.Windows.Forms.Panel pnlTimeoutsDisplayMode
		{
			get { return _pnlTimeoutsDisplayMode; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pnlTimeoutsDisplayMode = value;
			}
		}
		/// <summary>
		/// The radio buttons for timeouts taken and timeouts left are separate properties. Nothing
		/// here reads or sets their Checked state.
		/// </summary>
		internal virtual System.Windows.Forms.RadioButton rbTimeoutsDisplayModeTimeoutsTaken
		{
			get { return _rbTimeoutsDisplayModeTimeoutsTaken; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_rbTimeoutsDisplayModeTimeoutsTaken = value;
			}
		}
		internal virtual System.Windows.Forms.RadioButton rbTimeoutsDisplayModeTimeoutsLeft
		{
			get { return _rbTimeoutsDisplayModeTimeoutsLeft; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_rbTimeoutsDisplayModeTimeoutsLeft = value;
			}
		}
		internal virtual System.Windows.Forms.Label lblTimeoutsDisplayMode
		{
			get { return _lblTimeoutsDisplayMode; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblTimeoutsDisplayMode = value;
			}
		}
		/// <summary>
		/// TextSelect named for the timeouts-taken text. It is stored without wiring.
		/// </summary>
		internal virtual GALRARIX.Options.TextSelect tsTextTimeoutsTaken
		{
			get { return _tsTextTimeoutsTaken; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tsTextTimeoutsTaken = value;
			}
		}
		/// <summary>
		/// CheckBox for starting the shot clock with the period clock. No CheckedChanged handler is
		/// attached here.
		/// </summary>
		internal virtual System.Windows.Forms.CheckBox chkStartShotClockWhenPeriodClockStarts
		{
			get { return _chkStartShotClockWhenPeriodClockStarts; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_chkStartShotClockWhenPeriodClockStarts = value;
			}
		}
		/// <summary>
		/// This begins a run of KeySelect properties for team, period, clock, possession and other
		/// actions. Every one of them is a plain store, and none subscribes to an event in its
		/// setter.
		/// </summary>
		internal virtual GALRARIX.Options.KeySelect ksPossessionTeam2
		{
			get { return _ksPossessionTeam2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ksPossessionTeam2 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksPossessionTeam1
		{
			get { return _ksPossessionTeam1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ksPossessionTeam1 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksPeriodMinus1
		{
			get { return _ksPeriodMinus1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ksPeriodMinus1 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksPeriodPlus1
		{
			get { return _ksPeriodPlus1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ksPeriodPlus1 = value;
			}
		}
		/// <summary>
		/// KeySelect named for showing the game clock or time of day. It is stored like the other
		/// KeySelect properties.
		/// </summary>
		internal virtual GALRARIX.Options.KeySelect ksShowGameClockTimeOfDay
		{
			get { return _ksShowGameClockTimeOfDay; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ksShowGameClockTimeOfDay = value;
			}
		}
		/// <summary>
		/// The shot-clock reset selectors numbered 1 and 2 are independent properties, each with
		/// its own backing field.
		/// </summary>
		internal virtual GALRARIX.Options.KeySelect ksResetShotClock2
		{
			get { return _ksResetShotClock2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ksResetShotClock2 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksResetShotClock1
		{
			get { return _ksResetShotClock1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ksResetShotClock1 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksTimeout2
		{
			get { return _ksTimeout2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ksTimeout2 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksTimeout1
		{
			get { return _ksTimeout1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ksTimeout1 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksShowScoreboard
		{
			get { return _ksShowScoreboard; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ksShowScoreboard = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksBuzzerSound
		{
			get { return _ksBuzzerSound; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ksBuzzerSound = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksNewGame
		{
			get { return _ksNewGame; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ksNewGame = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksClearValue
		{
			get { return _ksClearValue; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ksClearValue = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksPossessionNone
		{
			get { return _ksPossessionNone; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ksPossessionNone = value;
			}
		}
		/// <summary>
		/// Team 1 score, foul and timeout key selectors start here. Team 2 has a matching set
		/// further down, and no setter links the two sets.
		/// </summary>
		internal virtual GALRARIX.Options.KeySelect ksTeam1ScorePlus1
		{
			get { return _ksTeam1ScorePlus1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ksTeam1ScorePlus1 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksTeam1FoulsMinus1
		{
			get { return _ksTeam1FoulsMinus1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ksTeam1FoulsMinus1 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksTeam1FoulsPlus1
		{
			get { return _ksTeam1FoulsPlus1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ksTeam1FoulsPlus1 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksTeam1ScoreMinus1
		{
			get { return _ksTeam1ScoreMinus1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ksTeam1ScoreMinus1 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksTeam1ScorePlus3
		{
			get { return _ksTeam1ScorePlus3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ksTeam1ScorePlus3 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksTeam1ScorePlus2
		{
			get { return _ksTeam1ScorePlus2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ksTeam1ScorePlus2 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksTeam1TimeoutsMinus1
		{
			get { return _ksTeam1TimeoutsMinus1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ksTeam1TimeoutsMinus1 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksTeam1TimeoutsPlus1
		{
			get { return _ksTeam1TimeoutsPlus1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ksTeam1TimeoutsPlus1 = value;
			}
		}
		/// <summary>
		/// Team 2 timeout, foul and score key selectors follow. Each holds its own control
		/// reference.
		/// </summary>
		internal virtual GALRARIX.Options.KeySelect ksTeam2TimeoutsMinus1
		{
			get { return _ksTeam2TimeoutsMinus1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ksTeam2TimeoutsMinus1 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksTeam2TimeoutsPlus1
		{
			get { return _ksTeam2TimeoutsPlus1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ksTeam2TimeoutsPlus1 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksTeam2FoulsMinus1
		{
			get { return _ksTeam2FoulsMinus1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ksTeam2FoulsMinus1 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksTeam2FoulsPlus1
		{
			get { return _ksTeam2FoulsPlus1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ksTeam2FoulsPlus1 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksTeam2ScoreMinus1
		{
			get { return _ksTeam2ScoreMinus1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ksTeam2ScoreMinus1 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksTeam2ScorePlus3
		{
			get { return _ksTeam2ScorePlus3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ksTeam2ScorePlus3 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksTeam2ScorePlus2
		{
			get { return _ksTeam2ScorePlus2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ksTeam2ScorePlus2 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksTeam2ScorePlus1
		{
			get { return _ksTeam2ScorePlus1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ksTeam2ScorePlus1 = value;
			}
		}
		/// <summary>
		/// The label properties from here to lblKeysOther name groups of key settings. All of them
		/// are plain stores.
		/// </summary>
		internal virtual System.Windows.Forms.Label lblKeysTeam2
		{
			get { return _lblKeysTeam2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblKeysTeam2 = value;
			}
		}
		internal virtual System.Windows.Forms.Label lblKeysClick
		{
			get { return _lblKeysClick; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblKeysClick = value;
			}
		}
		internal virtual System.Windows.Forms.Label lblKeysClock
		{
			get { return _lblKeysClock; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblKeysClock = value;
			}
		}
		internal virtual System.Windows.Forms.Label lblKeysTeam1
		{
			get { return _lblKeysTeam1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblKeysTeam1 = value;
			}
		}
		internal virtual System.Windows.Forms.Label lblKeysPeriod
		{
			get { return _lblKeysPeriod; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblKeysPeriod = value;
			}
		}
		internal virtual System.Windows.Forms.Label lblKeysPossession
		{
			get { return _lblKeysPossession; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblKeysPossession = value;
			}
		}
		internal virtual System.Windows.Forms.Label lblKeysOther
		{
			get { return _lblKeysOther; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblKeysOther = value;
			}
		}
		/// <summary>
		/// Uses the same detach-then-attach pattern as btnFontReset, here keeping
		/// btnKeysReset_Click on the current button.
		/// </summary>
		internal virtual System.Windows.Forms.Button btnKeysReset
		{
			get
			{
				return _btnKeysReset;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// The freshly built delegate matches any earlier one for the same method and
				// instance, so the removal below works.
				EventHandler handler = btnKeysReset_Click;
				if (_btnKeysReset != null)
				{
					// This runs only when a button was stored before, so the first assignment
					// skips it.
					_btnKeysReset.Click -= handler;
				}

				_btnKeysReset = value;
				if (_btnKeysReset != null)
				{
					// Attaching after the store means a null assignment leaves btnKeysReset_Click
					// unsubscribed from every button.
					_btnKeysReset.Click += handler;
				}
			}
		}
		/// <summary>
		/// Same pattern again, keeping btnKeysPrint_Click attached only to the stored button.
		/// </summary>
		internal virtual System.Windows.Forms.Button btnKeysPrint
		{
			get
			{
				return _btnKeysPrint;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = btnKeysPrint_Click;
				if (_btnKeysPrint != null)
				{
					// Removes the print handler from the outgoing button before it is replaced.
					_btnKeysPrint.Click -= handler;
				}

				_btnKeysPrint = value;
				if (_btnKeysPrint != null)
				{
					// Subscribes the print handler only when the new value is not null.
					_btnKeysPrint.Click += handler;
				}
			}
		}
		/// <summary>
		/// KeyDebounceSelect from OptionsModularUI. It is stored without any handler.
		/// </summary>
		internal virtual GALRARIX.OptionsModularUI.KeyDebounceSelect kdsKeyDebounce
		{
			get { return _kdsKeyDebounce; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_kdsKeyDebounce = value;
			}
		}
		/// <summary>
		/// TextSelect named for the period time text, a plain store.
		/// </summary>
		internal virtual GALRARIX.Options.TextSelect tsTextPeriodTime
		{
			get { return _tsTextPeriodTime; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tsTextPeriodTime = value;
			}
		}
		/// <summary>
		/// Start and stop key selectors for the period clock and the shot clock follow, each stored
		/// independently.
		/// </summary>
		internal virtual GALRARIX.Options.KeySelect ksPeriodClockStop
		{
			get { return _ksPeriodClockStop; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ksPeriodClockStop = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksPeriodClockStart
		{
			get { return _ksPeriodClockStart; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ksPeriodClockStart = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksStopShotClock
		{
			get { return _ksStopShotClock; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ksStopShotClock = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksStartShotClock
		{
			get { return _ksStartShotClock; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ksStartShotClock = value;
			}
		}
		internal virtual System.Windows.Forms.Label lblKeysShotClock
		{
			get { return _lblKeysShotClock; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblKeysShotClock = value;
			}
		}
		/// <summary>
		/// TableLayoutPanel for the screen configuration. Replacing it through this property does
		/// not move its child controls.
		/// </summary>
		internal virtual System.Windows.Forms.TableLayoutPanel tlpScreenConfiguration
		{
			get { return _tlpScreenConfiguration; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tlpScreenConfiguration = value;
			}
		}
		/// <summary>
		/// KeySelect named for resetting team fouls. It is held next to the confirmation checkboxes
		/// below.
		/// </summary>
		internal virtual GALRARIX.Options.KeySelect ksResetTeamFouls
		{
			get { return _ksResetTeamFouls; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ksResetTeamFouls = value;
			}
		}
		/// <summary>
		/// The confirmation CheckBox properties through chkConfirmNewGame only store references. No
		/// Checked handler is attached here.
		/// </summary>
		internal virtual System.Windows.Forms.CheckBox chkConfirmCloseScoreboard
		{
			get { return _chkConfirmCloseScoreboard; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_chkConfirmCloseScoreboard = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox chkConfirmResetTeamFouls
		{
			get { return _chkConfirmResetTeamFouls; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_chkConfirmResetTeamFouls = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox chkConfirmPeriodTimeReset
		{
			get { return _chkConfirmPeriodTimeReset; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_chkConfirmPeriodTimeReset = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox chkConfirmNewGame
		{
			get { return _chkConfirmNewGame; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_chkConfirmNewGame = value;
			}
		}
		internal virtual System.Windows.Forms.Label lblOtherConfirm
		{
			get { return _lblOtherConfirm; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblOtherConfirm = value;
			}
		}
		/// <summary>
		/// KeySelect controls for choosing players on court and for the correction screen are
		/// stored like the other key selectors.
		/// </summary>
		internal virtual GALRARIX.Options.KeySelect ksChoosePlayersOnCourt
		{
			get { return _ksChoosePlayersOnCourt; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ksChoosePlayersOnCourt = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksShowCorrectionScreen
		{
			get { return _ksShowCorrectionScreen; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ksShowCorrectionScreen = value;
			}
		}
		/// <summary>
		/// TabPages for the score banner display and colours. Only the references are held.
		/// </summary>
		internal virtual System.Windows.Forms.TabPage tabScoreBannerDisplay
		{
			get { return _tabScoreBannerDisplay; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tabScoreBannerDisplay = value;
			}
		}
		internal virtual System.Windows.Forms.TabPage tabScoreBannerColors
		{
			get { return _tabScoreBannerColors; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tabScoreBannerColors = value;
			}
		}
		/// <summary>
		/// DisplaySettings and ColorSettings come from the GALRARIX.ScoreBanner namespace and are
		/// stored without wiring.
		/// </summary>
		internal virtual GALRARIX.ScoreBanner.DisplaySettings ctlScoreBannerDisplaySettings
		{
			get { return _ctlScoreBannerDisplaySettings; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ctlScoreBannerDisplaySettings = value;
			}
		}
		internal virtual GALRARIX.ScoreBanner.ColorSettings ctlScoreBannerColorSettings
		{
			get { return _ctlScoreBannerColorSettings; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ctlScoreBannerColorSettings = value;
			}
		}
		/// <summary>
		/// A second pair of TableLayoutPanel properties, for the score banner colours and the
		/// screen configuration items.
		/// </summary>
		internal virtual System.Windows.Forms.TableLayoutPanel tlpScoreBannerColors
		{
			get { return _tlpScoreBannerColors; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tlpScoreBannerColors = value;
			}
		}
		internal virtual System.Windows.Forms.TableLayoutPanel tlpScreenConfigurationItems
		{
			get { return _tlpScreenConfigurationItems; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tlpScreenConfigurationItems = value;
			}
		}
		/// <summary>
		/// CheckBox for showing the score banner. No handler is wired through this property.
		/// </summary>
		internal virtual System.Windows.Forms.CheckBox chkShowScoreBanner
		{
			get { return _chkShowScoreBanner; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_chkShowScoreBanner = value;
			}
		}
		/// <summary>
		/// The colour, thickness label and enabled checkbox for the selected-element highlight on
		/// the display screen are three separate properties.
		/// </summary>
		internal virtual GALRARIX.Options.ColorSelect csSelectedElementDisplayScreenColor
		{
			get { return _csSelectedElementDisplayScreenColor; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_csSelectedElementDisplayScreenColor = value;
			}
		}
		internal virtual System.Windows.Forms.Label lblSelectedElementDisplayScreenThickness
		{
			get { return _lblSelectedElementDisplayScreenThickness; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblSelectedElementDisplayScreenThickness = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox chkSelectedElementDisplayScreenEnabled
		{
			get { return _chkSelectedElementDisplayScreenEnabled; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_chkSelectedElementDisplayScreenEnabled = value;
			}
		}
		/// <summary>
		/// TextSelect, FontSelect and help Label for the bonus indicator. Each is stored on its
		/// own.
		/// </summary>
		internal virtual GALRARIX.Options.TextSelect tsTextBonusIndicator
		{
			get { return _tsTextBonusIndicator; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tsTextBonusIndicator = value;
			}
		}
		internal virtual GALRARIX.OptionsModularUI.FontSelect fsFontBonusIndicators
		{
			get { return _fsFontBonusIndicators; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_fsFontBonusIndicators = value;
			}
		}
		internal virtual System.Windows.Forms.Label lblBonusIndicatorHelp
		{
			get { return _lblBonusIndicatorHelp; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblBonusIndicatorHelp = value;
			}
		}
		/// <summary>
		/// TimeSelect2 for the period length, stored without any handler.
		/// </summary>
		internal virtual GALRARIX.Options.TimeSelect2 tsPeriodLength
		{
			get { return _tsPeriodLength; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tsPeriodLength = value;
			}
		}
		/// <summary>
		/// The two timeout TimeSelect2 controls are separate properties with separate backing
		/// fields.
		/// </summary>
		internal virtual GALRARIX.Options.TimeSelect2 tsTimeout2
		{
			get { return _tsTimeout2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tsTimeout2 = value;
			}
		}
		/// <summary>
		/// Last control property. Like the others, its setter locks the form and only stores the
		/// value.
		/// </summary>
		internal virtual GALRARIX.Options.TimeSelect2 tsTimeout1
		{
			get { return _tsTimeout1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tsTimeout1 = value;
			}
		}
	}
}
