using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Basketball_Scoreboard_Pro
{
	internal partial class frmOptions : System.Windows.Forms.Form
	{
		private void btnUpgradeOptions_Click(object sender, System.EventArgs e)
		{
			DoUpgradeOptions();
		}

		private void DoUpgradeOptions()
		{
			ShowOptionsInfo oMessageInfo = new ShowOptionsInfo();

			IOptionsUpgrader oOptionsImporter = m_oScoreboard.PromptToUpgradeOptions(GALRARIX.Common.OptionsUpgradePrompt.UpgradeModeEnum.UserChoseToUpgrade, this);

			if (oOptionsImporter == null)
			{
				return;
			}

			m_Loading = true;

			oOptionsImporter.InsertPreviousVersionOptions(m_oOptions, m_oScoreboard, this);

			RefreshAfterImport();

			m_Loading = false;

			this.Activate();

			oMessageInfo.ShowImportCompletedMessageProgramName = oOptionsImporter.PreviousVersionProgramName;
			oMessageInfo.ShowImportReviewMessage = true;

			ShowMessages(oMessageInfo);
		}

		private void RefreshAfterImport()
		{
			ctlScoreBannerDisplaySettings.Options = ctlScoreBannerDisplaySettings.Options;
			vpsVideoPlayer.Options = vpsVideoPlayer.Options;

			if (this.m_oWebRemoteSelectManager != null)
			{
				m_oWebRemoteSelectManager.LoadOptionsToSelect();
			}
		}

		private class UseShotClockBinding : GALRARIX.OptionsModularUI.RadioButtonBinding<bool, GALRARIX.OptionsModular.BooleanOption>
		{
			public UseShotClockBinding(GALRARIX.OptionsModular.BooleanOption TheOption, GALRARIX.OptionsModularUI.RadioButtonBinding<bool, GALRARIX.OptionsModular.BooleanOption>.ValueRadioButtonPair[] TheValueRadioButtonPairs) : base (TheOption, TheValueRadioButtonPairs)
			{
			}

			protected override bool DefaultComponentValue
			{
				get { return true; }
			}
		}
		private class ShotClockDisplayScreenShowsBinding : GALRARIX.OptionsModularUI.RadioButtonBinding<ScoreboardOptions.ShotClockDisplayScreenShowsEnum, GALRARIX.OptionsModular.EnumOption<ScoreboardOptions.ShotClockDisplayScreenShowsEnum>>
		{
			public ShotClockDisplayScreenShowsBinding(GALRARIX.OptionsModular.EnumOption<ScoreboardOptions.ShotClockDisplayScreenShowsEnum> TheOption, GALRARIX.OptionsModularUI.RadioButtonBinding<ScoreboardOptions.ShotClockDisplayScreenShowsEnum, GALRARIX.OptionsModular.EnumOption<ScoreboardOptions.ShotClockDisplayScreenShowsEnum>>.ValueRadioButtonPair[] TheValueRadioButtonPairs) : base (TheOption, TheValueRadioButtonPairs)
			{
			}

			protected override ScoreboardOptions.ShotClockDisplayScreenShowsEnum DefaultComponentValue
			{
				get { return ScoreboardOptions.ShotClockDisplayScreenShowsEnum.ShotClock; }
			}
		}

		private interface IBindingSetting
		{
			GALRARIX.OptionsModular.IBaseOptionHasDefault Option { get; }
		}

		private class BindingSetting<OptionType, ControlType> : IBindingSetting where OptionType : GALRARIX.OptionsModular.IBaseOptionHasDefault
		{
			private OptionType m_oOption;
			private ControlType m_oControl;

			public BindingSetting(OptionType TheOption, ControlType TheControl)
			{
				m_oOption = TheOption;
				m_oControl = TheControl;
			}

			public OptionType Option
			{
				get { return m_oOption; }
			}

			public ControlType Control
			{
				get { return m_oControl; }
			}

			GALRARIX.OptionsModular.IBaseOptionHasDefault IBindingSetting.Option
			{
				get { return (GALRARIX.OptionsModular.IBaseOptionHasDefault)m_oOption; }
			}
		}

		private class TextSetting : BindingSetting<GALRARIX.OptionsModular.StringOption, GALRARIX.Options.TextSelect>
		{
			public TextSetting(GALRARIX.OptionsModular.StringOption TheOption, GALRARIX.Options.TextSelect TheControl) : base (TheOption, TheControl)
			{
			}
		}

		private class FontSetting : BindingSetting<GALRARIX.OptionsModular.FontOption, GALRARIX.OptionsModularUI.FontSelect>
		{
			public FontSetting(GALRARIX.OptionsModular.FontOption TheOption, GALRARIX.OptionsModularUI.FontSelect TheControl) : base (TheOption, TheControl)
			{
			}
		}

		private class ColorSetting : BindingSetting<GALRARIX.OptionsModular.ColorOption, GALRARIX.Options.ColorSelect>
		{
			public ColorSetting(GALRARIX.OptionsModular.ColorOption TheOption, GALRARIX.Options.ColorSelect TheControl) : base (TheOption, TheControl)
			{
			}
		}

		private class KeySetting : BindingSetting<GALRARIX.OptionsModular.KeyOption, GALRARIX.Options.KeySelect>
		{
			public KeySetting(GALRARIX.OptionsModular.KeyOption TheOption, GALRARIX.Options.KeySelect TheControl) : base (TheOption, TheControl)
			{
			}
		}

		private class TimeoutsDisplayModeBinding : GALRARIX.OptionsModularUI.RadioButtonBinding<ScoreboardOptions.TimeoutsDisplayModeEnum, GALRARIX.OptionsModular.EnumOption<ScoreboardOptions.TimeoutsDisplayModeEnum>>
		{
			public TimeoutsDisplayModeBinding(GALRARIX.OptionsModular.EnumOption<ScoreboardOptions.TimeoutsDisplayModeEnum> TheOption, GALRARIX.OptionsModularUI.RadioButtonBinding<ScoreboardOptions.TimeoutsDisplayModeEnum, GALRARIX.OptionsModular.EnumOption<ScoreboardOptions.TimeoutsDisplayModeEnum>>.ValueRadioButtonPair[] TheValueRadioButtonPairs) : base (TheOption, TheValueRadioButtonPairs)
			{
			}

			protected override ScoreboardOptions.TimeoutsDisplayModeEnum DefaultComponentValue
			{
				get { return ScoreboardOptions.TimeoutsDisplayModeEnum.TimeoutsLeft; }
			}
		}

		private void LoadWebRemoteOptionsToSelect()
		{
			if (this.m_oWebRemoteSelectManager != null)
			{
				m_oWebRemoteSelectManager.LoadOptionsToSelect();
			}
		}
		private void DoLoadTeam1Roster()
		{
			LoadTeam1Roster();
		}
		private void DoLoadTeam2Roster()
		{
			LoadTeam2Roster();
		}

		public delegate void ExecuteDelegate();
		private delegate void ImportTeamCompleteDelegate();

		public enum OptionsTabEnum
		{
			None,
			Teams,
			Videos
		}
	}
}
