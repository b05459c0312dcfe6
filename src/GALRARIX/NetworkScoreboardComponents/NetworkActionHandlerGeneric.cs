using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALRARIX.Scoreboard;
using GALRARIX.NetworkScoreboardComponents;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;


namespace GALRARIX.NetworkScoreboardComponents {
	// NETWORK ACTION HANDLER
	// 
	// Allows you to create a handler that a Scoreboard item (such as a button or menu item) can execute.  This
	// allows you to make scoreboard items on different computers (actually any computer running scoreboard on the
	// network) execute code on the computer which this is handler is on (the computer NetworkActionHandler is running on).
	// 
	// Make the code on this computer that does whatever you want to be done handle the DoAction event.  Then use
	// the TriggerAction method to cause the DoAction event to be executed on this computer.
	// 
	// On the other computers(s) which you want connect to this handler, setup a connection like so:
	// 
	// ScoreboardNetworkConnection Connection = new ScoreboardNetworkConnection(YOUR_HANDLER_IP_ADDRESS); // make sure you don't like the final port to the port in your Form
	// new ScoreboardConfigButton.NetworkItem(Connection, "YOUR_HANDLER_NAME");
	// 
	// PayloadType is the type of the data you are sending through.  You can use string as the PayloadType, but remember that if you
	// use a string in the TriggerAction method, it should be an empty string if there is no payload.  Do not pass nothing, or 0, or false as where
	// string would be need because the handler's response to getting something that it does not like is to throw an exception.

	internal class NetworkActionHandlerGeneric<PayloadType> : NetworkActionHandlerBase {

		private DoActionEventHandler DoActionEvent;

		public NetworkActionHandlerGeneric(ScoreboardItemContainer TheScoreboardItemContainer, string TheName) : base(TheScoreboardItemContainer, TheName) {
		}

		// Use to execute the same action on this computer as if the DoAction event was execute by an outside scoreboard computer.
		protected override void TriggerActionInternal(object Payload) {
			// Stays at the default for the type if the conversion below throws, though in that
			// case the exception leaves the method before it is used.
			PayloadType PayloadCast = default(PayloadType);

			// Cast the payload to the correct type (if it isn't already) to make this more convenient for NetworkActionHandler users.
			try {
				PayloadCast = ScoreboardNetworkConnection.ConvertPayloadToType<PayloadType>(this.Name, Payload);
			} catch (Exception) {
				// A payload that cannot be converted to PayloadType is rejected: neither
				// ActionTriggered nor DoAction runs, and the exception reaches the caller.
				throw;
			} // Dont' call validity checking ValidatePayloadType or DataItemContainer's DataTypeIsValid - we're casting these (when we needn't)
			
			TriggerAction(PayloadCast);
		}

		// Use to execute the same action on this computer as if the DoAction event was execute by an outside scoreboard computer.
		public void TriggerAction(PayloadType Payload) {

			// Cancelable event - stop if the event was cancelled
			bool Cancel = false;
			// Listeners get the payload here, so they can inspect its data and veto the action.
			OnActionTriggered(this, Payload, ref Cancel);
			if (Cancel == true) {
				return;
			}

			// Copying the delegate first means a handler removed on another thread between the
			// null check and the call cannot cause a null reference.
			DoActionEventHandler DoActionEventLocal = this.DoActionEvent;
			if (DoActionEventLocal != null) {
				DoActionEventLocal(this, Payload);
			}
		}

		public delegate void DoActionEventHandler(NetworkActionHandlerGeneric<PayloadType> Sender, PayloadType Payload);

		public event DoActionEventHandler DoAction {
			// Synchronized locks on this instance, so concurrent add and remove calls cannot lose
			// a subscriber while the delegate is being recombined.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.DoActionEvent = (DoActionEventHandler)Delegate.Combine(this.DoActionEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.DoActionEvent = (DoActionEventHandler)Delegate.Remove(this.DoActionEvent, value);
			}
		}
	}
}
