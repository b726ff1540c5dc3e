using System.Threading.Tasks;

namespace SoundPlayer
{
	using Xamarin.Forms;

	/// <summary>
	/// The phone's sound output, registered by the platform with DependencyService.
	/// </summary>
	public interface ISoundPlayer
	{
		Task PlaySoundAsync(string path);
	}

	public class SoundService
	{
		public Task PlaySoundAsync(string path)
		{
			return DependencyService.Get<ISoundPlayer>().PlaySoundAsync(path);
		}
	}
}
