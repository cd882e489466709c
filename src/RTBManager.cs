/// <summary>
/// Keeps one RTBScene per scene index and starts real-time bidding fetches through them. A fetch's
/// success is passed to ConsoliAds.Instance to replace and load the scene's ad network, and its
/// failure to UpdateSceneFaildForRTB.
/// </summary>
public class RTBManager {

	private RTBScene[] sceneList;

	/// <summary>
	/// Any index later passed to LoadAdNetworkFromAPI must be below size.
	/// </summary>
	public RTBManager (int size){
		sceneList = new RTBScene[size];
		for(int i = 0; i < size; i++){
			sceneList[i] = new RTBScene ();
		}
	}

	public void LoadAdNetworkFromAPI(int sceneIndex, int sceneID, RequestedAdType requestedAdType, bool isFirstCall, bool userConsent){
		RTBScene sceneInList = sceneList [sceneIndex];
		// States other than Idle, Completed and Failed fall through with no fetch.
		switch (sceneInList.GetSceneState (requestedAdType)) {
		case RequestState.Idle:
		case RequestState.Completed:
		case RequestState.Failed:
			if (requestedAdType == RequestedAdType.InterstitialAd) {
				sceneInList.getRTBAdNetwork (sceneIndex, sceneID, requestedAdType, isFirstCall, userConsent);
				sceneInList.onGetRTBInterstitialSuccess += (adtype, index ,NewScene, isFirstCallFromAPI) => {
					CALogManager.Instance.Log ("RTBNetworkResponseInterface OnFetchCompletedWithNewScene");
					ConsoliAds.Instance.replaceAndLoadRTBAdNetworkInSceneList (adtype, index, NewScene, isFirstCallFromAPI);
				};

				sceneInList.onGetRTBInterstitialFail += ConsoliAds.Instance.UpdateSceneFaildForRTB;
			} else {
				sceneInList.getRTBAdNetwork (sceneIndex, sceneID, requestedAdType, isFirstCall, userConsent);

				sceneInList.onGetRTBRewardedVideoSuccess += (adtype, index ,NewScene, isFirstCallFromAPI) => {
					CALogManager.Instance.Log ("RTBNetworkResponseInterface OnFetchCompletedWithNewScene");
					ConsoliAds.Instance.replaceAndLoadRTBAdNetworkInSceneList (adtype, index, NewScene, isFirstCallFromAPI);
				};

				sceneInList.onGetRTBRewardedVideoFail += ConsoliAds.Instance.UpdateSceneFaildForRTB;
			}
			break;
		}
	}
}
