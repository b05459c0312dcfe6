/*
 * Builds the basketball record by writing each field at its fixed offset through the base class's
 * padding helpers. The constructor writes sport code "03" at 0-1, and InsertExtraDataBeforeSend
 * adds the hex timestamp at 138 just before sending. Each setter writes only its own positions, so
 * callers may set fields in any order except where positions are shared.
 */
namespace GALRARIX.Sportzcast
{
    /// <summary>
    /// The basketball record, sport code "03", laid out as the basketball fields of the hockey and
    /// lacrosse record. Scores take 3 positions (11-13 and 14-16): basketball scores pass 99, and
    /// the hockey goal marks at 13 and 16 have no use here.
    /// </summary>
    internal class SportzcastScoreboardDataBasketball : SportzcastScoreboardData
    {
        public SportzcastScoreboardDataBasketball()
            : base()
        {
            // Clone builds its copy through this constructor via CreateNewInstance and then
            // replaces the characters, so the copy keeps "03" too.
            InsertData(0, 2, DataAlignmentEnum.Left, "03");
        }

        public override void InsertExtraDataBeforeSend()
        {
            base.InsertExtraDataBeforeSend();
            // The base step runs first; the 12 hex digits fill 138-149, the end of the
            // 150-character record.
            InsertTimestamp12CharHex(138);
        }

        public void SetClock(string Clock5CharWithSeparator, bool Running)
        {
            // "12:34" writes "12" at 2-3, "34" at 4-5 and ":" at 117; "9.5" writes " 9", "5 " and
            // "."; a clock without a separator leaves a space at 117.
            Insert5CharClockWithSeparatorToLeftRightSeparator(Clock5CharWithSeparator, 2, 4, 117);
            // The clock's running flag sits at 116, next to its separator at 117.
            InsertClockRunning(116, Running);
        }

        public void SetShotClock(string Seconds, bool Running)
        {
            // Two characters, right-aligned: "5" becomes " 5", and "100" keeps only "00"; the shot
            // clock's running flag goes to 118.
            InsertData(8, 2, DataAlignmentEnum.Right, Seconds);
            InsertClockRunning(118, Running);
        }

        public void SetHomeScore(string Score)
        {
            // Right-aligned in three places: "7" becomes "  7", and "1234" keeps "234".
            InsertData(11, 3, DataAlignmentEnum.Right, Score);
        }

        public void SetGuestScore(string Score)
        {
            InsertData(14, 3, DataAlignmentEnum.Right, Score);
        }

        public void SetHomeTimeouts(string Timeouts)
        {
            // One character: "10" keeps only "0".
            InsertData(18, 1, DataAlignmentEnum.Right, Timeouts);
        }

        public void SetGuestTimeouts(string Timeouts)
        {
            InsertData(19, 1, DataAlignmentEnum.Right, Timeouts);
        }

        public void SetHomeBonus(bool IsBonus)
        {
            InsertSingleCharIfEnabled(IsBonus, "B", 20);
        }

        public void SetGuestBonus(bool IsBonus)
        {
            InsertSingleCharIfEnabled(IsBonus, "B", 21);
        }

        /// <summary>
        /// The double-bonus marks sit at 6 and 7, just after the clock digits (2-5).
        /// </summary>
        public void SetHomeDoubleBonus(bool IsBonus)
        {
            InsertSingleCharIfEnabled(IsBonus, "B", 6);
        }

        public void SetGuestDoubleBonus(bool IsBonus)
        {
            InsertSingleCharIfEnabled(IsBonus, "B", 7);
        }

        public void SetHomeFouls(string Fouls)
        {
            // Team fouls take 22-23 and 24-25, just before the player-foul field at 26.
            InsertData(22, 2, DataAlignmentEnum.Right, Fouls);
        }

        public void SetGuestFouls(string Fouls)
        {
            InsertData(24, 2, DataAlignmentEnum.Right, Fouls);
        }

        public void SetPlayerFouls(string Player, string Fouls)
        {
            // Player number at 26-27 and a one-digit foul count at 28: ("12", "5") gives "125".
            InsertData(26, 2, DataAlignmentEnum.Right, Player);
            InsertData(28, 1, DataAlignmentEnum.Right, Fouls);
        }

        public void SetPeriod(string Period)
        {
            // Position 30 is never written here, so it stays a space between the period and the
            // home team name.
            InsertData(29, 1, DataAlignmentEnum.Right, Period);
        }

        public void SetHomeTeamName(string TeamName)
        {
            // Left-aligned in eight places: "Cats" becomes "Cats    ", and a longer name keeps its
            // first eight characters; the guest name follows at 39-46.
            InsertData(31, 8, DataAlignmentEnum.Left, TeamName);
        }

        public void SetGuestTeamName(string TeamName)
        {
            InsertData(39, 8, DataAlignmentEnum.Left, TeamName);
        }

        public void SetHomePlayer1Stats(string PlayerNumber, string PlayerFouls, string PlayerPoints)
        {
            // Each slot spans five positions, so this one covers 47-51; the home slots start at
            // 47, 52, 67, 72 and 77, and the guest slots at 83, 88, 93, 121 and 126.
            InsertPlayerStats(47, PlayerNumber, PlayerFouls, PlayerPoints);
        }

        public void SetHomePlayer2Stats(string PlayerNumber, string PlayerFouls, string PlayerPoints)
        {
            InsertPlayerStats(52, PlayerNumber, PlayerFouls, PlayerPoints);
        }

        public void SetHomePlayer3Stats(string PlayerNumber, string PlayerFouls, string PlayerPoints)
        {
            InsertPlayerStats(67, PlayerNumber, PlayerFouls, PlayerPoints);
        }

        public void SetHomePlayer4Stats(string PlayerNumber, string PlayerFouls, string PlayerPoints)
        {
            InsertPlayerStats(72, PlayerNumber, PlayerFouls, PlayerPoints);
        }

        public void SetHomePlayer5Stats(string PlayerNumber, string PlayerFouls, string PlayerPoints)
        {
            InsertPlayerStats(77, PlayerNumber, PlayerFouls, PlayerPoints);
        }

        /// <summary>
        /// Guest player 2's points (91-92) share the possession marks' positions: the marks are
        /// set after the player stats, so they win.
        /// </summary>
        public void SetGuestPlayer1Stats(string PlayerNumber, string PlayerFouls, string PlayerPoints)
        {
            InsertPlayerStats(83, PlayerNumber, PlayerFouls, PlayerPoints);
        }

        public void SetGuestPlayer2Stats(string PlayerNumber, string PlayerFouls, string PlayerPoints)
        {
            InsertPlayerStats(88, PlayerNumber, PlayerFouls, PlayerPoints);
        }

        public void SetGuestPlayer3Stats(string PlayerNumber, string PlayerFouls, string PlayerPoints)
        {
            InsertPlayerStats(93, PlayerNumber, PlayerFouls, PlayerPoints);
        }

        public void SetGuestPlayer4Stats(string PlayerNumber, string PlayerFouls, string PlayerPoints)
        {
            InsertPlayerStats(121, PlayerNumber, PlayerFouls, PlayerPoints);
        }

        public void SetGuestPlayer5Stats(string PlayerNumber, string PlayerFouls, string PlayerPoints)
        {
            InsertPlayerStats(126, PlayerNumber, PlayerFouls, PlayerPoints);
        }

        public void SetHomePossession(bool HasPossession)
        {
            // Home possession uses "<" at 91 and guest possession uses ">" at 92.
            InsertSingleCharIfEnabled(HasPossession, "<", 91);
        }

        public void SetGuestPossession(bool HasPossession)
        {
            InsertSingleCharIfEnabled(HasPossession, ">", 92);
        }

        /// <summary>
        /// A player slot: number (2), fouls (1), points (2).
        /// </summary>
        private void InsertPlayerStats(int Position, string PlayerNumber, string PlayerFouls, string PlayerPoints)
        {
            // With Position 47, number "5", fouls "3" and points "12" this writes " 5" at 47-48,
            // "3" at 49 and "12" at 50-51.
            InsertData(Position, 2, DataAlignmentEnum.Right, PlayerNumber);
            InsertData(Position + 2, 1, DataAlignmentEnum.Right, PlayerFouls);
            InsertData(Position + 3, 2, DataAlignmentEnum.Right, PlayerPoints);
        }
    }
}
