/// <summary>
/// Parameterless ad-data callback and one carrying an ad slot's id.
/// </summary>
public delegate void EventAdData();
public delegate void EventAdImage(string slotId);
