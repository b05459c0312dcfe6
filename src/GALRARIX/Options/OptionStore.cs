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
        /// <summary>
        /// The key under HKCU in which Visual Basic's SaveSetting keeps each program's settings, a
        /// subkey a program.
        /// </summary>
        internal const string SAVE_SETTING_KEY_PATH = "Software\\VB and VBA Program Settings";

        /// <summary>
        /// Each kind of setting has names of its own: a colour and a text may share a name.
        /// </summary>
        private enum KindEnum
        {
            Key,
            Color,
            Text,
            Picture,
            Media,
            Time,
            DigitType,
            ClockDirection
        }

        private readonly Dictionary<KindEnum, Dictionary<string, object>> m_oValues = new Dictionary<KindEnum, Dictionary<string, object>>();
        private readonly List<Keys> m_oDisallowedKeys = new List<Keys>();

        public void KeyAdd(string Name, Keys DefaultValue, string Description) { Add(KindEnum.Key, Name, DefaultValue); }
        public void ColorAdd(string Name, Color DefaultValue, string Description) { Add(KindEnum.Color, Name, DefaultValue); }
        public void TextAdd(string Name, string DefaultValue, string Description) { Add(KindEnum.Text, Name, DefaultValue); }
        public void PictureAdd(string Name, string DefaultValue, string Description) { Add(KindEnum.Picture, Name, DefaultValue); }
        public void MediaAdd(string Name, string DefaultValue, string Description) { Add(KindEnum.Media, Name, DefaultValue); }
        public void TimeAdd(string Name, TimeSpan DefaultValue, string Description) { Add(KindEnum.Time, Name, DefaultValue); }
        public void DigitTypeAdd(string Name, LEDTypeEnum DefaultValue, string Description) { Add(KindEnum.DigitType, Name, DefaultValue); }
        public void ClockDirectionAdd(string Name, TimeKeeper.CountDirectionEnum DefaultValue, string Description) { Add(KindEnum.ClockDirection, Name, DefaultValue); }

        private void Add(KindEnum Kind, string Name, object DefaultValue)
        {
            if (!m_oValues.TryGetValue(Kind, out Dictionary<string, object> TheValues))
            {
                TheValues = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                m_oValues.Add(Kind, TheValues);
            }
            TheValues[Name] = DefaultValue;
        }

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
                Keys TheKey = (Keys)m_oValues[KindEnum.Key][Name];
                return m_oDisallowedKeys.Contains(TheKey) ? Keys.None : TheKey;
            }
        }

        public TimeSpan get_Time(string Name) { return (TimeSpan)m_oValues[KindEnum.Time][Name]; }
        public Color get_Color(string Name) { return (Color)m_oValues[KindEnum.Color][Name]; }
        public string get_Text(string Name) { return (string)m_oValues[KindEnum.Text][Name]; }
        public string get_Picture(string Name) { return (string)m_oValues[KindEnum.Picture][Name]; }
        public string get_Media(string Name) { return (string)m_oValues[KindEnum.Media][Name]; }
        public TimeKeeper.CountDirectionEnum get_ClockDirection(string Name) { return (TimeKeeper.CountDirectionEnum)m_oValues[KindEnum.ClockDirection][Name]; }
        public LEDTypeEnum get_DigitType(string Name) { return (LEDTypeEnum)m_oValues[KindEnum.DigitType][Name]; }

        /// <summary>
        /// Values that are missing or cannot be read keep their defaults.
        /// </summary>
        public void LoadFromRegistry(string ProgramName)
        {
            using (RegistryKey TheProgramKey = Registry.CurrentUser.OpenSubKey(SAVE_SETTING_KEY_PATH + "\\" + ProgramName))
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
                            LoadSaved(TheName, Convert.ToString(TheSection.GetValue(TheName), CultureInfo.InvariantCulture));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A name that several kinds share goes to each kind that can read it; a whole number
        /// then goes only to the kinds that are numbers, not to a text of the same name.
        /// </summary>
        private void LoadSaved(string TheName, string TheText)
        {
            List<Dictionary<string, object>> TheHolders = new List<Dictionary<string, object>>();

            foreach (Dictionary<string, object> TheValues in m_oValues.Values)
            {
                if (TheValues.ContainsKey(TheName))
                {
                    TheHolders.Add(TheValues);
                }
            }
            bool IsNumberForOtherKind = TheHolders.Exists(TheValues => !(TheValues[TheName] is string)) && int.TryParse(TheText, NumberStyles.Integer, CultureInfo.InvariantCulture, out int TheNumber);
            foreach (Dictionary<string, object> TheValues in TheHolders)
            {
                if (IsNumberForOtherKind && TheValues[TheName] is string)
                {
                    continue;
                }
                TheValues[TheName] = ParseSaved(TheText, TheValues[TheName]);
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
