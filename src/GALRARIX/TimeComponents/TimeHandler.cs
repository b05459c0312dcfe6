using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using GALRARIX.StringComponents;
using GALRARIX.ScoreboardDataSource;
using GALRARIX.LED;

namespace GALRARIX.TimeComponents
{
	internal partial class TimeHandler : IDisposable
	{
		#region " Common "

		public enum TimeModeEnum
			{
				MinutesSeconds = 0,
				HoursMinutes = 1,
				SecondsDecimals = 2
			}
		public enum TimeChangeUnitEnum
			{
				None = 0,
				Seconds = 1,
				Minutes = 2,
				Hours = 3
			}
		public enum TimeChangeEntryModeEnum
			{
				None = 0,
				SingleDigit = 1,
				MultiDigit = 2
			}

		#endregion

		#region " Variables "

		private List< LEDTime > m_oLEDTimes = new List< LEDTime >();

		private bool m_AllowUserInput = true;
		private Keys m_lClearKey;
		private TimeModeEnum m_lTimeMode;
		private TimeChangeUnitEnum m_lUpDownKeysIncrementDecrementUnit;
		private TimeChangeEntryModeEnum m_lTimeChangeEntryMode;
		private string m_sTyped = "";

		private enum ModeEnum
			{
				Unknown = 0,
				Add = 1,
				Subtract = -1
			}
		ModeEnum m_Mode = ModeEnum.Unknown;

		private string m_sDisplayTime = "";

		private StringComponents.IStringSource _m_oSource;
		private StringComponents.IStringSource m_oSource
		{
			get { return this._m_oSource; }
			set
			{
				// A new delegate from the same method compares equal to the one added before, so
				// -= removes the earlier subscription.
				ScoreboardComponentsGeneric.ISourceGeneric< String >.DataChangedEventHandler DataChangedEventHandler = new ScoreboardComponentsGeneric.ISourceGeneric< String >.DataChangedEventHandler( m_oSource_DataChanged );
				if ( this._m_oSource != null ) {
					this._m_oSource.DataChanged -= DataChangedEventHandler;
				}
				this._m_oSource = value;
				if ( this._m_oSource != null ) {
					this._m_oSource.DataChanged += DataChangedEventHandler;
				}
			}
		}

		private Clock.ExternalController m_oController;

		#endregion

		#region " Events "

		public delegate void TimeEnteredEventHandler( TimeHandler sender, TimeSpan NewTime );
		public event TimeEnteredEventHandler TimeEntered;

		public delegate void TimeChangedEventHandler( TimeHandler sender, TimeSpan TheChangeAmount );
		public event TimeChangedEventHandler TimeChanged;

		public delegate void TimeClearedEventHandler( TimeHandler sender );
		public event TimeClearedEventHandler TimeCleared;

		#endregion

		#region " Public Functions "

		public TimeHandler()
			: this( TimeModeEnum.MinutesSeconds )
		{
		}
		public TimeHandler( TimeModeEnum TheTimeMode )
			: this( TheTimeMode,
				TimeChangeUnitEnum.None,
				TimeChangeEntryModeEnum.None )
		{
		}
		public TimeHandler( TimeModeEnum TheTimeMode,
			TimeChangeUnitEnum UpDownKeysIncrementDecrementUnit,
			TimeChangeEntryModeEnum TimeChangeEntryMode )
		{
			m_lTimeMode = TheTimeMode;
			m_lUpDownKeysIncrementDecrementUnit = UpDownKeysIncrementDecrementUnit;
			m_lTimeChangeEntryMode = TimeChangeEntryMode;
		}

		#region " IDisposable Support "

		private bool disposedValue; // To detect redundent calls
		/// <summary>
		/// The list is copied before the loop because RemoveLEDTime edits m_oLEDTimes, and
		/// enumerating a list while it changes would throw.
		/// </summary>
		protected virtual void Dispose( bool disposing )
		{
			if ( !disposedValue ) {
				if ( disposing ) {
					//  Remove all the objects from the list and disposed, since this object pool is no longer available to the objects.
					List< LEDTime > oLEDTimes = new List< LEDTime >( m_oLEDTimes );
					foreach ( LEDTime oTime in oLEDTimes ) {
						LEDTime oCurrent = oTime;
						this.RemoveLEDTime( ref oCurrent );
					}

					//  detach all events
					this.Source = null;
					// Setting Source to null also unhooks the DataChanged handler through the
					// m_oSource setter.
					this.Controller = null;
				}
			}
			this.disposedValue = true;
		}

		public void Dispose()
		{
			// Do not change this code.  Put cleanup code in Dispose( ByVal disposing As Boolean ) above.
			this.Dispose( true );
			GC.SuppressFinalize( this );
		}

		#endregion

		#endregion

		#region " General "

		public StringComponents.IStringSource Source
		{
			get { return this.m_oSource; }
			set
			{
				this.m_oSource = value;

				if ( this.m_oSource != null ) {
					//  Show the data immediately
					this.DisplayTime = this.m_oSource.Data;
				}
			}
		}

		public Clock.ExternalController Controller
		{
			get { return this.m_oController; }
			set { this.m_oController = value; }
		}

		private void m_oSource_DataChanged( ScoreboardComponentsGeneric.ISourceGeneric< string > sender, string NewData )
		{
			this.DisplayTime = NewData;
		}

		/// <summary>
		/// The same control is never added twice. Adding it again would subscribe its KeyDown
		/// twice, and each key would then be handled twice.
		/// </summary>
		public void AddLEDTime( ref LEDTime NewTime )
		{
			//  If we already have this time, then we can't create a second copy
			if ( this.m_oLEDTimes.Contains( NewTime ) )
				return;

			//  Create a row for this output type and add to the global rows
			m_oLEDTimes.Add( NewTime );

			//  Set the current displayed time
			NewTime.Text = this.m_sDisplayTime;

			//  This will tie the KeyDown to the main game clock override routines.
			NewTime.KeyDown += this.TimeKeyDown;

			//  This catches when the "Typed" variable is cleared if we loose focus in the middle of an entry
			NewTime.Leave += this.TimeLeave;
		}

		public void RemoveLEDTime( ref LEDTime TheTime )
		{
			if ( !this.m_oLEDTimes.Contains( TheTime ) ) {
				return;
			}

			//  Remove the row from the internal manager
			this.m_oLEDTimes.Remove( TheTime );

			// Disconnect the events
			TheTime.KeyDown -= this.TimeKeyDown;

			// Disconnect the events
			TheTime.Leave -= this.TimeLeave;
		}

		public string DisplayTime
		{
			get { return this.m_sDisplayTime; }
			set
			{
				this.m_sDisplayTime = value;
				this.UpdateDisplay();
			}
		}

		public bool AllowUserEntry
		{
			get { return this.m_AllowUserInput; }
			set { this.m_AllowUserInput = value; }
		}

		public TimeModeEnum TimeMode
		{
			get { return this.m_lTimeMode; }
			set { this.m_lTimeMode = value; }
		}

		public TimeChangeUnitEnum UpDownKeysIncrementDecrementUnit
		{
			get { return this.m_lUpDownKeysIncrementDecrementUnit; }
			set { this.m_lUpDownKeysIncrementDecrementUnit = value; }
		}

		public Keys ClearKey
		{
			get { return this.m_lClearKey; }
			set { this.m_lClearKey = value; }
		}

		#endregion

		#region " KeyDown "

		private void UpdateDisplay()
		{
			//  We want to update all of the timers that "track" to this object
			foreach ( LEDTime oTime in this.m_oLEDTimes ) {
				oTime.Text = this.m_sDisplayTime;
			}
		}

		/// <summary>
		/// Handles keys from every attached LEDTime. Digits build up m_sTyped; Enter sends it as an
		/// absolute time, or as a change after + or -. Up and Down nudge the time by the configured
		/// unit. Every path that acts on the entry resets it first, so a later key starts a new
		/// entry.
		/// </summary>
		private void TimeKeyDown( object sender, KeyEventArgs e )
		{
			bool TimeParseFailed = false;

			//  If we do not allow user entry, get out now
			if (!this.m_AllowUserInput)
				return;

			switch ( e.KeyCode )
			{
				case Keys.Up:
					this.DoTimeIncrementDecrement( true );
					break;
				case Keys.Down:
					this.DoTimeIncrementDecrement( false );
					break;
				case Keys.D0:
				case Keys.D1:
				case Keys.D2:
				case Keys.D3:
				case Keys.D4:
				case Keys.D5:
				case Keys.D6:
				case Keys.D7:
				case Keys.D8:
				case Keys.D9:
					//  Append our key to the string
					this.m_sTyped += (e.KeyCode - Keys.D0).ToString();             // "Typed" is a string
					this.CheckSingleDigitCalc();
					break;
				case Keys.NumPad0:
				case Keys.NumPad1:
				case Keys.NumPad2:
				case Keys.NumPad3:
				case Keys.NumPad4:
				case Keys.NumPad5:
				case Keys.NumPad6:
				case Keys.NumPad7:
				case Keys.NumPad8:
				case Keys.NumPad9:
					this.m_sTyped += (e.KeyCode - Keys.NumPad0).ToString();
					this.CheckSingleDigitCalc();
					break;
				// The period, semicolon and keypad decimal all add the same separator, so any of
				// them can split the parts of a typed time.
				case Keys.OemPeriod:
				case Keys.OemSemicolon:
				case Keys.Decimal:
					this.m_sTyped += ".";                                       // "Typed" is a string
					break;
				case Keys.Add:
				case Keys.Oemplus:
					// Plus and minus only start a change when an entry mode is set. They drop any
					// digits typed before them, so the amount counts from the next digit.
					if ( this.m_lTimeChangeEntryMode != TimeChangeEntryModeEnum.None ) {
						this.m_Mode = ModeEnum.Add;
						this.m_sTyped = "";
					}
					break;
				case Keys.Subtract:
				case Keys.OemMinus:
					if ( this.m_lTimeChangeEntryMode != TimeChangeEntryModeEnum.None ) {
						this.m_Mode = ModeEnum.Subtract;
						this.m_sTyped = "";
					}
					break;
				// Space abandons the current entry and change mode without sending anything.
				case Keys.Space:            // Not all keyboards have a semicolon
					this.ResetEntryState();
					break;
				case Keys.Enter:
					//  Not in a "change" mode, TimeEntered will be thrown
					if ( this.m_Mode == ModeEnum.Unknown ) {
						TimeSpan oTime = this.GetTypedAsTimespan( ref TimeParseFailed );
						if ( TimeParseFailed ) {
							//  If the string being edited is bogus for some reason, don't try to send it
							this.ResetEntryState();
						} else {
							this.ResetEntryState();

							//  Fire the event to handle the new time entered
							if (this.TimeEntered != null)
								this.TimeEntered( this, oTime );

							//  Set the game time to the new value
							if ( this.m_oController != null )
								this.m_oController.SetTime( oTime );
						}
					}
					else
					{
						// In a change mode, let the change logic do its work.
						this.DoTimeChange();
					}
					break;
				default:
					// The clear key is compared only after no other case matched, so setting it to
					// a digit, arrow, sign, Space or Enter never reaches this branch.
					if ( e.KeyCode == this.m_lClearKey )
					{
						this.ResetEntryState();
						if (this.TimeCleared != null)
							this.TimeCleared( this );
						if ( this.m_oController != null )
							this.m_oController.ClearTime();
					}
					break;
			}
		}

		private TimeSpan GetTimeChangeUnitAsTimespan( TimeChangeUnitEnum TheUnit )
		{
			switch ( TheUnit )
			{
				case TimeChangeUnitEnum.Seconds:
					return new TimeSpan( 0, 0, 1 );
				case TimeChangeUnitEnum.Minutes:
					return  new TimeSpan( 0, 1, 0 );
				case TimeChangeUnitEnum.Hours:
					return new TimeSpan( 1, 0, 0 );
				default:
					// TimeChangeUnitEnum.None
					return TimeSpan.Zero;
			}
		}

		/// <summary>
		/// In SingleDigit mode each digit typed after + or - is applied at once and the entry is
		/// reset. For example, "+", "5" gives a change of 5 typed units, and the next digit needs a
		/// new "+".
		/// </summary>
		private void CheckSingleDigitCalc()
		{
			//  Does the timers group support single digit calculations
			if ( this.m_lTimeChangeEntryMode == TimeChangeEntryModeEnum.SingleDigit ) {
				//  Are we actually in a calculation mode (not if the mode is unknown)
				if ( m_Mode != ModeEnum.Unknown ) {
					this.DoTimeChange();
				}
			}
		}

		/// <summary>
		/// A failed parse drops the entry silently. Otherwise Subtract mode makes the amount
		/// negative, for example "-" then "30" gives a negated 30 before it is sent.
		/// </summary>
		private void DoTimeChange()
		{
			bool TimeParseFailed = false;
			TimeSpan oTime = this.GetTypedAsTimespan( ref TimeParseFailed );
			if ( TimeParseFailed ) {
				//  If the string being edited is bogus for some reason, don't try to send it
				this.ResetEntryState();
			} else {
				//  Determine if the time should be made negative
				if ( this.m_Mode == ModeEnum.Subtract )
					oTime = oTime.Negate();

				// The state is reset before raising the event, so handlers that run during it see
				// an empty entry.
				this.ResetEntryState();

				this.OnTimeChanged( oTime );
			}
		}

		/// <summary>
		/// When the unit is None, the zero span stops here, so Up and Down leave the typed entry
		/// and mode as they are.
		/// </summary>
		private void DoTimeIncrementDecrement( bool Increase )
		{
			//  Get the current time change unit as a timespan
			TimeSpan oUnit = this.GetTimeChangeUnitAsTimespan( this.m_lUpDownKeysIncrementDecrementUnit );
			//  If the unit is not typed, then we don't do anything else
			if ( oUnit == TimeSpan.Zero )
				return;

			//  Make the unit negative if we're moving down instead of up
			if ( !Increase )
				oUnit = oUnit.Negate();

			//  Reset the entry state
			this.ResetEntryState();

			this.OnTimeChanged( oUnit );
		}

		private void ResetEntryState()
		{
			m_sTyped = "";
			m_Mode = ModeEnum.Unknown;
		}

		private void OnTimeChanged( TimeSpan TheChangeAmount )
		{
			if ( this.TimeChanged != null )
				this.TimeChanged( this, TheChangeAmount );

			if ( this.m_oController != null )
				this.m_oController.ChangeTime( TheChangeAmount );
		}

		#endregion

		/// <summary>
		/// Losing focus drops a half-typed entry and any pending + or -.
		/// </summary>
		public void TimeLeave( object sender, EventArgs e )
		{
			this.ResetEntryState();
		}
	}
}
