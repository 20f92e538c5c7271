/*
 * Checks that tile lookups for the Outside theme pick the tile set that matches the current
 * sub-theme, fall back to Park1 when no sub-theme is set, and return null once the theme is
 * cleared. It also checks that every rider prefab path loads and unloads. All tests share one
 * manager, which the constructor reloads with Outside before each test. The helper's answers
 * depend on the TempData theme fields that each test sets.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class EnvironmentTests
{
	/// <summary>
	/// These are the five sub-themes that have tile sets. The tests append NONE to cover the
	/// fallback.
	/// </summary>
	static readonly enCellSubTheme[] SubThemes = { enCellSubTheme.Park1, enCellSubTheme.Park2, enCellSubTheme.City1, enCellSubTheme.City2, enCellSubTheme.Tutorial };
	static readonly BMXEnvironmentManager Manager = new GameObject("BMXEnvironmentManager").AddComponent<BMXEnvironmentManager>();

	/// <summary>
	/// xUnit builds a new instance for each test. Reloading here restores what
	/// TransitionsStartTilesAndOtherThemes clears at its end, whatever order the tests run in.
	/// </summary>
	public EnvironmentTests()
	{
		Manager.Load(enCellTheme.Outside);
		TempData.CurrentTheme = enCellTheme.Outside;
	}

	static string TileName(string set, string tile)
	{
		return "Environment/Outside/" + set + "/" + tile;
	}

	[Fact]
	public void TilesFollowTheSubTheme()
	{
		Assert.Equal(27, Manager.AssetData.Distinct().Count());
		// Together with the Distinct count above, this means the asset list holds 27 entries and
		// none is repeated.
		Assert.Equal(27, Manager.AssetData.Count);
		foreach (enCellSubTheme subTheme in SubThemes.Append(enCellSubTheme.NONE))
		{
			TempData.CurrentSubTheme = subTheme;
			// NONE reads the Park1 set, so it expects Environment/Outside/Park1/Straight.
			string set = subTheme == enCellSubTheme.NONE ? "Park1" : subTheme.ToString();
			Assert.Equal(TileName(set, "Straight"), BMXEnvironmentHelper.GetRandomStraightTile(new stCell(), true).name);
			Assert.Equal(TileName(set, "Crossroad"), BMXEnvironmentHelper.GetRandomCrossroadTile(new stCell(), true).name);
		}
	}

	[Fact]
	public void TransitionsStartTilesAndOtherThemes()
	{
		foreach (enCellSubTheme from in SubThemes.Append(enCellSubTheme.NONE))
		{
			TempData.CurrentSubTheme = from;
			string set = from == enCellSubTheme.NONE ? "Park1" : from.ToString();
			// Only City1 has a start tile of its own. Every other sub-theme, NONE included,
			// expects Park1's start tile.
			Assert.Equal(TileName(from == enCellSubTheme.City1 ? "City1" : "Park1", "Start"), BMXEnvironmentHelper.GetStartTile(new stCell()).name);
			foreach (enCellSubTheme to in SubThemes.Append(enCellSubTheme.NONE))
			{
				// A transition exists only to a different, real sub-theme. For example, City2 to
				// Park1 expects City2/TransitionPark1, but NONE to Park1 expects null because NONE
				// already reads Park1, and Tutorial has no transition to Park1.
				bool mapped = to != from && to != enCellSubTheme.Tutorial && to != enCellSubTheme.NONE
					&& !(set == "Park1" && to == enCellSubTheme.Park1) && !(from == enCellSubTheme.Tutorial && to == enCellSubTheme.Park1);
				Assert.Equal(mapped ? TileName(set, "Transition" + to) : null, BMXEnvironmentHelper.GetTransition(new stCell(), to)?.name);
			}
		}

		// With the theme cleared, every lookup returns null even though the manager still holds
		// the Outside assets.
		TempData.CurrentTheme = enCellTheme.NONE;
		Assert.Null(BMXEnvironmentHelper.GetRandomStraightTile(new stCell(), true));
		Assert.Null(BMXEnvironmentHelper.GetRandomCrossroadTile(new stCell(), true));
		Assert.Null(BMXEnvironmentHelper.GetTransition(new stCell(), enCellSubTheme.City1));
		Assert.Null(BMXEnvironmentHelper.GetStartTile(new stCell()));

		Manager.Load(enCellTheme.NONE);
		// After loading NONE, reading a set's tile logs that it is not loaded and gives null
		// instead of throwing.
		string log = Log.Capture(() => Assert.Null(BMXEnvironmentSet.Park1.StartTile.ObjectData));
		Assert.Contains("hasn't yet been loaded", log);
	}

	[Fact]
	public void RiderModelsLoadAndUnload()
	{
		// Every public static field of the path class counts as one rider path, so adding a field
		// changes the expected count of 18.
		string[] paths = typeof(BMXBikeCharacterPrefabPaths).GetFields(BindingFlags.Public | BindingFlags.Static).Select(field => (string)field.GetValue(null)).ToArray();
		Assert.Equal(18, paths.Length);
		foreach (string path in paths)
		{
			BMXCharacterAssetData rider = new BMXCharacterAssetData { Path = path };
			rider.Load();
			Assert.True(rider.IsLoaded());
			Assert.Equal(path, rider.ObjectData.name);
			rider.Unload();
			Assert.False(rider.IsLoaded());
		}

		BMXCharacterAssetData missing = new BMXCharacterAssetData { Path = "Characters/Princesses/Princess9" };
		// A path with no asset logs the failure and leaves the rider unloaded with null data,
		// without throwing.
		string log = Log.Capture(missing.Load);
		Assert.Contains("Issue loading GameObject from path: Characters/Princesses/Princess9", log);
		Assert.False(missing.IsLoaded());
		Assert.Null(missing.ObjectData);
	}
}
