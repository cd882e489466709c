/// <summary>
/// Ad types whose values 0 and 1 index RTBScene's state array.
/// </summary>
public enum RequestedAdType {
	InterstitialAd,
	RewardedVideoAd
}
