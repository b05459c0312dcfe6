/*
 * Tracks a clock value as a base time plus stopwatch elapsed time, counting down or up from that
 * base.
 */
using System;

using System.Diagnostics;

namespace GALRARIX.Timing
{
	public class TimeKeeper
	{
		public enum CountDirectionEnum : int
		{
			Down = 0,
			Up = 1
		}

		private CountDirectionEnum m_lDirection = CountDirectionEnum.Down;
		private TimeSpan m_BaseTime = new TimeSpan( 0, 0, 0 );

		private Stopwatch m_StopWatch = new Stopwatch();

		public CountDirectionEnum Direction
		{
			get { return this.m_lDirection; }
			set
			{
				if ( value == this.m_lDirection )
					return;

				bool lSavedState = this.Running;
				// Folds elapsed time into the base before switching: with base 10s and 3s elapsed
				// counting down, the base becomes 7s; without this, switching to Up would jump to
				// 13s.
				this.ClockTime = this.ClockTime;
				this.m_lDirection = value;
				// The reset above stopped the stopwatch, so running is restored here.
				this.Running = lSavedState;
			}
		}

		public bool Running
		{
			get { return this.m_StopWatch.IsRunning; }
			set
			{
				if ( value == this.m_StopWatch.IsRunning )
					return;

				if ( value )
					this.m_StopWatch.Start();
				else
					this.m_StopWatch.Stop();
			}
		}

		public TimeSpan ClockTime
		{
			get
			{
				if ( this.m_lDirection == CountDirectionEnum.Down )
				{
					return m_BaseTime.Subtract( this.m_StopWatch.Elapsed );
				}
				else
				{
					return m_BaseTime.Add( this.m_StopWatch.Elapsed );
				}
			}
			set
			{
				// Reset also stops the stopwatch, so setting the time leaves the clock paused.
				this.m_StopWatch.Reset();
				this.m_BaseTime = value;
			}
		}
	}
}
