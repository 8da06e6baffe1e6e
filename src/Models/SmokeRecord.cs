using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace SmokingCalculator.Models
{
    // The app's one record of smokes: their times, as text in the app's properties, so that they outlive a restart.
    public static class SmokeRecord
    {
        const string Key = "Smokes";

        // Raised when a smoke is added, so that every tab shows it.
        public static event Action Changed;

        public static List<DateTime> Times =>
            Application.Current.Properties.TryGetValue(Key, out var text)
                ? text.ToString().Split(';').Select(t => DateTime.Parse(t, null, DateTimeStyles.RoundtripKind)).ToList()
                : new List<DateTime>();

        public static Task AddAsync(DateTime time)
        {
            Application.Current.Properties[Key] = string.Join(";", Times.Append(time).Select(t => t.ToString("o")));
            Changed?.Invoke();
            return Application.Current.SavePropertiesAsync();
        }

        // The longest time between two smokes in a row, or from the last smoke to now where that is longer.
        public static TimeSpan Longest()
        {
            var times = Times;
            return times.Zip(times.Skip(1).Append(DateTime.Now), (from, to) => to - from).DefaultIfEmpty().Max();
        }
    }
}
