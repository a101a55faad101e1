/*
 * Wraps a TimeSpan so it can be shown as hours and minutes; ToString returns the hh:mm text, so 14
 * h 30 min gives 14:30 and any days are dropped.
 */
using System;

namespace Fendezo.Soldavik.Core.Calendar
{
	public struct TimeSpanInfo
    {
        private TimeSpan timeSpan;

        public TimeSpan TimeSpan
        {
            get { return timeSpan; }
            set { timeSpan = value; }
        }

        public TimeSpanInfo(TimeSpan timeSpan)
        {
            this.timeSpan = timeSpan;
        }

        public string TimeString
        {
            get { return timeSpan.ToString(@"hh\:mm");  }
        }

        public override string ToString()
        {
            return TimeString;
        }
    }
}
