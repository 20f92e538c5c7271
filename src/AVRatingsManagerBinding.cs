/// <summary>
/// Static calls the iOS ratings manager makes; all bodies are empty, and GetVersion returns
/// string.Empty.
/// </summary>
public class AVRatingsManagerBinding
{
	public static void AskToRate(string appName) {
    }
	
	public static string GetVersion() { return string.Empty; }

    public static void OpenEmail(string sendTo, string subject, string contents)
    {
    }
}
