using UnityEngine;

/// <summary>
/// Called with the button the player chose in a message box.
/// </summary>
public delegate void AVMsgBoxHandler(AVMsgBoxResponse response);

/// <summary>
/// The game's one message box, drawn through the log with the buttons of its type; a button of the
/// box calls Answer.
/// </summary>
public static class AVMsgBox
{
	static bool showing;
	static AVMsgBoxHandler openHandler;

	public static void Show(string title, string message, AVMsgBoxType type, AVMsgBoxHandler handler = null)
	{
		showing = true;
		openHandler = handler;
		Debug.Log("[" + title + "] " + message + (type == AVMsgBoxType.OK ? " [OK]" : " [YES] [NO]"));
	}

	public static bool IsShowingDialog()
	{
		return showing;
	}

	/// <summary>
	/// Closes the box and hands the answer to its handler.
	/// </summary>
	public static void Answer(AVMsgBoxResponse response)
	{
		AVMsgBoxHandler handler = openHandler;
		showing = false;
		openHandler = null;
		if (handler != null)
			handler(response);
	}
}
