/*
 * Holds three optional delegates, for connecting, editing and removing a ProfileScreen, and three
 * On methods that forward to each delegate only when it is set. Callers can raise any of them
 * without checking for a handler; an unset callback turns the call into a no-op.
 */
using System.Windows.Forms;

using MDScoreboardSupport;

namespace GALRARIX.NetworkScoreboard
{
    class ProfileScreenListCallbacks
    {
		public delegate void ConnectionDelegate(ProfileScreen TheProfileScreen);
        private ConnectionDelegate _ConnectionCallback;
        public ConnectionDelegate ConnectionCallback
		{
			get { return _ConnectionCallback; }
			set { _ConnectionCallback = value; }
		}
        public void OnConnection(ProfileScreen TheProfileScreen)
        {
            if (ConnectionCallback != null)
                ConnectionCallback(TheProfileScreen);
        }

		/// <summary>
		/// The section argument is a wizard step chosen by the caller, and OnEditScreen passes it
		/// unchanged to the handler alongside the screen.
		/// </summary>
		public delegate void EditScreenDelegate(ProfileScreen TheProfileScreen, frmProfileScreenWizard.StepEnum TheSection);
        private EditScreenDelegate _EditScreenCallback;
        public EditScreenDelegate EditScreenCallback
		{
			get { return _EditScreenCallback; }
			set { _EditScreenCallback = value; }
		}
        public void OnEditScreen(ProfileScreen TheProfileScreen, frmProfileScreenWizard.StepEnum TheSection)
        {
            if (EditScreenCallback != null)
                EditScreenCallback(TheProfileScreen, TheSection);
        }

		/// <summary>
		/// Removal follows the same pattern as connection: the screen is passed as is, and nothing
		/// is returned to the caller.
		/// </summary>
		public delegate void RemoveScreenDelegate(ProfileScreen TheProfileScreen);
        private RemoveScreenDelegate _RemoveScreenCallback;
        public RemoveScreenDelegate RemoveScreenCallback
		{
			get { return _RemoveScreenCallback; }
			set { _RemoveScreenCallback = value; }
		}
        public void OnRemoveScreen(ProfileScreen TheProfileScreen)
        {
            if (RemoveScreenCallback != null)
                RemoveScreenCallback(TheProfileScreen);
        }
    }
}
