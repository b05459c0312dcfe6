/*
 * Holds the saved state of a form's window as option objects from GALRARIX.OptionsModular: its
 * position, its size, maximized and full-screen flags, and a display mode. The constructor creates
 * each option with its default value.
 */
#region Using statements

using System.Windows.Forms;

#endregion

namespace GALRARIX.Common
{
    internal class WindowStateOption : GALRARIX.OptionsModular.BaseOptionObject
    {
        public GALRARIX.OptionsModular.IntegerOption WindowLeft;
        public GALRARIX.OptionsModular.IntegerOption WindowTop;
        public GALRARIX.OptionsModular.IntegerOption WindowWidth;
        public GALRARIX.OptionsModular.IntegerOption WindowHeight;
        public GALRARIX.OptionsModular.BooleanOption Maximized;
        public GALRARIX.OptionsModular.BooleanOption FullScreen;
        public GALRARIX.OptionsModular.EnumOption<StretchForm.DisplayModeEnum> DisplayMode;

        public WindowStateOption()
        {
            // The four position and size options all default to int.MinValue, the lowest int,
            // rather than zero.
            WindowLeft = new GALRARIX.OptionsModular.IntegerOption(int.MinValue);
            WindowTop = new GALRARIX.OptionsModular.IntegerOption(int.MinValue);
            WindowWidth = new GALRARIX.OptionsModular.IntegerOption(int.MinValue);
            WindowHeight = new GALRARIX.OptionsModular.IntegerOption(int.MinValue);
            // Both window flags start false.
            Maximized = new GALRARIX.OptionsModular.BooleanOption(false);
            FullScreen = new GALRARIX.OptionsModular.BooleanOption(false);
            // Display mode starts as the Floating member of StretchForm.DisplayModeEnum.
            DisplayMode = new GALRARIX.OptionsModular.EnumOption<StretchForm.DisplayModeEnum>(StretchForm.DisplayModeEnum.Floating);
        }
    }
}
