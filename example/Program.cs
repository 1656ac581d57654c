// Plays Unity's part for the game: builds each scene's objects from the
// project's scripts, runs frames, and turns typed lines into clicks and keys:
// click NAME, key KEY (Escape, Home, Menu), wait SECONDS, score N.
using System;
using System.Globalization;
using UnityEngine;

// Listed before any frame, so no script's Start or Update has run yet.
Scenes.Load("Menu");
Print();
string line;
// Stops at end of input, or once a script calls Application.Quit, which sets Engine.quit.
while (!Engine.quit && (line = Console.ReadLine()) != null)
{
    // At most two parts keep spaces in the argument, so "click Start 1" names "Start 1".
    var words = line.Trim().Split(' ', 2);
    var what = words.Length > 1 ? words[1] : "";
    KeyCode key;
    float number;
    // Two frames: the engine sends OnMouseDown in the first and OnMouseUp in the second. An
    // unknown name falls to the error branch.
    if (words[0] == "click" && (Engine.click = GameObject.Find(what)) != null)
    {
        Engine.Frame();
        Engine.Frame();
    }
    else if (words[0] == "key" && Enum.TryParse(what, out key))
    {
        // The engine clears the key after that frame's Updates, so the key is held for one frame.
        Engine.key = key;
        Engine.Frame();
    }
    else if (words[0] == "wait" && float.TryParse(what, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
    {
        // Each frame adds 1/64 s while the clock is short of the end, so "wait 1" runs 64 frames
        // and "wait 0" runs none.
        Engine.Run(number);
    }
    else if (words[0] == "score" && float.TryParse(what, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
    {
        // The total is stored directly, then one frame lets the scripts' Update react to it.
        Score2.datat = number;
        Engine.Frame();
    }
    else
    {
        Console.WriteLine(words[0] == "click" ? "no object named " + what : "can't read: " + line);
        continue;
    }
    Print();
}
if (Engine.quit)
{
    Console.WriteLine("quit");
}

void Print()
{
    Console.WriteLine("scene " + Engine.scene + ", car " + LevelMarkerThree.karta + ", map " + LevelMarkerOne.karta);
    foreach (var o in Engine.objects)
    {
        var renderer = o.GetComponent<SpriteRenderer>();
        var sprite = renderer != null && renderer.sprite != null ? ", sprite " + renderer.sprite.name : "";
        Console.WriteLine("  " + o.name + " at " + o.transform.position + ", scale " + o.transform.localScale + sprite);
    }
}

public class Scenes
{
    /// <summary>
    /// Set first, since Engine.Load calls it; later loads through SceneManager.LoadScene reuse it.
    /// </summary>
    public static void Load(string name)
    {
        Engine.build = Build;
        Engine.Load(name);
    }

    public static void Build(string name)
    {
        if (name == "Menu")
        {
            MenuScene();
        }
        if (name == "Start")
        {
            StartScene();
        }
        if (name == "Main")
        {
            MainScene();
        }
    }

    public static void MenuScene()
    {
        new GameObject("Start", typeof(start));
    }

    // Arrows first, then the cars, then the Play button, so that one frame shows the choice.
    public static void StartScene()
    {
        Add<LevelMarkerOne>();
        Add<LevelMarkerTwo>();
        Add<LevelMarkerThree>();
        Add<LevelMarkerFour>();
        Add<vbcar>();
        Add<vbcar1>();
        Add<vbcar2>();
        Add<vbcar3>();
        Add<vbcar4>();
        Add<vbcar5>();
        Add<vbcar03>();
        Add<vbcar04>();
        Add<vbcar05>();
        // Added before restart2, so the renderer exists when restart2 wakes.
        new GameObject("Start 1", typeof(SpriteRenderer), typeof(restart2));
    }

    public static void MainScene()
    {
        // Prefabs are taken out of the scene, so they neither run nor print.
        Add<spownbombs>().bomb = Engine.Prefab("bomb");
        Add<spownbombs1>().bomb1 = Engine.Prefab("bomb1");
        Add<spownbombs2>().bomb2 = Engine.Prefab("bomb2");
        // Each of these three takes its own prefab through a field named bomb2.
        Add<spownbombs3>().bomb2 = Engine.Prefab("bomb3");
        Add<spownbombs4>().bomb2 = Engine.Prefab("bomb4");
        Add<spownbombs5>().bomb2 = Engine.Prefab("bomb5");
        Add<spowncoin>().coin = Engine.Prefab("coin");
        Add<spownflue>().flue = Engine.Prefab("flue");
        Add<spownlive>().live = Engine.Prefab("live");
        Add<spownozot>().Prefab = Engine.Prefab("nitro");
        Add<startreklama>().reklama = Engine.Prefab("reklama");
    }

    // An object named after its script.
    static T Add<T>() where T : Component
    {
        // The constructor adds the object to the scene and sends Awake before the component is
        // returned.
        return new GameObject(typeof(T).Name, typeof(T)).GetComponent<T>();
    }
}
