/*
 * Lays out a football scoreboard record in the same fixed-position scheme as the baseball record,
 * starting with the code "02" at position 0. Setters write scores, clocks, flags, down and
 * distance, names, yardage and per-quarter scores at hard-coded positions.
 * InsertExtraDataBeforeSend adds the timestamp at 138, just as the baseball record does.
 */
namespace GALRARIX.Sportzcast {
    internal class SportzcastScoreboardDataFootball : SportzcastScoreboardData {
    
        public SportzcastScoreboardDataFootball() : base() 
        {
            InsertData(0, 2, DataAlignmentEnum.Left, "02");
        }


        public override void InsertExtraDataBeforeSend() {
            base.InsertExtraDataBeforeSend();

            InsertTimestamp12CharHex(138);
        }


        public void SetClock(string Clock5CharWithSeparator, bool Running) {
            // Same clock positions as the baseball record; this running flag goes to 116 and the
            // play clock's to 118.
            Insert5CharClockWithSeparatorToLeftRightSeparator(Clock5CharWithSeparator, 2, 4, 117);
            InsertClockRunning(116, Running);
        }

        public void SetPlayClock(string Seconds, bool Running) {
            // Play clock seconds start at 8 with second argument 2, and 8 + 2 = 10 is the flag's
            // position.
            InsertData(8, 2, DataAlignmentEnum.Right, Seconds);
            InsertClockRunning(118, Running);
        }

        public void SetFlag(bool IsFlag) {
            // The flag marker is written at 10 only through InsertSingleCharIfEnabled, so what
            // that position holds when the flag is off depends on that helper.
            InsertSingleCharIfEnabled(IsFlag, "F", 10);
        }

        public void SetHomeScore(string Score) {
            // Home score at 11 and guest score at 14 are separated by the horn marker at 13, and
            // the possession arrows follow at 16 and 17.
            InsertData(11, 2, DataAlignmentEnum.Right, Score);
        }

        public void SetHorn(bool IsHorn) {
            InsertSingleCharIfEnabled(IsHorn, "H", 13);
        }

        public void SetGuestScore(string Score) {
            InsertData(14, 2, DataAlignmentEnum.Right, Score);
        }

        public void SetHomePossession(bool HasPossession) {
            InsertSingleCharIfEnabled(HasPossession, "<", 16);
        }

        public void SetGuestPossession(bool HasPossession) {
            InsertSingleCharIfEnabled(HasPossession, ">", 17);
        }

        public void SetHomeTimeouts(string Timeouts) {
            InsertData(18, 1, DataAlignmentEnum.Right, Timeouts);
        }

        public void SetGuestTimeouts(string Timeouts) {
            InsertData(19, 1, DataAlignmentEnum.Right, Timeouts);
        }

        public void SetDown(string TheDown) {
            // Down, distance to go and ball position run at 20, 21 and 23, then the quarter at 25.
            InsertData(20, 1, DataAlignmentEnum.Right, TheDown);
        }

        public void SetToGo(string ToGo) {
            InsertData(21, 2, DataAlignmentEnum.Right, ToGo);
        }

        public void SetBallOn(string BallOn) {
            InsertData(23, 2, DataAlignmentEnum.Right, BallOn);
        }
        
        public void SetQuarter(string Quarter) {
            InsertData(25, 1, DataAlignmentEnum.Right, Quarter);
        }

        public void SetHomeTeamName(string TeamName) {
            // Unlike the baseball record, the home name comes first here: home at 26, guest at 34,
            // which is 26 + 8.
            InsertData(26, 8, DataAlignmentEnum.Left, TeamName);
        }

        public void SetGuestTeamName(string TeamName) {
            InsertData(34, 8, DataAlignmentEnum.Left, TeamName);
        }

        public void SetHomeYardsRushing(string HomeYardsRushing) {
            // The six yardage fields each use second argument 4, stepping 42, 46, 50 for home and
            // 54, 58, 62 for the visitor.
            InsertData(42, 4, DataAlignmentEnum.Right, HomeYardsRushing);
        }

        public void SetHomeYardsPassing(string HomeYardsPassing) {
            InsertData(46, 4, DataAlignmentEnum.Right, HomeYardsPassing);
        }

        public void SetHomeTotalYards(string HomeTotalYards) {
            InsertData(50, 4, DataAlignmentEnum.Right, HomeTotalYards);
        }

        public void SetVisitorYardsRushing(string VisitorYardsRushing) {
            InsertData(54, 4, DataAlignmentEnum.Right, VisitorYardsRushing);
        }

        public void SetVisitorYardsPassing(string VisitorYardsPassing) {
            InsertData(58, 4, DataAlignmentEnum.Right, VisitorYardsPassing);
        }

        public void SetVisitorTotalYards(string VisitorTotalYards) {
            InsertData(62, 4, DataAlignmentEnum.Right, VisitorTotalYards);
        }

        public void SetHomeTotalFirstDowns(string HomeTotalFirstDowns) {
            // First downs take 66 and 68, and the quarter scores begin at 70.
            InsertData(66, 2, DataAlignmentEnum.Right, HomeTotalFirstDowns);
        }

        public void SetVisitorTotalFirstDowns(string VisitorTotalFirstDowns) {
            InsertData(68, 2, DataAlignmentEnum.Right, VisitorTotalFirstDowns);
        }

        public void SetHomeScoreQuarter1(string HomeScoreQuarter1) {
            // Quarter q uses 68 + 2q for home and 76 + 2q for the visitor: quarter 3 gives 74 and
            // 82.
            InsertData(70, 2, DataAlignmentEnum.Right, HomeScoreQuarter1);            
        }

        public void SetHomeScoreQuarter2(string HomeScoreQuarter2) {
            InsertData(72, 2, DataAlignmentEnum.Right, HomeScoreQuarter2);            
        }

        public void SetHomeScoreQuarter3(string HomeScoreQuarter3) {
            InsertData(74, 2, DataAlignmentEnum.Right, HomeScoreQuarter3);            
        }

        public void SetHomeScoreQuarter4(string HomeScoreQuarter4) {
            InsertData(76, 2, DataAlignmentEnum.Right, HomeScoreQuarter4);            
        }

        public void SetVisitorScoreQuarter1(string VisitorScoreQuarter1) {
            InsertData(78, 2, DataAlignmentEnum.Right, VisitorScoreQuarter1);            
        }

        public void SetVisitorScoreQuarter2(string VisitorScoreQuarter2) {
            InsertData(80, 2, DataAlignmentEnum.Right, VisitorScoreQuarter2);            
        }

        public void SetVisitorScoreQuarter3(string VisitorScoreQuarter3) {
            InsertData(82, 2, DataAlignmentEnum.Right, VisitorScoreQuarter3);            
        }

        public void SetVisitorScoreQuarter4(string VisitorScoreQuarter4) {
            InsertData(84, 2, DataAlignmentEnum.Right, VisitorScoreQuarter4);            
        }


    }

}
