/*
 * Shows the farm page, with nine pictures loaded from embedded resources, each playing its own
 * sound through SoundService when tapped.
 */
using SoundPlayer;

namespace com.zentavia.AnimalsSounds
{
	using Xamarin.Forms;

	public partial class Farm : ContentPage
	{
		private JogoHelper jogoHelper = new JogoHelper();
		private SoundService soundService = new SoundService();

		public Farm()
		{
			InitializeComponent();

			this.ImageTitle.Source = ImageSource.FromResource("AnimalsSounds.Images.Default.titleFarm.png");
			this.jogoHelper.InitializeAdMob(this.GridFarm, 3, 3);

			foreach (var animal in new[] { "Vaca", "Porco", "Cavalo", "Ovelha", "Cabra", "Burro", "Cachorro", "Gato", "Coelho" })
			{
				// For example, Vaca gives sounds/farm/vaca.mp3, the image ImageVaca and the
				// resource farmVaca.png. The path is a loop local, so each handler keeps its own.
				var sound = "sounds/farm/" + animal.ToLowerInvariant() + ".mp3";
				var tapGestureRecognizer = new TapGestureRecognizer();
				tapGestureRecognizer.Tapped += (sender, e) =>
				{

					var image = sender as Image;
					if (image != null)
					{
						soundService.PlaySoundAsync(sound);
					}
				};

				// A name with no matching Image in the XAML makes FindByName return null, and the
				// next line then throws.
				var imageAnimal = this.FindByName<Image>("Image" + animal);
				imageAnimal.Source = ImageSource.FromResource("AnimalsSounds.Images.Default.farm" + animal + ".png");
				imageAnimal.GestureRecognizers.Add(tapGestureRecognizer);
			}
		}
	}
}
