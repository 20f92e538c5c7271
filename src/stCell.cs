/// <summary>
/// A cell of the track, handed to the tile choosers.
/// </summary>
public struct stCell
{
}
