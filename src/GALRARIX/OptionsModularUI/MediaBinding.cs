/*
 * Connects a MediaOption to a MediaSelect control in both directions. The base class watches the
 * option and calls SetComponentValue, which puts the option's file path, or an empty string when
 * no option is bound, into the control's Media. User edits arrive through MediaChanged and go back
 * to the option via SetOptionValue, while DefaultClicked resets the option to its default. A flag
 * set around each write to the control stops that write from being echoed back into the option.
 */
using System;
using Microsoft.VisualBasic;
using GALRARIX.OptionsModular;
using GALRARIX.Options;

namespace GALRARIX.OptionsModularUI
{

    /// <summary>
    /// Used to bind Options of type, MediaOption, to a control, MediaSelect.
    /// The class is used in several places within Basketball Scoreboard Pro.
    /// </summary>
    class MediaBinding : GenericFileBinding<MediaOption>
    {
        //' Generally, see KeyBinding for more details on the interworkings of this class

        private MediaSelect _m_oMediaSelect;

        //Some important backend support
        private bool m_SettingComponentValue;
        private bool disposedValue;

        //Lazy for when the media select control is used. Handles events.

        private MediaSelect m_oMediaSelect // option must be set using the property
        {
            get
            {
                return _m_oMediaSelect;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // The handlers are held in locals so the same delegates are removed from the old
                // control and added to the new one.
                MediaSelect.MediaChangedEventHandler mediaChangedHandler = m_oMediaSelect_MediaChanged;
                MediaSelect.DefaultClickedEventHandler defaultClickedHandler = m_oMediaSelect_DefaultClicked;
                if (_m_oMediaSelect != null)
                {
                    _m_oMediaSelect.MediaChanged -= mediaChangedHandler;
                    _m_oMediaSelect.DefaultClicked -= defaultClickedHandler;
                }
                _m_oMediaSelect = value;
                if (_m_oMediaSelect != null)
                {
                    _m_oMediaSelect.MediaChanged += mediaChangedHandler;
                    _m_oMediaSelect.DefaultClicked += defaultClickedHandler;
                }
            }
        }

        public MediaBinding() : this(null, null)
        { 
        
        }

        public MediaBinding(MediaOption TheOption) : this(TheOption, null)
        { 
        }

        public MediaBinding(MediaSelect TheMediaSelect) : this(null, TheMediaSelect)
        { 
        }

        //Handles initialization
        public MediaBinding(MediaOption TheOption, MediaSelect TheMediaSelect) : base(TheOption)
        {
            m_SettingComponentValue = false;
            // Goes through the property rather than the field so UpdateComponent runs again. The
            // base constructor's earlier call found no control yet and returned without doing
            // anything.
            MediaSelect = TheMediaSelect;
        }

        public MediaSelect MediaSelect
        {
            get
            {
                return m_oMediaSelect;
            }
            set
            {
                m_oMediaSelect = value;
                UpdateComponent();
            }
        }

        protected override string DefaultComponentValue
        {
            get
            {
                // With no option bound, the control is cleared to an empty media string.
                return "";
            }
        }

        protected override void SetComponentValue(string TheValue)
        {
            if (m_oMediaSelect == null)
            {
                return;
            }
            // Any MediaChanged raised by the next assignment sees this flag and returns, so
            // loading the control never writes back into the option.
            m_SettingComponentValue = true;
            m_oMediaSelect.Media = TheValue;
            m_SettingComponentValue = false;
        }

        private void m_oMediaSelect_DefaultClicked(ref MediaSelect sender)
        {
            if (this.Option == null)
            {
                return;
            }

            // Nothing here updates the control directly.
            this.Option.SetValueToDefault();
        }

        private void m_oMediaSelect_MediaChanged(ref MediaSelect sender, string NewMedia)
        {
            if (m_SettingComponentValue)
            {
                return;
            }
            SetOptionValue(NewMedia);
        }

        #region IDisposable Support
        protected override void Dispose(bool disposing)
        {
            // The base call detaches the option's handlers first. This class keeps its own
            // disposedValue because the base flag is private, then clearing the field detaches the
            // control's handlers.
            base.Dispose(disposing);
            if (!disposedValue)
            {
                if (disposing)
                {
                    m_oMediaSelect = null;
                }
            }
            disposedValue = true;
        }

        #endregion
    }
}
