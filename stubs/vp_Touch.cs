// Stand-ins for the touch types of the first-person controller package that the vp_ delegates name; the
// package is not served here, and nothing calls them.
public class vp_UIControl : UnityEngine.MonoBehaviour { }

public class vp_Touch { }
