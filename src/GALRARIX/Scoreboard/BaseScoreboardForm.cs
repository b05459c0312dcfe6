using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Scoreboard
{
    /// <summary>
    /// Base of the scoreboard's screens. The framework places the window from its FormState and
    /// sets IsClosing when it closes the window itself; CodeResizing is true while code moves or
    /// sizes the window.
    /// </summary>
    public class BaseScoreboardForm : Form
    {
        public delegate void CodeResizingChangedEventHandler(BaseScoreboardForm sender, bool IsCodeResizing);
        public event CodeResizingChangedEventHandler CodeResizingChanged;

        private bool m_CodeResizing;
        private FormState m_oFormState = new FormState();
        private bool m_IsFullScreen;
        private bool m_HaveInteractiveBorderStyle;
        private FormBorderStyle m_lInteractiveBorderStyle;
        private FormBorderStyle m_lBorderStyleBeforeFullScreen;
        private Rectangle m_oBoundsBeforeFullScreen;
        private bool m_WasMaximizedBeforeFullScreen;
        private static BaseScoreboardForm s_oLastWithKeyboard;

        /// <summary>
        /// True while the scoreboard closes this window itself, so the window does not ask to
        /// close the scoreboard.
        /// </summary>
        public bool IsClosing { get; internal set; }

        /// <summary>
        /// Raises CodeResizingChanged only when the value really changes.
        /// </summary>
        public bool CodeResizing
        {
            get
            {
                return m_CodeResizing;
            }
            internal set
            {
                if (value == m_CodeResizing)
                {
                    return;
                }
                m_CodeResizing = value;
                CodeResizingChanged?.Invoke(this, m_CodeResizing);
            }
        }

        /// <summary>
        /// The window state this form keeps up to date for its profile screen.
        /// </summary>
        internal FormState FormState
        {
            get
            {
                return m_oFormState;
            }
        }

        /// <summary>
        /// Switches between borderless full screen on the window's screen and the window as it
        /// was before.
        /// </summary>
        public void FlipFullScreen()
        {
            CodeResizing = true;
            try
            {
                if (m_IsFullScreen)
                {
                    LeaveFullScreen();
                }
                else
                {
                    EnterFullScreen(Screen.FromControl(this).Bounds);
                }
            }
            finally
            {
                CodeResizing = false;
            }
            m_oFormState.IsFullScreen = m_IsFullScreen;
        }

        /// <summary>
        /// Places the window as TheFormState says and keeps that state for later recording.
        /// </summary>
        internal void ApplyFormState(FormState TheFormState)
        {
            m_oFormState = TheFormState;
            if (!m_HaveInteractiveBorderStyle)
            {
                m_lInteractiveBorderStyle = FormBorderStyle;
                m_HaveInteractiveBorderStyle = true;
            }
            CodeResizing = true;
            try
            {
                if (m_IsFullScreen)
                {
                    LeaveFullScreen();
                }
                WindowState = FormWindowState.Normal;
                if (TheFormState.Mode == FormState.FormStateModeEnum.Coordinates)
                {
                    FormBorderStyle = FormBorderStyle.None;
                    StartPosition = FormStartPosition.Manual;
                    Bounds = TheFormState.Bounds;
                    return;
                }
                FormBorderStyle = m_lInteractiveBorderStyle;
                if (!TheFormState.Bounds.IsEmpty)
                {
                    StartPosition = FormStartPosition.Manual;
                    Bounds = TheFormState.Bounds;
                }
                if (TheFormState.IsFullScreen)
                {
                    EnterFullScreen(TheFormState.Bounds.IsEmpty ? Screen.PrimaryScreen.Bounds : Screen.FromRectangle(TheFormState.Bounds).Bounds);
                    m_WasMaximizedBeforeFullScreen = TheFormState.IsMaximized;
                }
                else if (TheFormState.IsMaximized)
                {
                    WindowState = FormWindowState.Maximized;
                }
            }
            finally
            {
                CodeResizing = false;
            }
        }

        /// <summary>
        /// Copies the window's place into its FormState. A window placed by coordinates keeps its
        /// coordinates; a full-screen window records the place it returns to.
        /// </summary>
        internal void RecordFormState()
        {
            if (m_oFormState.Mode != FormState.FormStateModeEnum.Interactive)
            {
                return;
            }
            if (m_IsFullScreen)
            {
                m_oFormState.Bounds = m_oBoundsBeforeFullScreen;
                m_oFormState.IsMaximized = m_WasMaximizedBeforeFullScreen;
            }
            else
            {
                m_oFormState.Bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
                m_oFormState.IsMaximized = WindowState == FormWindowState.Maximized;
            }
            m_oFormState.IsFullScreen = m_IsFullScreen;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (GALRARIX.Common.CommonFunctions.m_IsMono)
            {
                Application.Idle += Application_Idle;
            }
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            Application.Idle -= Application_Idle;
            if (s_oLastWithKeyboard == this)
            {
                s_oLastWithKeyboard = null;
            }
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Under Mono on X without a window manager no window is activated or deactivated when a
        /// dialog opens and closes. A modal dialog with no field to take the keyboard leaves it
        /// with the screen, whose keys then still act: the dialog is given the keyboard. When a
        /// dialog closes the keyboard stays with no window, and the screens' keys do nothing until
        /// a field is clicked: the screen that had the keyboard last (or any screen, when that one
        /// was closed) takes it back (its active field) once no window of the program has it and
        /// no modal dialog is open. It is deactivated and activated again on the way, as a window
        /// manager would do, so it forgets the keys whose key-ups went to the dialog.
        /// </summary>
        private void Application_Idle(object sender, EventArgs e)
        {
            Form TheModalDialog = null;

            foreach (Form TheForm in Application.OpenForms)
            {
                if (TheForm.Modal && TheForm.Visible)
                {
                    TheModalDialog = TheForm;
                }
            }
            if (ContainsFocus)
            {
                s_oLastWithKeyboard = this;
                TheModalDialog?.Focus();
                return;
            }
            if (s_oLastWithKeyboard != this && s_oLastWithKeyboard != null || !Visible || TheModalDialog != null)
            {
                return;
            }
            foreach (Form TheForm in Application.OpenForms)
            {
                if (TheForm.ContainsFocus)
                {
                    return;
                }
            }
            OnDeactivate(EventArgs.Empty);
            (ActiveControl ?? this).Focus();
            OnActivated(EventArgs.Empty);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            RecordFormState();
            base.OnFormClosed(e);
        }

        private void EnterFullScreen(Rectangle ScreenBounds)
        {
            m_WasMaximizedBeforeFullScreen = WindowState == FormWindowState.Maximized;
            m_oBoundsBeforeFullScreen = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
            m_lBorderStyleBeforeFullScreen = FormBorderStyle;
            WindowState = FormWindowState.Normal;
            FormBorderStyle = FormBorderStyle.None;
            Bounds = ScreenBounds;
            m_IsFullScreen = true;
        }

        private void LeaveFullScreen()
        {
            FormBorderStyle = m_lBorderStyleBeforeFullScreen;
            Bounds = m_oBoundsBeforeFullScreen;
            if (m_WasMaximizedBeforeFullScreen)
            {
                WindowState = FormWindowState.Maximized;
            }
            m_IsFullScreen = false;
        }
    }
}
