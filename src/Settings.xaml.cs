/*
 * Settings page made of fixed images: background, section titles and two checkbox images with
 * different source files, plus three link buttons that open external pages through Device.OpenUri.
 * Nothing here reads or writes SettingsHelper, so the checkbox images do not reflect stored
 * values. All setup happens once in the constructor; the OnAppearing override has an empty body.
 */
using Plugin.Settings;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace com.zentavia.AnimalsSounds
{
	public partial class Settings : ContentPage
	{
		/// <summary>
		/// Empty override: the page does nothing extra each time it reappears, so images set in the
		/// constructor stay as they are.
		/// </summary>
		protected override void OnAppearing()
		{
		}

		public Settings()
		{
			InitializeComponent();

			this.ImageBackground.Source = ImageSource.FromResource("AnimalsSounds.Images.Default.settingsBackground.png");
			this.titleConfiguracoes.Source = ImageSource.FromResource("AnimalsSounds.Images.Default.titleConfiguracoes.png");
			// The two checkbox images come from different resource files and no recognizer is
			// attached, so tapping them does nothing.
			this.PropagandaCheckbox.Source = ImageSource.FromResource("AnimalsSounds.Images.Default.checkedDisabled.png");
			this.NiveisCheckbox.Source = ImageSource.FromResource("AnimalsSounds.Images.Default.checkDisabled.png");

			// Nos acompanhe
			this.titleNosAcompanhe.Source = ImageSource.FromResource("AnimalsSounds.Images.Default.titleNosAcompanhe.png");

			var tapGestureRecognizer = new TapGestureRecognizer();
			tapGestureRecognizer.Tapped += (sender, e) =>
			{

				var image = sender as Image;
				if (image != null)
				{
					// OpenUri hands the address to the platform, which opens it outside the app
					// with its default handler.
					Device.OpenUri(new Uri("https://www.facebook.com/games.zentavia/"));
				}
			};

			this.FacebookButton.Source = ImageSource.FromResource("AnimalsSounds.Images.Default.facebook.png");
			this.FacebookButton.GestureRecognizers.Add(tapGestureRecognizer);

			tapGestureRecognizer = new TapGestureRecognizer();
			tapGestureRecognizer.Tapped += (sender, e) =>
			{

				var image = sender as Image;
				if (image != null)
				{
					// Same pattern as the button above, with its own recognizer so each button
					// opens only its own address.
					Device.OpenUri(new Uri("https://twitter.com/wopekgames"));
				}
			};

			this.TwitterButton.Source = ImageSource.FromResource("AnimalsSounds.Images.Default.twitter.png");
			this.TwitterButton.GestureRecognizers.Add(tapGestureRecognizer);

			// Nossos Jogos
			this.titleMaisJogos.Source = ImageSource.FromResource("AnimalsSounds.Images.Default.titleMaisJogos.png");

			tapGestureRecognizer = new TapGestureRecognizer();
			tapGestureRecognizer.Tapped += (sender, e) =>
			{

				var image = sender as Image;
				if (image != null)
				{
					// The query in this address is already percent-encoded, so Uri takes it as
					// written.
					Device.OpenUri(new Uri("https://play.google.com/store/search?q=pub%3AZentavia%20Games&c=apps"));
				}
			};

			this.StoreButton.Source = ImageSource.FromResource("AnimalsSounds.Images.Default.googleplay.png");
			this.StoreButton.GestureRecognizers.Add(tapGestureRecognizer);
		}
	}
}
