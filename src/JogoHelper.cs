/*
 * Adds an AdMob banner to a page's grid, in a row below a given rows-by-columns layout.
 */
using AdMobBuddy.Forms.Plugin.Abstractions;
using Xamarin.Forms;

namespace com.zentavia.AnimalsSounds
{
	public class JogoHelper
	{

		public JogoHelper()
		{

		}

		public void InitializeAdMob(Grid gridCartas, int rows, int columns)
		{
			var adMob = new AdMobBuddyControl 
			{ 
				AdUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX"
			};

			// Grid's Add takes left, right, top, bottom with right and bottom exclusive: for rows
			// 3 and columns 3 the banner covers columns 0 to 2 in row 4 only.
			gridCartas.Children.Add(adMob, 0, columns, rows+1, rows+2);
		}
	}
}
