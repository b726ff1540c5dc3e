// Stand-in for the phone: a console program that gives Xamarin.Forms its platform services,
// plays sounds and opens links by printing them, starts App and delivers taps typed by name.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using com.zentavia.AnimalsSounds;
using SoundPlayer;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

public static class Phone
{
	public static NavigationPage Start()
	{
		Device.PlatformServices = new PlatformServices();
		DependencyService.RegisterSingleton<ISystemResourcesProvider>(new SystemResources());
		DependencyService.RegisterSingleton<ISoundPlayer>(new SoundOutput());
		var navigationPage = (NavigationPage)new App().MainPage;
		Console.WriteLine(navigationPage.CurrentPage.GetType().Name);
		return navigationPage;
	}

	public static void Run(TextReader input)
	{
		var navigationPage = Start();
		string line;
		while ((line = input.ReadLine()) != null)
		{
			Type(navigationPage, line);
		}
	}

	public static void Type(NavigationPage navigationPage, string line)
	{
		var page = navigationPage.CurrentPage;
		if (line == "back")
		{
			navigationPage.PopAsync();
		}
		else if (page.FindByName(line) is View view)
		{
			foreach (var tapGestureRecognizer in view.GestureRecognizers)
			{
				(tapGestureRecognizer as TapGestureRecognizer)?.SendTapped(view);
			}
		}
		else
		{
			Console.WriteLine($"{page.GetType().Name} has no {line}");
		}

		if (navigationPage.CurrentPage != page)
		{
			Console.WriteLine(navigationPage.CurrentPage.GetType().Name);
		}
	}

	static void Main()
	{
		Run(Console.In);
	}

	class SoundOutput : ISoundPlayer
	{
		public Task PlaySoundAsync(string path)
		{
			var bytes = File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, path));
			Console.WriteLine($"play {path} ({bytes.Length} bytes)");
			return Task.CompletedTask;
		}
	}

	class SystemResources : ISystemResourcesProvider
	{
		public IResourceDictionary GetSystemResources()
		{
			return new ResourceDictionary();
		}
	}

	class PlatformServices : IPlatformServices
	{
		public bool IsInvokeRequired => false;
		public string RuntimePlatform => "Phone";
		public OSAppTheme RequestedTheme => OSAppTheme.Unspecified;

		/// <summary>
		/// Runs the action at once on the calling thread, where a real platform queues it for the
		/// UI thread.
		/// </summary>
		public void BeginInvokeOnMainThread(Action action) => action();
		/// <summary>
		/// Throws, so anything needing a Ticker, such as animations, fails here, while a real
		/// platform returns one.
		/// </summary>
		public Ticker CreateTicker() => throw new NotSupportedException();
		public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
		public string GetHash(string input) => throw new NotSupportedException();
		public string GetMD5Hash(string input) => throw new NotSupportedException();
		public Color GetNamedColor(string name) => throw new NotSupportedException();
		public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => throw new NotSupportedException();
		public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => throw new NotSupportedException();
		public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();
		public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
		public void OpenUriAction(Uri uri) => Console.WriteLine($"open {uri.AbsoluteUri}");
		public void QuitApplication() { }
		/// <summary>
		/// Never calls the callback, unlike Xamarin.Forms platforms, which call it each interval
		/// until it returns false.
		/// </summary>
		public void StartTimer(TimeSpan interval, Func<bool> callback) { }
	}
}
