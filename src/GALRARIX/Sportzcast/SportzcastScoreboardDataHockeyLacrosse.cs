/*
 * Builds the fixed-position data record for hockey and lacrosse scoreboards on top of
 * SportzcastScoreboardData. The constructor writes a two-character sport code at position 0. Each
 * setter then writes one value into its own slot through the base helpers InsertData,
 * InsertSingleCharIfEnabled and the clock-splitting methods, passing a start position, a width and
 * an alignment. InsertExtraDataBeforeSend runs the base step before a send and then adds a
 * timestamp at position 138. CreateNewInstance builds a fresh record of the same runtime type and
 * sport.
 */
using System;

namespace GALRARIX.Sportzcast
{
    internal class SportzcastScoreboardDataHockeyLacrosse : SportzcastScoreboardData
    {
        /// <summary>
        /// Selects the two-character code written at position 0; the constructor throws for any
        /// value outside these two members.
        /// </summary>
        public enum SportEnum
        {
            Hockey,
            Lacrosse
        }

        /// <summary>
        /// Kept after construction so CreateNewInstance can build a record for the same sport.
        /// </summary>
        private SportEnum m_lSport;

        public SportzcastScoreboardDataHockeyLacrosse(SportEnum Sport)
            : base()
        {
            m_lSport = Sport;
            // An integer cast to SportEnum that matches neither member reaches the default branch
            // and throws, so a record always has a code at position 0. Hockey writes "05" and
            // lacrosse writes "07", both left-aligned in a two-character field.
            switch (Sport)
            {
                case SportEnum.Hockey:
                    InsertData(0, 2, DataAlignmentEnum.Left, "05");
                    break;
                case SportEnum.Lacrosse:
                    InsertData(0, 2, DataAlignmentEnum.Left, "07");
                    break;
                default:
                    throw new Exception("Invalid sport specified for Sportzcast data.");
            }
        }

        public override SportzcastScoreboardData CreateNewInstance()
        {
            // Uses the runtime type, so a subclass gets an instance of itself. The stored sport is
            // the single constructor argument, so any such type needs a constructor taking
            // SportEnum or Activator throws at runtime. The result comes from that constructor
            // alone and is not copied from this record.
            return (SportzcastScoreboardData)Activator.CreateInstance(GetType(), m_lSport);
        }

        public override void InsertExtraDataBeforeSend()
        {
            // The base step runs first, so the timestamp write at 138 is applied after it; leaving
            // out the base call would skip the base step entirely.
            base.InsertExtraDataBeforeSend();
            InsertTimestamp12CharHex(138);
        }

        public void SetClock(string Clock5CharWithSeparator, bool Running)
        {
            // Passes 2, 4 and 117 as target positions for the parts of the game clock; the running
            // flag is written separately at 116.
            Insert5CharClockWithSeparatorToLeftRightSeparator(Clock5CharWithSeparator, 2, 4, 117);

            InsertClockRunning(116, Running);
        }

        public void SetShotClock(string Seconds, bool Running)
        {
            // Right alignment places a one-digit value against the end of the two-character field
            // at positions 8 and 9.
            InsertData(8, 2, DataAlignmentEnum.Right, Seconds);
            // The shot clock's running flag has its own slot, 118, two positions after the game
            // clock's flag at 116.
            InsertClockRunning(118, Running);
        }

        public void SetHomeScore(string Score)
        {
            InsertData(11, 2, DataAlignmentEnum.Right, Score);
        }

        public void SetHomeGoal(bool HasGoal)
        {
            // Goal markers are "." at 13 for home and at 16 for guest. They sit just after the
            // two-character score fields at 11–12 and 14–15.
            InsertSingleCharIfEnabled(HasGoal, ".", 13);
        }

        public void SetGuestScore(string Score)
        {
            InsertData(14, 2, DataAlignmentEnum.Right, Score);
        }

        public void SetGuestGoal(bool HasGoal)
        {
            InsertSingleCharIfEnabled(HasGoal, ".", 16);
        }

        public void SetHomeTimeouts(string Timeouts)
        {
            // Home and guest timeouts each take one character, at the adjacent positions 18 and
            // 19.
            InsertData(18, 1, DataAlignmentEnum.Right, Timeouts);
        }

        public void SetGuestTimeouts(string Timeouts)
        {
            InsertData(19, 1, DataAlignmentEnum.Right, Timeouts);
        }

        public void SetHomePlayerPopup(string PlayerPopup)
        {
            InsertData(20, 2, DataAlignmentEnum.Right, PlayerPopup);
        }

        public void SetGuestPlayerPopup(string PlayerPopup)
        {
            InsertData(22, 2, DataAlignmentEnum.Right, PlayerPopup);
        }

        public void SetHomeShotsOnGoal(string ShotsOnGoal)
        {
            InsertData(24, 2, DataAlignmentEnum.Right, ShotsOnGoal);
        }

        public void SetGuestShotsOnGoal(string ShotsOnGoal)
        {
            InsertData(26, 2, DataAlignmentEnum.Right, ShotsOnGoal);
        }

        public void SetPeriod(string Period)
        {
            InsertData(29, 1, DataAlignmentEnum.Right, Period);
        }

        public void SetHorn(bool IsOn)
        {
            // The horn uses the marker "H" at 30, directly after the one-character period at 29.
            InsertSingleCharIfEnabled(IsOn, "H", 30);
        }

        public void SetHomeTeamName(string TeamName)
        {
            // Team names are left-aligned in eight characters each: home at 31–38 and guest at
            // 39–46.
            InsertData(31, 8, DataAlignmentEnum.Left, TeamName);
        }

        public void SetGuestTeamName(string TeamName)
        {
            InsertData(39, 8, DataAlignmentEnum.Left, TeamName);
        }

        public void SetHomePenaltyPlayer1(string PlayerNumber, string PenaltyTime5CharWithSeparator)
        {
            // Each penalty entry spans six positions: a two-character player number, then the
            // penalty time passed to the base helper with two start positions two apart (here 49
            // and 51). Home entries start at 47, 53 and 59, and guest entries at 65, 71 and 77.
            InsertData(47, 2, DataAlignmentEnum.Right, PlayerNumber);
            Insert5CharClockWithSeparatorToLeftRight(PenaltyTime5CharWithSeparator, 49, 51);
        }

        public void SetHomePenaltyPlayer2(string PlayerNumber, string PenaltyTime5CharWithSeparator)
        {
            InsertData(53, 2, DataAlignmentEnum.Right, PlayerNumber);
            Insert5CharClockWithSeparatorToLeftRight(PenaltyTime5CharWithSeparator, 55, 57);
        }

        public void SetHomePenaltyPlayer3(string PlayerNumber, string PenaltyTime5CharWithSeparator)
        {
            InsertData(59, 2, DataAlignmentEnum.Right, PlayerNumber);
            Insert5CharClockWithSeparatorToLeftRight(PenaltyTime5CharWithSeparator, 61, 63);
        }

        public void SetGuestPenaltyPlayer1(string PlayerNumber, string PenaltyTime5CharWithSeparator)
        {
            InsertData(65, 2, DataAlignmentEnum.Right, PlayerNumber);
            Insert5CharClockWithSeparatorToLeftRight(PenaltyTime5CharWithSeparator, 67, 69);
        }

        public void SetGuestPenaltyPlayer2(string PlayerNumber, string PenaltyTime5CharWithSeparator)
        {
            InsertData(71, 2, DataAlignmentEnum.Right, PlayerNumber);
            Insert5CharClockWithSeparatorToLeftRight(PenaltyTime5CharWithSeparator, 73, 75);
        }

        public void SetGuestPenaltyPlayer3(string PlayerNumber, string PenaltyTime5CharWithSeparator)
        {
            InsertData(77, 2, DataAlignmentEnum.Right, PlayerNumber);
            Insert5CharClockWithSeparatorToLeftRight(PenaltyTime5CharWithSeparator, 79, 81);
        }

        public void SetHomeFullTimeoutsRemaining(string FullTimeoutsRemaining)
        {
            // Full and partial timeout counts fill the single positions 83 to 86, in the order
            // home full, guest full, home partial, guest partial.
            InsertData(83, 1, DataAlignmentEnum.Right, FullTimeoutsRemaining);
        }

        public void SetGuestFullTimeoutsRemaining(string FullTimeoutsRemaining)
        {
            InsertData(84, 1, DataAlignmentEnum.Right, FullTimeoutsRemaining);
        }

        public void SetHomePartialTimeoutsRemaining(string PartialTimeoutsRemaining)
        {
            InsertData(85, 1, DataAlignmentEnum.Right, PartialTimeoutsRemaining);
        }

        public void SetGuestPartialTimeoutsRemaining(string PartialTimeoutsRemaining)
        {
            InsertData(86, 1, DataAlignmentEnum.Right, PartialTimeoutsRemaining);
        }

        public void SetHomeSaves(string Saves)
        {
            // Saves take two characters each: home at 87–88 and guest at 89–90.
            InsertData(87, 2, DataAlignmentEnum.Right, Saves);
        }

        public void SetGuestSaves(string Saves)
        {
            InsertData(89, 2, DataAlignmentEnum.Right, Saves);
        }

        public void SetHomePossession(bool HasPossession)
        {
            // Possession markers differ by side: "<" at 91 for home and ">" at 92 for guest.
            InsertSingleCharIfEnabled(HasPossession, "<", 91);
        }

        public void SetGuestPossession(bool HasPossession)
        {
            InsertSingleCharIfEnabled(HasPossession, ">", 92);
        }

        public void SetHomeDoubleBonus(bool IsBonus)
        {
            // The bonus, foul and player-stat setters from here on write to positions that the
            // setters above also use. Positions 20 to 28 overlap the popup and shots-on-goal
            // fields, and 47 to 96 overlap the penalty, timeout, saves and possession fields.
            InsertSingleCharIfEnabled(IsBonus, "B", 6);
        }

        public void SetGuestDoubleBonus(bool IsBonus)
        {
            InsertSingleCharIfEnabled(IsBonus, "B", 7);
        }

        public void SetHomeBonus(bool IsBonus)
        {
            InsertSingleCharIfEnabled(IsBonus, "B", 20);
        }

        public void SetGuestBonus(bool IsBonus)
        {
            InsertSingleCharIfEnabled(IsBonus, "B", 21);
        }

        public void SetHomeFouls(string Fouls)
        {
            InsertData(22, 2, DataAlignmentEnum.Right, Fouls);
        }

        public void SetGuestFouls(string Fouls)
        {
            InsertData(24, 2, DataAlignmentEnum.Right, Fouls);
        }

        /// <summary>
        /// Writes the player number at 26–27 and that player's foul count at the single position
        /// 28.
        /// </summary>
        public void SetPlayerFouls(string Player, string Fouls)
        {
            InsertData(26, 2, DataAlignmentEnum.Right, Player);
            InsertData(28, 1, DataAlignmentEnum.Right, Fouls);
        }

        public void SetHomePlayer1Stats(string PlayerNumber, string PlayerFouls, string PlayerPoints)
        {
            // Each player stat block is five characters: number (2), fouls (1) and points (2).
            // Home blocks start at 47, 52, 67, 72 and 77. The gap from 57 to 66 holds the full and
            // partial timeout fields, which have their own setters.
            InsertData(47, 2, DataAlignmentEnum.Right, PlayerNumber);
            InsertData(49, 1, DataAlignmentEnum.Right, PlayerFouls);
            InsertData(50, 2, DataAlignmentEnum.Right, PlayerPoints);
        }

        public void SetHomePlayer2Stats(string PlayerNumber, string PlayerFouls, string PlayerPoints)
        {
            InsertData(52, 2, DataAlignmentEnum.Right, PlayerNumber);
            InsertData(54, 1, DataAlignmentEnum.Right, PlayerFouls);
            InsertData(55, 2, DataAlignmentEnum.Right, PlayerPoints);
        }

        public void SetHomeFullTimeouts(string Timeouts)
        {
            InsertData(60, 1, DataAlignmentEnum.Right, Timeouts);
        }

        public void SetHomePartialTimeouts(string Timeouts)
        {
            InsertData(62, 1, DataAlignmentEnum.Right, Timeouts);
        }

        public void SetGuestFullTimeouts(string Timeouts)
        {
            InsertData(64, 1, DataAlignmentEnum.Right, Timeouts);
        }

        public void SetGuestPartialTimeouts(string Timeouts)
        {
            InsertData(66, 1, DataAlignmentEnum.Right, Timeouts);
        }

        public void SetHomePlayer3Stats(string PlayerNumber, string PlayerFouls, string PlayerPoints)
        {
            InsertData(67, 2, DataAlignmentEnum.Right, PlayerNumber);
            InsertData(69, 1, DataAlignmentEnum.Right, PlayerFouls);
            InsertData(70, 2, DataAlignmentEnum.Right, PlayerPoints);
        }

        public void SetHomePlayer4Stats(string PlayerNumber, string PlayerFouls, string PlayerPoints)
        {
            InsertData(72, 2, DataAlignmentEnum.Right, PlayerNumber);
            InsertData(74, 1, DataAlignmentEnum.Right, PlayerFouls);
            InsertData(75, 2, DataAlignmentEnum.Right, PlayerPoints);
        }

        public void SetHomePlayer5Stats(string PlayerNumber, string PlayerFouls, string PlayerPoints)
        {
            InsertData(77, 2, DataAlignmentEnum.Right, PlayerNumber);
            InsertData(79, 1, DataAlignmentEnum.Right, PlayerFouls);
            InsertData(80, 2, DataAlignmentEnum.Right, PlayerPoints);
        }

        public void SetHomeBottomCenter(string Value)
        {
            // Writes one character at 82, right after the fifth home block ends at 81.
            InsertData(82, 1, DataAlignmentEnum.Right, Value);
        }

        public void SetGuestPlayer1Stats(string PlayerNumber, string PlayerFouls, string PlayerPoints)
        {
            // Guest blocks start at 83, 88 and 93, then jump to 121 and 126 for players 4 and 5,
            // past the clock-running slots 116 to 118.
            InsertData(83, 2, DataAlignmentEnum.Right, PlayerNumber);
            InsertData(85, 1, DataAlignmentEnum.Right, PlayerFouls);
            InsertData(86, 2, DataAlignmentEnum.Right, PlayerPoints);
        }

        public void SetGuestPlayer2Stats(string PlayerNumber, string PlayerFouls, string PlayerPoints)
        {
            InsertData(88, 2, DataAlignmentEnum.Right, PlayerNumber);
            InsertData(90, 1, DataAlignmentEnum.Right, PlayerFouls);
            InsertData(91, 2, DataAlignmentEnum.Right, PlayerPoints);
        }

        public void SetGuestPlayer3Stats(string PlayerNumber, string PlayerFouls, string PlayerPoints)
        {
            InsertData(93, 2, DataAlignmentEnum.Right, PlayerNumber);
            InsertData(95, 1, DataAlignmentEnum.Right, PlayerFouls);
            InsertData(96, 2, DataAlignmentEnum.Right, PlayerPoints);
        }

        public void SetGuestPlayer4Stats(string PlayerNumber, string PlayerFouls, string PlayerPoints)
        {
            InsertData(121, 2, DataAlignmentEnum.Right, PlayerNumber);
            InsertData(123, 1, DataAlignmentEnum.Right, PlayerFouls);
            InsertData(124, 2, DataAlignmentEnum.Right, PlayerPoints);
        }

        public void SetGuestPlayer5Stats(string PlayerNumber, string PlayerFouls, string PlayerPoints)
        {
            InsertData(126, 2, DataAlignmentEnum.Right, PlayerNumber);
            InsertData(128, 1, DataAlignmentEnum.Right, PlayerFouls);
            InsertData(129, 2, DataAlignmentEnum.Right, PlayerPoints);
        }

        public void SetGuestBottomCenter(string Value)
        {
            // Writes one character at 131, right after the fifth guest block ends at 130.
            InsertData(131, 1, DataAlignmentEnum.Right, Value);
        }
    }
}
