/*
 * xUnit tests that run the permission and RTB flows and check their printed log. The constructor
 * redirects the console, where the Debug.Log stub writes, into a StringWriter that the assertions
 * read.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class Tests {
	const string Write = "android.permission.WRITE_EXTERNAL_STORAGE";
	StringWriter output = new StringWriter ();

	public Tests (){
		Console.SetOut (output);
	}

	[Fact]
	public void AsksOnlyOnAndroidWhileWriteIsNotGranted (){
		Application.platform = RuntimePlatform.LinuxPlayer;
		AndroidPermissionsUsage.Instance.InitiatePermissionsUsage ();

		Application.platform = RuntimePlatform.Android;
		AndroidPermissionsManager.UserGrants.Add (Write);
		AndroidPermissionsUsage.Instance.InitiatePermissionsUsage ();
		AndroidPermissionsUsage.Instance.InitiatePermissionsUsage ();
		// Across the three calls, the log must hold exactly these two lines; carriage returns are
		// stripped so Windows line endings compare equal.
		Assert.Equal ("permissions granted\npermissions denied\n", output.ToString ().Replace ("\r", ""));
	}

	[Fact]
	public void WinnerReplacesSceneAndNoWinnerFailsIt (){
		RTBServer.Winners [7] = "NetworkA";
		ConsoliAds.Instance.sceneList [1] = new RTBScene ();
		RTBManager manager = new RTBManager (2);
		for (int i = 0; i < 2; i++) {
			manager.LoadAdNetworkFromAPI (0, 7, RequestedAdType.InterstitialAd, true, true);
			manager.LoadAdNetworkFromAPI (0, 7, RequestedAdType.InterstitialAd, true, true);
			manager.LoadAdNetworkFromAPI (1, 8, RequestedAdType.RewardedVideoAd, true, true);
			RTBServer.Respond ();
		}
		Assert.Equal ("NetworkA", ConsoliAds.Instance.sceneList [0].adNetwork);
		Assert.False (ConsoliAds.Instance.sceneList.ContainsKey (1));
		// Split yields one more piece than the number of occurrences, so 3 means one line per
		// round, here even though index 0 is requested twice in each round.
		Assert.Equal (3, output.ToString ().Split ("loading NetworkA").Length);
		Assert.Equal (3, output.ToString ().Split ("RTB failed").Length);
	}
}
