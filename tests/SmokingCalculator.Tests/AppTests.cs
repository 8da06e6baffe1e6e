/*
 * These xUnit tests drive the whole app through Phone. Each test starts the app on a fresh
 * temporary properties file and seeds smokes into SmokeRecord. It then taps controls by their
 * visible text and checks the text rendering of the screen.
 */
using System;
using System.IO;
using System.Linq;
using SmokingCalculator;
using SmokingCalculator.Models;
using Xunit;

// The app and its record are one per process, as on a phone.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class AppTests
{
    /// <summary>
    /// This is captured once, so every test builds its times from one base. The recorded-time check
    /// in JustSmoked accepts any value from this base to the current clock.
    /// </summary>
    static readonly DateTime Now = DateTime.Now;

    // Starts the app in the phone stand-in on properties of its own, with smokes at the times given.
    static App Start(params DateTime[] smokes)
    {
        // A fresh file keeps an earlier test's saved properties out. A later Phone.Start() without
        // this step reuses the file, which is how a restart is simulated.
        Phone.PropertiesFile = Path.GetTempFileName();
        var app = Phone.Start();
        foreach (var smoke in smokes)
            SmokeRecord.AddAsync(smoke).Wait();
        return app;
    }

    /// <summary>
    /// Joins the values so they match consecutive screen lines. A DateTime appears in its default
    /// ToString form.
    /// </summary>
    static string Lines(params object[] lines) => string.Join(Environment.NewLine, lines);

    static string Tap(App app, params string[] texts)
    {
        foreach (var text in texts)
            Phone.Tap(app, text);
        return Phone.Screen(app);
    }

    [Fact]
    public void StartShowsTheMainTabWithItsCounter()
    {
        var screen = Phone.Screen(Start());

        Assert.Contains(Lines("Minutes", 0, 0, 0, "[I JUST SMOKED!]"), screen);
        Assert.EndsWith("tabs: *Main* | Statistics | Achievements", screen);
    }

    [Fact]
    public void JustSmokedRecordsTheMomentOfThePressAndTheCounterStartsAgain()
    {
        var app = Start(Now.AddDays(-3));

        var screen = Tap(app, "I JUST SMOKED!");

        Assert.Contains(Lines("Minutes", 0, 0, 0), screen);
        Assert.Equal(2, SmokeRecord.Times.Count);
        Assert.InRange(SmokeRecord.Times.Last(), Now, DateTime.Now);
    }

    [Fact]
    public void TheCounterShowsTheTimeSinceTheLastSmokeAfterARestart()
    {
        // The last smoke was 1 day, 2 h, 3 min and 10 s ago, so the counter shows 1, 2, 3 and
        // drops the seconds.
        Start(Now.AddDays(-5), Now - new TimeSpan(1, 2, 3, 10));

        var screen = Phone.Screen(Phone.Start());

        Assert.Contains(Lines("Minutes", 1, 2, 3), screen);
    }

    [Fact]
    public void StatisticsShowsTotalLongestLastTimeAndTimeWasted()
    {
        Assert.Contains(Lines("Last time smoked:", "", "Total time"), Tap(Start(), "Statistics"));

        var last = Now.AddHours(-1);
        // The gaps are 7 d 2 h 3 min 4 s and then 1 day, so the longest is the first gap.
        var screen = Tap(Start(last - new TimeSpan(8, 2, 3, 4), last.AddDays(-1), last), "Statistics");

        Assert.Contains(Lines("Total times smoked:", 3, "Longest time withheld:", "7 Days", "2 Hours", "3 Minutes", "4 Seconds", "Last time smoked:", last), screen);
        // 3 smokes × 11 minutes gives 33 minutes.
        Assert.Contains(Lines("0 Days", "0 Hours", "33 Minutes"), screen);

        screen = Tap(Start(Now.AddDays(-4), Now - new TimeSpan(2, 5, 6, 30)), "Statistics");

        // The expected span equals the time since the last smoke. That is longer than the 1 d 18 h
        // 53 min 30 s gap between the two smokes.
        Assert.Contains(Lines("2 Days", "5 Hours", "6 Minutes"), screen);
    }

    [Fact]
    public void HistoryListsTheSmokesNewestFirst()
    {
        Assert.Contains("Nothing here. You got some work to do.", Tap(Start(), "Statistics", "History"));

        var screen = Tap(Start(Now.AddDays(-2), Now.AddDays(-1)), "Statistics", "History");

        // The smoke from one day ago comes before the one from two days ago.
        Assert.StartsWith(Lines("== History == background #00000000", Now.AddDays(-1), Now.AddDays(-2), "toolbar"), screen);
    }

    [Fact]
    public void HelpWalksThroughItsItemsAndCloses()
    {
        var app = Start();

        Assert.Contains("[Next]", Tap(app, "Help", "Next"));
        // The second Next reaches the last of the three pages.
        Assert.Contains("[Done]", Tap(app, "Next"));
        Assert.Contains("I JUST SMOKED!", Tap(app, "Done"));
        Assert.Contains("I JUST SMOKED!", Tap(app, "Help", "Skip"));
    }

    [Fact]
    public void SettingsAppliesAndKeepsTheTheme()
    {
        var app = Start();
        // Reads the colour from the app's resources, so the expected text follows the resource.
        var dark = $"background {((Xamarin.Forms.Color)app.Resources["WindowBackgroundColorDark"]).ToHex()}";

        Assert.Contains(dark, Tap(app, "Settings", "Dark", "back"));
        // A restart on the same properties file must keep the theme.
        Assert.Contains(dark, Phone.Screen(Phone.Start()));
    }

    [Fact]
    public void AchievementsAreReachedByTheLongestTimeWithheld()
    {
        // The 8-day gap reaches the day and week milestones but not the month.
        var screen = Tap(Start(Now.AddDays(-10), Now.AddDays(-2)), "Achievements");

        Assert.Contains(Lines("1 day: reached", "1 week: reached", "1 month: not reached", "1 year: not reached"), screen);
    }
}
