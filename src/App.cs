/*
 * Sets Menu as the root of a NavigationPage that later pages are pushed onto.
 */
namespace com.zentavia.AnimalsSounds
{
	using Xamarin.Forms;

	public class App : Application
	{
		public App()
		{
			this.MainPage = new NavigationPage(new Menu());
		}
	}
}
