using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using GALRARIX.LED;
using GALRARIX.Timing;
using Microsoft.Win32;

namespace GALRARIX.Options
{
    /// <summary>
    /// The earlier version's settings store, kept to read its settings for the upgrade. Each
    /// setting is registered with its default, then LoadFromRegistry reads what that version saved
    /// with Visual Basic's SaveSetting: text values under
    /// HKCU\Software\VB and VBA Program Settings\&lt;program&gt;\&lt;section&gt;. A setting is found by
    /// its name in whichever section holds it.
    /// </summary>
    internal class OptionStore
    {
        private readonly Dictionary<string, object> m_oValues = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private readonly List<Keys> m_oDisallowedKeys = new List<Keys>();

        public void KeyAdd(string Name, Keys DefaultValue, string Description) { m_oValues[Name] = DefaultValue; }
        public void ColorAdd(string Name, Color DefaultValue, string Description) { m_oValues[Name] = DefaultValue; }
        public void TextAdd(string Name, string DefaultValue, string Description) { m_oValues[Name] = DefaultValue; }
        public void PictureAdd(string Name, string DefaultValue, string Description) { m_oValues[Name] = DefaultValue; }
        public void MediaAdd(string Name, string DefaultValue, string Description) { m_oValues[Name] = DefaultValue; }
        public void TimeAdd(string Name, TimeSpan DefaultValue, string Description) { m_oValues[Name] = DefaultValue; }
        public void DigitTypeAdd(string Name, LEDTypeEnum DefaultValue, string Description) { m_oValues[Name] = DefaultValue; }
        public void ClockDirectionAdd(string Name, TimeKeeper.CountDirectionEnum DefaultValue, string Description) { m_oValues[Name] = DefaultValue; }

        public void KeyDisallow(Keys TheKey)
        {
            m_oDisallowedKeys.Add(TheKey);
        }

        /// <summary>
        /// A saved key that is disallowed reads as None.
        /// </summary>
        public Keys this[string Name]
        {
            get
            {
                Keys TheKey = (Keys)m_oValues[Name];
                return m_oDisallowedKeys.Contains(TheKey) ? Keys.None : TheKey;
            }
        }

        public TimeSpan get_Time(string Name) { return (TimeSpan)m_oValues[Name]; }
        public Color get_Color(string Name) { return (Color)m_oValues[Name]; }
        public string get_Text(string Name) { return (string)m_oValues[Name]; }
        public string get_Picture(string Name) { return (string)m_oValues[Name]; }
        public string get_Media(string Name) { return (string)m_oValues[Name]; }
        public TimeKeeper.CountDirectionEnum get_ClockDirection(string Name) { return (TimeKeeper.CountDirectionEnum)m_oValues[Name]; }
        public LEDTypeEnum get_DigitType(string Name) { return (LEDTypeEnum)m_oValues[Name]; }

        /// <summary>
        /// Values that are missing or cannot be read keep their defaults.
        /// </summary>
        public void LoadFromRegistry(string ProgramName)
        {
            using (RegistryKey TheProgramKey = Registry.CurrentUser.OpenSubKey("Software\\VB and VBA Program Settings\\" + ProgramName))
            {
                if (TheProgramKey == null)
                {
                    return;
                }
                foreach (string TheSectionName in TheProgramKey.GetSubKeyNames())
                {
                    using (RegistryKey TheSection = TheProgramKey.OpenSubKey(TheSectionName))
                    {
                        foreach (string TheName in TheSection.GetValueNames())
                        {
                            if (m_oValues.TryGetValue(TheName, out object TheDefault))
                            {
                                m_oValues[TheName] = ParseSaved(Convert.ToString(TheSection.GetValue(TheName), CultureInfo.InvariantCulture), TheDefault);
                            }
                        }
                    }
                }
            }
        }

        private static object ParseSaved(string TheText, object TheDefault)
        {
            if (TheDefault is string)
            {
                return TheText;
            }
            if (TheDefault is TimeSpan)
            {
                return TimeSpan.TryParse(TheText, CultureInfo.InvariantCulture, out TimeSpan TheTime) ? TheTime : TheDefault;
            }
            if (!int.TryParse(TheText, NumberStyles.Integer, CultureInfo.InvariantCulture, out int TheNumber))
            {
                return TheDefault;
            }
            if (TheDefault is Color)
            {
                return Color.FromArgb(TheNumber);
            }
            return Enum.IsDefined(TheDefault.GetType(), TheNumber) || TheDefault is Keys ? Enum.ToObject(TheDefault.GetType(), TheNumber) : TheDefault;
        }
    }
}
