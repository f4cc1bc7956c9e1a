// Stand-in for the Unity player: the start. Engine scenes can't be had, so it builds the stand-in
// scene that the game's scene would be (one object carrying GameManager, the timers and the billing
// listener, a blank placeholder named after each public field, the prefabs and effect objects
// with their scripts), runs Awake, OnEnable, Start and the frames, and reads the player's typed
// input, one command a line:
//   HandlerName      tap the button wired to that handler
//   touch NAME       a finger on the scene object NAME for one frame
//   back             the device's Back key
//   wait SECONDS     run that much game time (30 frames a second)
//   pause / resume   the app goes to the background / comes back
//   quit
// After each command it prints what changed on the screen: "label NAME: TEXT", "show NAME",
// "hide NAME", "spawn NAME", "destroy NAME"; the stand-ins print what they were asked.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Player
{
    /// <summary>The lengths that the scene gives the arrays.</summary>
    static readonly Dictionary<string, int> lengths = new Dictionary<string, int>();

    static void Lengths(int length, params string[] names)
    {
        foreach (string name in names)
            lengths[name] = length;
    }

    static Player()
    {
        Lengths(61, "LeaderBoardObjects", "leaderBoardRankLabels");
        Lengths(40, "customAllPriceLabel", "customAllPriceSprite", "customAllUnlockAtLabel", "customAllTransperntBox");
        Lengths(37, "missionsRewards");
        Lengths(35, "restartGameActive");
        Lengths(29, "territoriesLevel", "territoriesPrice", "territoriesBenifit", "territoriesTransperntBox", "reputationLevel", "reputationPrice",
            "reputationBenifit", "reputationLock", "reputationTransperntBox", "OperationsLevel", "OperationsPrice", "OperationsBenifit", "OperationsTransperntBox");
        Lengths(26, "TeritoryNormalObject", "TeritoryQuestionObject", "ReputationNormalObject", "ReputationQuestionObject");
        Lengths(25, "OperationsNormalObject");
        Lengths(24, "OperationsQuestionObject");
        Lengths(19, "customWeedPriceLabel", "customWeedPriceSprite", "customWeedUnlockAtLabel", "customWeedTransperntBox", "weed", "weedPrefab", "clickPrefab");
        Lengths(18, "customizeShowAdObjects", "commonIAPPopupLables", "missionsClickTimer", "missionClickBool");
        Lengths(13, "storeTransperntBox");
        Lengths(9, "customTopPriceLabel", "customTopPriceSprite", "customTopUnlockAtLabel", "customTopTransperntBox", "tops");
        Lengths(8, "rankingTransperntBox", "sprites");
        Lengths(7, "PrestigeBar", "PrestigeLevelPercent", "PrestigePrice", "PrestigeTransperntBox", "PrestigepriceObjects");
        Lengths(6, "customMiddlePriceLabel", "customMiddlePriceSprite", "customMiddleUnlockAtLabel", "customMiddleTransperntBox",
            "customBodyPriceLabel", "customBodyPriceSprite", "customBodyUnlockAtLabel", "customBodyTransperntBox", "fbicards");
        Lengths(4, "specialDealPopUpLabel", "missionIndicator");
        Lengths(3, "missionLabel", "missionPriceLabel", "missionStars", "missionCorrect", "missionSkipBtn", "labels");
        Lengths(2, "smallMoneyfall", "bigMoneyFall");
    }

    /// <summary>The objects of the main screen and the places effects spawn into: shown at launch. Other panels and popups start hidden.</summary>
    static readonly HashSet<string> shownAtLaunch = new HashSet<string>
    {
        "mainPanel", "mainMenu", "bottom", "weedpacket", "bg", "mainaud", "weedbox",
        "myobjectpos", "myobjectpos1", "myobjectpos5", "myobjectposparentweed", "myobjectposweedbox"
    };

    /// <summary>The script each spawned prefab and effect object carries, by field.</summary>
    static readonly Dictionary<string, Type[]> scripts = new Dictionary<string, Type[]>
    {
        { "weedPrefab", new[] { typeof(WeedFallAnimation) } },
        { "clickPrefab", new[] { typeof(UI2DSprite), typeof(WeedsmallAnimation3), typeof(magicwaveClose) } },
        { "smallMoneyfall", new[] { typeof(WeedMoneyFallAnimation), typeof(WeedMoneyRotateAnimation) } },
        { "bigMoneyFall", new[] { typeof(WeedMoneyFallAnimation), typeof(destroythisobject) } },
        { "labels", new[] { typeof(UILabel), typeof(WeedPacketAnimation), typeof(destroythisobject3) } },
        { "weedbox", new[] { typeof(WeedboxAnimation) } },
        { "fbi", new[] { typeof(spinbonusBtnActDeActFBI) } },
    };

    static readonly HashSet<string> prefabs = new HashSet<string> { "weedPrefab", "clickPrefab", "smallMoneyfall", "bigMoneyFall", "labels" };

    /// <summary>The components that the game's scene object carries.</summary>
    static readonly Type[] managers =
    {
        typeof(GameManager), typeof(CountDownTimer), typeof(CountDownTimer1), typeof(CountDownTimer2), typeof(CountDownTimer3),
        typeof(CountDownTimer4), typeof(CountDownTimer5), typeof(CountDownTimer6), typeof(CountDownTimer7), typeof(CountDownTimer8),
        typeof(CountDownTimer9), typeof(CountDownTimer10), typeof(CountDownTimerRoom2), typeof(GoogleIABEventListener),
        typeof(CashEndingFunctions), typeof(compressFonts), typeof(endGame)
    };

    static Transform root;
    static Dictionary<GameObject, bool> shown = new Dictionary<GameObject, bool>();
    static Dictionary<UILabel, string> texts = new Dictionary<UILabel, string>();

    public static GameManager game { get; private set; }

    /// <summary>Loads the scene from the save file: builds it, runs Awake and OnEnable, then the first frame (Start).</summary>
    public static void Load()
    {
        Engine.Reset();
        shown = new Dictionary<GameObject, bool>();
        texts = new Dictionary<UILabel, string>();
        Engine.BeginLoad();
        root = new GameObject("UI Root").transform;
        // NGUI's root scales the screen's 1280 pixels to 2 world units.
        root.localScale = new Vector3(2f / 1280, 2f / 1280, 2f / 1280);
        GameObject scene = Child("GameManager", root);
        foreach (Type type in managers)
            scene.AddComponent(type);
        foreach (Component c in scene.components.ToArray())
            Fill(c, c is GameManager ? "" : c.GetType().Name + ".", false);
        game = scene.GetComponent<GameManager>();
        GameObject packet = game.weedpacket;
        packet.name = "WeedPacket";
        packet.AddComponent<Collider>().size = new Vector3(400f, 400f, 1f);
        game.bg.AddComponent<SpriteRenderer>();
        game.autoclickertime.AddComponent<UIWidget>();
        game.storeScrollView.AddComponent<UIPanel>();
        game.LeaderBoardObjects[60].AddComponent<UICenterOnChild>();
        game.magicballSprite.AddComponent<UI2DSpriteAnimation>();
        game.ScreenshotFinishedSaving += ShareSheet.Share;
        Snapshot();
        Engine.EndLoad();
        Run(1);
    }

    static GameObject Child(string name, Transform parent, bool prefab = false)
    {
        GameObject go = new GameObject(name, prefab);
        go.transform.parent = parent;
        return go;
    }

    /// <summary>Gives each empty public field of a component a blank placeholder named after it.</summary>
    static void Fill(Component c, string prefix, bool prefab)
    {
        foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            if (f.GetValue(c) != null && !f.FieldType.IsArray)
                continue;
            string name = prefix + f.Name;
            Type t = f.FieldType;
            if (t.IsArray)
            {
                Array value = (Array)f.GetValue(c);
                if (value != null && value.Length > 0)
                    continue;
                if (!lengths.TryGetValue(f.Name, out int length))
                    continue;
                Type e = t.GetElementType();
                value = Array.CreateInstance(e, length);
                for (int i = 0; i < length; i++)
                    if (!e.IsValueType)
                        value.SetValue(Placeholder(e, f.Name, name + "[" + i + "]", prefab || prefabs.Contains(f.Name)), i);
                f.SetValue(c, value);
            }
            else if (typeof(UnityEngine.Object).IsAssignableFrom(t))
                f.SetValue(c, Placeholder(t, f.Name, name, prefab || prefabs.Contains(f.Name)));
        }
    }

    static object Placeholder(Type type, string field, string name, bool prefab)
    {
        if (!typeof(GameObject).IsAssignableFrom(type) && !typeof(Component).IsAssignableFrom(type))
            return Activator.CreateInstance(type, true) is UnityEngine.Object o ? Named(o, name) : null;
        GameObject go = Child(name, prefab ? null : root, prefab);
        if (type == typeof(GameObject) && !prefab && !shownAtLaunch.Contains(field))
            go.SetActive(false);
        Component main = type == typeof(GameObject) ? null : go.AddComponent(type);
        if (scripts.TryGetValue(field, out Type[] extra))
            foreach (Type s in extra)
                if (!go.components.Any(s.IsInstanceOfType))
                    Fill(go.AddComponent(s), name + ".", prefab);
        return main ?? (object)go;
    }

    static UnityEngine.Object Named(UnityEngine.Object o, string name)
    {
        o.name = name;
        return o;
    }

    /// <summary>Runs one typed command. Returns false when the run ends.</summary>
    public static bool Do(string line)
    {
        string[] words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
            return true;
        string arg = words.Length > 1 ? words[1].Trim() : "";
        switch (words[0])
        {
            case "quit":
                PlayerPrefs.Save();
                return false;
            case "wait":
                Run((int)Math.Round(float.Parse(arg, System.Globalization.CultureInfo.InvariantCulture) * Engine.FramesPerSecond));
                break;
            case "pause":
                Engine.Pause(true);
                break;
            case "resume":
                Engine.Pause(false);
                Run(1);
                break;
            case "back":
                Input.Press(KeyCode.Escape);
                Run(1);
                break;
            case "touch":
                GameObject target = Engine.Live().FirstOrDefault(go => go.name == arg && go.activeInHierarchy);
                if (target == null)
                {
                    Console.WriteLine("no object " + arg + " on the screen");
                    return true;
                }
                Input.Touch(target.transform.position);
                Run(2);
                break;
            default:
                if (!Tap(words[0]))
                    Console.WriteLine("no button " + words[0]);
                Run(1);
                break;
        }
        PlayerPrefs.Save();
        return !Engine.quitRequested;
    }

    /// <summary>Taps the button wired to a handler: the first live component that has a method of that name.</summary>
    static bool Tap(string handler)
    {
        foreach (GameObject go in Engine.Live())
            foreach (Component c in go.components.ToArray())
                if (c is MonoBehaviour mb && mb.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes) != null)
                {
                    Engine.Guard(() => Engine.Call(mb, handler));
                    return true;
                }
        return false;
    }

    /// <summary>Runs frames, then prints what changed on the screen.</summary>
    public static void Run(int frames)
    {
        for (int i = 0; i < frames && !Engine.quitRequested; i++)
            Engine.Frame();
        Snapshot();
    }

    static void Snapshot()
    {
        Dictionary<GameObject, bool> now = new Dictionary<GameObject, bool>();
        foreach (GameObject go in Engine.Live())
        {
            now[go] = go.activeSelf;
            if (shown.TryGetValue(go, out bool was))
            {
                if (was != go.activeSelf)
                    Console.WriteLine((go.activeSelf ? "show " : "hide ") + go.name);
            }
            else if (shown.Count > 0 && go.transform.parent != null && go.transform.parent != root)
                Console.WriteLine("spawn " + go.name);
            UILabel label = go.GetComponent<UILabel>();
            if (label != null)
            {
                texts.TryGetValue(label, out string old);
                if ((old ?? "") != label.text && shown.Count > 0)
                    Console.WriteLine("label " + go.name + ": " + label.text.Replace("\n", "\\n"));
                texts[label] = label.text;
            }
        }
        foreach (GameObject go in shown.Keys)
            if (!now.ContainsKey(go))
                Console.WriteLine("destroy " + go.name);
        shown = now;
    }

    public static void Main(string[] args)
    {
        Load();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Console.WriteLine("> " + line.Trim());
            if (!Do(line))
                break;
        }
        PlayerPrefs.Save();
    }
}
