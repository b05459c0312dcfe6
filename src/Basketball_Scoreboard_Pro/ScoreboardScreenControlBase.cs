/*
 * Base user control for scoreboard screens. It keeps a scoreboard reference, calls ApplyOptions
 * whenever that scoreboard raises OptionsChanged, and tracks two flags whose changes are announced
 * by events. The handler is attached through the m_oScoreboard property setter in the designer
 * part, so assigning the field in the constructor subscribes. Clearing it on Disposed
 * unsubscribes.
 */
using System;
using System.Windows.Forms;

namespace Basketball_Scoreboard_Pro
{
    internal partial class ScoreboardScreenControlBase
    {

        #region "Private variables"
        /// <summary>
        /// Exposed through CodeResizing, which raises CodeResizingChanged only on an actual change.
        /// </summary>
        private bool m_CodeResizing;
        private bool m_IsFormActive;
        #endregion

        #region "Events"
        public delegate void CodeResizingChangedEventHandler(ScoreboardScreenControlBase sender, bool IsCodeResizing);
        public event CodeResizingChangedEventHandler CodeResizingChanged;
        protected delegate void IsFormActiveChangedEventHandler(ScoreboardScreenControlBase sender, bool IsFormActive);
        /// <summary>
        /// Protected, so only derived screens can react to activation changes.
        /// </summary>
        protected event IsFormActiveChangedEventHandler IsFormActiveChanged;
        #endregion

        /// <summary>
        /// Passes null, so no scoreboard is held and no OptionsChanged handler is attached.
        /// </summary>
        public ScoreboardScreenControlBase()
            : this(null)
        {
        }

        public ScoreboardScreenControlBase(BasketballScoreboardPro TheScoreboard)
            : base()
        {
            // Hooked first so the scoreboard reference is released whenever the control is
            // disposed.
            this.Disposed += this.ScoreboardScreenControlBase_Disposed;

            m_CodeResizing = false;
            m_IsFormActive = false;

            // This call is required by the designer.
            InitializeComponent();

            // Add any initialization after the InitializeComponent() call.
            m_oScoreboard = TheScoreboard;
        }

        private void ScoreboardScreenControlBase_Disposed(object sender, EventArgs e)
        {
            // Goes through the property setter, which detaches the OptionsChanged handler so the
            // scoreboard no longer calls into this disposed control.
            m_oScoreboard = null;
        }

        /// <summary>
        /// Empty by default. Derived screens override it to read the scoreboard's current options.
        /// </summary>
        protected virtual void ApplyOptions()
        {
        }

        private void m_oScoreboard_OptionsChanged(BasketballScoreboardPro sender)
        {
            // Skips option work on a control that has already been disposed.
            if (this.IsDisposed)
                return;

            ApplyOptions();
        }
        public bool CodeResizing
        {
            get
            {
                return m_CodeResizing;
            }
            set
            {
                // Setting the same value again raises no event.
                if (value == m_CodeResizing)
                    return;

                m_CodeResizing = value;
                // The handler is copied to a local so that an unsubscribe between the null check
                // and the call cannot leave a null delegate.
                var handler = CodeResizingChanged;
                if (handler != null)
                {
                    handler(this, m_CodeResizing);
                }
            }
        }

        protected internal bool IsFormActive
        {
            get
            {
                return m_IsFormActive;
            }
            set
            {
                if (value == m_IsFormActive)
                    return;

                m_IsFormActive = value;
                var handler = IsFormActiveChanged;
                if (handler != null)
                {
                    handler(this, m_IsFormActive);
                }
            }
        }

    }
}
