/*
 * Asks the RTB server for a winning ad network per ad type and reports each answer through that
 * type's success or fail event. The type's state goes to Requested, then to Completed or Failed,
 * and on success subscribers get a new RTBScene holding the winner.
 */
using System;

public class RTBScene {

	public string adNetwork;
	public event Action<RequestedAdType, int, RTBScene, bool> onGetRTBInterstitialSuccess, onGetRTBRewardedVideoSuccess;
	public event Action<RequestedAdType, int> onGetRTBInterstitialFail, onGetRTBRewardedVideoFail;
	/// <summary>
	/// Indexed by RequestedAdType value; unset slots read Idle, the enum's zero value.
	/// </summary>
	private RequestState[] states = new RequestState[2];

	public RequestState GetSceneState (RequestedAdType requestedAdType){
		return states [(int)requestedAdType];
	}

	public void getRTBAdNetwork (int sceneIndex, int sceneID, RequestedAdType requestedAdType, bool isFirstCall, bool userConsent){
		states [(int)requestedAdType] = RequestState.Requested;
		RTBServer.Request (sceneID, userConsent, winner => {
			bool interstitial = requestedAdType == RequestedAdType.InterstitialAd;
			// Handlers are added per request, so this answer releases them.
			var success = interstitial ? onGetRTBInterstitialSuccess : onGetRTBRewardedVideoSuccess;
			var fail = interstitial ? onGetRTBInterstitialFail : onGetRTBRewardedVideoFail;
			// Clearing happens before invoking, so handlers that a callback adds for the next
			// request survive.
			if (interstitial) {
				onGetRTBInterstitialSuccess = null;
				onGetRTBInterstitialFail = null;
			} else {
				onGetRTBRewardedVideoSuccess = null;
				onGetRTBRewardedVideoFail = null;
			}
			if (winner == null) {
				states [(int)requestedAdType] = RequestState.Failed;
				fail?.Invoke (requestedAdType, sceneIndex);
			} else {
				states [(int)requestedAdType] = RequestState.Completed;
				success?.Invoke (requestedAdType, sceneIndex, new RTBScene { adNetwork = winner }, isFirstCall);
			}
		});
	}
}
