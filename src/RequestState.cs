/// <summary>
/// Per-ad-type request progress; Idle is the default, zero value.
/// </summary>
public enum RequestState {
	Idle,
	Requested,
	Completed,
	Failed
}
