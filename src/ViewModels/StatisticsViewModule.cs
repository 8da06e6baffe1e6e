/*
 * Reads every value from the shared SmokeRecord each time the property is read. OpenHistoryCommand
 * pushes a history page onto the navigation stack.
 */
using System;
using System.Linq;
using System.Windows.Input;
using SmokingCalculator.Models;
using SmokingCalculator.Views;
using Xamarin.Forms;

namespace SmokingCalculator.ViewModels
{
    public class StatisticsViewModule : BaseViewModule
    {
        public int Total => SmokeRecord.Times.Count;

        public TimeSpan Longest => SmokeRecord.Longest();

        /// <summary>
        /// With no smokes, LastOrDefault returns null, so the text is empty.
        /// </summary>
        public string LastTime => SmokeRecord.Times.Select(t => t.ToString()).LastOrDefault() ?? "";

        // One cigarette takes an average of 11 minutes of your life.
        public TimeSpan TimeWasted => TimeSpan.FromMinutes(11 * Total);

        /// <summary>
        /// Built once per instance rather than on each read.
        /// </summary>
        public ICommand OpenHistoryCommand { get; } = new Command(() => Shell.Current.Navigation.PushAsync(new HistoryPage()));
    }
}
