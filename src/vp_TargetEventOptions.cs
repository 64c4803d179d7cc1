using UnityEngine;

/// <summary>
/// Bit flags, so options can be combined with |.
/// </summary>
public enum vp_TargetEventOptions
{
	DontRequireReceiver = 1 << 0,	// is event so unimportant that we don't want
									// to have errors set off if the event is unhandled?
	RequireReceiver = 1 << 1,		// will send an error if the event is not handled
	IncludeInactive = 1 << 2,		// send event to receivers on inactive gameobjects too
}
