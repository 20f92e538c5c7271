/// <summary>
/// How something is scaled: by width, height, both or not at all.
/// </summary>
public enum AVScaleType : int {
	Width,
	Height,
	Both,
	NoScale
}
