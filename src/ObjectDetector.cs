/*
 * Callbacks passing a chosen or nearest Transform together with its index.
 */
using UnityEngine;

public delegate void EventObjectSelected(Transform trans, int index);
public delegate void EventNearestObject(Transform trans, int index);
