namespace GALRARIX.RelayControl.My.Resources
{
    /// <summary>
    /// The relay control's images. Each is a PNG embedded in the assembly under
    /// "GALRARIX.RelayControl.My.Resources.&lt;name&gt;.png" (the build file names them); the
    /// images are blank placeholders.
    /// </summary>
    [global::Microsoft.VisualBasic.HideModuleName]
    internal sealed class Resources
    {
        internal static global::System.Drawing.Bitmap PencilAngled_HighRes
        {
            get { return GetBitmap("PencilAngled_HighRes"); }
        }

        private static global::System.Drawing.Bitmap GetBitmap(string TheName)
        {
            using (global::System.IO.Stream TheStream = typeof(Resources).Assembly.GetManifestResourceStream("GALRARIX.RelayControl.My.Resources." + TheName + ".png"))
            using (global::System.Drawing.Bitmap TheImage = new global::System.Drawing.Bitmap(TheStream))
            {
                // A copy, because a bitmap needs its stream for as long as it lives.
                return new global::System.Drawing.Bitmap(TheImage);
            }
        }
    }
}
