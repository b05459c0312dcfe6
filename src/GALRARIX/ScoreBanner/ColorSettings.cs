/*
 * Builds a three-column grid of colour rows for the score banner: general, home and visitor. Each
 * row has a caption and a swatch button, tied to one ColorOption through a getter and to a config
 * test. Setting Config or Options reruns LoadOptions, which shows or hides rows and repaints the
 * swatches. Clicking a swatch opens a ColorDialog and writes the pick into the option. The two
 * properties may be set in either order, and while Options is null the whole control is disabled.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.OptionsModular;

namespace GALRARIX.ScoreBanner
{
    /// <summary>
    /// The options tab for the score banner's colours: one swatch per colour, which opens a colour
    /// dialog. Colours of fields the config lacks are hidden. Edits go straight into the options.
    /// </summary>
    internal class ColorSettings : UserControl
    {
        /// <summary>
        /// A colour's row: shown when the config has its field.
        /// </summary>
        private class ColorRow
        {
            /// <summary>
            /// The row's panel, which LoadOptions shows or hides as a whole.
            /// </summary>
            public Control Row;
            /// <summary>
            /// Painted with the option's colour; its click opens the colour dialog.
            /// </summary>
            public Button Swatch;
            /// <summary>
            /// Picks this row's ColorOption out of whichever options object is current, so the rows
            /// keep working when Options is replaced.
            /// </summary>
            public Func<ScoreBannerOption, ColorOption> GetOption;
            /// <summary>
            /// True when the config has the field this colour paints; LoadOptions never calls it
            /// while the config is null.
            /// </summary>
            public Func<ScoreBannerConfig, bool> InConfig;
        }

        private ScoreBannerConfig m_oConfig;
        private ScoreBannerOption m_oOptions;
        /// <summary>
        /// Every row in the order added. The constructor fills it before its own LoadOptions call,
        /// and LoadOptions walks it.
        /// </summary>
        private readonly List<ColorRow> m_oRows = new List<ColorRow>();

        public ColorSettings()
        {
            FlowLayoutPanel TheColumns = new FlowLayoutPanel();
            TheColumns.AutoSize = true;
            TheColumns.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            TheColumns.WrapContents = false;
            FlowLayoutPanel TheLeft = CreateColumn(TheColumns);
            // A row whose test always returns true stays visible under any config.
            AddRow(TheLeft, "Background", TheOptions => TheOptions.ColorBackground, TheConfig => true);
            AddRow(TheLeft, "Chroma key background", TheOptions => TheOptions.ColorChromaKeyBackground, TheConfig => true);
            AddRow(TheLeft, "Separators", TheOptions => TheOptions.ColorSeparators, TheConfig => true);
            AddRow(TheLeft, "Title text", TheOptions => TheOptions.ColorTitleForeColor, TheConfig => TheConfig.ShownFieldTitle);
            AddRow(TheLeft, "Period text", TheOptions => TheOptions.ColorPeriodForeColor, TheConfig => TheConfig.Period);
            AddRow(TheLeft, "Period background", TheOptions => TheOptions.ColorPeriodBackColor, TheConfig => TheConfig.Period);
            AddRow(TheLeft, "Period time text", TheOptions => TheOptions.ColorTimeForeColor, TheConfig => TheConfig.PeriodTime);
            AddRow(TheLeft, "Period time background", TheOptions => TheOptions.ColorTimeBackColor, TheConfig => TheConfig.PeriodTime);
            AddRow(TheLeft, "Shot clock text", TheOptions => TheOptions.ColorShotClockForeColor, TheConfig => TheConfig.ShotClock);
            AddRow(TheLeft, "Shot clock background", TheOptions => TheOptions.ColorShotClockBackColor, TheConfig => TheConfig.ShotClock);
            FlowLayoutPanel TheHome = CreateColumn(TheColumns);
            // Team rows need both the team and the field. For example, TeamHome true but TeamName
            // false hides both home name rows.
            AddRow(TheHome, "Home name text", TheOptions => TheOptions.ColorNameForeColorHome, TheConfig => TheConfig.TeamHome && TheConfig.TeamName);
            AddRow(TheHome, "Home name background", TheOptions => TheOptions.ColorNameBackColorHome, TheConfig => TheConfig.TeamHome && TheConfig.TeamName);
            AddRow(TheHome, "Home score text", TheOptions => TheOptions.ColorScoreForeColorHome, TheConfig => TheConfig.TeamHome && TheConfig.TeamScore);
            AddRow(TheHome, "Home score background", TheOptions => TheOptions.ColorScoreBackColorHome, TheConfig => TheConfig.TeamHome && TheConfig.TeamScore);
            AddRow(TheHome, "Home timeout left", TheOptions => TheOptions.ColorTolLitColorHome, TheConfig => TheConfig.TeamHome && TheConfig.ShownFieldTOLs);
            AddRow(TheHome, "Home timeout used", TheOptions => TheOptions.ColorTolUnlitColorHome, TheConfig => TheConfig.TeamHome && TheConfig.ShownFieldTOLs);
            FlowLayoutPanel TheVisitor = CreateColumn(TheColumns);
            AddRow(TheVisitor, "Visitor name text", TheOptions => TheOptions.ColorNameForeColorVisitor, TheConfig => TheConfig.TeamVisitor && TheConfig.TeamName);
            AddRow(TheVisitor, "Visitor name background", TheOptions => TheOptions.ColorNameBackColorVisitor, TheConfig => TheConfig.TeamVisitor && TheConfig.TeamName);
            AddRow(TheVisitor, "Visitor score text", TheOptions => TheOptions.ColorScoreForeColorVisitor, TheConfig => TheConfig.TeamVisitor && TheConfig.TeamScore);
            AddRow(TheVisitor, "Visitor score background", TheOptions => TheOptions.ColorScoreBackColorVisitor, TheConfig => TheConfig.TeamVisitor && TheConfig.TeamScore);
            AddRow(TheVisitor, "Visitor timeout left", TheOptions => TheOptions.ColorTolLitColorVisitor, TheConfig => TheConfig.TeamVisitor && TheConfig.ShownFieldTOLs);
            AddRow(TheVisitor, "Visitor timeout used", TheOptions => TheOptions.ColorTolUnlitColorVisitor, TheConfig => TheConfig.TeamVisitor && TheConfig.ShownFieldTOLs);
            Controls.Add(TheColumns);
            // Runs with no config or options yet, so the control starts disabled, with every row
            // shown and every swatch in the system control colour.
            LoadOptions();
        }

        /// <summary>
        /// Setting the config reruns LoadOptions, so row visibility follows the new config at once;
        /// null shows every row.
        /// </summary>
        public ScoreBannerConfig Config
        {
            get
            {
                return m_oConfig;
            }
            set
            {
                m_oConfig = value;
                LoadOptions();
            }
        }

        /// <summary>
        /// Replacing the options repaints every swatch from the new object and enables the control,
        /// or disables it when the value is null.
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
                LoadOptions();
            }
        }

        public string ProgramName { get; set; }

        /// <summary>
        /// Adds the column to the parent before returning it, so the columns appear left to right
        /// in creation order.
        /// </summary>
        private static FlowLayoutPanel CreateColumn(FlowLayoutPanel TheColumns)
        {
            FlowLayoutPanel TheColumn = new FlowLayoutPanel();
            TheColumn.FlowDirection = FlowDirection.TopDown;
            TheColumn.WrapContents = false;
            TheColumn.AutoSize = true;
            TheColumn.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            TheColumns.Controls.Add(TheColumn);
            return TheColumn;
        }

        private void AddRow(FlowLayoutPanel TheColumn, string Caption, Func<ScoreBannerOption, ColorOption> GetOption, Func<ScoreBannerConfig, bool> InConfig)
        {
            FlowLayoutPanel TheRow = new FlowLayoutPanel();
            TheRow.AutoSize = true;
            TheRow.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            TheRow.WrapContents = false;
            Label TheLabel = new Label();
            TheLabel.Text = Caption;
            TheLabel.Size = new Size(160, 23);
            TheLabel.TextAlign = ContentAlignment.MiddleLeft;
            Button TheSwatch = new Button();
            TheSwatch.Size = new Size(60, 23);
            TheSwatch.FlatStyle = FlatStyle.Flat;
            TheRow.Controls.Add(TheLabel);
            TheRow.Controls.Add(TheSwatch);
            TheColumn.Controls.Add(TheRow);
            ColorRow TheColorRow = new ColorRow { Row = TheRow, Swatch = TheSwatch, GetOption = GetOption, InConfig = InConfig };
            // The handler captures this row's own object, so each swatch edits only its own
            // option, read from whatever m_oOptions holds at click time.
            TheSwatch.Click += (sender, e) => ChooseColor(TheColorRow);
            m_oRows.Add(TheColorRow);
        }

        private void ChooseColor(ColorRow TheRow)
        {
            // Guards a click made while no options are set, so GetOption is never called on null.
            if (m_oOptions == null)
            {
                return;
            }
            ColorOption TheOption = TheRow.GetOption(m_oOptions);
            using (ColorDialog TheDialog = new ColorDialog())
            {
                // Starts the dialog on the colour already stored in the option.
                TheDialog.Color = TheOption.Value;
                TheDialog.FullOpen = true;
                // The dialog is owned by the form that holds this control. Cancel or closing the
                // dialog returns here and leaves both the option and the swatch untouched.
                if (TheDialog.ShowDialog(FindForm()) != DialogResult.OK)
                {
                    return;
                }
                TheOption.Value = TheDialog.Color;
            }
            // Repaints from the option after the write, so the swatch shows the value the option
            // now holds.
            TheRow.Swatch.BackColor = TheOption.Value;
        }

        private void LoadOptions()
        {
            // Disabling the control while options are null stops swatch clicks before ChooseColor
            // runs.
            Enabled = m_oOptions != null;
            foreach (ColorRow TheRow in m_oRows)
            {
                // With no config every row shows; otherwise the row's own test decides.
                TheRow.Row.Visible = m_oConfig == null || TheRow.InConfig(m_oConfig);
                // Without options the swatch falls back to SystemColors.Control, so no colour from
                // earlier options remains on screen.
                TheRow.Swatch.BackColor = m_oOptions == null ? SystemColors.Control : TheRow.GetOption(m_oOptions).Value;
            }
        }
    }
}
