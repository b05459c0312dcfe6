/*
 * A user control that builds one ProfileScreenSelectorScreenTypeGroup child per screen type group
 * of a scoreboard, stacks them in an auto-sized single-column table, and re-raises their events to
 * its own subscribers. LoadState has to run before the children exist: it unsubscribes and
 * disposes the old children, builds new ones, and gives them a common checkbox width. A counter
 * tracks how many children show the size/position wizard and raises a change only when the overall
 * state flips. The control also handles the scoreboard's options-restore event by clearing or
 * seeding each group's original screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;

using MDScoreboardSupport;

namespace GALRARIX.NetworkScoreboard
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	[System.ComponentModel.Designer(typeof(NonResizeableDesigner))]
	internal class ProfileScreenSelector : UserControl

	{
		//This is frequently the place you want to put code to dispose of forms.  Form overrides dispose to clean up the component list.

		public delegate void PositionUsingCoordinatesSelectingEventHandler(ProfileScreenSelector sender,PositionUsingCoordinatesSelectingEventArgs e);
		public class PositionUsingCoordinatesSelectingEventArgs
		{
			private bool m_Cancel;

			public PositionUsingCoordinatesSelectingEventArgs(bool Cancel)
			{
				m_Cancel = Cancel;
			}

			public bool Cancel
			{
				set { m_Cancel = value; }
				get { return m_Cancel; }
			}
		}

		public delegate void SizePositionWizardVisibleChangedEventHandler(ProfileScreenSelector sender,bool IsVisible);
		public delegate void ProfileScreenTypeGroupEnabledChangingEventHandler(ProfileScreenSelector sender,ProfileScreenTypeGroup ProfileScreenTypeGroup,bool NewEnabled,ref bool Cancel);

		public enum ProfileScreenChangeTypeEnum
		{
			Add,
			Edit,
			Remove
		}
		public class ProfileScreenChangedEventArgs
		{
			private ProfileScreenChangeTypeEnum m_lChangeType;
			public ProfileScreenChangedEventArgs(ProfileScreenChangeTypeEnum ChangeType)
			{
				m_lChangeType = ChangeType;
			}
			public ProfileScreenChangeTypeEnum ChangeType
			{
				get { return m_lChangeType; }
			}
		}
		public delegate void ProfileScreenChangedEventHandler(ProfileScreenSelector sender,ProfileScreenChangedEventArgs e);

		private System.ComponentModel.IContainer components;
		internal virtual TableLayoutPanel tlpMain { get; set; }
		internal virtual GroupBox gbMain { get; set; }
		private BaseNetworkScoreboard _m_oScoreboard;
		/// <summary>
		/// The setter moves the restore handler from the old scoreboard to the new one, so
		/// assigning null, as the Disposed handler does, also detaches it.
		/// </summary>
		private BaseNetworkScoreboard m_oScoreboard
		{
			get { return _m_oScoreboard; }
			set
			{
				if (_m_oScoreboard != null)
					_m_oScoreboard.ProfileScreenTypeGroupDisabledForOptionsRestore -= m_oScoreboard_ProfileScreenTypeGroupDisabledForOptionsRestore;
				_m_oScoreboard = value;
				if (_m_oScoreboard != null)
					_m_oScoreboard.ProfileScreenTypeGroupDisabledForOptionsRestore += m_oScoreboard_ProfileScreenTypeGroupDisabledForOptionsRestore;
			}
		}
		private List<ProfileScreenSelectorScreenTypeGroup> m_oScreenTypeGroupControls;
		/// <summary>
		/// Counts the children currently reporting their wizard as visible; the control treats the
		/// wizard as visible while this is above zero.
		/// </summary>
		private long m_lSizePositionWizardVisible;
		internal virtual Label lblScreenDesign { get; set; }
		public event SizePositionWizardVisibleChangedEventHandler SizePositionWizardVisibleChanged;
		public event ProfileScreenTypeGroupEnabledChangingEventHandler ProfileScreenTypeGroupEnabledChanging;
		public event ProfileScreenChangedEventHandler ProfileScreenChanged;
		public event PositionUsingCoordinatesSelectingEventHandler PositionUsingCoordinatesSelecting;
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}

		}

		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			tlpMain = new TableLayoutPanel();
			gbMain = new GroupBox();
			lblScreenDesign = new Label();
			gbMain.SuspendLayout();
			SuspendLayout();
			//
			//tlpMain
			//
			tlpMain.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			tlpMain.ColumnCount  = 1;
			tlpMain.ColumnStyles.Add(new ColumnStyle());
			tlpMain.Location     = new Point(12,36);
			tlpMain.Margin       = new Padding(0,0,12,0);
			tlpMain.Name         = "tlpMain";
			tlpMain.RowCount     = 1;
			tlpMain.RowStyles.Add(new RowStyle());
			tlpMain.Size         = new Size(174,68);
			tlpMain.TabIndex     = 0;
			//
			//gbMain
			//
			gbMain.AutoSize     = true;
			gbMain.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			gbMain.Controls.Add(lblScreenDesign);
			gbMain.Controls.Add(tlpMain);
			gbMain.Dock         = DockStyle.Fill;
			gbMain.Location     = new Point(0,0);
			gbMain.Name         = "gbMain";
			gbMain.Size         = new Size(336,174);
			gbMain.TabIndex     = 1;
			gbMain.TabStop      = false;
			gbMain.Text         = "Select screens to show:";
			//
			//lblScreenDesign
			//
			lblScreenDesign.AutoSize = true;
			lblScreenDesign.Location = new Point(9,20);
			lblScreenDesign.Name     = "lblScreenDesign";
			lblScreenDesign.Size     = new Size(78,13);
			lblScreenDesign.TabIndex = 0;
			lblScreenDesign.Text     = "Screen design:";
			//
			//ProfileScreenSelector
			//
			AutoScaleDimensions = new SizeF(6f,13f);
			AutoScaleMode       = AutoScaleMode.Font;
			AutoSizeMode        = AutoSizeMode.GrowAndShrink;
			Controls.Add(gbMain);
			Name                = "ProfileScreenSelector";
			Size                = new Size(336,174);
			gbMain.ResumeLayout(false);
			gbMain.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}

		public ProfileScreenSelector()
		{
			// Clearing the scoreboard on disposal runs the property setter, which unsubscribes the
			// restore handler.
			Disposed += ProfileScreenSelector_Disposed;

			m_oScreenTypeGroupControls = new List<ProfileScreenSelectorScreenTypeGroup>();
			m_lSizePositionWizardVisible = 0L;

			//This call is required by the Windows Form Designer.
			InitializeComponent();

			//Add any initialization after the InitializeComponent() call	
			tlpMain.AutoSize = true;
		}
		private void ProfileScreenSelector_Disposed(object sender,EventArgs e)
		{
			m_oScoreboard = null;
		}

		public void LoadState(BaseNetworkScoreboard TheScoreboard)
		{
			int lWidth = 0;
			int lDropDownX = 0;


			m_oScoreboard = TheScoreboard;
			// With no scoreboard, auto-sizing is switched off and a fixed 100x100 size is used;
			// the old children are still removed below, but none are built.
			if (m_oScoreboard == null)
			{
				AutoSize = false;
				Size = new Size(100,100);
			}
			else
				AutoSize = true;

			// Each old child is unsubscribed before it is disposed, so a disposed child can no
			// longer call into this control's handlers.
			foreach (ProfileScreenSelectorScreenTypeGroup TheControl in m_oScreenTypeGroupControls)
			{
				TheControl.SizePositionWizardVisibleChanged -= Group_SizePositionWizardVisibleChanged;
				TheControl.ScreenEnabledChanging -= Group_ScreenEnabledChanging;
				TheControl.ProfileScreenChanged -= Group_ProfileScreenChanged;
				TheControl.PositionUsingCoordinatesSelecting -= Group_PositionUsingCoordinatesSelecting;
				tlpMain.Controls.Remove(TheControl);
				TheControl.Dispose();
			}
			m_oScreenTypeGroupControls.Clear();

			if (m_oScoreboard != null)
			{
				if (m_oScoreboard.ProfileScreenTypeGroups != null)
				{
					foreach (ProfileScreenTypeGroup TheProfileScreenTypeGroup in m_oScoreboard.ProfileScreenTypeGroups.ProfileScreenTypeGroups)
					{
						ProfileScreenSelectorScreenTypeGroup TheControl = new ProfileScreenSelectorScreenTypeGroup();
						TheControl.SizePositionWizardVisibleChanged += Group_SizePositionWizardVisibleChanged;
						TheControl.ScreenEnabledChanging += Group_ScreenEnabledChanging;
						TheControl.ProfileScreenChanged += Group_ProfileScreenChanged;
						TheControl.PositionUsingCoordinatesSelecting += Group_PositionUsingCoordinatesSelecting;
						TheControl.LoadState(m_oScoreboard,TheProfileScreenTypeGroup);
						tlpMain.Controls.Add(TheControl);
						m_oScreenTypeGroupControls.Add(TheControl);
						// The first RowStyle comes from InitializeComponent, so it is reused
						// rather than duplicated. For the first child, RowStyles.Count is 1, which
						// is not below 1, so style 0 becomes AutoSize. For the second child, the
						// count 1 is below 2, so a new style is added.
						tlpMain.RowCount = m_oScreenTypeGroupControls.Count;
						if (tlpMain.RowStyles.Count < m_oScreenTypeGroupControls.Count)
							tlpMain.RowStyles.Add(new RowStyle(SizeType.AutoSize));
						else
							tlpMain.RowStyles[m_oScreenTypeGroupControls.Count - 1].SizeType = SizeType.AutoSize;
						// Tracks the widest natural checkbox width of any child; the second loop
						// applies this width to every child.
						lWidth = Math.Max(lWidth,TheControl.GetCheckboxAutoWidth());
					}

					foreach (ProfileScreenSelectorScreenTypeGroup TheControl in m_oScreenTypeGroupControls)
					{
						TheControl.CheckboxWidth = lWidth;
						// The value is overwritten on each pass, so the label ends up above the
						// last child's dropdown. If the scoreboard has no groups, it stays 0 and
						// the label moves to the left edge.
						lDropDownX = tlpMain.Left + TheControl.Left + TheControl.ScreenTypeDropdownLeft;
					}
					lblScreenDesign.Left = lDropDownX;
					
				}
			}
		}
		/// <summary>
		/// Hands the restore to each child in table order; this control keeps no restorable state
		/// of its own.
		/// </summary>
		public void RestoreState()
		{
			foreach (ProfileScreenSelectorScreenTypeGroup TheControl in m_oScreenTypeGroupControls)
				TheControl.RestoreState();
		}

		public bool SizePositionWizardVisible
		{
			get { return m_lSizePositionWizardVisible > 0; }
		}

		/// <summary>
		/// For example, when two groups open the wizard the counter reaches 2. When one closes it
		/// drops to 1; the control still counts as visible, so no event is raised. When the second
		/// closes it reaches 0 and the event fires with false.
		/// </summary>
		private void Group_SizePositionWizardVisibleChanged(ProfileScreenSelectorScreenTypeGroup sender,bool IsVisible)
		{
			bool bOldSizePositionWizardVisible = SizePositionWizardVisible;

			if (IsVisible)
				m_lSizePositionWizardVisible += 1L;
			else
				m_lSizePositionWizardVisible -= 1L;

			if (SizePositionWizardVisible != bOldSizePositionWizardVisible)
				ChangeSizePositionWizardVisible();
		}
		private void ChangeSizePositionWizardVisible()
		{
			if (SizePositionWizardVisibleChanged != null)
				SizePositionWizardVisibleChanged(this,SizePositionWizardVisible);
		}

		/// <summary>
		/// True as soon as any child has its screen enabled; with no children this is false.
		/// </summary>
		public bool ScreenRequirementsMet
		{
			get
			{
				foreach (ProfileScreenSelectorScreenTypeGroup TheControl in m_oScreenTypeGroupControls)
				{
					if (TheControl.ScreenEnabled)
						return true;
				}

				return false;
			}
		}

		/// <summary>
		/// Cancel is passed by reference, so an outer subscriber can veto the change. The event
		/// carries the group's ProfileScreenTypeGroup model rather than the child control.
		/// </summary>
		private void Group_ScreenEnabledChanging(ProfileScreenSelectorScreenTypeGroup sender,bool NewEnabled,ref bool Cancel)
		{
			if (ProfileScreenTypeGroupEnabledChanging != null)
				ProfileScreenTypeGroupEnabledChanging(this,sender.ProfileScreenTypeGroup,NewEnabled,ref Cancel);
		}

		private void Group_ProfileScreenChanged(ProfileScreenSelectorScreenTypeGroup sender,ProfileScreenChangedEventArgs e)
		{
			if (ProfileScreenChanged != null)
				ProfileScreenChanged(this,e);
		}

		/// <summary>
		/// If any other child already has coordinate positioning selected, the request is not
		/// forwarded, and outer subscribers never see it.
		/// </summary>
		private void Group_PositionUsingCoordinatesSelecting(ProfileScreenSelectorScreenTypeGroup sender,PositionUsingCoordinatesSelectingEventArgs e)
		{
			foreach (ProfileScreenSelectorScreenTypeGroup Group in m_oScreenTypeGroupControls)
			{
				if (Group != sender)
				{
					if (Group.PositionUsingCoordinatesSelected)
					{
						return;
					}
				}
			}

			if (PositionUsingCoordinatesSelecting != null)
				PositionUsingCoordinatesSelecting(this,e);
		}

		/// <summary>
		/// Clears the original screen of the group the scoreboard disabled. If no other group still
		/// holds an original and a fallback screen type is supplied, each child whose group matches
		/// that type's group receives the scoreboard's saved-or-default screen for the type.
		/// </summary>
		private void m_oScoreboard_ProfileScreenTypeGroupDisabledForOptionsRestore(BaseNetworkScoreboard sender, ProfileScreenTypeGroup TheProfileScreenTypeGroup, ProfileScreenType ProfileScreenTypeToEnableIfNoScreens)
		{
			
			bool bAnyScreensFound = false;
			foreach (ProfileScreenSelectorScreenTypeGroup TheControl in m_oScreenTypeGroupControls)
			{
				if (TheControl.ProfileScreenTypeGroup == TheProfileScreenTypeGroup)
				{
					TheControl.ClearProfileScreenOriginal();
				}
				else
				{
					if (TheControl.HasProfileScreenOriginal)
						bAnyScreensFound = true;
				}
			}

			if (!bAnyScreensFound && ProfileScreenTypeToEnableIfNoScreens != null)
			{
				ProfileScreenTypeGroup EnableToSetTheProfileScreenTypeGroup = ProfileScreenTypeToEnableIfNoScreens.ProfileScreenTypeGroup;
				if (EnableToSetTheProfileScreenTypeGroup != null)
				{
					foreach (ProfileScreenSelectorScreenTypeGroup TheControl in m_oScreenTypeGroupControls)
					{
						if (TheControl.ProfileScreenTypeGroup == EnableToSetTheProfileScreenTypeGroup)
						{
							ProfileScreen ProfileScreenUsed = m_oScoreboard.GetSavedOrDefaultProfileScreenForScreenType(ProfileScreenTypeToEnableIfNoScreens);

							TheControl.InsertProfileScreenOriginal(ProfileScreenUsed);
						}
					}
				}
			}
		}

		/// <summary>
		/// Tells each child to take its current selection as the state that RestoreState will later
		/// return to.
		/// </summary>
		public void UseCurrentStateForRestore()
		{
			foreach (ProfileScreenSelectorScreenTypeGroup TheControl in m_oScreenTypeGroupControls)
			{
				TheControl.UseCurrentStateForRestore();
			}
		}
	}
}
