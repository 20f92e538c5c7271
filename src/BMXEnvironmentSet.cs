/// <summary>
/// The tiles of one Outside sub-theme. Build makes the presets; each asset data registers with
/// BMXEnvironmentManager.Instance, so BMXEnvironmentManager.Load calls it.
/// </summary>
public class BMXEnvironmentSet
{
	public static BMXEnvironmentSet Park1;
	public static BMXEnvironmentSet Park2;
	public static BMXEnvironmentSet City1;
	public static BMXEnvironmentSet City2;
	public static BMXEnvironmentSet Tutorial;

	public BMXEnvironmentAssetData[] StraightTiles;
	public BMXEnvironmentAssetData[] CrossroadTiles;
	public BMXEnvironmentAssetData StartTile;
	public BMXEnvironmentAssetData TransitionCity1;
	public BMXEnvironmentAssetData TransitionCity2;
	public BMXEnvironmentAssetData TransitionPark1;
	public BMXEnvironmentAssetData TransitionPark2;

	public static void Build()
	{
		Park1 = new BMXEnvironmentSet
		{
			StraightTiles = Tiles("Park1/Straight"),
			CrossroadTiles = Tiles("Park1/Crossroad"),
			StartTile = Tile("Park1/Start"),
			TransitionCity1 = Tile("Park1/TransitionCity1"),
			TransitionCity2 = Tile("Park1/TransitionCity2"),
			TransitionPark2 = Tile("Park1/TransitionPark2")
		};
		Park2 = new BMXEnvironmentSet
		{
			StraightTiles = Tiles("Park2/Straight"),
			CrossroadTiles = Tiles("Park2/Crossroad"),
			TransitionCity1 = Tile("Park2/TransitionCity1"),
			TransitionCity2 = Tile("Park2/TransitionCity2"),
			TransitionPark1 = Tile("Park2/TransitionPark1")
		};
		City1 = new BMXEnvironmentSet
		{
			StraightTiles = Tiles("City1/Straight"),
			CrossroadTiles = Tiles("City1/Crossroad"),
			StartTile = Tile("City1/Start"),
			TransitionCity2 = Tile("City1/TransitionCity2"),
			TransitionPark1 = Tile("City1/TransitionPark1"),
			TransitionPark2 = Tile("City1/TransitionPark2")
		};
		City2 = new BMXEnvironmentSet
		{
			StraightTiles = Tiles("City2/Straight"),
			CrossroadTiles = Tiles("City2/Crossroad"),
			TransitionCity1 = Tile("City2/TransitionCity1"),
			TransitionPark1 = Tile("City2/TransitionPark1"),
			TransitionPark2 = Tile("City2/TransitionPark2")
		};
		Tutorial = new BMXEnvironmentSet
		{
			StraightTiles = Tiles("Tutorial/Straight"),
			CrossroadTiles = Tiles("Tutorial/Crossroad"),
			TransitionCity1 = Tile("Tutorial/TransitionCity1"),
			TransitionCity2 = Tile("Tutorial/TransitionCity2"),
			TransitionPark2 = Tile("Tutorial/TransitionPark2")
		};
	}

	static BMXEnvironmentAssetData Tile(string name)
	{
		return new BMXEnvironmentAssetData(enCellTheme.Outside, "Environment/Outside/" + name);
	}

	static BMXEnvironmentAssetData[] Tiles(string name)
	{
		return new[] { Tile(name) };
	}
}
