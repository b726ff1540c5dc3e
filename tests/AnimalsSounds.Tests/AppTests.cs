/*
 * Drives the app through Phone with typed view names and checks what it prints: page names on
 * navigation, play lines for animal taps and open lines for links. It also checks the Menu
 * banner's grid cell, the settings default and that every picture resolves to a resource.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using AdMobBuddy.Forms.Plugin.Abstractions;
using com.zentavia.AnimalsSounds;
using Xamarin.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class AppTests
{
	/// <summary>
	/// Console.SetOut is process-wide, which is why the assembly turns off parallel tests. Each
	/// joined line becomes one command for Phone.
	/// </summary>
	static string Run(params string[] lines)
	{
		var output = new StringWriter();
		Console.SetOut(output);
		Phone.Run(new StringReader(string.Join("\n", lines)));
		return output.ToString();
	}

	[Fact]
	public void StartsOnMenuWithBannerInRowFour()
	{
		var menu = Assert.IsType<com.zentavia.AnimalsSounds.Menu>(Phone.Start().CurrentPage);
		var banner = menu.FindByName<Grid>("GridMenu").Children.OfType<AdMobBuddyControl>().Single();
		Assert.Equal(4, Grid.GetRow(banner));
		Assert.Equal(0, Grid.GetColumn(banner));
		Assert.Equal(3, Grid.GetColumnSpan(banner));
	}

	[Fact]
	public void MenuPicturesOpenTheirPagesAndQuizDoesNothing()
	{
		// The expected output is Menu from the start, then each page name and Menu after each
		// back. MenuQuiz prints nothing, since the name exists but its tap changes no page.
		var output = Run("MenuBirds", "back", "MenuFarm", "back", "MenuJungle", "back", "MenuSea", "back", "MenuSettings", "back", "MenuQuiz");
		Assert.Equal("Menu Birds Menu Farm Menu Jungle Menu Sea Menu Settings Menu", string.Join(" ", output.Split('\n', StringSplitOptions.RemoveEmptyEntries)));
	}

	[Theory]
	[InlineData("Birds", "Pato Aguia Canario Coruja Pardal Galinha Papagaio Ganso Peru")]
	[InlineData("Farm", "Vaca Porco Cavalo Ovelha Cabra Burro Cachorro Gato Coelho")]
	[InlineData("Jungle", "Leao Tigre Elefante Macaco Gorila Zebra Hipopotamo Rinoceronte Onca")]
	[InlineData("Sea", "Baleia Golfinho Foca Morsa Pinguim Gaivota Lontra Orca Pelicano")]
	public void EachAnimalPlaysItsOwnSound(string page, string animals)
	{
		var names = animals.Split(' ');
		var output = Run(names.Select(name => "Image" + name).Prepend("Menu" + page).ToArray());
		var expected = names.Select(name => $"play sounds/{page.ToLowerInvariant()}/{name.ToLowerInvariant()}.mp3");
		// The regex drops suffixes such as " (5120 bytes)" only for a positive count, so an empty
		// sound file fails the test.
		Assert.Equal(expected.Prepend(page).Prepend("Menu"), Regex.Replace(output, @" \([1-9]\d* bytes\)", "").Split('\n', StringSplitOptions.RemoveEmptyEntries));
	}

	[Fact]
	public void SettingsButtonsOpenTheirLinks()
	{
		// These names pass only if they carry TapGestureRecognizers, since Phone.Type fires no
		// other event.
		var output = Run("MenuSettings", "FacebookButton", "TwitterButton", "StoreButton");
		Assert.Contains("open https://www.facebook.com/games.zentavia/\nopen https://twitter.com/wopekgames\nopen https://play.google.com/store/search?q=pub%3AZentavia%20Games&c=apps\n", output);
	}

	[Fact]
	public void SettingsKeysReadInactivedUntilWritten()
	{
		// The settings store is static for the whole run, so this default read holds only while
		// nothing earlier has written QUIZ.
		Assert.Equal(SettingsHelper.INACTIVED, SettingsHelper.ReadSettingsKey(SettingsHelper.QUIZ));
		SettingsHelper.WriteSettingsKey(SettingsHelper.QUIZ, SettingsHelper.ACTIVED);
		Assert.Equal(SettingsHelper.ACTIVED, SettingsHelper.ReadSettingsKey(SettingsHelper.QUIZ));
	}

	[Fact]
	public void EveryPictureIsFoundAsResource()
	{
		var navigationPage = Phone.Start();
		foreach (var name in new[] { "MenuQuiz", "MenuBirds", "MenuFarm", "MenuJungle", "MenuSea", "MenuSettings" })
		{
			Phone.Type(navigationPage, name);
			Assert.All(navigationPage.CurrentPage.Descendants().OfType<Image>(), image =>
				Assert.NotNull(((StreamImageSource)image.Source).Stream(CancellationToken.None).Result));
			Phone.Type(navigationPage, "back");
		}
	}
}
