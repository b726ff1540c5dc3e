// Stand-in for the AdMobBuddy ad banner, an ad service that no registry here serves: a plain
// view that holds its ad unit id and shows nothing.
using Xamarin.Forms;

namespace AdMobBuddy.Forms.Plugin.Abstractions
{
	public class AdMobBuddyControl : View
	{
		public string AdUnitId { get; set; }
	}
}
