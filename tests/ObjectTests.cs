/*
 * Checks two kinds of persistence. Positions are written to JSON files and restored on the next
 * boot, and a spawner's unit count is kept in PlayerPrefs while it copies a prefab under its game
 * object at the spawn point.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityStandIn;
using Xunit;

// J21 position kept in a JSON file, J22 prefab spawners.
public class ObjectTests
{
    [Fact]
    public void PositionIsWrittenEveryFrameAndRestoredOnTheNextStart()
    {
        Scene.Boot();
        var player = Scene.Add<SaveLoadPlayerPosition>();
        // A separate address keeps this object's file apart from the player's.
        var other = Scene.Add<savepos>(s => s.address = "/other.json");
        player.transform.position = new Vector3(1, 2, 3);
        other.transform.position = new Vector3(-4, 0, 5);
        Host.Frame();

        // Booting Main replaces the scene, so positions reach the new objects only through the
        // files written in the earlier frame.
        Host.Boot("Main");
        player = Scene.Add<SaveLoadPlayerPosition>();
        other = Scene.Add<savepos>(s => s.address = "/other.json");
        Host.Frame();
        Assert.Equal("(1.00, 2.00, 3.00)", player.transform.position.ToString());
        Assert.Equal("(-4.00, 0.00, 5.00)", other.transform.position.ToString());
    }

    [Fact]
    public void SpawnerCopiesThePrefabOncePerSavedUnit()
    {
        Scene.Boot();
        PlayerPrefs.SetInt("units", 2);
        var spawner = Scene.Add<Spawner>(s =>
        {
            s.key = "units";
            s.playerPrefab.AddComponent<Text>().text = "unit";
            s.spawnPoint.position = new Vector3(0, 0, 7);
        });
        Host.Frame();
        spawner.Refresh();
        // The stored count becomes 2 + 3 = 5, while three copies end up under game, each carrying
        // the prefab's Text at the spawn point's z of 7.
        spawner.AddNumberOf(3);
        Host.Frame();

        var units = Object.FindObjectsOfType<Text>().Where(t => t.transform.parent == spawner.game.transform).ToArray();
        Assert.Equal(3, units.Length);
        Assert.All(units, u => Assert.Equal("unit", u.text));
        Assert.All(units, u => Assert.Equal(7f, u.transform.position.z));
        Assert.Equal(5, PlayerPrefs.GetInt("units", 0));
        Assert.Equal(5, spawner.numbersof);
    }
}
