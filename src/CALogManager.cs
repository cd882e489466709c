/// <summary>
/// Single shared logger that passes each message to Unity's Debug.Log.
/// </summary>
public class CALogManager {

	public static readonly CALogManager Instance = new CALogManager ();

	public void Log (string message){
		UnityEngine.Debug.Log (message);
	}
}
