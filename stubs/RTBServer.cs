// Stand-in for the RTB ad server: keeps requests and answers them from Winners on Respond(), as a later frame would.
using System;
using System.Collections.Generic;

public static class RTBServer {
	public static Dictionary<int, string> Winners = new Dictionary<int, string> ();
	static List<Action> requests = new List<Action> ();

	public static void Request (int sceneID, bool userConsent, Action<string> answer){
		requests.Add (() => answer (Winners.GetValueOrDefault (sceneID)));
	}

	public static void Respond (){
		Action[] answering = requests.ToArray ();
		requests.Clear ();
		foreach (Action answer in answering) {
			answer ();
		}
	}
}
