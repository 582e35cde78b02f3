// Stand-in for the ad service: shows no ad; prints a line and counts the interstitials asked for.
using UnityEngine;

public class AdsManager {
	public static readonly AdsManager Instance = new AdsManager ();
	public int interstitials;

	public void ShowInterstitial () {
		interstitials++;
		Debug.Log ("AdsManager: interstitial " + interstitials + " asked for, no ad shown");
	}
}
