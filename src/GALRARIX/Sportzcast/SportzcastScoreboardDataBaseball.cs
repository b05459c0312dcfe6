/*
 * Lays out a baseball scoreboard record in the fixed-position text kept by
 * SportzcastScoreboardData. The constructor writes the two-character code "01" at position 0. Each
 * setter writes its value or flag at hard-coded positions through InsertData,
 * InsertSingleCharIfEnabled or the clock helpers, so setters can be called in any order except
 * where two share a position. InsertExtraDataBeforeSend adds a timestamp at 138 after the base
 * fields, and SportzcastLocal calls it on a clone just before each send.
 */
namespace GALRARIX.Sportzcast {
    internal class SportzcastScoreboardDataBaseball : SportzcastScoreboardData {

        public SportzcastScoreboardDataBaseball() : base() {
            // The football record writes "02" at the same place.
            InsertData(0, 2, DataAlignmentEnum.Left, "01");
        }


        public override void InsertExtraDataBeforeSend() {
            // Base fields are inserted first, then InsertTimestamp12CharHex writes at 138.
            base.InsertExtraDataBeforeSend();

            InsertTimestamp12CharHex(138);
        }


        public void SetClock(string Clock5CharWithSeparator, bool Running) {
            // Both record types use the same clock positions (2, 4, 117) and the same running flag
            // position, 116.
            Insert5CharClockWithSeparatorToLeftRightSeparator(Clock5CharWithSeparator, 2, 4, 117);
            InsertClockRunning(116, Running);
        }

        public void SetBalls(string Balls) {
            InsertData(6, 1, DataAlignmentEnum.Right, Balls);
        }

        public void SetStrikes(string Strikes) {
            InsertData(7, 1, DataAlignmentEnum.Right, Strikes);
        }

        public void SetOuts(string Outs) {
            InsertData(8, 1, DataAlignmentEnum.Right, Outs);
        }

        public void SetInning(string Inning) {
            // From here the start positions run end to end: each start equals the previous start
            // plus its second argument, e.g. 9 + 2 = 11, 11 + 2 = 13, 13 + 2 = 15.
            InsertData(9, 2, DataAlignmentEnum.Right, Inning);
        }

        public void SetGuestRuns(string GuestRuns) {
            InsertData(11, 2, DataAlignmentEnum.Right, GuestRuns);
        }

        public void SetHomeRuns(string HomeRuns) {
            InsertData(13, 2, DataAlignmentEnum.Right, HomeRuns);
        }

        public void SetTopOfInning(bool IsTopOfInning) {
            // Top and bottom share position 15, so whichever setter runs last decides what is left
            // there; each also has its own marker, at 26 or 27.
            InsertSingleCharIfEnabled(IsTopOfInning, "T", 15);
            InsertSingleCharIfEnabled(IsTopOfInning, ".", 26);
        }

        public void SetBottomOfInning(bool IsBottomOfInning) {
            InsertSingleCharIfEnabled(IsBottomOfInning, "B", 15);
            InsertSingleCharIfEnabled(IsBottomOfInning, ".", 27);
        }

        public void SetGuestHits(string GuestHits) {
            InsertData(16, 2, DataAlignmentEnum.Right, GuestHits);
        }

        public void SetHomeHits(string HomeHits) {
            InsertData(18, 2, DataAlignmentEnum.Right, HomeHits);
        }

        public void SetGuestErrors(string GuestErrors) {
            InsertData(20, 1, DataAlignmentEnum.Right, GuestErrors);
        }

        public void SetHomeErrors(string HomeErrors) {
            InsertData(21, 1, DataAlignmentEnum.Right, HomeErrors);
        }

        public void SetAtBat(string AtBat) {
            InsertData(22, 2, DataAlignmentEnum.Right, AtBat);
        }

        public void SetErrorFlag(bool IsHit, bool IsError) {
            // Error and hit share position 24; the hit call runs second, so with both flags true
            // its write is the last one.
            InsertSingleCharIfEnabled(IsError, "E", 24);
            InsertSingleCharIfEnabled(IsHit, "H", 24);
        }

        public void SetGuestErrorNumber(string GuestErrorNumber) {
            InsertData(25, 1, DataAlignmentEnum.Right, GuestErrorNumber);
        }

        /// <summary>
        /// Inning n uses position 28 + 2n for the guest and 29 + 2n for home: inning 4 gives 36 and
        /// 37, and inning 10 gives 48 and 49.
        /// </summary>
        public void SetGuestInning1(string Runs) {
            InsertData(30, 1, DataAlignmentEnum.Right, Runs);
        }

        public void SetHomeInning1(string Runs) {
            InsertData(31, 1, DataAlignmentEnum.Right, Runs);
        }

        public void SetGuestInning2(string Runs) {
            InsertData(32, 1, DataAlignmentEnum.Right, Runs);
        }

        public void SetHomeInning2(string Runs) {
            InsertData(33, 1, DataAlignmentEnum.Right, Runs);
        }

        public void SetGuestInning3(string Runs) {
            InsertData(34, 1, DataAlignmentEnum.Right, Runs);
        }

        public void SetHomeInning3(string Runs) {
            InsertData(35, 1, DataAlignmentEnum.Right, Runs);
        }

        public void SetGuestInning4(string Runs) {
            InsertData(36, 1, DataAlignmentEnum.Right, Runs);
        }

        public void SetHomeInning4(string Runs) {
            InsertData(37, 1, DataAlignmentEnum.Right, Runs);
        }

        public void SetGuestInning5(string Runs) {
            InsertData(38, 1, DataAlignmentEnum.Right, Runs);
        }

        public void SetHomeInning5(string Runs) {
            InsertData(39, 1, DataAlignmentEnum.Right, Runs);
        }

        public void SetGuestInning6(string Runs) {
            InsertData(40, 1, DataAlignmentEnum.Right, Runs);
        }

        public void SetHomeInning6(string Runs) {
            InsertData(41, 1, DataAlignmentEnum.Right, Runs);
        }

        public void SetGuestInning7(string Runs) {
            InsertData(42, 1, DataAlignmentEnum.Right, Runs);
        }

        public void SetHomeInning7(string Runs) {
            InsertData(43, 1, DataAlignmentEnum.Right, Runs);
        }

        public void SetGuestInning8(string Runs) {
            InsertData(44, 1, DataAlignmentEnum.Right, Runs);
        }

        public void SetHomeInning8(string Runs) {
            InsertData(45, 1, DataAlignmentEnum.Right, Runs);
        }

        public void SetGuestInning9(string Runs) {
            InsertData(46, 1, DataAlignmentEnum.Right, Runs);
        }

        public void SetHomeInning9(string Runs) {
            InsertData(47, 1, DataAlignmentEnum.Right, Runs);
        }

        public void SetGuestInning10(string Runs) {
            InsertData(48, 1, DataAlignmentEnum.Right, Runs);
        }

        public void SetHomeInning10(string Runs) {
            InsertData(49, 1, DataAlignmentEnum.Right, Runs);
        }

        public void SetGuestTeamName(string TeamName) {
            // The guest name starts at 50 and the home name at 58, which is 50 + 8; 58 + 8 reaches
            // 66, where the runner markers begin.
            InsertData(50, 8, DataAlignmentEnum.Left, TeamName);
        }

        public void SetHomeTeamName(string TeamName) {
            InsertData(58, 8, DataAlignmentEnum.Left, TeamName);
        }

        public void SetOnFirst(bool IsOnFirst) {
            // The three base markers sit side by side at 66, 67 and 68.
            InsertSingleCharIfEnabled(IsOnFirst, ".", 66);
        }

        public void SetOnSecond(bool IsOnSecond) {
            InsertSingleCharIfEnabled(IsOnSecond, ".", 67);
        }

        public void SetOnThird(bool IsOnThird) {
            InsertSingleCharIfEnabled(IsOnThird, ".", 68);
        }

        public void SetPitchSpeed(string PitchSpeed) {
            // Pitch speed and pitch count take second argument 3 at 69 and 72, since 69 + 3 = 72.
            InsertData(69, 3, DataAlignmentEnum.Right, PitchSpeed);
        }

        public void SetPitchCount(string PitchCount) {
            InsertData(72, 3, DataAlignmentEnum.Right, PitchCount);
        }

        public void SetShotClockStatus(bool Running) {
            // Position 118 is also where the football record writes its play clock running flag.
            InsertClockRunning(118, Running);
        }


    }
}
