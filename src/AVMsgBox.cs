using UnityEngine;

/// <summary>
/// Called with the button the player chose in a message box.
/// </summary>
public delegate void AVMsgBoxHandler(AVMsgBoxResponse response);
