// Stand-in for the AdMob ad plug-in. No ad service is reached and no ad is shown: it prints one
// line naming the ad unit it was asked for.
using System;

public class AdMobUnityPlugin {

	public static void Get_Money (string adUnitId) {
		Console.WriteLine("Ad: " + adUnitId);
	}
}
