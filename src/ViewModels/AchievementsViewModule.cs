using System.Collections.Generic;
using System.Linq;
using SmokingCalculator.Models;

namespace SmokingCalculator.ViewModels
{
    public class AchievementsViewModule : BaseViewModule
    {
        // Milestones of time without smoking, in days.
        static readonly (string Name, int Days)[] Milestones = { ("1 day", 1), ("1 week", 7), ("1 month", 30), ("1 year", 365) };

        // A milestone is reached when the longest time withheld is at least that long.
        public List<string> Achievements => Milestones
            .Select(m => m.Name + (SmokeRecord.Longest().TotalDays >= m.Days ? ": reached" : ": not reached"))
            .ToList();
    }
}
