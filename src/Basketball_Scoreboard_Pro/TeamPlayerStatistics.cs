/*
 * Tracks points, fouls and an on-court flag for each player of one team, keyed by player id, and
 * joins them with a roster for display, data output and saved state. Every mutating method reads
 * or creates the player's entry through GetPlayerById, applies the change, and ends in
 * StateChanged. StateChanged raises the public StatisticsChanged event, then the data-output
 * interface event, then the state-save interface event. Loading from options or from saved state
 * replaces the whole dictionary and then drops ids that the current roster lacks. The nested
 * ExternalController gives outside code a facade whose edits first pass through cancelable
 * External events before reaching the same mutating methods.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Linq;

using GALRARIX.OptionsModular;
using GALRARIX.ScoreboardStateSave;
using GALRARIX.DataOutput;
using GALRARIX.NumberComponents;
using GALRARIX.Scoreboard;

namespace Basketball_Scoreboard_Pro {
    /// <summary>
    /// Registers itself with the container on construction. The roster stays null until assigned,
    /// and until then roster-based lookups find no players.
    /// </summary>
    class TeamPlayerStatistics : IScoreboardItem, IScoreboardDataOutputItem, IScoreboardStateSaveItem {

        /// <summary>
        /// Maps player id to statistics. Entries appear lazily through GetPlayerById, so ids
        /// outside the roster can live here until a load or state restore prunes them.
        /// </summary>
        private Dictionary<string, PlayerStatistics> m_oStatisticsByPlayerId;
        private Roster m_oRoster;

        private string m_sName;

        /// <summary>
        /// Inclusive upper bounds used by the Can and Push helpers; the lower bound is always zero.
        /// The Set and Change methods themselves do not check against them.
        /// </summary>
        private long m_lMaxPoints;
        private long m_lMaxFouls;

        /// <summary>
        /// Created lazily by GetExternalController and then reused.
        /// </summary>
        private ExternalController m_oExternalController;

        #region "Constructor"

        /// <summary>
        /// A null container is allowed; the item is then not registered anywhere.
        /// </summary>
        public TeamPlayerStatistics(ScoreboardItemContainer TheScoreboardItemContainer, string TheName, long TheMaxPoints, long TheMaxFouls) {
            m_oStatisticsByPlayerId = new Dictionary<string, PlayerStatistics>();

            m_sName = "";

            this.m_sName = TheName;

            this.m_lMaxPoints = TheMaxPoints;
            this.m_lMaxFouls = TheMaxFouls;

            if (TheScoreboardItemContainer != null) {
                TheScoreboardItemContainer.AddScoreboardItem(this);
            }
        }

        #endregion

        #region "IScoreboardItem"

        #region "Fields"

        public string Name {
            get {
                return m_sName;
            }
        }

        public long MaxPoints {
            get {
                return m_lMaxPoints;
            }
        }

        public long MaxFouls {
            get {
                return m_lMaxFouls;
            }
        }

        public Roster Roster {
            get {
                return m_oRoster;
            }
            // Assigning a roster raises StateChanged but does not prune statistics of players
            // missing from it. Pruning happens only in LoadFromOptions and StateSave_Set.
            set {
                m_oRoster = value;

                StateChanged();
            }
        }

        #endregion

        #region "Functions"

        /// <summary>
        /// Zeroes points and fouls but keeps every entry and its OnCourt flag, unlike ClearAllData.
        /// No PlayerFoulsChanged event is raised for the reset fouls.
        /// </summary>
        public void ClearStatistics() {
            foreach (PlayerStatistics oPlayerStatistics in m_oStatisticsByPlayerId.Values) {
                oPlayerStatistics.Points = 0;
                oPlayerStatistics.Fouls = 0;
            }

            StateChanged();
        }

        /// <summary>
        /// Drops all entries, so on-court flags are lost too. Later lookups recreate entries with
        /// zero points, zero fouls and OnCourt false.
        /// </summary>
        public void ClearAllData() {
            m_oStatisticsByPlayerId.Clear();

            StateChanged();
        }

        #endregion

        #endregion

        #region "Fields & Functions"

        #region "Events"

        public delegate void StatisticsChangedEventHandler(TeamPlayerStatistics sender);
        /// <summary>
        /// Raised by StateChanged after any edit; ExternalController relays it to its own
        /// subscribers.
        /// </summary>
        public event StatisticsChangedEventHandler StatisticsChanged;

        /// <summary>
        /// Carries the roster's PlayerNumber value, not the id, plus the player's new foul total.
        /// The number is an empty string when the id is not on the roster or no roster is set.
        /// </summary>
        public delegate void PlayerFoulsChangedEventHandler(TeamPlayerStatistics sender, string PlayerNumber, long PlayerFouls);
        public event PlayerFoulsChangedEventHandler PlayerFoulsChanged;

        /// <summary>
        /// The External events are raised only for edits coming through ExternalController.
        /// Handlers may set Cancel to true to stop the edit; with several handlers sharing the ref,
        /// the value left after the last one decides.
        /// </summary>
        public delegate void ExternalChangePlayerPointsEventHandler(TeamPlayerStatistics sender, string PlayerId, long PlayerPointsChangeAmount, ref bool Cancel);
        public event ExternalChangePlayerPointsEventHandler ExternalChangePlayerPoints;

        public delegate void ExternalSetPlayerPointsEventHandler(TeamPlayerStatistics sender, string PlayerId, long PlayerPoints, ref bool Cancel);
        public event ExternalSetPlayerPointsEventHandler ExternalSetPlayerPoints;

        public delegate void ExternalChangePlayerFoulsEventHandler(TeamPlayerStatistics sender, string PlayerId, long PlayerFoulsChangeAmount, ref bool Cancel);
        public event ExternalChangePlayerFoulsEventHandler ExternalChangePlayerFouls;

        public delegate void ExternalSetPlayerFoulsEventHandler(TeamPlayerStatistics sender, string PlayerId, long PlayerFouls, ref bool Cancel);
        public event ExternalSetPlayerFoulsEventHandler ExternalSetPlayerFouls;

        #endregion

        #region "Functions"

        /// <summary>
        /// No range check here; CanSetPlayerPointsToValue is the test for that. An unknown id gets
        /// a fresh entry before the value is stored.
        /// </summary>
        public void SetPlayerPoints(string PlayerId, long PlayerPoints) {
            PlayerStatistics oPlayerStatistics = GetPlayerById(PlayerId);

            oPlayerStatistics.Points = PlayerPoints;

            StateChanged();
        }

        /// <summary>
        /// The foul event fires before StateChanged, so its handlers see the new total before
        /// general listeners are notified.
        /// </summary>
        public void SetPlayerFouls(string PlayerId, long PlayerFouls) {
            PlayerStatistics oPlayerStatistics = GetPlayerById(PlayerId);

            oPlayerStatistics.Fouls = PlayerFouls;

            PlayerFoulsChangedEventHandler TheEvent = PlayerFoulsChanged;
            if (TheEvent != null) {
                TheEvent(this, GetPlayerNumberById(PlayerId), oPlayerStatistics.Fouls);
            }

            StateChanged();
        }

        /// <summary>
        /// ExternalController has no counterpart for this method.
        /// </summary>
        public void SetPlayerOnCourt(string PlayerId, bool PlayerOnCourt) {
            PlayerStatistics oPlayerStatistics = GetPlayerById(PlayerId);

            oPlayerStatistics.OnCourt = PlayerOnCourt;

            StateChanged();
        }

        /// <summary>
        /// The addition is checked, so a total beyond the range of long throws OverflowException,
        /// leaving the stored points unchanged and no event raised.
        /// </summary>
        public void ChangePlayerPoints(string PlayerId, long PlayerPointsChangeAmount) {
            PlayerStatistics oPlayerStatistics = GetPlayerById(PlayerId);

            oPlayerStatistics.Points = checked(oPlayerStatistics.Points + PlayerPointsChangeAmount);

            StateChanged();
        }

        /// <summary>
        /// Same order as SetPlayerFouls: PlayerFoulsChanged with the new total, then StateChanged.
        /// Negative amounts are accepted, for example 3 fouls plus -1 gives 2.
        /// </summary>
        public void ChangePlayerFouls(string PlayerId, long PlayerFoulsChangeAmount) {
            PlayerStatistics oPlayerStatistics = GetPlayerById(PlayerId);

            oPlayerStatistics.Fouls = checked(oPlayerStatistics.Fouls + PlayerFoulsChangeAmount);

            PlayerFoulsChangedEventHandler TheEvent = PlayerFoulsChanged;
            if (TheEvent != null) {
                TheEvent(this, GetPlayerNumberById(PlayerId), oPlayerStatistics.Fouls);
            }

            StateChanged();
        }

        /// <summary>
        /// PlayerId is not used; only the value is tested against the inclusive range 0 to
        /// MaxPoints. With MaxPoints 99, a value of 99 passes and 100 or -1 fail.
        /// </summary>
        public bool CanSetPlayerPointsToValue(string PlayerId, long PlayerPoints) {
            if (PlayerPoints < 0) {
                return false;
            }

            if (PlayerPoints > m_lMaxPoints) {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same inclusive test against 0 to MaxFouls; with MaxFouls 5, the value 5 passes and 6
        /// fails.
        /// </summary>
        public bool CanSetPlayerFoulsToValue(string PlayerId, long PlayerFouls) {
            if (PlayerFouls < 0) {
                return false;
            }

            if (PlayerFouls > m_lMaxFouls) {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Tests the total the change would produce; with 10 points and MaxPoints 99, +89 passes
        /// and +90 fails. Looking up the player creates an entry for an unknown id without raising
        /// StateChanged. The addition is checked, so an overflowing amount throws instead of
        /// returning false.
        /// </summary>
        public bool CanChangePlayerPointsByAmount(string PlayerId, long PlayerPointsChangeAmount) {
            PlayerStatistics oPlayerStatistics = GetPlayerById(PlayerId);

            return CanSetPlayerPointsToValue(PlayerId, checked(oPlayerStatistics.Points + PlayerPointsChangeAmount));
        }

        public bool CanChangePlayerFoulsByAmount(string PlayerId, long PlayerFoulsChangeAmount) {
            PlayerStatistics oPlayerStatistics = GetPlayerById(PlayerId);

            return CanSetPlayerFoulsToValue(PlayerId, checked(oPlayerStatistics.Fouls + PlayerFoulsChangeAmount));
        }

        /// <summary>
        /// Delegates to NumberGeneral with the fixed lower bound 0 and MaxPoints as the upper
        /// bound.
        /// </summary>
        public NumberGeneral.PushIntoLimitsResult PushPointsIntoLimits(long Points) {
            return NumberGeneral.PushNumberIntoLimits(Points, 0, m_lMaxPoints);
        }

        /// <summary>
        /// Turns a requested change into one whose result stays inside the points limits: it pushes
        /// the would-be total, then subtracts the current points from the pushed total. If a player
        /// has 10 points and the pushed total for a change of -15 comes back as 0, the returned
        /// amount is -10. LimitReached and LimitNumber are copied unchanged.
        /// </summary>
        public NumberGeneral.PushIntoLimitsResult PushPlayerPointsChangeAmountIntoLimits(string PlayerId, long PlayerPointsChangeAmount) {
            PlayerStatistics oPlayerStatistics = GetPlayerById(PlayerId);

            if (oPlayerStatistics != null) {
                NumberGeneral.PushIntoLimitsResult PointsPushResult = PushPointsIntoLimits(oPlayerStatistics.Points + PlayerPointsChangeAmount);

                return (new NumberGeneral.PushIntoLimitsResult(PointsPushResult.PushedNumber - oPlayerStatistics.Points, PointsPushResult.LimitReached, PointsPushResult.LimitNumber));
            }

            return default(NumberGeneral.PushIntoLimitsResult);
        }

        public NumberGeneral.PushIntoLimitsResult PushFoulsIntoLimits(long Fouls) {
            return NumberGeneral.PushNumberIntoLimits(Fouls, 0, m_lMaxFouls);
        }

        /// <summary>
        /// Same conversion as for points: pushed fouls total minus current fouls, so with 4 fouls
        /// and a pushed total of 5, the amount returned is 1.
        /// </summary>
        public NumberGeneral.PushIntoLimitsResult PushPlayerFoulsChangeAmountIntoLimits(string PlayerId, long PlayerFoulsChangeAmount) {
            PlayerStatistics oPlayerStatistics = GetPlayerById(PlayerId);

            if (oPlayerStatistics != null) {
                NumberGeneral.PushIntoLimitsResult FoulsPushResult = PushFoulsIntoLimits(oPlayerStatistics.Fouls + PlayerFoulsChangeAmount);

                return (new NumberGeneral.PushIntoLimitsResult(FoulsPushResult.PushedNumber - oPlayerStatistics.Fouls, FoulsPushResult.LimitReached, FoulsPushResult.LimitNumber));
            }

            return default(NumberGeneral.PushIntoLimitsResult);
        }

        #region "Saving / Loading"

        /// <summary>
        /// Copies every dictionary entry, including any not on the current roster, into a fresh
        /// options object, in dictionary enumeration order.
        /// </summary>
        public NonSavedTeamPlayerStatistics SaveToOptions() {
            NonSavedTeamPlayerStatistics TheOptions = new NonSavedTeamPlayerStatistics();

            foreach (PlayerStatistics oPlayerStatistics in m_oStatisticsByPlayerId.Values) {
                NonSavedPlayerStatistics ThePlayerStatisticsOptions = new NonSavedPlayerStatistics();

                ThePlayerStatisticsOptions.Id.Value = oPlayerStatistics.Id;
                ThePlayerStatisticsOptions.Points.Value = oPlayerStatistics.Points;
                ThePlayerStatisticsOptions.Fouls.Value = oPlayerStatistics.Fouls;
                ThePlayerStatisticsOptions.OnCourt.Value = oPlayerStatistics.OnCourt;

                TheOptions.PlayerStatistics.Add(ThePlayerStatisticsOptions);
            }

            return TheOptions;
        }

        /// <summary>
        /// Clears before reading, so a null options object or null list leaves the team with no
        /// statistics. Duplicate ids keep the last entry because the indexer overwrites. Empty ids
        /// are not filtered here, unlike in StateSave_Set.
        /// </summary>
        public void LoadFromOptions(NonSavedTeamPlayerStatistics TheOptions) {
            m_oStatisticsByPlayerId.Clear();

            if (TheOptions != null) {
                if (TheOptions.PlayerStatistics != null) {
                    foreach (NonSavedPlayerStatistics oPlayerStatisticsOptions in TheOptions.PlayerStatistics) {
                        PlayerStatistics oPlayerStatistics = new PlayerStatistics(oPlayerStatisticsOptions.Id.Value, oPlayerStatisticsOptions.Points.Value, oPlayerStatisticsOptions.Fouls.Value, oPlayerStatisticsOptions.OnCourt.Value);

                        m_oStatisticsByPlayerId[oPlayerStatistics.Id] = oPlayerStatistics;
                    }
                }
            }

            // Pruning runs after all entries are read so only roster players survive, and
            // StateChanged then announces the result once.
            RemoveStatisticsForRemovedPlayers();

            StateChanged();
        }

        /// <summary>
        /// Rebuilds the dictionary with only the roster players that already have an entry, in
        /// roster order; roster players without statistics get none here. When the roster or its
        /// player list is null, the dictionary is kept as is.
        /// </summary>
        private void RemoveStatisticsForRemovedPlayers() {
            Dictionary<string, PlayerStatistics> StatisticsByPlayerId = new Dictionary<string, PlayerStatistics>();

            PlayerStatistics ThePlayerStatistics = null;

            if (m_oRoster != null) {
                if (m_oRoster.Players != null) {
                    foreach (RosterPlayer ThePlayer in m_oRoster.Players) {
                        if (m_oStatisticsByPlayerId.TryGetValue(ThePlayer.Id.Value, out ThePlayerStatistics)) {
                            StatisticsByPlayerId[ThePlayer.Id.Value] = ThePlayerStatistics;
                        }
                    }

                    // The old dictionary is replaced rather than edited, so entries for ids
                    // missing from the roster are dropped in one step.
                    m_oStatisticsByPlayerId = StatisticsByPlayerId;
                }
            }
        }

        #endregion

        /// <summary>
        /// Get-or-create: an unknown id gets a zeroed, off-court entry that is stored at once, so
        /// callers never receive null. No event is raised for the creation.
        /// </summary>
        private PlayerStatistics GetPlayerById(string PlayerId) {
            PlayerStatistics ThePlayerStatistics = null;

            if (!m_oStatisticsByPlayerId.TryGetValue(PlayerId, out ThePlayerStatistics)) {
                ThePlayerStatistics = new PlayerStatistics(PlayerId);
                m_oStatisticsByPlayerId[PlayerId] = ThePlayerStatistics;
            }

            return ThePlayerStatistics;
        }

        /// <summary>
        /// Linear search that returns the first roster player whose id matches, or null when there
        /// is no roster or no match.
        /// </summary>
        private RosterPlayer GetRosterPlayerById(string PlayerId) {
            if (m_oRoster != null) {
                foreach (RosterPlayer ThePlayer in m_oRoster.Players) {
                    if (ThePlayer.Id.Value == PlayerId) {
                        return ThePlayer;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Maps an id to the roster's player number for the foul event; an unknown id or missing
        /// roster yields an empty string.
        /// </summary>
        private string GetPlayerNumberById(string PlayerId) {
            RosterPlayer ThePlayer = GetRosterPlayerById(PlayerId);

            if (ThePlayer == null) {
                return "";
            }

            return ThePlayer.PlayerNumber.Value;
        }

        /// <summary>
        /// Each handler field is copied to a local before the null test, so an unsubscribe between
        /// the test and the call cannot leave a null delegate to invoke. The order is fixed: public
        /// listeners, then data output, then state save.
        /// </summary>
        private void StateChanged() {
            StatisticsChangedEventHandler TheEvent = StatisticsChanged;
            if (TheEvent != null) {
                TheEvent(this);
            }

            IScoreboardDataOutputItem.StateChangedEventHandler TheDataOutputEvent = IScoreboardDataOutputItem_StateChangedEvent;
            if (TheDataOutputEvent != null) {
                TheDataOutputEvent(this);
            }

            IScoreboardStateSaveItem.StateChangedEventHandler TheStateSaveEvent = IScoreboardStateSaveItem_StateChangedEvent;
            if (TheStateSaveEvent != null) {
                TheStateSaveEvent(this);
            }
        }

        /// <summary>
        /// One row per roster player, in roster order; a player without an entry gets one created
        /// with zeros. Returns an empty array when there is no roster or player list, and leaves
        /// out entries whose ids are not on the roster.
        /// </summary>
        public PlayerWithStatistics[] ExportPlayersWithStatistics() {
            List<PlayerWithStatistics> ListPlayers = new List<PlayerWithStatistics>();

            if (m_oRoster != null) {
                if (m_oRoster.Players != null) {
                    foreach (RosterPlayer ThePlayer in m_oRoster.Players) {
                        PlayerStatistics ThePlayerStatistics = GetPlayerById(ThePlayer.Id.Value);

                        ListPlayers.Add(new PlayerWithStatistics(ThePlayer, ThePlayerStatistics.Points, ThePlayerStatistics.Fouls, ThePlayerStatistics.OnCourt));
                    }
                }
            }

            return ListPlayers.ToArray();
        }

        /// <summary>
        /// Mutable per-player record held only in the dictionary; the one-argument constructor
        /// leaves points and fouls at 0 and OnCourt false.
        /// </summary>
        private class PlayerStatistics {
            public string Id { get; set; }
            public long Points { get; set; }
            public long Fouls { get; set; }
            public bool OnCourt { get; set; }

            public PlayerStatistics(string Id) {
                this.Id = Id;
            }

            public PlayerStatistics(string Id, long Points, long Fouls, bool OnCourt)
                : this(Id) {
                this.Points = Points;
                this.Fouls = Fouls;
                this.OnCourt = OnCourt;
            }
        }

        /// <summary>
        /// Public snapshot row pairing a roster player with copied numbers; changing it does not
        /// affect the stored statistics.
        /// </summary>
        public class PlayerWithStatistics {
            public RosterPlayer Player { get; set; }
            public long Points { get; set; }
            public long Fouls { get; set; }
            public bool OnCourt { get; set; }

            public PlayerWithStatistics() {
            }

            public PlayerWithStatistics(RosterPlayer Player, long Points, long Fouls, bool OnCourt) {
                this.Player = Player;
                this.Points = Points;
                this.Fouls = Fouls;
                this.OnCourt = OnCourt;
            }
        }

        #endregion

        #endregion
        
        #region "Data Output"

        /// <summary>
        /// Explicit accessors keep the data-output subscription list in a private field so that
        /// StateChanged can invoke it directly.
        /// </summary>
        event IScoreboardDataOutputItem.StateChangedEventHandler IScoreboardDataOutputItem.StateChanged {
            add {
                IScoreboardDataOutputItem_StateChangedEvent = (IScoreboardDataOutputItem.StateChangedEventHandler) System.Delegate.Combine(IScoreboardDataOutputItem_StateChangedEvent, value);
            }
            remove {
                IScoreboardDataOutputItem_StateChangedEvent = (IScoreboardDataOutputItem.StateChangedEventHandler) System.Delegate.Remove(IScoreboardDataOutputItem_StateChangedEvent, value);
            }
        }

        private IScoreboardDataOutputItem.StateChangedEventHandler IScoreboardDataOutputItem_StateChangedEvent;

        /// <summary>
        /// Shape published to data output: a player list with name, number, fouls and on-court
        /// flag, without points or ids.
        /// </summary>
        private class DataOutputState : BaseOptionObject {
            public BaseOptionList<DataOutputStatePlayer> Players = new BaseOptionList<DataOutputStatePlayer>();
        }

        private class DataOutputStatePlayer : BaseOptionObject {
            public StringOption Name = new StringOption();
            public StringOption Number = new StringOption();
            public LongOption Fouls = new LongOption(0);
            public BooleanOption OnCourt = new BooleanOption(false);

            public DataOutputStatePlayer() {
            }

            public DataOutputStatePlayer(string Name, string Number, long Fouls, bool OnCourt)
                : this() {
                this.Name.Value = Name;
                this.Number.Value = Number;
                this.Fouls.Value = Fouls;
                this.OnCourt.Value = OnCourt;
            }
        }

        /// <summary>
        /// Built fresh on each read from the roster in roster order; like
        /// ExportPlayersWithStatistics it creates entries for roster players that have none.
        /// </summary>
        private BaseOptionObject State_Get() {
            DataOutputState TheState = new DataOutputState();

            if (m_oRoster != null) {
                foreach (RosterPlayer ThePlayer in m_oRoster.Players) {
                    PlayerStatistics ThePlayerStatistics = GetPlayerById(ThePlayer.Id.Value);

                    TheState.Players.Add(new DataOutputStatePlayer(ThePlayer.PlayerName.Value, ThePlayer.PlayerNumber.Value, ThePlayerStatistics.Fouls, ThePlayerStatistics.OnCourt));
                }
            }

            return TheState;
        }

        BaseOptionObject IScoreboardDataOutputItem.State {
            get {
                return (State_Get());
            }
        }

        #endregion

        #region "StateSave"

        /// <summary>
        /// Same explicit-accessor pattern as the data-output event, with its own handler field.
        /// </summary>
        event IScoreboardStateSaveItem.StateChangedEventHandler IScoreboardStateSaveItem.StateChanged {
            add {
                IScoreboardStateSaveItem_StateChangedEvent = (IScoreboardStateSaveItem.StateChangedEventHandler) System.Delegate.Combine(IScoreboardStateSaveItem_StateChangedEvent, value);
            }
            remove {
                IScoreboardStateSaveItem_StateChangedEvent = (IScoreboardStateSaveItem.StateChangedEventHandler) System.Delegate.Remove(IScoreboardStateSaveItem_StateChangedEvent, value);
            }
        }

        private IScoreboardStateSaveItem.StateChangedEventHandler IScoreboardStateSaveItem_StateChangedEvent;

        /// <summary>
        /// Saved shape; the constructor creates an empty Players list, so a new instance never
        /// starts with a null list.
        /// </summary>
        private class StateSaveState : BaseOptionObject {
            public StateSaveState() {
                Players = new BaseOptionList<StateSaveStatePlayer>();
            }

            public BaseOptionList<StateSaveStatePlayer> Players { get; set; }
        }

        /// <summary>
        /// Option wrappers are created in the parameterless constructor, which the value
        /// constructor chains to before assigning.
        /// </summary>
        private class StateSaveStatePlayer : BaseOptionObject {
            public StateSaveStatePlayer() {
                Id = new StringOption();
                Points = new LongOption(0);
                Fouls = new LongOption(0);
                OnCourt = new BooleanOption(false);
            }

            public StateSaveStatePlayer(string Id, long Points, long Fouls, bool OnCourt): this() {
                this.Id.Value = Id;
                this.Points.Value = Points;
                this.Fouls.Value = Fouls;
                this.OnCourt.Value = OnCourt;
            }

            public StringOption Id { get; set; }
            public LongOption Points { get; set; }
            public LongOption Fouls { get; set; }
            public BooleanOption OnCourt { get; set; }
        }

        /// <summary>
        /// Reads and writes route through StateSave_Get and StateSave_Set.
        /// </summary>
        public BaseOptionObject State {
            get {
                return StateSave_Get();
            }
            set {
                StateSave_Set(value);
            }
        }

        /// <summary>
        /// Saves every entry in the dictionary, including entries created lazily for ids not on the
        /// roster, together with their ids so they can be matched back on restore.
        /// </summary>
        private BaseOptionObject StateSave_Get() {
            StateSaveState TheOptions = new StateSaveState();

            foreach (PlayerStatistics playerStatistics in m_oStatisticsByPlayerId.Values) {
                TheOptions.Players.Add(new StateSaveStatePlayer(playerStatistics.Id, playerStatistics.Points, playerStatistics.Fouls, playerStatistics.OnCourt));
            }

            return TheOptions;
        }

        /// <summary>
        /// Converts the stored object to StateSaveState using this item's name; if that conversion
        /// throws, the method returns before clearing, so current statistics stay and no event
        /// fires.
        /// </summary>
        private void StateSave_Set(BaseOptionObject value) {
            StateSaveState TheOptions;

            try {
                TheOptions = ScoreboardStateSaver.GetStateAsSpecificType<StateSaveState>(this.Name, value);
            } catch (Exception) {
                return;
            }

            // Clearing happens only after a successful conversion; a null result or null list then
            // leaves the team empty.
            m_oStatisticsByPlayerId.Clear();

            if (TheOptions != null) {
                if (TheOptions.Players != null) {
                    foreach (StateSaveStatePlayer oPlayerOptions in TheOptions.Players) {
                        if (string.IsNullOrEmpty(oPlayerOptions.Id.Value)) {
                            // never save players with no id
                        } else {
                            PlayerStatistics oPlayer = new PlayerStatistics(oPlayerOptions.Id.Value, oPlayerOptions.Points.Value, oPlayerOptions.Fouls.Value, oPlayerOptions.OnCourt.Value);

                            m_oStatisticsByPlayerId[oPlayer.Id] = oPlayer;
                        }
                    }
                }
            }

            // Same final steps as LoadFromOptions: prune to the roster, then notify once.
            RemoveStatisticsForRemovedPlayers();

            StateChanged();
        }


        #endregion

        #region "ExternalController"
        
        /// <summary>
        /// Pattern shared by the four external edits: a local Cancel starts false, the matching
        /// event may set it, and only if it stays false does the normal method apply the edit and
        /// raise its usual events. A canceled edit changes nothing and raises nothing.
        /// </summary>
        private void RaiseExternalChangePlayerPoints(string PlayerId, long PlayerPointsChangeAmount) {
            bool Cancel = false;

            ExternalChangePlayerPointsEventHandler TheEvent = ExternalChangePlayerPoints;
            if (TheEvent != null) {
                TheEvent(this, PlayerId, PlayerPointsChangeAmount, ref Cancel);
            }

            if (Cancel) {
                return;
            }

            ChangePlayerPoints(PlayerId, PlayerPointsChangeAmount);
        }

        private void RaiseExternalSetPlayerPoints(string PlayerId, long PlayerPoints) {
            bool Cancel = false;

            ExternalSetPlayerPointsEventHandler TheEvent = ExternalSetPlayerPoints;
            if (TheEvent != null) {
                TheEvent(this, PlayerId, PlayerPoints, ref Cancel);
            }

            if (Cancel) {
                return;
            }

            SetPlayerPoints(PlayerId, PlayerPoints);
        }

        private void RaiseExternalChangePlayerFouls(string PlayerId, long PlayerFoulsChangeAmount) {
            bool Cancel = false;

            ExternalChangePlayerFoulsEventHandler TheEvent = ExternalChangePlayerFouls;
            if (TheEvent != null) {
                TheEvent(this, PlayerId, PlayerFoulsChangeAmount, ref Cancel);
            }

            if (Cancel) {
                return;
            }

            ChangePlayerFouls(PlayerId, PlayerFoulsChangeAmount);
        }

        /// <summary>
        /// Goes through SetPlayerFouls, so an accepted edit also raises PlayerFoulsChanged before
        /// StateChanged.
        /// </summary>
        private void RaiseExternalSetPlayerFouls(string PlayerId, long PlayerFouls) {
            bool Cancel = false;

            ExternalSetPlayerFoulsEventHandler TheEvent = ExternalSetPlayerFouls;
            if (TheEvent != null) {
                TheEvent(this, PlayerId, PlayerFouls, ref Cancel);
            }

            if (Cancel) {
                return;
            }

            SetPlayerFouls(PlayerId, PlayerFouls);
        }

        /// <summary>
        /// Gets the external controller, creating it on first use.
        /// </summary>
        public ExternalController GetExternalController() {
            if (m_oExternalController == null) {
                m_oExternalController = new ExternalController(this);
            }

            return m_oExternalController;
        }

        /// <summary>
        /// Facade for outside code: edits pass through the owner's cancelable External events,
        /// while queries, limit helpers and save/load calls go straight to the owner.
        /// </summary>
        public class ExternalController {
            private TeamPlayerStatistics m_oTeamPlayerStatistics {
                get {
                    return _m_oTeamPlayerStatistics;
                }
                // Moves the StatisticsChanged subscription from the old owner to the new one. A
                // freshly built delegate can remove the earlier subscription because delegates
                // with the same target and method compare equal.
                set {
                    TeamPlayerStatistics.StatisticsChangedEventHandler TheEvent = new TeamPlayerStatistics.StatisticsChangedEventHandler(m_oTeamPlayerStatistics_StatisticsChanged);

                    if (_m_oTeamPlayerStatistics != null) {
                        _m_oTeamPlayerStatistics.StatisticsChanged -= TheEvent;
                    }

                    _m_oTeamPlayerStatistics = value;

                    if (_m_oTeamPlayerStatistics != null) {
                        _m_oTeamPlayerStatistics.StatisticsChanged += TheEvent;
                    }
                }
            }
            private TeamPlayerStatistics _m_oTeamPlayerStatistics;

            public delegate void StatisticsChangedEventHandler(ExternalController sender);
            public event StatisticsChangedEventHandler StatisticsChanged;

            public ExternalController(TeamPlayerStatistics TeamPlayerStatistics) {
                // Assigning through the property, not the backing field, is what subscribes to the
                // owner's StatisticsChanged.
                m_oTeamPlayerStatistics = TeamPlayerStatistics;
            }
            
            /// <summary>
            /// Relays the owner's event with this controller as sender.
            /// </summary>
            private void m_oTeamPlayerStatistics_StatisticsChanged(TeamPlayerStatistics sender) {
                StatisticsChangedEventHandler TheEvent = StatisticsChanged;
                if (TheEvent != null) {
                    TheEvent(this);
                }
            }
            
            public PlayerWithStatistics[] ExportPlayersWithStatistics() {
                return m_oTeamPlayerStatistics.ExportPlayersWithStatistics();
            }

            /// <summary>
            /// Unlike the owner's public ChangePlayerPoints, this goes through
            /// RaiseExternalChangePlayerPoints and can be canceled by handlers.
            /// </summary>
            public void ChangePlayerPoints(string PlayerId, long PlayerPointsChangeAmount) {
                m_oTeamPlayerStatistics.RaiseExternalChangePlayerPoints(PlayerId, PlayerPointsChangeAmount);
            }

            public void SetPlayerPoints(string PlayerId, long PlayerPoints) {
                m_oTeamPlayerStatistics.RaiseExternalSetPlayerPoints(PlayerId, PlayerPoints);
            }

            public void ChangePlayerFouls(string PlayerId, long PlayerFoulsChangeAmount) {
                m_oTeamPlayerStatistics.RaiseExternalChangePlayerFouls(PlayerId, PlayerFoulsChangeAmount);
            }

            public void SetPlayerFouls(string PlayerId, long PlayerFouls) {
                m_oTeamPlayerStatistics.RaiseExternalSetPlayerFouls(PlayerId, PlayerFouls);
            }

            /// <summary>
            /// Queries and limit helpers pass through with no events and no cancel step.
            /// </summary>
            public bool CanSetPlayerPointsToValue(string PlayerId, long PlayerPoints) {
                return m_oTeamPlayerStatistics.CanSetPlayerPointsToValue(PlayerId, PlayerPoints);
            }

            public bool CanSetPlayerFoulsToValue(string PlayerId, long PlayerFouls) {
                return m_oTeamPlayerStatistics.CanSetPlayerFoulsToValue(PlayerId, PlayerFouls);
            }

            public bool CanChangePlayerPointsByAmount(string PlayerId, long PlayerPointsChangeAmount) {
                return m_oTeamPlayerStatistics.CanChangePlayerPointsByAmount(PlayerId, PlayerPointsChangeAmount);
            }

            public bool CanChangePlayerFoulsByAmount(string PlayerId, long PlayerFoulsChangeAmount) {
                return m_oTeamPlayerStatistics.CanChangePlayerFoulsByAmount(PlayerId, PlayerFoulsChangeAmount);
            }

            public NumberGeneral.PushIntoLimitsResult PushPointsIntoLimits(long Points) {
                return m_oTeamPlayerStatistics.PushPointsIntoLimits(Points);
            }

            public NumberGeneral.PushIntoLimitsResult PushPlayerPointsChangeAmountIntoLimits(string PlayerId, long PlayerPointsChangeAmount) {
                return m_oTeamPlayerStatistics.PushPlayerPointsChangeAmountIntoLimits(PlayerId, PlayerPointsChangeAmount);
            }

            public NumberGeneral.PushIntoLimitsResult PushFoulsIntoLimits(long Fouls) {
                return m_oTeamPlayerStatistics.PushFoulsIntoLimits(Fouls);
            }

            public NumberGeneral.PushIntoLimitsResult PushPlayerFoulsChangeAmountIntoLimits(string PlayerId, long PlayerFoulsChangeAmount) {
                return m_oTeamPlayerStatistics.PushPlayerFoulsChangeAmountIntoLimits(PlayerId, PlayerFoulsChangeAmount);
            }

            #region "Saving / Loading"

            public NonSavedTeamPlayerStatistics SaveToOptions() {
                return m_oTeamPlayerStatistics.SaveToOptions();
            }

            /// <summary>
            /// Replaces all of the owner's statistics directly, without going through the
            /// cancelable events.
            /// </summary>
            public void LoadFromOptions(NonSavedTeamPlayerStatistics TheOptions) {
                m_oTeamPlayerStatistics.LoadFromOptions(TheOptions);
            }

            #endregion
        }

        #endregion

    }
}
