// Stand-in for the Android permissions plug-in and the device behind it.
using System;
using System.Collections.Generic;

public record AndroidPermissionCallback (Action<string> granted, Action<string> denied);

public static class AndroidPermissionsManager {
	public static HashSet<string> Granted = new HashSet<string> (), UserGrants = new HashSet<string> ();

	public static bool IsPermissionGranted (string name){
		return Granted.Contains (name);
	}

	/// <summary>
	/// Answers at once from UserGrants; Android prompts the user asynchronously.
	/// </summary>
	public static void RequestPermission (string[] names, AndroidPermissionCallback callback){
		foreach (string name in names) {
			if (UserGrants.Contains (name)) {
				Granted.Add (name);
				callback.granted (name);
			} else {
				callback.denied (name);
			}
		}
	}
}
