/*
 * Holds the shared scene table that RTB results update: a winning network replaces the scene at
 * its index, and a failed request removes it.
 */
using System.Collections.Generic;

public class ConsoliAds {

	public static readonly ConsoliAds Instance = new ConsoliAds ();
	public Dictionary<int, RTBScene> sceneList = new Dictionary<int, RTBScene> ();

	public void replaceAndLoadRTBAdNetworkInSceneList (RequestedAdType requestedAdType, int sceneIndex, RTBScene newScene, bool isFirstCall){
		// The indexer assignment adds the index if it is absent, so the scene need not exist
		// beforehand.
		sceneList [sceneIndex] = newScene;
		CALogManager.Instance.Log ("loading " + newScene.adNetwork + " for " + requestedAdType + " in scene " + sceneIndex);
	}

	public void UpdateSceneFaildForRTB (RequestedAdType requestedAdType, int sceneIndex){
		sceneList.Remove (sceneIndex);
		CALogManager.Instance.Log ("RTB failed for " + requestedAdType + " in scene " + sceneIndex);
	}
}
