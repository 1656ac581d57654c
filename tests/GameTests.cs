/*
 * Checks the game's scripts by loading scenes, pressing objects and keys through Engine's fields,
 * and reading back static flags and transforms. Scripts share state through static fields and one
 * engine, so the constructor resets the asserted fields before each test and parallel runs are
 * off.
 */
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test loads scenes as the example does and drives them through the engine stand-in's frames.
public class GameTest
{
    public GameTest()
    {
        // xUnit runs this before each test; bg.speed is not reset, so the tests that read it set
        // it first.
        Score2.datat = 0;
        av.lose = false;
        flues.losef = false;
        LevelMarkerOne.karta = 0;
        LevelMarkerThree.karta = 0;
        Application.platform = RuntimePlatform.Android;
        Engine.quit = false;
    }

    protected static void Open(string scene)
    {
        Scenes.Load(scene);
        // One frame runs every script's Start and first Update before anything is asserted.
        Engine.Frame();
    }

    // Pressed in one frame, released in the next.
    protected static void Click(string name, int times = 1)
    {
        // Zero times presses nothing, which a car 1 or map 1 argument needs.
        for (int i = 0; i < times; i++)
        {
            Engine.click = GameObject.Find(name);
            Engine.Frame();
            Engine.Frame();
        }
    }

    protected static Transform Of(string name)
    {
        return GameObject.Find(name).transform;
    }

    // The names of the class's static flags that are set.
    protected static string Set<T>()
    {
        // Public bool fields are read as statics; with Player.s and Player.start set, this gives
        // "s start".
        return string.Join(" ", typeof(T).GetFields().Where(f => f.FieldType == typeof(bool) && (bool)f.GetValue(null)).Select(f => f.Name));
    }
}

public class MenuTests : GameTest
{
    [Fact]
    public void StartButtonOpensTheSelection()
    {
        Open("Menu");
        av.lose = true;
        bg.speed = 0;
        Click("Start");
        // Scenes change when a frame ends, so Click's frames finish the load.
        Assert.Equal("Start", Engine.scene);
        Assert.False(av.lose);
        Assert.Equal(-0.1f, bg.speed);
    }
}

public class SelectionTests : GameTest
{
    [Fact]
    public void CarArrowsStepFromOneToFiveAndBackLockedBelowTheTotal()
    {
        Open("Start");
        // At total 0 the first car is chosen, and the back arrow sits at z 5 at that end.
        Assert.Equal("s start", Set<Player>());
        Assert.Equal(5f, Of("LevelMarkerFour").position.z);
        // Each step forward at total 0 shows the next car's locked flag and moves the back arrow
        // to z -2.
        foreach (var locked in new[] { "s05", "s03", "s04", "k01" })
        {
            Click("LevelMarkerThree");
            Assert.Equal(locked, Set<Player>());
            Assert.Equal(-2f, Of("LevelMarkerFour").position.z);
        }
        // On car 5 the forward arrow is at z 5 and does nothing; five back clicks stop at car 1.
        Assert.Equal(5f, Of("LevelMarkerThree").position.z);
        Click("LevelMarkerThree");
        Assert.Equal(5f, LevelMarkerThree.karta);
        Click("LevelMarkerFour", 5);
        Assert.Equal(1f, LevelMarkerThree.karta);
        Assert.Equal("s start", Set<Player>());
        Assert.Equal(-2f, Of("LevelMarkerThree").position.z);
    }

    [Fact]
    public void CarsUnlockAtTheirTotals()
    {
        Open("Start");
        // Each total unlocks one more car: at 250 the second car's flag is s5 instead of s05.
        foreach (var car in new[] { (250f, "s5 start"), (500f, "s3 start"), (1000f, "s4 start"), (1500f, "k start") })
        {
            Score2.datat = car.Item1;
            Click("LevelMarkerThree");
            Assert.Equal(car.Item2, Set<Player>());
        }
    }

    [Theory]
    [InlineData(0f, "vbcar1 vbcar05 vbcar03 vbcar04 vbcar2")]
    [InlineData(1500f, "vbcar1 vbcar5 vbcar3 vbcar4 vbcar")]
    public void OnlyTheChosenCarsPictureShows(float score, string pictures)
    {
        Score2.datat = score;
        Open("Start");
        foreach (var picture in pictures.Split(' '))
        {
            // Exactly one car picture is at scale 0.6 and the other eight are at scale 0.
            var shown = Engine.objects.Where(o => o.name.StartsWith("vbcar") && o.transform.localScale.x == 0.6f);
            Assert.Equal(picture, Assert.Single(shown).name);
            Assert.Equal(8, Engine.objects.Count(o => o.name.StartsWith("vbcar") && o.transform.localScale.x == 0));
            Click("LevelMarkerThree");
        }
    }

    [Fact]
    public void PressedArrowShrinksForOneFrame()
    {
        Open("Start");
        foreach (var arrow in new[] { "LevelMarkerOne", "LevelMarkerTwo", "LevelMarkerThree", "LevelMarkerFour" })
        {
            // The press frame shrinks the arrow to 0.5, and the release frame restores 0.6.
            Engine.click = GameObject.Find(arrow);
            Engine.Frame();
            Assert.Equal(0.5f, Of(arrow).localScale.x);
            Engine.Frame();
            Assert.Equal(0.6f, Of(arrow).localScale.x);
        }
    }

    [Fact]
    public void MapArrowsStepFromOneToFourAndBackLockedBelowTheTotal()
    {
        Open("Start");
        // Maps follow the car pattern: LevelMarkerOne steps forward, LevelMarkerTwo steps back,
        // and the forward arrow ends at z 6 rather than 5.
        Assert.Equal("d1", Set<bg>());
        Assert.Equal(5f, Of("LevelMarkerTwo").position.z);
        foreach (var locked in new[] { "d02", "d03", "d04" })
        {
            Assert.Equal(-2f, Of("LevelMarkerOne").position.z);
            Click("LevelMarkerOne");
            Assert.Equal(locked, Set<bg>());
            Assert.Equal(-2f, Of("LevelMarkerTwo").position.z);
        }
        Assert.Equal(6f, Of("LevelMarkerOne").position.z);
        Click("LevelMarkerOne");
        Assert.Equal(4f, LevelMarkerOne.karta);
        foreach (var map in new[] { (1000f, "d4"), (500f, "d3"), (250f, "d2") })
        {
            Score2.datat = map.Item1;
            // The extra frame lets the scripts react to the raised total: 1000 unlocks map 4, 500
            // unlocks map 3 and 250 unlocks map 2.
            Engine.Frame();
            Assert.Equal(map.Item2, Set<bg>());
            Click("LevelMarkerTwo");
        }
        Assert.Equal("d1", Set<bg>());
        Click("LevelMarkerTwo");
        Assert.Equal(1f, LevelMarkerOne.karta);
    }

    [Theory]
    [InlineData(1)]
    [InlineData(2)]
    [InlineData(3)]
    [InlineData(4)]
    public void PlayOpensTheRaceWithCarAndMapUnlocked(int map)
    {
        // 1000 unlocks every map and the first car needs no total, so Play0 shows and Play opens
        // Main.
        Score2.datat = 1000;
        Open("Start");
        Click("LevelMarkerOne", map - 1);
        Assert.Equal("Play0", GameObject.Find("Start 1").GetComponent<SpriteRenderer>().sprite.name);
        av.lose = true;
        bg.speed = 0;
        Click("Start 1");
        Assert.Equal("Main", Engine.scene);
        Assert.False(av.lose);
        Assert.Equal(-0.1f, bg.speed);
    }

    [Theory]
    [InlineData(2, 1)]
    [InlineData(1, 2)]
    [InlineData(1, 3)]
    [InlineData(1, 4)]
    public void PlayStaysWithTheCarOrTheMapLocked(int car, int map)
    {
        // At total 0 any car or map past the first is locked: Play1 shows and the scene stays.
        Open("Start");
        Click("LevelMarkerThree", car - 1);
        Click("LevelMarkerOne", map - 1);
        Assert.Equal("Play1", GameObject.Find("Start 1").GetComponent<SpriteRenderer>().sprite.name);
        Click("Start 1");
        Assert.Equal("Start", Engine.scene);
    }

    [Theory]
    [InlineData(RuntimePlatform.Android, KeyCode.Escape, true)]
    [InlineData(RuntimePlatform.Android, KeyCode.Home, true)]
    [InlineData(RuntimePlatform.Android, KeyCode.Menu, true)]
    [InlineData(RuntimePlatform.LinuxPlayer, KeyCode.Escape, false)]
    public void AndroidKeysQuit(RuntimePlatform platform, KeyCode key, bool quits)
    {
        Application.platform = platform;
        Open("Start");
        // The key is held for this one frame only; on LinuxPlayer, Escape does not quit.
        Engine.key = key;
        Engine.Frame();
        Assert.Equal(quits, Engine.quit);
    }
}

public class RaceTests : GameTest
{
    static int Count(string prefab)
    {
        return Engine.objects.Count(o => o.name == prefab + "(Clone)");
    }

    [Fact]
    public void SpawnersDropInTheirRangesUntilTheRaceIsLost()
    {
        Open("Main");
        var ranges = new[]
        {
            ("bomb", -0.75f, -0.45f, 7.9f, 9.9f), ("bomb1", -0.75f, -0.45f, 5.9f, 5.9f),
            ("bomb2", -1.65f, -1.45f, 6.9f, 9.9f), ("bomb3", 1.45f, 1.65f, 6.9f, 11.9f),
            ("bomb4", 0.45f, 0.65f, 6.9f, 11.9f), ("bomb5", -2.2f, -2.2f, -3.2f, -3.2f),
            ("coin", -1.7f, 1.7f, 5.9f, 5.9f), ("flue", -1.7f, 1.7f, 5.9f, 5.9f),
            ("live", -1.7f, 1.7f, 5.9f, 5.9f), ("nitro", -1.7f, 1.7f, 5.9f, 5.9f),
            ("reklama", -0.01f, 0f, 0f, 0f)
        };
        foreach (var range in ranges)
        {
            // After Open's one frame each spawner has dropped one copy; each tuple holds the x
            // range, then the y range.
            var position = Of(range.Item1 + "(Clone)").position;
            Assert.InRange(position.x, range.Item2, range.Item3);
            Assert.InRange(position.y, range.Item4, range.Item5);
        }
        // 45 s is 2880 frames; after them only bomb5 and reklama still have exactly one copy.
        Engine.Run(45);
        foreach (var range in ranges)
        {
            Assert.Equal(range.Item1 == "bomb5" || range.Item1 == "reklama", Count(range.Item1) == 1);
        }
        // With both loss flags set, every spawner but flue stops: those counts hold while flue
        // adds 20 to 45 copies.
        av.lose = true;
        flues.losef = true;
        var before = ranges.Select(r => Count(r.Item1)).ToArray();
        Engine.Run(45);
        Assert.Equal(before.Where((n, i) => ranges[i].Item1 != "flue"), ranges.Where(r => r.Item1 != "flue").Select(r => Count(r.Item1)));
        Assert.InRange(Count("flue") - before[7], 20, 45);
        flues.losef = false;
        // Index 7 is flue; with losef cleared and lose still set, flue stops too.
        before[7] = Count("flue");
        Engine.Run(2);
        Assert.Equal(before[7], Count("flue"));
    }
}
