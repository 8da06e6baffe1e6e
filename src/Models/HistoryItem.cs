using System;

namespace SmokingCalculator.Models
{
    // A row of the History page: one smoke.
    public class HistoryItem
    {
        public HistoryItem(DateTime time)
        {
            Time = time;
        }

        public DateTime Time { get; }

        public override string ToString() => Time.ToString();
    }
}
