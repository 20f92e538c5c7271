/// <summary>
/// The theme and sub-theme of the level being played.
/// </summary>
public static class TempData
{
	public static enCellTheme CurrentTheme;
	public static enCellSubTheme CurrentSubTheme;
}
