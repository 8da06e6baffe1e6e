/*
 * Runs a paged help walkthrough: PositionIndex holds the current page, and each change to it calls
 * Refresh. NextCommand moves forward one page until the last page, where the button reads "Done"
 * and the modal page closes instead. SkipCommand closes the modal page from any page.
 */
using System.Collections.Generic;
using System.Windows.Input;
using SmokingCalculator.Models;
using Xamarin.Forms;

namespace SmokingCalculator.ViewModels
{
    public class HelpViewModule : BaseViewModule
    {
        int positionIndex;

        public List<Boarding> Boardings { get; } = new List<Boarding>
        {
            new Boarding { Content = "Main counts the days, hours and minutes since you last smoked. Press \"I JUST SMOKED!\" each time you smoke." },
            new Boarding { Content = "Statistics sums up your smokes and the time they cost you. Its History button lists each one." },
            new Boarding { Content = "Achievements shows the milestones that your longest time without smoking has reached." },
        };

        public int PositionIndex
        {
            get => positionIndex;
            set
            {
                positionIndex = value;
                Refresh();
            }
        }

        /// <summary>
        /// With three items this is true only at index 2.
        /// </summary>
        bool IsLast => PositionIndex == Boardings.Count - 1;

        public string NextButtonText => IsLast ? "Done" : "Next";

        /// <summary>
        /// A new Command is built each time the property is read.
        /// </summary>
        public ICommand NextCommand => new Command(() =>
        {
            if (IsLast)
                Close();
            else
                PositionIndex++;
        });

        public ICommand SkipCommand => new Command(Close);

        static void Close() => Shell.Current.Navigation.PopModalAsync();
    }
}
