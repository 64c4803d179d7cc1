/*
 * Declares a handler type that maps a string id to a float axis value.
 */
using UnityEngine;

public delegate float vp_RawAxisEventHandler(string id);
