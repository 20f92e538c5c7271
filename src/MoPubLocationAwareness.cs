/// <summary>
/// The location awareness setting indicating the level of awareness for an app.
/// </summary>
public enum MoPubLocationAwareness
{
	/// <summary>
	/// The minimum location awareness. Specifying this will cause MoPub to only passively
	/// use location i.e. City is New York City.
	/// </summary>
	TRUNCATED,
	
	/// <summary>
	/// No location awareness. Specifying this will cause MoPub to share no location data.
	/// </summary>
	DISABLED,
	
	/// <summary>
	/// The normal or full location awareness. Specifying this will cause MoPub to share location
	/// data to the best known precision available. This can be combined with SetAndAttachLocation,
	/// to also enable the SDK to read device location.
	/// </summary>
	NORMAL
}
