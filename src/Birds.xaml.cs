/*
 * Shows nine bird images, each loaded from an embedded resource and given its own tap recognizer
 * that plays the matching mp3 through one shared SoundService. The constructor first builds the
 * XAML elements, then adds an ad banner below a 3-by-3 layout through JogoHelper, then wires the
 * images one by one. Every block follows the same order: create a recognizer, attach a handler
 * bound to one sound path, set the image source, then add the recognizer to that image.
 */
using SoundPlayer;

namespace com.zentavia.AnimalsSounds
{
	using Xamarin.Forms;

	public partial class Birds : ContentPage
	{
		private JogoHelper jogoHelper = new JogoHelper();
		private TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();
		/// <summary>
		/// The single SoundService instance is captured by all nine handlers, so every tap on this
		/// page plays through the same object.
		/// </summary>
		private SoundService soundService = new SoundService();

		public Birds()
		{
			// Must run first: it assigns the named elements (ImageTitle, GridBirds, ImagePato and
			// the rest), which are null before this call and would throw a NullReferenceException
			// below.
			InitializeComponent();

			// Embedded resource names are the assembly's default namespace, then the folder path
			// joined with dots, then the file name.
			this.ImageTitle.Source = ImageSource.FromResource("AnimalsSounds.Images.Default.titleBirds.png");
			// With rows 3 and columns 3 the banner lands in row 4 of GridBirds, spanning columns 0
			// to 2.
			this.jogoHelper.InitializeAdMob(this.GridBirds, 3, 3);

			// Each image gets a fresh recognizer because each handler is bound to one sound file;
			// sharing one recognizer would make every image run all attached handlers.
			var tapGestureRecognizer = new TapGestureRecognizer();
			tapGestureRecognizer.Tapped += (sender, e) =>
			{

				// Only taps whose sender is an Image play a sound; for any other sender the
				// handler does nothing.
				var image = sender as Image;
				if (image != null)
				{
					// The returned task is not awaited, so the handler returns at once while
					// playback goes on inside SoundService.
					soundService.PlaySoundAsync("sounds/birds/pato.mp3");
				}
			};

			this.ImagePato.Source = ImageSource.FromResource("AnimalsSounds.Images.Default.birdPato.png");
			this.ImagePato.GestureRecognizers.Add(tapGestureRecognizer);

			// Reassigning the local does not detach the previous recognizer; ImagePato keeps the
			// one added above, with its own handler.
			tapGestureRecognizer = new TapGestureRecognizer();
			tapGestureRecognizer.Tapped += (sender, e) =>
			{
				
				var image = sender as Image;
				if (image != null)
				{
					soundService.PlaySoundAsync("sounds/birds/aguia.mp3");
				}
			};

			this.ImageAguia.Source = ImageSource.FromResource("AnimalsSounds.Images.Default.birdAguia.png");
			this.ImageAguia.GestureRecognizers.Add(tapGestureRecognizer);

			tapGestureRecognizer = new TapGestureRecognizer();
			tapGestureRecognizer.Tapped += (sender, e) =>
			{
				
				var image = sender as Image;
				if (image != null)
				{
					soundService.PlaySoundAsync("sounds/birds/canario.mp3");
				}
			};

			this.ImageCanario.Source = ImageSource.FromResource("AnimalsSounds.Images.Default.birdCanario.png");
			this.ImageCanario.GestureRecognizers.Add(tapGestureRecognizer);

			tapGestureRecognizer = new TapGestureRecognizer();
			tapGestureRecognizer.Tapped += (sender, e) =>
			{
				
				var image = sender as Image;
				if (image != null)
				{
					soundService.PlaySoundAsync("sounds/birds/coruja.mp3");
				}
			};

			this.ImageCoruja.Source = ImageSource.FromResource("AnimalsSounds.Images.Default.birdCoruja.png");
			this.ImageCoruja.GestureRecognizers.Add(tapGestureRecognizer);

			tapGestureRecognizer = new TapGestureRecognizer();
			tapGestureRecognizer.Tapped += (sender, e) =>
			{
				
				var image = sender as Image;
				if (image != null)
				{
					// Same pattern as above: this recognizer only ever plays the pardal sound,
					// however often ImagePardal is tapped.
					soundService.PlaySoundAsync("sounds/birds/pardal.mp3");
				}
			};

			this.ImagePardal.Source = ImageSource.FromResource("AnimalsSounds.Images.Default.birdPardal.png");
			this.ImagePardal.GestureRecognizers.Add(tapGestureRecognizer);

			tapGestureRecognizer = new TapGestureRecognizer();
			tapGestureRecognizer.Tapped += (sender, e) =>
			{
				
				var image = sender as Image;
				if (image != null)
				{
					soundService.PlaySoundAsync("sounds/birds/galinha.mp3");
				}
			};

			this.ImageGalinha.Source = ImageSource.FromResource("AnimalsSounds.Images.Default.birdGalinha.png");
			this.ImageGalinha.GestureRecognizers.Add(tapGestureRecognizer);

			tapGestureRecognizer = new TapGestureRecognizer();
			tapGestureRecognizer.Tapped += (sender, e) =>
			{
				
				var image = sender as Image;
				if (image != null)
				{
					soundService.PlaySoundAsync("sounds/birds/papagaio.mp3");
				}
			};

			this.ImagePapagaio.Source = ImageSource.FromResource("AnimalsSounds.Images.Default.birdPapagaio.png");
			this.ImagePapagaio.GestureRecognizers.Add(tapGestureRecognizer);

			tapGestureRecognizer = new TapGestureRecognizer();
			tapGestureRecognizer.Tapped += (sender, e) =>
			{
				
				var image = sender as Image;
				if (image != null)
				{
					soundService.PlaySoundAsync("sounds/birds/ganso.mp3");
				}
			};

			this.ImageGanso.Source = ImageSource.FromResource("AnimalsSounds.Images.Default.birdGanso.png");
			this.ImageGanso.GestureRecognizers.Add(tapGestureRecognizer);

			tapGestureRecognizer = new TapGestureRecognizer();
			tapGestureRecognizer.Tapped += (sender, e) =>
			{
				
				var image = sender as Image;
				if (image != null)
				{
					soundService.PlaySoundAsync("sounds/birds/peru.mp3");
				}
			};

			// The last of the nine blocks; a new bird needs its own copy of this create, handle,
			// set source and attach sequence.
			this.ImagePeru.Source = ImageSource.FromResource("AnimalsSounds.Images.Default.birdPeru.png");
			this.ImagePeru.GestureRecognizers.Add(tapGestureRecognizer);
		}
	}
}
