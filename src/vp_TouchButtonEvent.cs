// this delegate definition is used for all vp_TouchButton events
public delegate bool vp_TouchButtonActionEventHandler(string action, bool hold = false);

// this delegate definition is used for all vp_TouchButton events without args
public delegate void vp_TouchButtonEventBinding();
