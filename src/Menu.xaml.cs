/*
 * Main menu page: adds the ad banner, loads the background and tile images, and wires tiles to
 * open the Birds, Farm, Jungle, Sea and Settings pages by pushing them onto the navigation stack.
 * The quiz tile only gets an image and no recognizer, so tapping it does nothing. Each tile has
 * its own recognizer and handler.
 */
using System;
namespace com.zentavia.AnimalsSounds
{

	using Xamarin.Forms;

	public partial class Menu : ContentPage
	{
		private JogoHelper jogoHelper = new JogoHelper();

		public Menu()
		{
			InitializeComponent();

			// Places the banner in row 4 of GridMenu across columns 0 to 2, as traced in
			// JogoHelper.
			this.jogoHelper.InitializeAdMob(this.GridMenu, 3, 3);

			this.ImageBackground.Source = ImageSource.FromResource("AnimalsSounds.Images.Default.backgroundMenu.png");
			TapGestureRecognizer tapGestureRecognizer;
			tapGestureRecognizer = new TapGestureRecognizer();
			// Each tap builds a new Birds page, so tapping twice before the first push finishes
			// can push two copies.
			tapGestureRecognizer.Tapped += async (sender, e) =>
			{

				var image = sender as Image;
				if (image != null)
				{
					// Awaiting keeps the handler running until the push completes.
					await this.Navigation.PushAsync(new Birds());
				}
			};

			this.MenuBirds.Source = ImageSource.FromResource("AnimalsSounds.Images.Default.menuBirds.png");
			this.MenuBirds.GestureRecognizers.Add(tapGestureRecognizer);

			tapGestureRecognizer = new TapGestureRecognizer();
			tapGestureRecognizer.Tapped += async (sender, e) =>
			{

				var image = sender as Image;
				if (image != null)
				{
					await this.Navigation.PushAsync(new Farm());
				}
			};

			this.MenuFarm.Source = ImageSource.FromResource("AnimalsSounds.Images.Default.menuFarm.png");
			this.MenuFarm.GestureRecognizers.Add(tapGestureRecognizer);

			tapGestureRecognizer = new TapGestureRecognizer();
			tapGestureRecognizer.Tapped += async (sender, e) =>
			{

				var image = sender as Image;
				if (image != null)
				{
					await this.Navigation.PushAsync(new Jungle());
				}
			};

			this.MenuJungle.Source = ImageSource.FromResource("AnimalsSounds.Images.Default.menuJungle.png");
			this.MenuJungle.GestureRecognizers.Add(tapGestureRecognizer);

			tapGestureRecognizer = new TapGestureRecognizer();
			tapGestureRecognizer.Tapped += async (sender, e) =>
			{

				var image = sender as Image;
				if (image != null)
				{
					await this.Navigation.PushAsync(new Sea());
				}
			};

			this.MenuSea.Source = ImageSource.FromResource("AnimalsSounds.Images.Default.menuSea.png");
			this.MenuSea.GestureRecognizers.Add(tapGestureRecognizer);

			// No recognizer is added for MenuQuiz, so it shows an image but ignores taps.
			this.MenuQuiz.Source = ImageSource.FromResource("AnimalsSounds.Images.Default.menuQuizDisabled.png");

			tapGestureRecognizer = new TapGestureRecognizer();
			// Unlike the four tiles above, this handler is synchronous and starts the push without
			// awaiting it.
			tapGestureRecognizer.Tapped += (sender, e) =>
			{

				var image = sender as Image;
				if (image != null)
				{
					this.Navigation.PushAsync(new Settings());
				}
			};

			// Settings gets the last recognizer, attached here after its image is set.
			this.MenuSettings.Source = ImageSource.FromResource("AnimalsSounds.Images.Default.settings.png");
			this.MenuSettings.GestureRecognizers.Add(tapGestureRecognizer);
		}

	}
}
