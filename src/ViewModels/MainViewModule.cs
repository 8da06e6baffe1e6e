using System;
using System.Linq;
using System.Windows.Input;
using SmokingCalculator.Models;
using Xamarin.Forms;

namespace SmokingCalculator.ViewModels
{
    public class MainViewModule : BaseViewModule
    {
        public MainViewModule()
        {
            Device.StartTimer(TimeSpan.FromSeconds(1), () =>
            {
                Refresh();
                return true;
            });
        }

        TimeSpan SinceLast => SmokeRecord.Times.Select(time => DateTime.Now - time).LastOrDefault();

        public int Days => SinceLast.Days;

        public int Hours => SinceLast.Hours;

        public int Minutes => SinceLast.Minutes;

        // The button's CommandParameter is read when the page loads, so the time of the press is taken here.
        public ICommand SmokedCommand { get; } = new Command(() => SmokeRecord.AddAsync(DateTime.Now));
    }
}
