/*
 * Builds its grid and buttons in code and mirrors a Roster in them. LoadPlayers fills one row per
 * player and tags each row with its RosterPlayer, so a cell edit is written straight back to that
 * player through the tag. Add and remove change the roster list and the grid together. m_Loading
 * mutes CellValueChanged while rows are filled by code, so shown values are not written back.
 * UpdateButtons is rerun after each change of roster, limit, selection or count, keeping the
 * enabled states and the count label in step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace Basketball_Scoreboard_Pro
{
    /// <summary>
    /// A grid of a roster's players (number and name) edited in place, with buttons to add a
    /// player, up to MaxPlayers, and to remove the chosen one. A new player gets a new Id.
    /// </summary>
    internal class RosterEdit : UserControl
    {
        private readonly DataGridView dgvPlayers;
        private readonly DataGridViewTextBoxColumn colPlayerNumber;
        private readonly DataGridViewTextBoxColumn colPlayerName;
        private readonly Button btnAddPlayer;
        private readonly Button btnRemovePlayer;
        private readonly Label lblPlayerCount;

        /// <summary>
        /// The roster is edited in place, not copied, so each cell edit, add or remove reaches the
        /// object the caller set at once. Null leaves the grid and both buttons disabled.
        /// </summary>
        private Roster m_oRoster;
        /// <summary>
        /// Checked only when a player is added; a roster that is already longer is left as it is.
        /// </summary>
        private long m_lMaxPlayers;
        private string m_sProgramName;
        /// <summary>
        /// True while rows are filled by code, so any CellValueChanged raised then is ignored
        /// instead of being written back to the player.
        /// </summary>
        private bool m_Loading;

        public RosterEdit()
        {
            // Set before LoadPlayers runs below, so the label first reads "0 of 20 players".
            m_lMaxPlayers = 20;

            dgvPlayers = new DataGridView();
            colPlayerNumber = new DataGridViewTextBoxColumn();
            colPlayerNumber.HeaderText = "Number";
            // The number column is plain text, so a typed number is kept as a string of at most
            // three characters.
            colPlayerNumber.MaxInputLength = 3;
            // With Fill mode the weights split the width 25:75, so the number gets a quarter of
            // the grid.
            colPlayerNumber.FillWeight = 25;
            colPlayerName = new DataGridViewTextBoxColumn();
            colPlayerName.HeaderText = "Name";
            colPlayerName.FillWeight = 75;
            dgvPlayers.Columns.Add(colPlayerNumber);
            dgvPlayers.Columns.Add(colPlayerName);
            // Rows come and go only through the two buttons, so every row carries a RosterPlayer
            // tag and the grid stays in step with the roster list.
            dgvPlayers.AllowUserToAddRows = false;
            dgvPlayers.AllowUserToDeleteRows = false;
            dgvPlayers.AllowUserToResizeRows = false;
            dgvPlayers.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvPlayers.MultiSelect = false;
            dgvPlayers.RowHeadersVisible = false;
            dgvPlayers.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            btnAddPlayer = new Button();
            btnAddPlayer.Text = "Add player";
            btnAddPlayer.UseVisualStyleBackColor = true;
            btnAddPlayer.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnRemovePlayer = new Button();
            btnRemovePlayer.Text = "Remove player";
            btnRemovePlayer.UseVisualStyleBackColor = true;
            btnRemovePlayer.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblPlayerCount = new Label();
            lblPlayerCount.AutoSize = true;
            lblPlayerCount.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            // The size is set first because the child bounds below are computed from it: the
            // buttons sit at y 342 (365 - 23), the grid is 336 high (365 - 29), leaving a 6 pixel
            // gap, and the label is at (345, 347).
            Size = new Size(465, 365);
            btnAddPlayer.SetBounds(0, Height - 23, 100, 23);
            btnRemovePlayer.SetBounds(106, Height - 23, 100, 23);
            dgvPlayers.SetBounds(0, 0, Width, Height - 29);
            lblPlayerCount.Location = new Point(Width - 120, Height - 18);
            Controls.Add(dgvPlayers);
            Controls.Add(btnAddPlayer);
            Controls.Add(btnRemovePlayer);
            Controls.Add(lblPlayerCount);

            dgvPlayers.CellValueChanged += dgvPlayers_CellValueChanged;
            dgvPlayers.SelectionChanged += dgvPlayers_SelectionChanged;
            btnAddPlayer.Click += btnAddPlayer_Click;
            btnRemovePlayer.Click += btnRemovePlayer_Click;

            // With no roster yet this only clears the grid, disables it and shows the count label.
            LoadPlayers();
        }

        #region Properties

        public Roster Roster
        {
            get
            {
                return m_oRoster;
            }
            set
            {
                m_oRoster = value;
                // Setting a roster rebuilds every row; setting null empties the grid.
                LoadPlayers();
            }
        }

        public long MaxPlayers
        {
            get
            {
                return m_lMaxPlayers;
            }
            set
            {
                m_lMaxPlayers = value;
                // Only the label and buttons are refreshed; no player is removed when the limit
                // drops.
                UpdateButtons();
            }
        }

        /// <summary>
        /// The caption of the message shown when the roster is full.
        /// </summary>
        public string ProgramName
        {
            get
            {
                return m_sProgramName;
            }
            set
            {
                m_sProgramName = value;
            }
        }

        #endregion

        private void LoadPlayers()
        {
            m_Loading = true;
            dgvPlayers.Rows.Clear();
            if (m_oRoster != null)
            {
                foreach (RosterPlayer ThePlayer in m_oRoster.Players)
                {
                    AddRow(ThePlayer);
                }
            }
            m_Loading = false;
            // Called after m_Loading is cleared, so the count and enabled states reflect the rows
            // just loaded.
            UpdateButtons();
        }

        private int AddRow(RosterPlayer ThePlayer)
        {
            // Values are given in column order, number then name; the returned index is used to
            // tag the new row.
            int TheIndex = dgvPlayers.Rows.Add(ThePlayer.PlayerNumber.Value, ThePlayer.PlayerName.Value);
            dgvPlayers.Rows[TheIndex].Tag = ThePlayer;
            return TheIndex;
        }

        private void UpdateButtons()
        {
            // The count comes from the roster list, not from the grid rows.
            int TheCount = m_oRoster == null ? 0 : m_oRoster.Players.Count;
            dgvPlayers.Enabled = m_oRoster != null;
            btnAddPlayer.Enabled = m_oRoster != null;
            // Removing needs a current row, which the selection decides.
            btnRemovePlayer.Enabled = m_oRoster != null && dgvPlayers.CurrentRow != null;
            lblPlayerCount.Text = TheCount.ToString() + " of " + m_lMaxPlayers.ToString() + " players";
        }

        #region Event handlers

        private void dgvPlayers_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index is a header cell, which has no player.
            if (m_Loading || e.RowIndex < 0)
            {
                return;
            }
            // A row without a RosterPlayer tag is skipped; the tag is set only after Rows.Add
            // returns.
            RosterPlayer ThePlayer = dgvPlayers.Rows[e.RowIndex].Tag as RosterPlayer;
            if (ThePlayer == null)
            {
                return;
            }
            // Convert.ToString turns a cleared cell's null value into "", so the player's option
            // is set to an empty string.
            string TheValue = Convert.ToString(dgvPlayers.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            // The column is matched by index, so moving columns in code keeps each value going to
            // the right option.
            if (e.ColumnIndex == colPlayerNumber.Index)
            {
                ThePlayer.PlayerNumber.Value = TheValue;
            }
            else if (e.ColumnIndex == colPlayerName.Index)
            {
                ThePlayer.PlayerName.Value = TheValue;
            }
        }

        private void dgvPlayers_SelectionChanged(object sender, EventArgs e)
        {
            UpdateButtons();
        }

        private void btnAddPlayer_Click(object sender, EventArgs e)
        {
            if (m_oRoster == null)
            {
                return;
            }
            // E.g. with 20 players and a limit of 20, the message is shown and nothing is added.
            if (m_oRoster.Players.Count >= m_lMaxPlayers)
            {
                Interaction.MsgBox("A roster holds at most " + m_lMaxPlayers.ToString() + " players.", MsgBoxStyle.OkOnly, m_sProgramName);
                return;
            }
            // The new player's Id comes from its field initializer; its number and name start
            // empty.
            RosterPlayer ThePlayer = new RosterPlayer();
            m_oRoster.Players.Add(ThePlayer);
            // The new row's values are written to the grid by code, so m_Loading keeps them from
            // being written back to the player.
            m_Loading = true;
            int TheIndex = AddRow(ThePlayer);
            m_Loading = false;
            // The caret is put in the new row's number cell, and BeginEdit(true) selects its text
            // so typing starts the number at once.
            dgvPlayers.CurrentCell = dgvPlayers.Rows[TheIndex].Cells[colPlayerNumber.Index];
            dgvPlayers.BeginEdit(true);
            // The new row is now current, so Remove becomes enabled and the count goes up by one.
            UpdateButtons();
        }

        private void btnRemovePlayer_Click(object sender, EventArgs e)
        {
            DataGridViewRow TheRow = dgvPlayers.CurrentRow;
            if (m_oRoster == null || TheRow == null)
            {
                return;
            }
            // The player is found by the row's tag and taken out of the roster before the row
            // leaves the grid.
            m_oRoster.Players.Remove(TheRow.Tag as RosterPlayer);
            dgvPlayers.Rows.Remove(TheRow);
            UpdateButtons();
        }

        #endregion
    }
}
