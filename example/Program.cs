// Plays the host: an Android device whose user allows write storage only, and an RTB server with one winner.
using UnityEngine;

Application.platform = RuntimePlatform.Android;
AndroidPermissionsManager.UserGrants.Add ("android.permission.WRITE_EXTERNAL_STORAGE");
AndroidPermissionsUsage.Instance.InitiatePermissionsUsage ();

RTBServer.Winners [101] = "NetworkA";
RTBManager manager = new RTBManager (2);
manager.LoadAdNetworkFromAPI (0, 101, RequestedAdType.InterstitialAd, true, true);
manager.LoadAdNetworkFromAPI (1, 102, RequestedAdType.RewardedVideoAd, true, true);
RTBServer.Respond ();
