namespace Basketball_Scoreboard_Pro.My.Resources
{
    /// <summary>
    /// The program's images. Each is a PNG embedded in the assembly under
    /// "Basketball_Scoreboard_Pro.My.Resources.&lt;name&gt;.png" (the build file names them); the
    /// images are blank placeholders.
    /// </summary>
    [global::Microsoft.VisualBasic.HideModuleName]
    internal sealed class Resources
    {
        internal static global::System.Drawing.Bitmap Clear_HighRes
        {
            get { return GetBitmap("Clear_HighRes"); }
        }

        internal static global::System.Drawing.Bitmap file_export
        {
            get { return GetBitmap("file_export"); }
        }

        internal static global::System.Drawing.Bitmap file_import
        {
            get { return GetBitmap("file_import"); }
        }

        private static global::System.Drawing.Bitmap GetBitmap(string TheName)
        {
            using (global::System.IO.Stream TheStream = typeof(Resources).Assembly.GetManifestResourceStream("Basketball_Scoreboard_Pro.My.Resources." + TheName + ".png"))
            using (global::System.Drawing.Bitmap TheImage = new global::System.Drawing.Bitmap(TheStream))
            {
                // A copy, because a bitmap needs its stream for as long as it lives.
                return new global::System.Drawing.Bitmap(TheImage);
            }
        }
    }
}
