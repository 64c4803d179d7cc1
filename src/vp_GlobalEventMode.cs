/// <summary>
/// Whether sending a global event with no listener throws an error.
/// </summary>
public enum vp_GlobalEventMode
{
	DONT_REQUIRE_LISTENER,	// no error is thrown if there is no listener when the event is sent
	REQUIRE_LISTENER		// an error is thrown if there is no listener when the event is sent
}
