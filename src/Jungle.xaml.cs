/*
 * Sets up the jungle page so that a tap on any of its nine embedded-resource pictures plays that
 * animal's mp3 through SoundService.
 */
using SoundPlayer;

namespace com.zentavia.AnimalsSounds
{
	using Xamarin.Forms;

	public partial class Jungle : ContentPage
	{
		private JogoHelper jogoHelper = new JogoHelper();
		private SoundService soundService = new SoundService();

		public Jungle()
		{
			InitializeComponent();

			this.ImageTitle.Source = ImageSource.FromResource("AnimalsSounds.Images.Default.titleJungle.png");
			this.jogoHelper.InitializeAdMob(this.GridJungle, 3, 3);

			foreach (var animal in new[] { "Leao", "Tigre", "Elefante", "Macaco", "Gorila", "Zebra", "Hipopotamo", "Rinoceronte", "Onca" })
			{
				// Invariant lowercasing keeps paths such as sounds/jungle/leao.mp3 the same
				// whatever the device culture.
				var sound = "sounds/jungle/" + animal.ToLowerInvariant() + ".mp3";
				var tapGestureRecognizer = new TapGestureRecognizer();
				tapGestureRecognizer.Tapped += (sender, e) =>
				{

					var image = sender as Image;
					if (image != null)
					{
						// The handler does not await the returned task, so it returns without
						// waiting for playback.
						soundService.PlaySoundAsync(sound);
					}
				};

				var imageAnimal = this.FindByName<Image>("Image" + animal);
				imageAnimal.Source = ImageSource.FromResource("AnimalsSounds.Images.Default.jungle" + animal + ".png");
				imageAnimal.GestureRecognizers.Add(tapGestureRecognizer);
			}
		}
	}
}
