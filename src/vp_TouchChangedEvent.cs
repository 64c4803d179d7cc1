// this delegate definition is used for all vp_TouchChanged events
public delegate void vp_TouchChangedEventBinding(vp_UIControl control);
