// Stand-in for the phone and for Xamarin.Forms' platform: no phone, Android or iOS build exists here.
// It starts the real App as a phone's launcher does and, having no screen, prints the page on top as text.
// Each line read taps the button, radio button, toolbar item or tab of that text; "back" goes back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using SmokingCalculator;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

public class Phone : IPlatformServices, ISystemResourcesProvider, IDeserializer
{
    // The file that keeps Application.Properties between starts, a line of key=value text each.
    public static string PropertiesFile = Environment.GetEnvironmentVariable("PHONE_PROPERTIES") ?? "properties.txt";

    // Timers and taps run one at a time, as on a phone's main thread.
    static readonly object MainThread = new object();

    public static void Main()
    {
        var app = Start();
        Console.WriteLine(Screen(app));
        for (string line; (line = Console.ReadLine()) != null;)
        {
            Tap(app, line);
            Console.WriteLine(Screen(app));
        }
    }

    public static App Start()
    {
        var phone = new Phone();
        Device.PlatformServices = phone;
        Device.SetIdiom(TargetIdiom.Phone);
        DependencyService.RegisterSingleton<ISystemResourcesProvider>(phone);
        DependencyService.RegisterSingleton<IDeserializer>(phone);
        lock (MainThread)
        {
            var app = new App();
            ((IPageController)app.MainPage).SendAppearing();
            return app;
        }
    }

    // A modal page, a pushed page, else the current tab's page.
    static Page Top(Shell shell) => shell.Navigation.ModalStack.LastOrDefault()
        ?? shell.CurrentItem.CurrentItem.Stack.LastOrDefault()
        ?? ((IShellContentController)shell.CurrentItem.CurrentItem.CurrentItem).GetOrCreateContent();

    public static string Screen(Application app)
    {
        lock (MainThread)
        {
            var shell = (Shell)app.MainPage;
            var page = Top(shell);
            var tabs = shell.CurrentItem.Items.Select(t => t == shell.CurrentItem.CurrentItem ? $"*{t.Title}*" : t.Title);
            return string.Join(Environment.NewLine, new[] { $"== {page.Title} == background {page.BackgroundColor.ToHex()}" }
                .Concat(Elements(page).Select(Text).Where(t => t != null))
                .Append("toolbar: " + string.Join(" | ", page.ToolbarItems.Select(t => t.Text)))
                .Append("tabs: " + string.Join(" | ", tabs)));
        }
    }

    public static void Tap(Application app, string text)
    {
        lock (MainThread)
        {
            var shell = (Shell)app.MainPage;
            var page = Top(shell);
            if (text == "back" && shell.Navigation.ModalStack.Count > 0)
                shell.Navigation.PopModalAsync();
            else if (text == "back")
                shell.SendBackButtonPressed();
            else if (Elements(page).OfType<Button>().FirstOrDefault(b => b.Text == text) is Button button)
                ((IButtonController)button).SendClicked();
            else if (Elements(page).OfType<RadioButton>().FirstOrDefault(r => $"{r.Content}" == text) is RadioButton radio)
                radio.IsChecked = true;
            else if (page.ToolbarItems.FirstOrDefault(t => t.Text == text) is ToolbarItem item)
                ((IMenuItemController)item).Activate();
            else if (shell.CurrentItem.Items.FirstOrDefault(t => t.Title == text) is ShellSection tab)
                shell.CurrentItem.CurrentItem = tab;
        }
    }

    // The page's elements in order; a CollectionView's rows are made from its ItemTemplate, as a renderer does.
    static IEnumerable<Element> Elements(Element element)
    {
        var children = element switch
        {
            CarouselView c => new[] { Row(c.ItemTemplate, c.ItemsSource.Cast<object>().ElementAt(c.Position)) },
            ItemsView i when i.ItemsSource?.Cast<object>().Any() == true => i.ItemsSource.Cast<object>().Select(item => Row(i.ItemTemplate, item)),
            ItemsView i => new[] { (Element)i.EmptyView },
            _ => ((IElementController)element).LogicalChildren,
        };
        return new[] { element }.Concat(children.SelectMany(Elements));
    }

    static Element Row(DataTemplate template, object item)
    {
        var row = (View)template.CreateContent();
        row.BindingContext = item;
        return row;
    }

    static string Text(Element element) => element switch
    {
        Label label => label.Text,
        Button button => $"[{button.Text}]",
        RadioButton radio => $"({(radio.IsChecked ? "x" : " ")}) {radio.Content}",
        _ => null,
    };

    public bool IsInvokeRequired => false;

    public OSAppTheme RequestedTheme => OSAppTheme.Light;

    public string RuntimePlatform => Device.Android;

    public void BeginInvokeOnMainThread(Action action)
    {
        lock (MainThread)
            action();
    }

    public void StartTimer(TimeSpan interval, Func<bool> callback) => Task.Run(async () =>
    {
        for (var again = true; again;)
        {
            await Task.Delay(interval);
            lock (MainThread)
                again = callback();
        }
    });

    public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

    // Android's sizes of Default, Micro, Small, Medium, Large, Body, Header, Title, Subtitle and Caption.
    public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) =>
        new double[] { 14, 10, 14, 17, 22, 16, 96, 24, 16, 12 }[(int)size];

    public Color GetNamedColor(string name) => Color.Default;

    public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest();

    public IResourceDictionary GetSystemResources() => new ResourceDictionary();

    public Task<IDictionary<string, object>> DeserializePropertiesAsync() => Task.FromResult<IDictionary<string, object>>(
        File.Exists(PropertiesFile)
            ? File.ReadAllLines(PropertiesFile).Select(line => line.Split('=', 2)).ToDictionary(p => p[0], p => (object)p[1])
            : new Dictionary<string, object>());

    public Task SerializePropertiesAsync(IDictionary<string, object> properties)
    {
        File.WriteAllLines(PropertiesFile, properties.Select(p => $"{p.Key}={p.Value}"));
        return Task.CompletedTask;
    }

    // What no page of the app calls.
    public Ticker CreateTicker() => throw new NotSupportedException();
    public string GetHash(string input) => throw new NotSupportedException();
    public string GetMD5Hash(string input) => throw new NotSupportedException();
    public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();
    public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
    public void OpenUriAction(Uri uri) => throw new NotSupportedException();
    public void QuitApplication() => throw new NotSupportedException();
}
