// The one scene that the scripts of src/ were written for, built in code in place of the engine's
// scene file: every object they use, with the fields set as the Inspector would. Art is blank:
// sprites are placeholders that carry only a name.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Creates every object through New and fills scripts through Wire; the arrays pages, pictures,
/// locks and panels are made early and indexed by level minus one, so later wiring for level N
/// reads slot N-1, and pictures slot N-2 for the page before it.
/// </summary>
public static class GameScene
{
    /// <summary>
    /// Serves both as the key the builder is stored under and as the scene name LoadScene looks up,
    /// so the two always match.
    /// </summary>
    public const string name = "Game";

    /// <summary>
    /// What each lock and the consent panel lie over: while one is shown, it takes the presses meant for what it covers.
    /// </summary>
    public static readonly Dictionary<GameObject, GameObject> covers = new Dictionary<GameObject, GameObject>();

    /// <summary>
    /// Hands the builder to the scene manager, so that a reload builds the same scene, and loads it.
    /// </summary>
    public static void Load()
    {
        // The builder must be stored before LoadScene, whose builders[name] lookup would throw on
        // a missing key; the indexer overwrites, so calling Load again rebuilds instead of
        // failing.
        SceneManager.builders[name] = Build;
        SceneManager.LoadScene(name, LoadSceneMode.Single);
    }

    static void Build()
    {
        // covers is static and outlives a reload, while LoadScene only empties Engine's object
        // list; without this, objects of the previous build that still count as shown would keep
        // refusing presses in Program.Cover.
        covers.Clear();
        // Hidden holder for the renderers made by Art, which exist only to be wired into scripts;
        // being under an inactive object, none of them is active in the hierarchy.
        GameObject art = New("art", null, false);
        New("Main Camera", null).AddComponent<Camera>();
        // The six colour eggs and six crack pairs made below follow this order.
        string[] colours = { "blue", "green", "orange", "pink", "violet", "yellow" };

        GameObject sound = New("sound", null);
        sound.AddComponent<AudioSource>();
        SpriteRenderer[] musicIcons = Enumerable.Range(1, 3).Select(i => Dim(New("musicIcon" + i, sound).AddComponent<SpriteRenderer>())).ToArray();
        // The cast keeps the array as one value filling one field; passed as SpriteRenderer[] it
        // would become the params array itself and fill three fields.
        Wire(sound.AddComponent<SoundManagerScript>(), (object)musicIcons);

        AdManager adManager = New("ads", null).AddComponent<AdManager>();

        GameObject consent = New("consent", null);
        Wire(consent.AddComponent<AgreemenPanel>(), consent);
        Wire(consent.AddComponent<agree>(), consent);

        GameObject main = New("main", null);
        // While consent is shown, Program.Cover refuses presses on anything under main.
        covers[consent] = main;
        GameObject map = New("map", null, false);
        GameObject toys = New("toys", null, false);
        GameObject gameplay = New("gameplay", null, false);

        // Toy book: page N holds the pictures 1..12, drawn with the sprites 12N-11..12N.
        GameObject levels = New("Levels", toys);
        GameObject[] pages = new GameObject[12];
        GameObject[][] pictures = new GameObject[12][];
        Sprite[][] toySprites = new Sprite[12][];
        for (int level = 0; level < 12; level++)
        {
            pages[level] = New("lvl" + (level + 1), levels, false);
            // Page 1 starts tagged current and the other eleven locked; the build runs with
            // printing off, so these tags print nothing.
            pages[level].tag = level == 0 ? "current" : "locked";
            pictures[level] = new GameObject[12];
            toySprites[level] = new Sprite[12];
            for (int i = 0; i < 12; i++)
            {
                // The name counts across all pages from 1: page 2's first picture (level 1, i 0)
                // gets 1*12+0+1 = 13.
                toySprites[level][i] = new Sprite { name = (level * 12 + i + 1).ToString() };
                GameObject picture = New((i + 1).ToString(), pages[level]);
                picture.tag = "black";
                // Four columns by three rows, two units apart: i 5 lands at (5%4*2, 5/4*2) = (2,
                // 2); the stub's Raycast hits a unit box, so boxes never overlap, and all pages
                // reuse these spots, told apart only by which page is shown.
                picture.transform.position = new Vector3(i % 4 * 2, i / 4 * 2, 0);
                SpriteRenderer drawn = picture.AddComponent<SpriteRenderer>();
                drawn.sprite = toySprites[level][i];
                drawn.color = new Color(0, 0, 0, 1);
                picture.AddComponent<changeColor>();
                picture.AddComponent<Collider2D>();
                pictures[level][i] = picture;
            }
        }
        // 144 pictures, page by page, then the 12 pages: 156 values, so Wire requires Save and
        // Load to declare exactly 156 public fields.
        object[] picturesThenPages = pictures.SelectMany(p => p).Concat(pages).ToArray<object>();

        GameObject save = New("Save", null);
        Wire(save.AddComponent<Save>(), picturesThenPages);

        GameObject zoomHolder = New("zoomHolder", toys, false);
        zoomHolder.AddComponent<SpriteRenderer>();
        GameObject zoomPanel = New("zoomPanel", toys, false);
        // Only the first four pages get a zoom script, each with its own page's 12 renderers plus
        // the shared holder and panel.
        Wire(pages[0].AddComponent<zoomLevel1>(), zoomHolder, Renderers(pictures[0]), zoomPanel);
        Wire(pages[1].AddComponent<zoomLevel2>(), zoomHolder, Renderers(pictures[1]), zoomPanel);
        Wire(pages[2].AddComponent<zoomLevel3>(), zoomHolder, Renderers(pictures[2]), zoomPanel);
        Wire(pages[3].AddComponent<zoomLevel4>(), zoomHolder, Renderers(pictures[3]), zoomPanel);

        // Map: three stars a level, an extra star for each full level 1..11, a button a level and a
        // lock on each button from level 2 on.
        GameObject stars = New("mapStars", map);
        // Each row is a SpriteRenderer[3] kept as one object, so each row fills one field.
        object[] starRows = Enumerable.Range(1, 12).Select(level =>
        {
            GameObject row = New("stars" + level, stars);
            return Enumerable.Range(1, 3).Select(i => Dim(New("star" + i, row).AddComponent<SpriteRenderer>())).ToArray();
        }).ToArray<object>();
        GameObject[] extraStars = Enumerable.Range(1, 11).Select(i => New("extraStar" + i, stars, false)).ToArray();
        // 12 star rows, then the 12 picture arrays, then the extra stars as one array: 25 fields.
        Wire(stars.AddComponent<mapStars>(), starRows.Concat(pictures).Append(extraStars).ToArray());

        GameObject[] locks = new GameObject[12];
        // For level N from 2 up, wires the script with the previous page's pictures and this
        // level's lock; level 5, for example, gets pictures[3] (page 4) and locks[4], the script
        // type being the one named at each call below.
        void LevelButton<T>(int level) where T : MonoBehaviour, new()
        {
            GameObject button = New("level" + level, map);
            locks[level - 1] = New("lock", button);
            locks[level - 1].AddComponent<padlockSound>();
            // A shown lock refuses presses on its button, but Program.Cover skips objects inside
            // the cover itself, so the lock's own script can still be pressed.
            covers[locks[level - 1]] = button;
            Wire(button.AddComponent<T>(), map, toys, levels, pages, pictures[level - 2], locks[level - 1], save);
        }
        // Level 1 has no lock and no earlier page, so its script takes five fields instead of
        // seven; locks[0] stays null.
        Wire(New("level1", map).AddComponent<Level1Button>(), map, toys, levels, pages, save);
        LevelButton<Level2Button>(2);
        LevelButton<Level3Button>(3);
        LevelButton<Level4Button>(4);
        LevelButton<Level4Selector>(5);
        LevelButton<Level5Selector>(6);
        LevelButton<Level6Selector>(7);
        LevelButton<Level7Selector>(8);
        LevelButton<Level8Selector>(9);
        LevelButton<Level10Button>(10);
        LevelButton<Level11Button>(11);
        LevelButton<Level12Button>(12);

        // Gameplay: the egg's crack stages 0-6, its opened view 7 and the shown toy 8.
        GameObject egg = New("egg", gameplay);
        Button eggButton = egg.AddComponent<Button>();
        // i < 8 leaves only egg8, the shown toy, hidden at start, and with it the toy holder
        // placed under it.
        GameObject[] eggs = Enumerable.Range(0, 9).Select(i => New("egg" + i, egg, i < 8)).ToArray();
        foreach (GameObject stage in eggs)
        {
            stage.AddComponent<SpriteRenderer>();
        }
        GameObject toyHolder = New("toyHolder", eggs[8]);
        toyHolder.transform.localScale = new Vector3(256, 256, 256);
        GameObject toy = New("toy", toyHolder);
        toy.AddComponent<SpriteRenderer>();
        GameObject buttons = New("buttons", gameplay);

        GameObject bar = New("bar", gameplay);
        Image barImage = bar.AddComponent<Image>();
        // 12 picture arrays, a boxed int 0, the bar's Image and the pages: 15 fields in that
        // order.
        Wire(bar.AddComponent<progressBar>(), pictures.Cast<object>().Append(0).Append(barImage).Append(pages).ToArray());

        GameObject animator = New("animator", gameplay);
        animator.AddComponent<Animator>();
        AnimationClip[] clips = Enumerable.Range(1, 3).Select(i => new AnimationClip { name = "anim" + i }).ToArray();
        // Cast as for the music icons, so the three clips fill one field.
        Wire(animator.AddComponent<playRandomAnimation>(), (object)clips);

        SpriteRenderer[] colourEggs = colours.Select(c => Art(art, c + "Egg")).ToArray();
        GameObject spawnEgg = New("spawnRandomEgg", gameplay);
        // Eggs 0 to 2 as three fields, one two-renderer crack array per colour, then the colour
        // eggs as one array: 3 + 6 + 1 = 10 fields.
        Wire(spawnEgg.AddComponent<SpawnRandomEgg>(), new object[] { eggs[0], eggs[1], eggs[2] }
            .Concat(colours.Select(c => new[] { Art(art, c + "Crack1"), Art(art, c + "Crack2") }))
            .Append(colourEggs).ToArray());

        GameObject spawnToy = New("spawnRandomToy", gameplay);
        // Level 1 gives sprites, toy and pictures; levels 2 to 12 then alternate pictures and
        // sprites: 3 + 11 × 2 = 25 fields.
        Wire(spawnToy.AddComponent<SpawnRandomToy>(), new object[] { toySprites[0], toy, pictures[0] }
            .Concat(Enumerable.Range(1, 11).SelectMany(level => new object[] { pictures[level], toySprites[level] })).ToArray());

        GameObject levelEgg = New("levelEgg", gameplay);
        levelEgg.AddComponent<SpriteRenderer>();
        TextMeshProUGUI levelText = New("levelText", levelEgg).AddComponent<TextMeshProUGUI>();
        // The pages array, then the six colour eggs one field each, then the level egg and its
        // text: 9 fields.
        Wire(levelEgg.AddComponent<EggLevelColor>(), new object[] { pages }.Concat(colourEggs).Append(levelEgg).Append(levelText).ToArray());
        Wire(New("startEggandNumber", gameplay).AddComponent<StartEggandNumber>(), levelEgg);

        Wire(New("rays", gameplay).AddComponent<RayAnim>(), 0f, 0f, 2f);

        GameObject[] panels = new GameObject[12];
        void UnlockPanel<T>(int level) where T : MonoBehaviour, new()
        {
            panels[level - 1] = New("unlockPanel" + level, gameplay, false);
            // Each panel starts hidden and receives itself as one of its ten fields; panels[0]
            // stays null.
            Wire(panels[level - 1].AddComponent<T>(), buttons, toyHolder, egg, gameplay, toys, pages, eggButton, panels[level - 1], save, adManager);
        }
        UnlockPanel<unlocklevel2panelScript>(2);
        UnlockPanel<unlocklevel3panelScript>(3);
        UnlockPanel<unlocklevel4panelScript>(4);
        UnlockPanel<unlocklevel5panelScript>(5);
        UnlockPanel<unlocklevel6panelScript>(6);
        UnlockPanel<unlocklevel7panelScript>(7);
        UnlockPanel<unlocklevel8panelScript>(8);
        UnlockPanel<unlocklevel9panelScript>(9);
        UnlockPanel<unlocklevel10panelScript>(10);
        UnlockPanel<unlocklevel11panelScript>(11);
        UnlockPanel<unlocklevel12panelScript>(12);

        Wire(egg.AddComponent<ButtonEggClicker>(), eggs, toyHolder, 1f, spawnEgg, spawnToy, buttons, eggButton, save, adManager, pages, gameplay, animator, bar);
        void Unlock<T>(int level) where T : MonoBehaviour, new()
        {
            // Every unlock script sits on the egg; level N gets pictures[N-2] and its own lock,
            // page and panel, so the UnlockPanel calls above must run first or panels[N-1] would
            // still be null.
            Wire(egg.AddComponent<T>(), pictures[level - 2], locks[level - 1], pages[level - 1], panels[level - 1], save, eggButton, buttons);
        }
        Unlock<UnlockLevel2>(2);
        Unlock<UnlockLevel3>(3);
        Unlock<UnlockLevel4>(4);
        Unlock<UnlockLevel5>(5);
        Unlock<UnlockLevel6>(6);
        Unlock<UnlockLevel7>(7);
        Unlock<UnlockLevel8>(8);
        Unlock<UnlockLevel9>(9);
        Unlock<UnlockLevel10>(10);
        Unlock<UnlockLevel11>(11);
        Unlock<UnlockLevel12>(12);

        // Several objects share the names playButton and mapButton; Program.Press finds a script
        // by its type name, not by object name.
        Wire(New("playButton", buttons).AddComponent<PlayButton>(), egg, toyHolder, buttons);
        Wire(New("mapButton", buttons).AddComponent<mapButton>(), gameplay, map, main, stars);
        Wire(New("toysButton", buttons).AddComponent<toysButtonGameplay>(), gameplay, toys, levels, pages);

        Wire(New("mapButton", toys).AddComponent<mapButtonToys>(), toys, map, main, stars);
        Wire(New("playButton", toys).AddComponent<playButtonToys>(), toys, gameplay, egg, toyHolder, buttons, bar);

        // Main menu.
        Wire(main.AddComponent<Load>(), picturesThenPages);
        Wire(New("playButton", main).AddComponent<PlayButtonMain>(), gameplay, main, pages, stars);
        Wire(New("mapButton", main).AddComponent<MapButtonMain>(), main, map, stars);
        GameObject infoPanel = New("infoPanel", main, false);
        // Its collider sits at the origin like picture 1 of every page; the stub's Raycast returns
        // the first active match in creation order, so a shown picture 1 would be hit first.
        infoPanel.AddComponent<Collider2D>();
        GameObject infoText = New("infoText", main, false);
        Wire(New("infoButton", main).AddComponent<infoButton>(), infoPanel, infoText);
        Wire(main.AddComponent<panelClose>(), infoPanel, infoText);
        New("deleteButton", main).AddComponent<deleteSave>();
        Button[] muteButtons = Enumerable.Range(1, 2).Select(i => New("muteButton" + i, main).AddComponent<Button>()).ToArray();
        foreach (Button mute in muteButtons)
        {
            mute.tag = "on";
            mute.gameObject.AddComponent<Image>();
        }
        GameObject[] muteIcons = Enumerable.Range(1, 2).Select(i => New("muteIcon" + i, main)).ToArray();
        foreach (GameObject icon in muteIcons)
        {
            icon.AddComponent<SpriteRenderer>();
        }
        Wire(New("muteAll", main).AddComponent<muteAll>(), muteButtons, muteIcons);
        Wire(New("unlockAll", main).AddComponent<UnlockAll>(), pictures.ToArray<object>());
    }

    static GameObject New(string name, GameObject parent, bool active = true)
    {
        // The constructor adds the object to Engine.objects, which is how the player loop, Press
        // and Raycast find it.
        GameObject made = new GameObject(name);
        made.transform.parent = parent?.transform;
        // A new object is already active, so only false changes anything, and during a build that
        // change prints nothing.
        made.SetActive(active);
        return made;
    }

    /// <summary>
    /// Sets the script's public fields in the order that the script declares them.
    /// </summary>
    static void Wire(object script, params object[] values)
    {
        // Includes public fields inherited from base classes; private and static fields are never
        // filled.
        FieldInfo[] fields = script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public);
        // A mismatch throws at build time naming the script, so a five-value call on a script with
        // six public fields fails here rather than leaving one unset.
        if (fields.Length != values.Length)
        {
            throw new System.ArgumentException(script.GetType().Name + " has " + fields.Length + " fields, not " + values.Length);
        }
        for (int i = 0; i < fields.Length; i++)
        {
            // SetValue throws if a value does not fit the field's type.
            fields[i].SetValue(script, values[i]);
        }
    }

    static SpriteRenderer[] Renderers(GameObject[] objects)
    {
        return objects.Select(o => o.GetComponent<SpriteRenderer>()).ToArray();
    }

    static SpriteRenderer Art(GameObject art, string sprite)
    {
        SpriteRenderer drawn = New(sprite, art).AddComponent<SpriteRenderer>();
        drawn.sprite = new Sprite { name = sprite };
        return drawn;
    }

    static SpriteRenderer Dim(SpriteRenderer drawn)
    {
        // Half grey at half alpha, where a new renderer starts opaque white.
        drawn.color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
        return drawn;
    }
}
