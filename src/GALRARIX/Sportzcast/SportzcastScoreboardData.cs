using System;

namespace GALRARIX.Sportzcast
{
    /// <summary>
    /// One fixed-width Sportzcast record of spaces that the sport classes fill at fixed positions
    /// (0-based). Every write stays inside the record: parts past its end are dropped.
    /// </summary>
    internal abstract class SportzcastScoreboardData
    {
        public enum DataAlignmentEnum
        {
            Left,
            Right
        }

        /// <summary>
        /// The timestamp at 138 is the last field: 12 characters, ending at 149.
        /// </summary>
        private const int RecordLength = 150;

        private char[] m_oData;

        protected SportzcastScoreboardData()
        {
            m_oData = new string(' ', RecordLength).ToCharArray();
        }

        public string Data
        {
            get
            {
                return new string(m_oData);
            }
        }

        public SportzcastScoreboardData Clone()
        {
            SportzcastScoreboardData TheClone = CreateNewInstance();
            TheClone.m_oData = (char[])m_oData.Clone();
            return TheClone;
        }

        public virtual SportzcastScoreboardData CreateNewInstance()
        {
            return (SportzcastScoreboardData)Activator.CreateInstance(GetType());
        }

        /// <summary>
        /// Data that belongs to the moment of sending (the sports add their timestamp here).
        /// </summary>
        public virtual void InsertExtraDataBeforeSend()
        {
        }

        /// <summary>
        /// Pads Value with spaces to Length on the side away from the alignment. A longer value
        /// keeps the characters at its aligned side: a right-aligned "105" in 2 gives "05".
        /// </summary>
        protected void InsertData(int Position, int Length, DataAlignmentEnum Alignment, string Value)
        {
            string TheValue = Value ?? "";
            if (Alignment == DataAlignmentEnum.Left)
            {
                TheValue = TheValue.Length > Length ? TheValue.Substring(0, Length) : TheValue.PadRight(Length);
            }
            else
            {
                TheValue = TheValue.Length > Length ? TheValue.Substring(TheValue.Length - Length) : TheValue.PadLeft(Length);
            }
            for (int TheIndex = 0; TheIndex < Length; TheIndex++)
            {
                if (Position + TheIndex >= 0 && Position + TheIndex < m_oData.Length)
                {
                    m_oData[Position + TheIndex] = TheValue[TheIndex];
                }
            }
        }

        /// <summary>
        /// Writes only when Enabled; otherwise the position keeps what it holds.
        /// </summary>
        protected void InsertSingleCharIfEnabled(bool Enabled, string Char, int Position)
        {
            if (Enabled)
            {
                InsertData(Position, 1, DataAlignmentEnum.Left, Char);
            }
        }

        /// <summary>
        /// "R" while the clock runs, a space while it is stopped.
        /// </summary>
        protected void InsertClockRunning(int Position, bool Running)
        {
            InsertData(Position, 1, DataAlignmentEnum.Left, Running ? "R" : " ");
        }

        /// <summary>
        /// The send time as milliseconds since 1970-01-01 UTC, 12 upper-case hex digits.
        /// </summary>
        protected void InsertTimestamp12CharHex(int Position)
        {
            long TheMilliseconds = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
            InsertData(Position, 12, DataAlignmentEnum.Right, TheMilliseconds.ToString("X12"));
        }

        /// <summary>
        /// "12:34" gives left "12" (2, right-aligned), right "34" (2) and separator ":"; "9.5"
        /// gives " 9", "5 " and ".". Without a separator the whole text is the left part.
        /// </summary>
        protected void Insert5CharClockWithSeparatorToLeftRightSeparator(string Clock, int LeftPosition, int RightPosition, int SeparatorPosition)
        {
            Insert5CharClockWithSeparatorToLeftRight(Clock, LeftPosition, RightPosition);
            InsertData(SeparatorPosition, 1, DataAlignmentEnum.Left, SplitClock(Clock)[1]);
        }

        protected void Insert5CharClockWithSeparatorToLeftRight(string Clock, int LeftPosition, int RightPosition)
        {
            string[] TheParts = SplitClock(Clock);
            InsertData(LeftPosition, 2, DataAlignmentEnum.Right, TheParts[0]);
            InsertData(RightPosition, 2, DataAlignmentEnum.Left, TheParts[2]);
        }

        /// <summary>
        /// "MM:SS" fills minutes and the first separator; "SS.t" fills the second separator and
        /// the fraction. The fields the clock's form does not use stay blank.
        /// </summary>
        protected void Insert5CharClockWithSeparatorToMinutesSecondsHundredths(string Clock, int MinutesPosition, int Separator1Position, int SecondsPosition, int Separator2Position, int HundredthsPosition)
        {
            string[] TheParts = SplitClock(Clock);
            bool IsMinutesAndSeconds = TheParts[1] != ".";
            InsertData(MinutesPosition, 2, DataAlignmentEnum.Right, IsMinutesAndSeconds ? TheParts[0] : "");
            InsertData(Separator1Position, 1, DataAlignmentEnum.Left, IsMinutesAndSeconds ? TheParts[1] : "");
            InsertData(SecondsPosition, 2, DataAlignmentEnum.Right, IsMinutesAndSeconds ? TheParts[2] : TheParts[0]);
            InsertData(Separator2Position, 1, DataAlignmentEnum.Left, IsMinutesAndSeconds ? "" : TheParts[1]);
            InsertData(HundredthsPosition, 2, DataAlignmentEnum.Left, IsMinutesAndSeconds ? "" : TheParts[2]);
        }

        /// <summary>
        /// One minute digit at MinutePosition, the separator at SeparatorPosition and two seconds
        /// digits from SecondsPosition ("1:30" gives "1", ":", "30").
        /// </summary>
        protected void Insert5CharClockWithSeparatorToSingleDigitMinutesSecondsSeparator(string Clock, int MinutePosition, int SeparatorPosition, int SecondsPosition)
        {
            string[] TheParts = SplitClock(Clock);
            InsertData(MinutePosition, 1, DataAlignmentEnum.Right, TheParts[0]);
            InsertData(SeparatorPosition, 1, DataAlignmentEnum.Left, TheParts[1]);
            InsertData(SecondsPosition, 2, DataAlignmentEnum.Right, TheParts[2]);
        }

        /// <summary>
        /// Left part, separator (":" or ".", "" when none) and right part, each without spaces.
        /// </summary>
        private static string[] SplitClock(string Clock)
        {
            string TheClock = (Clock ?? "").Trim();
            int TheSeparatorIndex = TheClock.IndexOfAny(new char[] { ':', '.' });
            if (TheSeparatorIndex < 0)
            {
                return new string[] { TheClock, "", "" };
            }
            return new string[] { TheClock.Substring(0, TheSeparatorIndex).Trim(), TheClock.Substring(TheSeparatorIndex, 1), TheClock.Substring(TheSeparatorIndex + 1).Trim() };
        }
    }
}
