/*
 * Wraps a private borderless BannerForm and re-raises its key, closing, shown and deactivate
 * events with the screen as sender. The Set methods store the scoreboard values and invalidate the
 * form; OnPaint then calls back into Paint. Paint lays out the main fields left to right, with
 * widths from ItemWidths scaled to fill the strip, and each team cell splits again into that
 * team's fields. Every move or resize of the window is written into the WindowStateOption, except
 * while ReloadWindowStateOptions applies it or the window is minimized. A left-button drag moves
 * the window, or resizes it when the drag starts in the lower right corner.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GALRARIX.Common;

namespace GALRARIX.ScoreBanner
{
    /// <summary>
    /// The score banner: a borderless strip window (for a video mixer) showing the scoreboard logo,
    /// both teams (logo, name, score, timeouts left), period, period time and shot clock, in the
    /// order and colours of its options. It is moved by dragging and sized from its lower right
    /// corner; its place and size live in the WindowStateOption.
    /// </summary>
    internal class ScoreBannerScreen
    {
        /// <summary>
        /// These events are re-raised from the form's own events with the screen, not the form, as
        /// sender.
        /// </summary>
        public event KeyEventHandler KeyUp;
        public event KeyEventHandler KeyDown;
        public event FormClosingEventHandler FormClosing;
        public event FormClosedEventHandler FormClosed;
        public event EventHandler Shown;
        public event EventHandler Deactivate;

        /// <summary>
        /// Main and team fields share one enum. TeamHome and TeamVisitor have no entry in
        /// ItemWidths, so GetItemWidth derives their widths.
        /// </summary>
        private enum ItemEnum
        {
            ScoreboardLogo,
            TeamHome,
            TeamVisitor,
            Period,
            PeriodTime,
            ShotClock,
            DownAndDistance,
            TeamLogo,
            TeamName,
            TeamScore
        }

        /// <summary>
        /// Widths of the fields as multiples of the strip's height, before the strip is stretched
        /// to the window's width.
        /// </summary>
        private static readonly Dictionary<ItemEnum, float> ItemWidths = new Dictionary<ItemEnum, float>
        {
            { ItemEnum.ScoreboardLogo, 1.2f },
            { ItemEnum.Period, 0.9f },
            { ItemEnum.PeriodTime, 2f },
            { ItemEnum.ShotClock, 1.1f },
            { ItemEnum.DownAndDistance, 2.2f },
            { ItemEnum.TeamLogo, 1f },
            { ItemEnum.TeamName, 2.6f },
            { ItemEnum.TeamScore, 1.3f }
        };

        /// <summary>
        /// Side of the square, in pixels, at the lower right of the client area where a drag
        /// resizes instead of moving.
        /// </summary>
        private const int ResizeCornerSize = 12;

        private readonly ScoreBannerConfig m_oConfig;
        private readonly WindowStateOption m_oWindowState;
        private readonly BannerForm m_oForm;
        /// <summary>
        /// Starts with defaults so Paint has colours and orders before Options is ever set.
        /// </summary>
        private ScoreBannerOption m_oOptions = new ScoreBannerOption();
        /// <summary>
        /// True while saved bounds are being applied, so the LocationChanged and SizeChanged
        /// handlers do not save half-applied bounds.
        /// </summary>
        private bool m_LoadingWindowState;

        private Image m_oScoreboardLogo;
        private Image m_oTeam1Logo;
        private Image m_oTeam2Logo;
        /// <summary>
        /// Number of timeout lights drawn per team. At 0 the light row is not drawn.
        /// </summary>
        private int m_lTOLCount;
        private string m_sTitle = "";
        private string m_sTeam1Name = "";
        private string m_sTeam2Name = "";
        private string m_sPeriodTime = "";
        private string m_sShotClockTime = "";
        private string m_sTeam1Score = "";
        private string m_sTeam2Score = "";
        private long m_lTeam1TOLs;
        private long m_lTeam2TOLs;
        private string m_sPeriod = "";

        // Where a drag began, and whether it sizes the window rather than moves it.
        private Point m_oDragStart;
        private Size m_oDragStartSize;
        private Point m_oDragStartLocation;
        private bool m_Dragging;
        private bool m_DragResizes;

        public ScoreBannerScreen(ScoreBannerConfig Config, WindowStateOption WindowState)
        {
            m_oConfig = Config;
            m_oWindowState = WindowState;
            // The form keeps a reference back to the screen so its OnPaint can draw from this
            // object's state.
            m_oForm = new BannerForm(this);
            m_oForm.KeyUp += (sender, e) => KeyUp?.Invoke(this, e);
            m_oForm.KeyDown += (sender, e) => KeyDown?.Invoke(this, e);
            m_oForm.FormClosing += (sender, e) => FormClosing?.Invoke(this, e);
            m_oForm.FormClosed += (sender, e) => FormClosed?.Invoke(this, e);
            m_oForm.Shown += (sender, e) => Shown?.Invoke(this, e);
            m_oForm.Deactivate += (sender, e) => Deactivate?.Invoke(this, e);
            // Every move and resize, including those from dragging, goes to SaveWindowState.
            m_oForm.LocationChanged += (sender, e) => SaveWindowState();
            m_oForm.SizeChanged += (sender, e) => SaveWindowState();
            m_oForm.MouseDown += m_oForm_MouseDown;
            m_oForm.MouseMove += m_oForm_MouseMove;
            // Any button release ends a drag.
            m_oForm.MouseUp += (sender, e) => m_Dragging = false;
            // Runs after the handlers are attached; m_oLoadingWindowState keeps them from saving
            // while the stored bounds are applied.
            ReloadWindowStateOptions();
        }

        public Form Form
        {
            get
            {
                return m_oForm;
            }
        }

        public FormWrapper FormWrapper
        {
            get
            {
                // A new wrapper is created on each get.
                return new FormWrapper(m_oForm);
            }
        }

        public bool Visible
        {
            set
            {
                // After Destroy the form is disposed, so setting Visible is skipped.
                if (!m_oForm.IsDisposed)
                {
                    m_oForm.Visible = value;
                }
            }
        }

        public ScoreBannerOption Options
        {
            set
            {
                // A null is replaced by defaults, so Paint never reads a null options object.
                m_oOptions = value ?? new ScoreBannerOption();
                // TopMost is applied only here, so a change to AlwaysOnTop reaches the window when
                // Options is set again.
                m_oForm.TopMost = m_oOptions.AlwaysOnTop.Value;
                m_oForm.Invalidate();
            }
        }

        /// <summary>
        /// Closes the window for good (FormClosing is raised) and frees it.
        /// </summary>
        public void Destroy()
        {
            m_oForm.Close();
            m_oForm.Dispose();
            // Empty paths dispose all three logos and leave each one null.
            SetPictures("", "", "");
        }

        /// <summary>
        /// Puts the window where its WindowStateOption says; sizes or places never saved keep the
        /// current ones.
        /// </summary>
        public void ReloadWindowStateOptions()
        {
            m_LoadingWindowState = true;
            // Switching to Normal first means the Bounds set below is the restored size and place,
            // not the maximized one.
            m_oForm.WindowState = FormWindowState.Normal;
            Rectangle TheBounds = m_oForm.Bounds;
            // int.MinValue marks a place never saved, and both coordinates must be saved for the
            // location to be used.
            if (m_oWindowState.WindowLeft.Value != int.MinValue && m_oWindowState.WindowTop.Value != int.MinValue)
            {
                TheBounds.Location = new Point(m_oWindowState.WindowLeft.Value, m_oWindowState.WindowTop.Value);
            }
            // Width and height must both be positive to be used.
            if (m_oWindowState.WindowWidth.Value > 0 && m_oWindowState.WindowHeight.Value > 0)
            {
                TheBounds.Size = new Size(m_oWindowState.WindowWidth.Value, m_oWindowState.WindowHeight.Value);
            }
            m_oForm.Bounds = TheBounds;
            // FullScreen is handled the same as Maximized here.
            if (m_oWindowState.Maximized.Value || m_oWindowState.FullScreen.Value)
            {
                m_oForm.WindowState = FormWindowState.Maximized;
            }
            m_LoadingWindowState = false;
        }

        public void SetPictures(string ScoreboardLogo, string Team1Logo, string Team2Logo)
        {
            // Old images are disposed before new ones replace them.
            m_oScoreboardLogo?.Dispose();
            m_oTeam1Logo?.Dispose();
            m_oTeam2Logo?.Dispose();
            m_oScoreboardLogo = LoadPicture(ScoreboardLogo);
            m_oTeam1Logo = LoadPicture(Team1Logo);
            m_oTeam2Logo = LoadPicture(Team2Logo);
            m_oForm.Invalidate();
        }

        public void SetTOLCount(int TOLCount)
        {
            // Negative counts become 0, which hides the light row.
            m_lTOLCount = Math.Max(0, TOLCount);
            m_oForm.Invalidate();
        }

        public void SetText(string Title, string Team1Name, string Team2Name)
        {
            m_sTitle = Title ?? "";
            m_sTeam1Name = Team1Name ?? "";
            m_sTeam2Name = Team2Name ?? "";
            m_oForm.Invalidate();
        }

        public void SetPeriodTime(string PeriodTime)
        {
            m_sPeriodTime = PeriodTime ?? "";
            m_oForm.Invalidate();
        }

        public void SetShotClockTime(string ShotClockTime)
        {
            m_sShotClockTime = ShotClockTime ?? "";
            m_oForm.Invalidate();
        }

        public void SetScores(string Team1Score, string Team2Score)
        {
            m_sTeam1Score = Team1Score ?? "";
            m_sTeam2Score = Team2Score ?? "";
            m_oForm.Invalidate();
        }

        public void SetTOLs(long Team1TOLs, long Team2TOLs)
        {
            // Not clamped. When drawn, lights with an index below this value are lit, so values at
            // or above the count light every light, and values of 0 or less light none.
            m_lTeam1TOLs = Team1TOLs;
            m_lTeam2TOLs = Team2TOLs;
            m_oForm.Invalidate();
        }

        public void SetPeriod(string Period)
        {
            m_sPeriod = Period ?? "";
            m_oForm.Invalidate();
        }

        /// <summary>
        /// A picture that cannot be read shows as none. The file is copied into memory so it is
        /// not kept open.
        /// </summary>
        private static Image LoadPicture(string FilePath)
        {
            // A missing or empty path gives no picture without trying to open a file.
            if (string.IsNullOrEmpty(FilePath) || !File.Exists(FilePath))
            {
                return null;
            }
            try
            {
                using (Image TheImage = Image.FromFile(FilePath))
                {
                    // new Bitmap copies the pixels, so disposing the loaded image releases the
                    // file.
                    return new Bitmap(TheImage);
                }
            }
            catch (Exception ex) when (ex is OutOfMemoryException || ex is IOException || ex is ArgumentException)
            {
                // Unreadable or unsupported files show as no picture.
                return null;
            }
        }

        private void SaveWindowState()
        {
            // Skipped while loading and while minimized, so minimizing does not overwrite the
            // saved state.
            if (m_LoadingWindowState || m_oForm.WindowState == FormWindowState.Minimized)
            {
                return;
            }
            // The Maximized flag follows each change. Bounds are saved only in Normal state, so
            // while maximized the last restored bounds stay saved.
            m_oWindowState.Maximized.Value = m_oForm.WindowState == FormWindowState.Maximized;
            if (m_oForm.WindowState == FormWindowState.Normal)
            {
                m_oWindowState.WindowLeft.Value = m_oForm.Left;
                m_oWindowState.WindowTop.Value = m_oForm.Top;
                m_oWindowState.WindowWidth.Value = m_oForm.Width;
                m_oWindowState.WindowHeight.Value = m_oForm.Height;
            }
        }

        private bool IsInResizeCorner(Point ThePoint)
        {
            // For the default 960 by 96 client, the corner is X 948 or more and Y 84 or more.
            return ThePoint.X >= m_oForm.ClientSize.Width - ResizeCornerSize && ThePoint.Y >= m_oForm.ClientSize.Height - ResizeCornerSize;
        }

        private void m_oForm_MouseDown(object sender, MouseEventArgs e)
        {
            // Only left-button drags start, and only in Normal state, so a maximized window cannot
            // be moved or sized this way.
            if (e.Button != MouseButtons.Left || m_oForm.WindowState != FormWindowState.Normal)
            {
                return;
            }
            m_Dragging = true;
            m_DragResizes = IsInResizeCorner(e.Location);
            // Screen coordinates are used because the form moves under the cursor during a drag,
            // which would shift client coordinates.
            m_oDragStart = Control.MousePosition;
            m_oDragStartLocation = m_oForm.Location;
            m_oDragStartSize = m_oForm.Size;
        }

        private void m_oForm_MouseMove(object sender, MouseEventArgs e)
        {
            // && binds tighter than ||, so the resize cursor shows during a resize drag, or when
            // hovering the corner without dragging.
            m_oForm.Cursor = m_Dragging && m_DragResizes || !m_Dragging && IsInResizeCorner(e.Location) ? Cursors.SizeNWSE : Cursors.Default;
            if (!m_Dragging)
            {
                return;
            }
            Point TheMouse = Control.MousePosition;
            int TheDeltaX = TheMouse.X - m_oDragStart.X;
            int TheDeltaY = TheMouse.Y - m_oDragStart.Y;
            if (m_DragResizes)
            {
                // Size never goes below 100 by 20. For example, from 960 by 96, a drag of -900,
                // -90 gives 60 by 6, which becomes 100 by 20.
                m_oForm.Size = new Size(Math.Max(100, m_oDragStartSize.Width + TheDeltaX), Math.Max(20, m_oDragStartSize.Height + TheDeltaY));
            }
            else
            {
                // Moves by the cursor's offset from where the drag began, so the grab point stays
                // under the cursor.
                m_oForm.Location = new Point(m_oDragStartLocation.X + TheDeltaX, m_oDragStartLocation.Y + TheDeltaY);
            }
        }

        #region Drawing

        private bool ShowTitle
        {
            get
            {
                // Needs both the sport to have a title and the option to be on.
                return m_oConfig.ShownFieldTitle && m_oOptions.ShownFieldsTitle.Value;
            }
        }

        private bool ShowTOLs
        {
            get
            {
                return m_oConfig.ShownFieldTOLs && m_oOptions.ShownFieldsTimeouts.Value;
            }
        }

        /// <summary>
        /// The main fields the config has, in the order of their indexes (ties keep the default
        /// order).
        /// </summary>
        private List<ItemEnum> GetMainItems()
        {
            List<KeyValuePair<ItemEnum, int>> TheItems = new List<KeyValuePair<ItemEnum, int>>();
            AddItemIfInConfig(TheItems, m_oConfig.ScoreboardLogo, ItemEnum.ScoreboardLogo, m_oOptions.MainIndexScoreboardLogo.Value);
            AddItemIfInConfig(TheItems, m_oConfig.TeamHome, ItemEnum.TeamHome, m_oOptions.MainIndexTeamHome.Value);
            AddItemIfInConfig(TheItems, m_oConfig.TeamVisitor, ItemEnum.TeamVisitor, m_oOptions.MainIndexTeamVisitor.Value);
            AddItemIfInConfig(TheItems, m_oConfig.Period, ItemEnum.Period, m_oOptions.MainIndexPeriod.Value);
            AddItemIfInConfig(TheItems, m_oConfig.PeriodTime, ItemEnum.PeriodTime, m_oOptions.MainIndexPeriodTime.Value);
            AddItemIfInConfig(TheItems, m_oConfig.ShotClock, ItemEnum.ShotClock, m_oOptions.MainIndexShotClock.Value);
            AddItemIfInConfig(TheItems, m_oConfig.DownAndDistance, ItemEnum.DownAndDistance, m_oOptions.MainIndexDownAndDistance.Value);
            // OrderBy is stable, so fields with equal indexes keep the order added above.
            return TheItems.OrderBy(TheItem => TheItem.Value).Select(TheItem => TheItem.Key).ToList();
        }

        /// <summary>
        /// The team fields in index order; the visitor's are reversed when mirrored, so both
        /// teams' scores can face the middle.
        /// </summary>
        private List<ItemEnum> GetTeamItems(bool IsVisitor)
        {
            List<KeyValuePair<ItemEnum, int>> TheItems = new List<KeyValuePair<ItemEnum, int>>();
            AddItemIfInConfig(TheItems, m_oConfig.TeamLogo, ItemEnum.TeamLogo, m_oOptions.TeamIndexTeamLogo.Value);
            AddItemIfInConfig(TheItems, m_oConfig.TeamName, ItemEnum.TeamName, m_oOptions.TeamIndexTeamName.Value);
            AddItemIfInConfig(TheItems, m_oConfig.TeamScore, ItemEnum.TeamScore, m_oOptions.TeamIndexTeamScore.Value);
            List<ItemEnum> TheOrder = TheItems.OrderBy(TheItem => TheItem.Value).Select(TheItem => TheItem.Key).ToList();
            // Only the visitor is reversed. For example, logo, name, score becomes score, name,
            // logo.
            if (IsVisitor && m_oOptions.MirrorTeamDisplayOrder.Value)
            {
                TheOrder.Reverse();
            }
            return TheOrder;
        }

        private static void AddItemIfInConfig(List<KeyValuePair<ItemEnum, int>> TheItems, bool InConfig, ItemEnum TheItem, int TheIndex)
        {
            if (InConfig)
            {
                TheItems.Add(new KeyValuePair<ItemEnum, int>(TheItem, TheIndex));
            }
        }

        private float GetItemWidth(ItemEnum TheItem)
        {
            // A team's width is the sum of its fields' widths, at least 1 so a team with no fields
            // still gets a cell. With all three fields this is 1 + 2.6 + 1.3 = 4.9.
            if (TheItem == ItemEnum.TeamHome || TheItem == ItemEnum.TeamVisitor)
            {
                return Math.Max(1f, GetTeamItems(TheItem == ItemEnum.TeamVisitor).Sum(TheTeamItem => ItemWidths[TheTeamItem]));
            }
            return ItemWidths[TheItem];
        }

        private void Paint(Graphics TheGraphics)
        {
            Rectangle TheClient = m_oForm.ClientRectangle;
            // The whole client is cleared to the key colour first. The title is then drawn
            // straight onto it, and only the strip gets the background colour.
            TheGraphics.Clear(m_oOptions.ColorChromaKeyBackground.Value);
            // Below 10 pixels in either direction, only the key colour is drawn.
            if (TheClient.Width < 10 || TheClient.Height < 10)
            {
                return;
            }

            RectangleF TheStrip = TheClient;
            if (ShowTitle)
            {
                // The title takes the top 30 percent. For example, a 96-high client gives a 28.8
                // title band and a 67.2 strip.
                float TheTitleHeight = TheClient.Height * 0.3f;
                DrawText(TheGraphics, m_sTitle, new RectangleF(0, 0, TheClient.Width, TheTitleHeight), m_oOptions.ColorTitleForeColor.Value);
                TheStrip = new RectangleF(0, TheTitleHeight, TheClient.Width, TheClient.Height - TheTitleHeight);
            }
            using (SolidBrush TheBackground = new SolidBrush(m_oOptions.ColorBackground.Value))
            {
                TheGraphics.FillRectangle(TheBackground, TheStrip);
            }

            List<ItemEnum> TheItems = GetMainItems();
            float TheTotalWidth = TheItems.Sum(TheItem => GetItemWidth(TheItem));
            // With no main fields in the config, only the strip background is drawn.
            if (TheTotalWidth <= 0)
            {
                return;
            }
            // Pixels per width unit. With every field in the config, the total is 1.2 + 4.9 + 4.9
            // + 0.9 + 2 + 1.1 + 2.2 = 17.2, so a 960-wide strip gives about 55.8, and each team
            // cell is about 273.5 wide.
            float TheUnit = TheStrip.Width / TheTotalWidth;
            float TheLeft = TheStrip.Left;
            using (Pen TheSeparator = new Pen(m_oOptions.ColorSeparators.Value, 2))
            {
                for (int TheIndex = 0; TheIndex < TheItems.Count; TheIndex++)
                {
                    float TheWidth = GetItemWidth(TheItems[TheIndex]) * TheUnit;
                    RectangleF TheCell = new RectangleF(TheLeft, TheStrip.Top, TheWidth, TheStrip.Height);
                    DrawMainItem(TheGraphics, TheItems[TheIndex], TheCell, TheUnit);
                    // The first cell gets no separator. Each later one is drawn after its cell so
                    // the line sits on top of that cell's left edge.
                    if (TheIndex > 0)
                    {
                        TheGraphics.DrawLine(TheSeparator, TheLeft, TheStrip.Top, TheLeft, TheStrip.Bottom);
                    }
                    TheLeft += TheWidth;
                }
            }
        }

        private void DrawMainItem(Graphics TheGraphics, ItemEnum TheItem, RectangleF TheCell, float TheUnit)
        {
            // Insets each side by 8 percent of the cell height horizontally and 12 percent
            // vertically. Team cells get the full cell and inset each of their fields themselves.
            RectangleF TheInner = RectangleF.Inflate(TheCell, -TheCell.Height * 0.08f, -TheCell.Height * 0.12f);
            switch (TheItem)
            {
                case ItemEnum.ScoreboardLogo:
                    DrawPicture(TheGraphics, m_oScoreboardLogo, TheInner);
                    break;
                case ItemEnum.TeamHome:
                    // Passing the same unit makes the team's fields add up to the team cell width
                    // GetItemWidth gave, except when the minimum of 1 applied.
                    DrawTeam(TheGraphics, false, TheCell, TheUnit);
                    break;
                case ItemEnum.TeamVisitor:
                    DrawTeam(TheGraphics, true, TheCell, TheUnit);
                    break;
                case ItemEnum.Period:
                    DrawBox(TheGraphics, m_sPeriod, TheInner, m_oOptions.ColorPeriodBackColor.Value, m_oOptions.ColorPeriodForeColor.Value);
                    break;
                case ItemEnum.PeriodTime:
                    DrawBox(TheGraphics, m_sPeriodTime, TheInner, m_oOptions.ColorTimeBackColor.Value, m_oOptions.ColorTimeForeColor.Value);
                    break;
                case ItemEnum.ShotClock:
                    DrawBox(TheGraphics, m_sShotClockTime, TheInner, m_oOptions.ColorShotClockBackColor.Value, m_oOptions.ColorShotClockForeColor.Value);
                    break;
            }
        }

        /// <summary>
        /// The team's fields side by side; with timeouts shown, a row of lights under them, lit
        /// for each timeout left.
        /// </summary>
        private void DrawTeam(Graphics TheGraphics, bool IsVisitor, RectangleF TheCell, float TheUnit)
        {
            RectangleF TheFields = TheCell;
            // The lights take the bottom 20 percent, and only when shown and there is at least one
            // timeout. This also guarantees the count used as a divisor in DrawTOLs is above zero.
            if (ShowTOLs && m_lTOLCount > 0)
            {
                float TheLightsHeight = TheCell.Height * 0.2f;
                TheFields = new RectangleF(TheCell.Left, TheCell.Top, TheCell.Width, TheCell.Height - TheLightsHeight);
                DrawTOLs(TheGraphics, IsVisitor, new RectangleF(TheCell.Left, TheFields.Bottom, TheCell.Width, TheLightsHeight));
            }
            float TheLeft = TheFields.Left;
            foreach (ItemEnum TheItem in GetTeamItems(IsVisitor))
            {
                float TheWidth = ItemWidths[TheItem] * TheUnit;
                // Each field is inset by 6 percent of the field row's height on each side and 10
                // percent vertically.
                RectangleF TheInner = RectangleF.Inflate(new RectangleF(TheLeft, TheFields.Top, TheWidth, TheFields.Height), -TheFields.Height * 0.06f, -TheFields.Height * 0.1f);
                switch (TheItem)
                {
                    case ItemEnum.TeamLogo:
                        DrawPicture(TheGraphics, IsVisitor ? m_oTeam2Logo : m_oTeam1Logo, TheInner);
                        break;
                    case ItemEnum.TeamName:
                        DrawBox(TheGraphics, IsVisitor ? m_sTeam2Name : m_sTeam1Name, TheInner,
                            IsVisitor ? m_oOptions.ColorNameBackColorVisitor.Value : m_oOptions.ColorNameBackColorHome.Value,
                            IsVisitor ? m_oOptions.ColorNameForeColorVisitor.Value : m_oOptions.ColorNameForeColorHome.Value);
                        break;
                    case ItemEnum.TeamScore:
                        DrawBox(TheGraphics, IsVisitor ? m_sTeam2Score : m_sTeam1Score, TheInner,
                            IsVisitor ? m_oOptions.ColorScoreBackColorVisitor.Value : m_oOptions.ColorScoreBackColorHome.Value,
                            IsVisitor ? m_oOptions.ColorScoreForeColorVisitor.Value : m_oOptions.ColorScoreForeColorHome.Value);
                        break;
                }
                TheLeft += TheWidth;
            }
        }

        private void DrawTOLs(Graphics TheGraphics, bool IsVisitor, RectangleF TheArea)
        {
            long TheTOLsLeft = IsVisitor ? m_lTeam2TOLs : m_lTeam1TOLs;
            // With the count above zero (see DrawTeam), a 273.5-wide area and 3 timeouts give
            // slots about 91.2 wide.
            float TheSlot = TheArea.Width / m_lTOLCount;
            using (SolidBrush TheLit = new SolidBrush(IsVisitor ? m_oOptions.ColorTolLitColorVisitor.Value : m_oOptions.ColorTolLitColorHome.Value))
            using (SolidBrush TheUnlit = new SolidBrush(IsVisitor ? m_oOptions.ColorTolUnlitColorVisitor.Value : m_oOptions.ColorTolUnlitColorHome.Value))
            {
                for (int TheIndex = 0; TheIndex < m_lTOLCount; TheIndex++)
                {
                    // Each light is 70 percent of its slot, centred with 15 percent on each side,
                    // and is half the area's height, starting 20 percent down.
                    RectangleF TheLight = new RectangleF(TheArea.Left + TheIndex * TheSlot + TheSlot * 0.15f, TheArea.Top + TheArea.Height * 0.2f, TheSlot * 0.7f, TheArea.Height * 0.5f);
                    // Lights are lit from the left, one for each timeout left.
                    TheGraphics.FillRectangle(TheIndex < TheTOLsLeft ? TheLit : TheUnlit, TheLight);
                }
            }
        }

        private static void DrawBox(Graphics TheGraphics, string TheText, RectangleF TheArea, Color TheBackColor, Color TheForeColor)
        {
            using (SolidBrush TheBrush = new SolidBrush(TheBackColor))
            {
                TheGraphics.FillRectangle(TheBrush, TheArea);
            }
            DrawText(TheGraphics, TheText, TheArea, TheForeColor);
        }

        /// <summary>
        /// Centred, as large as fits the area's height and width.
        /// </summary>
        private static void DrawText(Graphics TheGraphics, string TheText, RectangleF TheArea, Color TheForeColor)
        {
            if (string.IsNullOrEmpty(TheText) || TheArea.Height < 2 || TheArea.Width < 2)
            {
                return;
            }
            // Starts at 70 percent of the height in pixels, then scales down by the width ratio if
            // too wide. For example, height 40 gives 28; text measuring 150 in a 100-wide area
            // becomes 28 × 95 / 150 ≈ 17.7.
            float TheSize = TheArea.Height * 0.7f;
            using (Font TheTrialFont = new Font(FontFamily.GenericSansSerif, TheSize, FontStyle.Bold, GraphicsUnit.Pixel))
            {
                SizeF TheMeasured = TheGraphics.MeasureString(TheText, TheTrialFont);
                if (TheMeasured.Width > TheArea.Width * 0.95f)
                {
                    // Never below 1 pixel.
                    TheSize = Math.Max(1f, TheSize * TheArea.Width * 0.95f / TheMeasured.Width);
                }
            }
            using (Font TheFont = new Font(FontFamily.GenericSansSerif, TheSize, FontStyle.Bold, GraphicsUnit.Pixel))
            using (SolidBrush TheBrush = new SolidBrush(TheForeColor))
            using (StringFormat TheFormat = new StringFormat())
            {
                TheFormat.Alignment = StringAlignment.Center;
                TheFormat.LineAlignment = StringAlignment.Center;
                // Keeps the text on one line; the width fit above is based on that single line.
                TheFormat.FormatFlags = StringFormatFlags.NoWrap;
                TheGraphics.DrawString(TheText, TheFont, TheBrush, TheArea, TheFormat);
            }
        }

        private static void DrawPicture(Graphics TheGraphics, Image ThePicture, RectangleF TheArea)
        {
            if (ThePicture == null || ThePicture.Width == 0 || ThePicture.Height == 0)
            {
                return;
            }
            // Fits while keeping the aspect ratio. For example, a 200 by 100 picture in an 80 by
            // 60 area scales by min(0.4, 0.6) = 0.4 to 80 by 40, and is centred 10 down.
            float TheScale = Math.Min(TheArea.Width / ThePicture.Width, TheArea.Height / ThePicture.Height);
            SizeF TheSize = new SizeF(ThePicture.Width * TheScale, ThePicture.Height * TheScale);
            TheGraphics.DrawImage(ThePicture, TheArea.Left + (TheArea.Width - TheSize.Width) / 2, TheArea.Top + (TheArea.Height - TheSize.Height) / 2, TheSize.Width, TheSize.Height);
        }

        #endregion

        /// <summary>
        /// The banner's window; it only paints what its screen holds.
        /// </summary>
        private class BannerForm : Form
        {
            private readonly ScoreBannerScreen m_oScreen;

            public BannerForm(ScoreBannerScreen Screen)
            {
                m_oScreen = Screen;
                Text = "Score Banner";
                // With no border there is no system frame, hence the drag and corner handling in
                // the screen.
                FormBorderStyle = FormBorderStyle.None;
                // Manual placement, so the Bounds set here and by ReloadWindowStateOptions are
                // used as given.
                StartPosition = FormStartPosition.Manual;
                // The form receives key events before any child control, so KeyUp and KeyDown
                // reach the screen's events.
                KeyPreview = true;
                // Reduces flicker from the frequent invalidations made by the Set methods.
                DoubleBuffered = true;
                // The layout scales with the client size, so the whole window is redrawn on every
                // resize.
                ResizeRedraw = true;
                // Used when the window state has no saved place or size.
                Bounds = new Rectangle(0, 0, 960, 96);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                // Drawing is done entirely by the screen's Paint.
                m_oScreen.Paint(e.Graphics);
            }
        }
    }
}
