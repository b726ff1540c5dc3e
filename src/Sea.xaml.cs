/*
 * Builds the sea page: the title and ad banner go in GridSea, then nine animal pictures are wired
 * so that each tap plays sounds/sea/ plus the lowercased name plus .mp3 via SoundService.
 */
using SoundPlayer;

namespace com.zentavia.AnimalsSounds
{
	using Xamarin.Forms;

	public partial class Sea : ContentPage
	{
		private JogoHelper jogoHelper = new JogoHelper();
		private SoundService soundService = new SoundService();

		public Sea()
		{
			InitializeComponent();

			this.ImageTitle.Source = ImageSource.FromResource("AnimalsSounds.Images.Default.titleSea.png");
			this.jogoHelper.InitializeAdMob(this.GridSea, 3, 3);

			foreach (var animal in new[] { "Baleia", "Golfinho", "Foca", "Morsa", "Pinguim", "Gaivota", "Lontra", "Orca", "Pelicano" })
			{
				var sound = "sounds/sea/" + animal.ToLowerInvariant() + ".mp3";
				var tapGestureRecognizer = new TapGestureRecognizer();
				tapGestureRecognizer.Tapped += (sender, e) =>
				{

					var image = sender as Image;
					// The sender is the tapped Image, so the check passes for taps from these
					// recognizers; any other sender plays nothing.
					if (image != null)
					{
						soundService.PlaySoundAsync(sound);
					}
				};

				var imageAnimal = this.FindByName<Image>("Image" + animal);
				// Manifest resource names are case-sensitive, so Baleia must match seaBaleia.png
				// exactly as embedded.
				imageAnimal.Source = ImageSource.FromResource("AnimalsSounds.Images.Default.sea" + animal + ".png");
				imageAnimal.GestureRecognizers.Add(tapGestureRecognizer);
			}
		}
	}
}
