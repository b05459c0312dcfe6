/*
 * Lets the user set the score banner's field order and its four switches, writing each edit
 * directly into a ScoreBannerOption. Setting Config or Options reruns LoadOptions, which rebuilds
 * both order lists and the check boxes from the pair. Until both are set, the control is disabled
 * and the lists are empty. The Up and Down buttons reorder a list, then renumber every listed
 * field's IntegerOption by its new place. Each check box writes its BooleanOption on every change,
 * except while m_oLoadingOptions shows LoadOptions is filling the controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GALRARIX.OptionsModular;

namespace GALRARIX.ScoreBanner
{
    /// <summary>
    /// The options tab for the score banner's layout: the order of the main fields and of each
    /// team's fields, and the title, timeouts, mirror and always-on-top switches. Only the fields
    /// the config has are offered. Edits go straight into the options.
    /// </summary>
    internal class DisplaySettings : UserControl
    {
        /// <summary>
        /// A field in an order list, with the option that holds its place (1 = first).
        /// </summary>
        private class OrderItem
        {
            public string Text;
            public IntegerOption Index;

            /// <summary>
            /// The ListBox shows each item through ToString, so this text is the caption seen in
            /// the list.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
        }

        private ScoreBannerConfig m_oConfig;
        private ScoreBannerOption m_oOptions;
        /// <summary>
        /// True while LoadOptions sets the check boxes, so their CheckedChanged handlers do not
        /// write back the values just read.
        /// </summary>
        private bool m_LoadingOptions;

        private readonly ListBox lstMainOrder = new ListBox();
        private readonly ListBox lstTeamOrder = new ListBox();
        private readonly CheckBox chkShowTitle = new CheckBox();
        private readonly CheckBox chkShowTimeouts = new CheckBox();
        private readonly CheckBox chkMirrorTeamDisplayOrder = new CheckBox();
        private readonly CheckBox chkAlwaysOnTop = new CheckBox();

        public DisplaySettings()
        {
            Controls.Add(CreateOrderBox("Field order", lstMainOrder, new Point(0, 0)));
            // Each group box is 300 wide, so the second one starts at 310 and leaves a 10-pixel
            // gap.
            Controls.Add(CreateOrderBox("Team field order", lstTeamOrder, new Point(310, 0)));
            // The lambda is run against whatever m_oOptions is at the time of the change, so a
            // later Options swap is still written to correctly.
            AddCheckBox(chkShowTitle, "Show title", new Point(3, 210), (TheOptions) => TheOptions.ShownFieldsTitle);
            AddCheckBox(chkShowTimeouts, "Show timeouts left", new Point(3, 235), (TheOptions) => TheOptions.ShownFieldsTimeouts);
            AddCheckBox(chkMirrorTeamDisplayOrder, "Mirror the visitor team's field order", new Point(313, 210), (TheOptions) => TheOptions.MirrorTeamDisplayOrder);
            AddCheckBox(chkAlwaysOnTop, "Always on top", new Point(313, 235), (TheOptions) => TheOptions.AlwaysOnTop);
            // Wide enough for both group boxes (310 + 300 plus margin) and tall enough for the
            // check-box rows at 210 and 235.
            Size = new Size(628, 266);
            // At this point neither config nor options is set, so the control starts disabled and
            // empty, with both check boxes visible.
            LoadOptions();
        }

        public ScoreBannerConfig Config
        {
            get
            {
                return m_oConfig;
            }
            set
            {
                m_oConfig = value;
                // Reloads so that fields the new config lacks drop out of the lists, and the title
                // and timeouts boxes hide if unsupported.
                LoadOptions();
            }
        }

        /// <summary>
        /// Setting it, even to the same options, loads them into the controls again.
        /// </summary>
        public ScoreBannerOption Options
        {
            get
            {
                return m_oOptions;
            }
            set
            {
                m_oOptions = value;
                // Reloads at once, so the controls always show the object that edits will go into.
                LoadOptions();
            }
        }

        public string ProgramName { get; set; }

        private GroupBox CreateOrderBox(string Caption, ListBox TheList, Point TheLocation)
        {
            GroupBox TheBox = new GroupBox();
            TheBox.Text = Caption;
            TheBox.Location = TheLocation;
            TheBox.Size = new Size(300, 200);
            TheList.Location = new Point(10, 20);
            TheList.Size = new Size(190, 170);
            // Keeps the list exactly 170 high; otherwise it would shrink to a whole number of
            // rows.
            TheList.IntegralHeight = false;
            Button TheUp = new Button();
            TheUp.Text = "Up";
            TheUp.Location = new Point(210, 20);
            // -1 moves the selected field toward place 1, at the top of the list.
            TheUp.Click += (sender, e) => MoveSelected(TheList, -1);
            Button TheDown = new Button();
            TheDown.Text = "Down";
            TheDown.Location = new Point(210, 52);
            TheDown.Click += (sender, e) => MoveSelected(TheList, 1);
            TheBox.Controls.Add(TheList);
            TheBox.Controls.Add(TheUp);
            TheBox.Controls.Add(TheDown);
            return TheBox;
        }

        private void AddCheckBox(CheckBox TheCheckBox, string Caption, Point TheLocation, Func<ScoreBannerOption, BooleanOption> GetOption)
        {
            TheCheckBox.Text = Caption;
            TheCheckBox.Location = TheLocation;
            TheCheckBox.AutoSize = true;
            TheCheckBox.CheckedChanged += (sender, e) =>
            {
                // Ignores changes made by LoadOptions, and changes made while no options object is
                // present.
                if (!m_LoadingOptions && m_oOptions != null)
                {
                    GetOption(m_oOptions).Value = TheCheckBox.Checked;
                }
            };
            Controls.Add(TheCheckBox);
        }

        private void LoadOptions()
        {
            // Must be set before any check box is touched so the handlers skip their writes.
            m_LoadingOptions = true;
            // Cleared even when nothing will be loaded, so removing the options also removes the
            // old items.
            lstMainOrder.Items.Clear();
            lstTeamOrder.Items.Clear();
            bool HaveOptions = m_oOptions != null && m_oConfig != null;
            // While either object is missing, nothing can be clicked, so no handler runs against a
            // null.
            Enabled = HaveOptions;
            if (HaveOptions)
            {
                List<OrderItem> TheMainItems = new List<OrderItem>();
                AddOrderItem(TheMainItems, m_oConfig.ScoreboardLogo, "Scoreboard logo", m_oOptions.MainIndexScoreboardLogo);
                AddOrderItem(TheMainItems, m_oConfig.TeamHome, "Home team", m_oOptions.MainIndexTeamHome);
                AddOrderItem(TheMainItems, m_oConfig.TeamVisitor, "Visitor team", m_oOptions.MainIndexTeamVisitor);
                AddOrderItem(TheMainItems, m_oConfig.Period, "Period", m_oOptions.MainIndexPeriod);
                AddOrderItem(TheMainItems, m_oConfig.PeriodTime, "Period time", m_oOptions.MainIndexPeriodTime);
                // Unlike the other fields, the shot clock's caption comes from the config. Its
                // default there is "Shot Clock".
                AddOrderItem(TheMainItems, m_oConfig.ShotClock, m_oConfig.ShotClockCaption, m_oOptions.MainIndexShotClock);
                AddOrderItem(TheMainItems, m_oConfig.DownAndDistance, "Down and distance", m_oOptions.MainIndexDownAndDistance);
                // Sorted by stored place. OrderBy is stable, so fields with equal places keep the
                // order they were added above; for example, if Period and Period time are both 4,
                // Period is listed first.
                lstMainOrder.Items.AddRange(TheMainItems.OrderBy(TheItem => TheItem.Index.Value).ToArray());

                List<OrderItem> TheTeamItems = new List<OrderItem>();
                AddOrderItem(TheTeamItems, m_oConfig.TeamLogo, "Team logo", m_oOptions.TeamIndexTeamLogo);
                AddOrderItem(TheTeamItems, m_oConfig.TeamName, "Team name", m_oOptions.TeamIndexTeamName);
                AddOrderItem(TheTeamItems, m_oConfig.TeamScore, "Team score", m_oOptions.TeamIndexTeamScore);
                lstTeamOrder.Items.AddRange(TheTeamItems.OrderBy(TheItem => TheItem.Index.Value).ToArray());

                // These sets raise CheckedChanged, but m_oLoadingOptions is still true, so nothing
                // is written back.
                chkShowTitle.Checked = m_oOptions.ShownFieldsTitle.Value;
                chkShowTimeouts.Checked = m_oOptions.ShownFieldsTimeouts.Value;
                chkMirrorTeamDisplayOrder.Checked = m_oOptions.MirrorTeamDisplayOrder.Value;
                chkAlwaysOnTop.Checked = m_oOptions.AlwaysOnTop.Value;
            }
            // Shown when there is no config, hidden when the config lacks the field. Its checked
            // value is still loaded either way.
            chkShowTitle.Visible = m_oConfig == null || m_oConfig.ShownFieldTitle;
            chkShowTimeouts.Visible = m_oConfig == null || m_oConfig.ShownFieldTOLs;
            m_LoadingOptions = false;
        }

        private static void AddOrderItem(List<OrderItem> TheItems, bool InConfig, string Text, IntegerOption Index)
        {
            if (InConfig)
            {
                // The item holds the option object itself, not a copy of its value, so
                // MoveSelected's renumbering writes into the options.
                TheItems.Add(new OrderItem { Text = Text, Index = Index });
            }
        }

        /// <summary>
        /// Swaps the selected field with its neighbour, then numbers the listed fields 1, 2, ...
        /// in their new order.
        /// </summary>
        private void MoveSelected(ListBox TheList, int Direction)
        {
            int TheIndex = TheList.SelectedIndex;
            int TheNewIndex = TheIndex + Direction;
            // Does nothing when no field is selected (index -1) or when the move would pass either
            // end of the list.
            if (TheIndex < 0 || TheNewIndex < 0 || TheNewIndex >= TheList.Items.Count)
            {
                return;
            }
            object TheItem = TheList.Items[TheIndex];
            TheList.Items.RemoveAt(TheIndex);
            TheList.Items.Insert(TheNewIndex, TheItem);
            // Reselects the moved field so repeated clicks keep moving the same one.
            TheList.SelectedIndex = TheNewIndex;
            // Only listed fields are renumbered, starting at 1. For example, with Home, Period and
            // Period time listed, moving Period up gives Period 1, Home 2, Period time 3. Places
            // of fields the config lacks are left as they are.
            for (int TheItemIndex = 0; TheItemIndex < TheList.Items.Count; TheItemIndex++)
            {
                ((OrderItem)TheList.Items[TheItemIndex]).Index.Value = TheItemIndex + 1;
            }
        }
    }
}
