/*
 * Builds the list once, at construction, by wrapping each recorded smoke time in a HistoryItem.
 */
using System.Collections.Generic;
using System.Linq;
using SmokingCalculator.Models;

namespace SmokingCalculator.ViewModels
{
    public class HistoryViewModule
    {
        // The smokes, newest first.
        public List<HistoryItem> History { get; } = SmokeRecord.Times.Select(t => new HistoryItem(t)).Reverse().ToList();
    }
}
