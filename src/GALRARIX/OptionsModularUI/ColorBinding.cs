/*
 * Keeps an option holding a System.Drawing.Color in step with a ColorSelect control, in both
 * directions. Writes from the option side come through the SetComponentValue override, which sets
 * the control's SelectedColor. User changes come back through the SelectedColorChanged handler,
 * which calls SetOptionValue. A flag raised during the outbound write stops the control's own
 * change event from echoing the same colour back into the option.
 */
using System.Runtime.CompilerServices;
using GALRARIX.Options;

namespace GALRARIX.OptionsModularUI
{
    /// <summary>
    /// Binds an option with a ColorSelect control
    /// </summary>
    internal class ColorBinding : GenericBinding<System.Drawing.Color, OptionsModular.ColorOption>
    {
        #region Control Member

        private ColorSelect _m_oColorSelect;

        /// <summary>
        /// The setter moves the SelectedColorChanged subscription from the old control to the new
        /// one. Removing it with a freshly built delegate works because delegates to the same
        /// method on the same instance compare equal.
        /// </summary>
        private ColorSelect m_oColorSelect
        {
            get
            {
                return _m_oColorSelect;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var handler = new ColorSelect.SelectedColorChangedEventHandler(m_oColorSelect_SelectedColorChanged);
                if (_m_oColorSelect != null)
                {
                    _m_oColorSelect.SelectedColorChanged -= handler;
                }
                _m_oColorSelect = value;
                if (_m_oColorSelect != null)
                {
                    _m_oColorSelect.SelectedColorChanged += handler;
                }
            }
        }

        #endregion


        /// <summary>
        /// True only while SetComponentValue is writing to the control, so the change handler that
        /// this write triggers returns without writing back to the option.
        /// </summary>
        private bool m_SettingComponentValue;

        private bool disposedValue;


        #region Constructors

        public ColorBinding() : this(null, null)
        {
        }

        public ColorBinding(OptionsModular.ColorOption TheOption) : this(TheOption, null)
        {
        }

        public ColorBinding(ColorSelect TheColorSelect) : this(null, TheColorSelect)
        {
        }

        public ColorBinding(OptionsModular.ColorOption TheOption, ColorSelect TheColorSelect) : base(TheOption)
        {
            m_SettingComponentValue = false;

            // Goes through the public property so the handler is attached and UpdateComponent runs
            // for the initial control, which may be null.
            this.ColorSelect = TheColorSelect;
        }

        #endregion

        #region Properties

        public ColorSelect ColorSelect
        {
            get
            {
                return m_oColorSelect;
            }
            set
            {
                m_oColorSelect = value;

                UpdateComponent();
            }
        }

        protected override System.Drawing.Color DefaultComponentValue
        {
            get
            {
                return System.Drawing.Color.Black;
            }
        }

        #endregion

        #region Value Propagation

        protected override void SetComponentValue(System.Drawing.Color TheValue)
        {
            if (m_oColorSelect == null) return;

            m_SettingComponentValue = true;
            m_oColorSelect.SelectedColor = TheValue;
            m_SettingComponentValue = false;
        }

        private void m_oColorSelect_SelectedColorChanged(ref GALRARIX.Options.ColorSelect sender, System.Drawing.Color NewColor)
        {
            if (m_SettingComponentValue) return;

            SetOptionValue(NewColor);
        }

        #endregion

        #region IDisposable Support

        /// <summary>
        /// Base disposal runs first. Then, on explicit disposal, setting the control to null
        /// detaches the event handler. disposedValue is set on the finalizer path as well.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (!disposedValue)
            {
                if (disposing)
                {
                    m_oColorSelect = null;
                }
            }
            disposedValue = true;
        }

        #endregion
    }
}
