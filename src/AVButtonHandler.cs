/*
 * Base for button receivers: overriding MouseDown is optional, overriding MouseUp is required.
 */
using UnityEngine;

public abstract class AVButtonHandler : MonoBehaviour 
{
    public virtual void MouseDown(string buttonName) { }
    public abstract void MouseUp(string buttonName);
}
