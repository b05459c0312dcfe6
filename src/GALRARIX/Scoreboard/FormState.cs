using System.Drawing;

namespace GALRARIX.Scoreboard
{
    /// <summary>
    /// Where and how one screen's window is shown; kept with the screen in its profile.
    /// </summary>
    public class FormState
    {
        /// <summary>
        /// Interactive: an ordinary window the user moves and sizes, whose last place is remembered.
        /// Coordinates: a borderless window placed at the saved bounds.
        /// </summary>
        public enum FormStateModeEnum
        {
            Interactive,
            Coordinates
        }

        public FormStateModeEnum Mode { get; set; }

        /// <summary>
        /// The window's normal bounds; empty means the window takes its default place.
        /// </summary>
        public Rectangle Bounds { get; set; }

        public bool IsMaximized { get; set; }

        public bool IsFullScreen { get; set; }
    }
}
