using System;
using System.Collections.Generic;

using GALRARIX.StringComponents;
using GALRARIX.NetworkScoreboardComponents;
using GALRARIX.Scoreboard;
using GALRARIX.DataOutput;
using GALRARIX.OptionsModular;
using GALRARIX.Common;

namespace GALRARIX.TimeComponents
{
	/// <summary>
	/// Publishes the wall-clock time formatted for the LEDs. On a remote network role it takes its
	/// value only from State instead of the local clock.
	/// </summary>
	internal class TimeOfDay : IStringSource, INetworkStateTarget, IScoreboardItem, IScoreboardDataOutputItem
	{
		#region " Variables "

		private StringReadOnly m_oReadOnly;
		private string m_sFormattedTime;
		private ScoreboardNetworkConnection m_oScoreboardNetworkConnection;
		private string m_sName;

		#endregion

		#region " Events "

		public event GALRARIX.ScoreboardComponentsGeneric.ISourceGeneric< string >.DataChangedEventHandler DataChanged;
		event INetworkStateTarget.StateChangedEventHandler INetworkStateTarget.StateChanged
		{
			add { this.StateChangedEvent = ( INetworkStateTarget.StateChangedEventHandler )System.Delegate.Combine( this.StateChangedEvent, value ); }
			remove { this.StateChangedEvent = ( INetworkStateTarget.StateChangedEventHandler )System.Delegate.Remove( this.StateChangedEvent, value ); }
		}
		event IScoreboardDataOutputItem.StateChangedEventHandler IScoreboardDataOutputItem.StateChanged
		{
			add { this.IScoreboardDataOutputItem_StateChangedEvent = ( IScoreboardDataOutputItem.StateChangedEventHandler )System.Delegate.Combine( this.IScoreboardDataOutputItem_StateChangedEvent, value ); }
			remove { this.IScoreboardDataOutputItem_StateChangedEvent = ( IScoreboardDataOutputItem.StateChangedEventHandler )System.Delegate.Remove( this.IScoreboardDataOutputItem_StateChangedEvent, value ); }
		}

		#endregion

		#region " Methods "

		public TimeOfDay()
		{
			m_sFormattedTime = CommonFunctions.GetCurrentTimeForLed();
			m_oScoreboardNetworkConnection = null;
			this.m_sName = "";
		}
		public TimeOfDay( ScoreboardItemContainer TheScoreboardItemContainer, string TheName )
			: this( TheScoreboardItemContainer, TheName, ( ScoreboardNetworkConnection )null )
		{ }
		public TimeOfDay( ScoreboardItemContainer TheScoreboardItemContainer, string TheName, ScoreboardNetworkConnection TheScoreboardNetworkConnection )
			: this()
		{
			this.m_sName = TheName;

			if ( TheScoreboardItemContainer != null ) {
				TheScoreboardItemContainer.AddScoreboardItem( this );
			}

			this.m_oScoreboardNetworkConnection = TheScoreboardNetworkConnection;
		}

		#endregion

		#region " IStringSource Support "

		//  Get the read-only version of this class
		public StringReadOnly AsReadOnly()
		{
			//  Instance a new "read-only" interface to this object if we haven't done so already
			//  We only need one instance.
			if ( m_oReadOnly == null )
				m_oReadOnly = new StringReadOnly( this );

			//  Return the read-only interface
			return m_oReadOnly;
		}

		//  Gets the data as a string
		public string Data
		{
			get { return m_sFormattedTime; }
		}

		/// <summary>
		/// Called repeatedly. On a remote role it returns the last received value without reading
		/// the clock.
		/// </summary>
		public string Tick()
		{
			if ( m_oScoreboardNetworkConnection != null ) {
				if ( m_oScoreboardNetworkConnection.Role == ScoreboardNetworkConnection.RoleEnum.Remote ) {
					return m_sFormattedTime;
				}
			}

			string sTime = CommonFunctions.GetCurrentTimeForLed();

			//  Has the current time change?  We don't need any changes unless the time
			//  on the clock changes because we only have one-second resolution
			if ( string.CompareOrdinal( sTime, m_sFormattedTime ) != 0 ) {
				//  Store the current time
				m_sFormattedTime = sTime;
				//  Send the event that the data has changed
				{
					GALRARIX.ScoreboardComponentsGeneric.ISourceGeneric< String >.DataChangedEventHandler
						TheEvent = this.DataChanged;
					if ( TheEvent != null ) {
						TheEvent( this, m_sFormattedTime );
					}
				}

				// The order is fixed: display sources first, then the network, then data outputs.
				this.NetSendStateToRemote();

				{
					IScoreboardDataOutputItem.StateChangedEventHandler
						TheEvent = this.IScoreboardDataOutputItem_StateChangedEvent;
					if ( TheEvent != null ) {
						TheEvent( this );
					}
				}
			}

			return m_sFormattedTime;
		}

		#endregion

		#region " INetworkStateTarget and NetLoop Support "

		//  Let the network know that we need some updates
		private event INetworkStateTarget.StateChangedEventHandler StateChangedEvent;

		public string Name
		{
			get { return this.m_sName; }
		}

		private void NetSendStateToRemote()
		{
			//  Manually notify *OUR* clock of changes
			if ( this.StateChangedEvent != null )
				this.StateChangedEvent( this );
		}

		/// <summary>
		/// A payload that fails to convert, or converts to null, is ignored and the last time is
		/// kept. State is set from the network, so it does not raise the network StateChanged
		/// again.
		/// </summary>
		public object State
		{
			get { return this.m_sFormattedTime; }
			set
			{
				string oData;
				try {
					oData = ScoreboardNetworkConnection.ConvertPayloadToType<string>( this.Name, value );
				} catch ( Exception ) {
					oData = null;
				}

				if ( oData != null ) {
					//  Store our new time
					m_sFormattedTime = oData;

					//  Send an event to let the rest of the program know we have new data
					if ( this.DataChanged != null )
						this.DataChanged( this, m_sFormattedTime );

					if ( this.IScoreboardDataOutputItem_StateChangedEvent != null )
						this.IScoreboardDataOutputItem_StateChangedEvent( this );
				}
			}
		}

		#endregion

		#region " IScoreboardDataOutputItem Support "

		//  Let any and all outputs know that we have changed state
		private event IScoreboardDataOutputItem.StateChangedEventHandler IScoreboardDataOutputItem_StateChangedEvent;

		BaseOptionObject IScoreboardDataOutputItem.State
		{
			get
			{
				DataOutputState TheState = new DataOutputState();
				// The output value is trimmed with VisualBasic Trim, which removes only spaces, so
				// padding in the LED text does not reach the outputs.
				TheState.Value.Value = Microsoft.VisualBasic.Strings.Trim( this.Data );
				return TheState;
			}
		}
		private class DataOutputState
			: BaseOptionObject
		{
			public StringOption Value;

			public DataOutputState()
			{
				this.Value = new StringOption();
			}
		}

		#endregion
	}
}
