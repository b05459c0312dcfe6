/*
 * Creates one MyComputer and one MyApplication when the class is first used and always returns
 * those same instances; start-up reads the program's version through Application.Info.
 */
namespace Basketball_Scoreboard_Pro.My
{
    [global::Microsoft.VisualBasic.HideModuleName()]
    [global::Microsoft.VisualBasic.CompilerServices.StandardModule()]
    internal static class MyProject
    {
        private static readonly MyComputer m_oComputer = new MyComputer();
        private static readonly MyApplication m_oApplication = new MyApplication();

        internal static MyComputer Computer
        {
            get
            {
                return m_oComputer;
            }
        }

        internal static MyApplication Application
        {
            get
            {
                return m_oApplication;
            }
        }
    }
}
