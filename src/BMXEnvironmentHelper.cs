/*
 * Chooses environment tile prefabs from the static TempData theme and subtheme, returning the
 * ObjectData of entries in BMXEnvironmentSet. Only the Outside theme is handled, and every method
 * returns null for any other theme. Because ObjectData is returned directly, the chosen set's
 * assets must be loaded first, or the getter logs an error and the caller gets null.
 */
using UnityEngine;

public class BMXEnvironmentHelper
{
	/// <summary>
	/// The subtheme picks the set: NONE is treated as Park1, and any subtheme not named here falls
	/// to City1. Random.Range with ints excludes the maximum, so a three-tile array yields index 0,
	/// 1 or 2; an empty array makes Range return 0 and the indexing throw.
	/// </summary>
	public static GameObject GetRandomStraightTile(stCell cell, bool nextIsStraight)
	{
		if( TempData.CurrentTheme == enCellTheme.Outside )
		{
			if( (TempData.CurrentSubTheme == enCellSubTheme.Park1) || (TempData.CurrentSubTheme == enCellSubTheme.NONE) )
				return BMXEnvironmentSet.Park1.StraightTiles[Random.Range(0, BMXEnvironmentSet.Park1.StraightTiles.Length)].ObjectData;
			else if( TempData.CurrentSubTheme == enCellSubTheme.Park2 )
				return BMXEnvironmentSet.Park2.StraightTiles[Random.Range(0, BMXEnvironmentSet.Park2.StraightTiles.Length)].ObjectData;
			else if( TempData.CurrentSubTheme == enCellSubTheme.City2 )
				return BMXEnvironmentSet.City2.StraightTiles[Random.Range(0, BMXEnvironmentSet.City2.StraightTiles.Length)].ObjectData;
			else if( TempData.CurrentSubTheme == enCellSubTheme.Tutorial )
				return BMXEnvironmentSet.Tutorial.StraightTiles[Random.Range(0, BMXEnvironmentSet.Tutorial.StraightTiles.Length)].ObjectData;
			else
				return BMXEnvironmentSet.City1.StraightTiles[Random.Range(0, BMXEnvironmentSet.City1.StraightTiles.Length)].ObjectData;
		}

		// Non-Outside themes have no tiles here.
		return null;
	}

	/// <summary>
	/// Gives the same set mapping as GetRandomStraightTile, with NONE tested separately but still
	/// landing on Park1, and the same empty-array failure.
	/// </summary>
	public static GameObject GetRandomCrossroadTile(stCell cell, bool nextIsStraight)
	{
		if( TempData.CurrentTheme == enCellTheme.Outside )
		{
			if( TempData.CurrentSubTheme == enCellSubTheme.Park1 )
				return BMXEnvironmentSet.Park1.CrossroadTiles[Random.Range(0, BMXEnvironmentSet.Park1.CrossroadTiles.Length)].ObjectData;
			else if( TempData.CurrentSubTheme == enCellSubTheme.Park2 )
				return BMXEnvironmentSet.Park2.CrossroadTiles[Random.Range(0, BMXEnvironmentSet.Park2.CrossroadTiles.Length)].ObjectData;
			else if( TempData.CurrentSubTheme == enCellSubTheme.City2 )
				return BMXEnvironmentSet.City2.CrossroadTiles[Random.Range(0, BMXEnvironmentSet.City2.CrossroadTiles.Length)].ObjectData;
			else if( TempData.CurrentSubTheme == enCellSubTheme.Tutorial )
				return BMXEnvironmentSet.Tutorial.CrossroadTiles[Random.Range(0, BMXEnvironmentSet.Tutorial.CrossroadTiles.Length)].ObjectData;
			else if( TempData.CurrentSubTheme == enCellSubTheme.NONE )
				return BMXEnvironmentSet.Park1.CrossroadTiles[Random.Range(0, BMXEnvironmentSet.Park1.CrossroadTiles.Length)].ObjectData;
			else
				return BMXEnvironmentSet.City1.CrossroadTiles[Random.Range(0, BMXEnvironmentSet.City1.CrossroadTiles.Length)].ObjectData;
		}

		return null;
	}

	/// <summary>
	/// The current subtheme chooses the source set and newTheme the target, with NONE counting as
	/// Park1. Pairs with no branch return null: a target equal to the current subtheme, Tutorial as
	/// a target, Park1 from Tutorial, and any current subtheme not listed, which, unlike the tile
	/// methods, has no City1 fallback.
	/// </summary>
	public static GameObject GetTransition(stCell cell, enCellSubTheme newTheme)
	{
		if( TempData.CurrentTheme == enCellTheme.Outside )
		{
			if( (TempData.CurrentSubTheme == enCellSubTheme.Park1) || (TempData.CurrentSubTheme == enCellSubTheme.NONE) )
			{
				if( newTheme == enCellSubTheme.City1 )
					return BMXEnvironmentSet.Park1.TransitionCity1.ObjectData;
				else if( newTheme == enCellSubTheme.City2 )
					return BMXEnvironmentSet.Park1.TransitionCity2.ObjectData;
				else if( newTheme == enCellSubTheme.Park2 )
					return BMXEnvironmentSet.Park1.TransitionPark2.ObjectData;
			}
			else if( TempData.CurrentSubTheme == enCellSubTheme.Tutorial )
			{
				if( newTheme == enCellSubTheme.City1 )
					return BMXEnvironmentSet.Tutorial.TransitionCity1.ObjectData;
				else if( newTheme == enCellSubTheme.City2 )
					return BMXEnvironmentSet.Tutorial.TransitionCity2.ObjectData;
				else if( newTheme == enCellSubTheme.Park2 )
					return BMXEnvironmentSet.Tutorial.TransitionPark2.ObjectData;
			}
			else if( TempData.CurrentSubTheme == enCellSubTheme.City1 )
			{
				if( newTheme == enCellSubTheme.Park1 )
					return BMXEnvironmentSet.City1.TransitionPark1.ObjectData;
				else if( newTheme == enCellSubTheme.City2 )
					return BMXEnvironmentSet.City1.TransitionCity2.ObjectData;
				else if( newTheme == enCellSubTheme.Park2 )
					return BMXEnvironmentSet.City1.TransitionPark2.ObjectData;
			}
			else if( TempData.CurrentSubTheme == enCellSubTheme.Park2 )
			{
				if( newTheme == enCellSubTheme.Park1 )
					return BMXEnvironmentSet.Park2.TransitionPark1.ObjectData;
				else if( newTheme == enCellSubTheme.City2 )
					return BMXEnvironmentSet.Park2.TransitionCity2.ObjectData;
				else if( newTheme == enCellSubTheme.City1 )
					return BMXEnvironmentSet.Park2.TransitionCity1.ObjectData;
			}
			else if( TempData.CurrentSubTheme == enCellSubTheme.City2 )
			{
				if( newTheme == enCellSubTheme.Park1 )
					return BMXEnvironmentSet.City2.TransitionPark1.ObjectData;
				else if( newTheme == enCellSubTheme.City1 )
					return BMXEnvironmentSet.City2.TransitionCity1.ObjectData;
				else if( newTheme == enCellSubTheme.Park2 )
					return BMXEnvironmentSet.City2.TransitionPark2.ObjectData;
			}
		}

		// Reached for non-Outside themes and for transition pairs without a branch.
		return null;
	}

	/// <summary>
	/// City1 keeps its own start tile; every other subtheme, including Park2, City2, Tutorial and
	/// NONE, starts on Park1's.
	/// </summary>
	public static GameObject GetStartTile(stCell cell)
	{
		if( TempData.CurrentTheme == enCellTheme.Outside )
		{
			if( TempData.CurrentSubTheme == enCellSubTheme.City1 )
				return BMXEnvironmentSet.City1.StartTile.ObjectData;
			else
				return BMXEnvironmentSet.Park1.StartTile.ObjectData;

		}

		return null;
	}
}
