using UnityEngine;

// this delegate definition is used for all vp_Touch events
public delegate void vp_TouchesEventHandler(vp_Touch touch);
