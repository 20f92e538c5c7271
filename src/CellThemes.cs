/// <summary>
/// The level's theme, and the part of the Outside theme that a stretch of track belongs to.
/// </summary>
public enum enCellTheme
{
	NONE,
	Outside
}

public enum enCellSubTheme
{
	NONE,
	Park1,
	Park2,
	City1,
	City2,
	Tutorial
}
