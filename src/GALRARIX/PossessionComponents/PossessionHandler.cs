using System;
using GALRARIX.ScoreboardComponentsGeneric;

namespace GALRARIX.PossessionComponents
{
    /// <summary>
    /// Links a screen's possession indicators to the game possession. Value follows the source and
    /// UpdateDisplay tells the screen to redraw. A click asks for a new value through ValueChanged;
    /// Value itself changes only when the source does.
    /// </summary>
    internal class PossessionHandler : IDisposable
    {
        public delegate void UpdateDisplayEventHandler(PossessionHandler sender, Possession.PossessionEnum NewValue);
        public delegate void ValueChangedEventHandler(PossessionHandler sender, Possession.PossessionEnum NewValue);

        public event UpdateDisplayEventHandler UpdateDisplay;
        public event ValueChangedEventHandler ValueChanged;

        private ISourceGeneric<Possession.PossessionEnum> m_oSource;
        private Possession.PossessionEnum m_lValue = Possession.PossessionEnum.None;

        public PossessionHandler()
        {
        }

        public ISourceGeneric<Possession.PossessionEnum> Source
        {
            get
            {
                return m_oSource;
            }
            set
            {
                if (m_oSource != null)
                {
                    m_oSource.DataChanged -= m_oSource_DataChanged;
                }
                m_oSource = value;
                if (m_oSource != null)
                {
                    m_oSource.DataChanged += m_oSource_DataChanged;
                    ShowValue(m_oSource.Data);
                }
            }
        }

        public Possession.PossessionEnum Value
        {
            get
            {
                return m_lValue;
            }
        }

        public void UpdateValue(Possession.PossessionEnum NewValue)
        {
            ValueChanged?.Invoke(this, NewValue);
        }

        /// <summary>
        /// Asks for the given team, or for no possession when that team has it already.
        /// </summary>
        public void ToggleValue(Possession.PossessionEnum TheValue)
        {
            if (m_lValue == TheValue)
            {
                UpdateValue(Possession.PossessionEnum.None);
            }
            else
            {
                UpdateValue(TheValue);
            }
        }

        public void Dispose()
        {
            Source = null;
        }

        private void m_oSource_DataChanged(ISourceGeneric<Possession.PossessionEnum> sender, Possession.PossessionEnum NewData)
        {
            ShowValue(NewData);
        }

        private void ShowValue(Possession.PossessionEnum NewValue)
        {
            m_lValue = NewValue;
            UpdateDisplay?.Invoke(this, NewValue);
        }
    }
}
