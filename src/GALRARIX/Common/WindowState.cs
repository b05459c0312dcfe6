using System;
using System.Globalization;
using Microsoft.Win32;

namespace GALRARIX.Common
{
    /// <summary>
    /// Reads the window state the earlier version saved with Visual Basic's SaveSetting, under
    /// HKCU\Software\VB and VBA Program Settings\&lt;program&gt;\&lt;window&gt;: Left, Top, Width,
    /// Height, Maximized and FullScreen, and DisplayMode for a stretch form.
    /// </summary>
    internal static class WindowState
    {
        /// <summary>
        /// Null when nothing was saved for the window.
        /// </summary>
        public static WindowStateOption GetWindowStateNormalForm(string ProgramName, string WindowName)
        {
            return ReadWindowState(ProgramName, WindowName, false);
        }

        /// <summary>
        /// Null when nothing was saved for the window.
        /// </summary>
        public static WindowStateOption GetWindowStateStretchForm(string ProgramName, string WindowName)
        {
            return ReadWindowState(ProgramName, WindowName, true);
        }

        private static WindowStateOption ReadWindowState(string ProgramName, string WindowName, bool IsStretchForm)
        {
            using (RegistryKey TheKey = Registry.CurrentUser.OpenSubKey(GALRARIX.Options.OptionStore.SAVE_SETTING_KEY_PATH + "\\" + ProgramName + "\\" + WindowName))
            {
                if (TheKey == null)
                {
                    return null;
                }
                WindowStateOption output = new WindowStateOption();
                bool HaveValue = false;
                HaveValue |= ReadInteger(TheKey, "Left", output.WindowLeft);
                HaveValue |= ReadInteger(TheKey, "Top", output.WindowTop);
                HaveValue |= ReadInteger(TheKey, "Width", output.WindowWidth);
                HaveValue |= ReadInteger(TheKey, "Height", output.WindowHeight);
                HaveValue |= ReadBoolean(TheKey, "Maximized", output.Maximized);
                HaveValue |= ReadBoolean(TheKey, "FullScreen", output.FullScreen);
                if (IsStretchForm)
                {
                    string TheText = ReadText(TheKey, "DisplayMode");
                    if (TheText != null && int.TryParse(TheText, NumberStyles.Integer, CultureInfo.InvariantCulture, out int TheNumber) && Enum.IsDefined(typeof(StretchForm.DisplayModeEnum), TheNumber))
                    {
                        output.DisplayMode.Value = (StretchForm.DisplayModeEnum)TheNumber;
                        HaveValue = true;
                    }
                }
                return HaveValue ? output : null;
            }
        }

        private static string ReadText(RegistryKey TheKey, string TheName)
        {
            object TheValue = TheKey.GetValue(TheName);
            return TheValue == null ? null : Convert.ToString(TheValue, CultureInfo.InvariantCulture).Trim();
        }

        private static bool ReadInteger(RegistryKey TheKey, string TheName, GALRARIX.OptionsModular.IntegerOption TheOption)
        {
            string TheText = ReadText(TheKey, TheName);
            if (TheText == null || !int.TryParse(TheText, NumberStyles.Integer, CultureInfo.InvariantCulture, out int TheNumber))
            {
                return false;
            }
            TheOption.Value = TheNumber;
            return true;
        }

        /// <summary>
        /// Visual Basic saved a Boolean as "True" or "False"; a number counts as true when not 0.
        /// </summary>
        private static bool ReadBoolean(RegistryKey TheKey, string TheName, GALRARIX.OptionsModular.BooleanOption TheOption)
        {
            string TheText = ReadText(TheKey, TheName);
            if (TheText == null)
            {
                return false;
            }
            if (bool.TryParse(TheText, out bool TheBoolean))
            {
                TheOption.Value = TheBoolean;
                return true;
            }
            if (int.TryParse(TheText, NumberStyles.Integer, CultureInfo.InvariantCulture, out int TheNumber))
            {
                TheOption.Value = TheNumber != 0;
                return true;
            }
            return false;
        }
    }
}
