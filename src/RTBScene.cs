using System;

public class RTBScene {

	public string adNetwork;
	public event Action<RequestedAdType, int, RTBScene, bool> onGetRTBInterstitialSuccess, onGetRTBRewardedVideoSuccess;
	public event Action<RequestedAdType, int> onGetRTBInterstitialFail, onGetRTBRewardedVideoFail;
	private RequestState[] states = new RequestState[2];

	public RequestState GetSceneState (RequestedAdType requestedAdType){
		return states [(int)requestedAdType];
	}

	public void getRTBAdNetwork (int sceneIndex, int sceneID, RequestedAdType requestedAdType, bool isFirstCall, bool userConsent){
		states [(int)requestedAdType] = RequestState.Requested;
		RTBServer.Request (sceneID, userConsent, winner => {
			bool interstitial = requestedAdType == RequestedAdType.InterstitialAd;
			if (winner == null) {
				states [(int)requestedAdType] = RequestState.Failed;
				(interstitial ? onGetRTBInterstitialFail : onGetRTBRewardedVideoFail)?.Invoke (requestedAdType, sceneIndex);
			} else {
				states [(int)requestedAdType] = RequestState.Completed;
				(interstitial ? onGetRTBInterstitialSuccess : onGetRTBRewardedVideoSuccess)?.Invoke (requestedAdType, sceneIndex, new RTBScene { adNetwork = winner }, isFirstCall);
			}
		});
	}
}
