// Stand-in for the maker's registration (licence) library's RegMain: nothing is ever registered.
using System.Collections.Generic;
using System.Windows.Forms;

namespace GALRARIX.Registration
{
    /// <summary>
    /// Always refuses: no program code is registered, no feature may be turned on, and each
    /// registration notice, which shows no window here, marks every feature it is handed Disabled
    /// so the program switches those features off.
    /// </summary>
    internal class RegMain
    {
        public enum FeatureStateReturn
        {
            Enable,
            Disable
        }

        public delegate void VerifyRegDuringRunVisibleChangedEventHandler(bool Visible);
        public event VerifyRegDuringRunVisibleChangedEventHandler VerifyRegDuringRunVisibleChanged;

        private readonly List<Form> m_oUnlicensedNoticeContainers = new List<Form>();

        public RegMain(string ProgramName, long[] ProgramCodes, string Version, string WebsiteUrl)
        {
            this.ProgramCodes = ProgramCodes;
        }

        /// <summary>
        /// The codes this program accepts, in order of preference.
        /// </summary>
        public long[] ProgramCodes { get; }

        public bool this[long ProgramCode]
        {
            get
            {
                return ProgramCodeRegistered(ProgramCode);
            }
        }

        public bool ProgramCodeRegistered(long ProgramCode)
        {
            return false;
        }

        public bool ProgramCodeRequiresOverride(long ProgramCode)
        {
            return !ProgramCodeRegistered(ProgramCode);
        }

        public FeatureStateReturn FeatureEnable(long ProgramCode, ref string FeatureName, IWin32Window owner)
        {
            return FeatureStateReturn.Disable;
        }

        public void VerifyRegDuringRun(long Delay, long RunningProgramCode, FeatureWithDisable[] UnregisteredFeatures, string Message)
        {
            ShowNotice(UnregisteredFeatures);
        }

        public void ShowPurchaseInfo(IWin32Window owner, FeatureWithDisable[] Features, string Message)
        {
            ShowNotice(Features);
        }

        /// <summary>
        /// The windows on which the unlicensed notice would be drawn.
        /// </summary>
        public ICollection<Form> UnlicensedNoticeContainers
        {
            get
            {
                return m_oUnlicensedNoticeContainers;
            }
        }

        private void ShowNotice(FeatureWithDisable[] Features)
        {
            VerifyRegDuringRunVisibleChanged?.Invoke(true);
            foreach (FeatureWithDisable TheFeature in Features)
            {
                TheFeature.Disabled = true;
            }
            VerifyRegDuringRunVisibleChanged?.Invoke(false);
        }
    }
}
