// The start of the game. Unity is not here, so this does the host's part and no more: it builds the
// objects each scene would hold (scenes are not written), runs frames on the stand-in engine and
// presses and clicks what a player would, printing what the scripts set.
//   dotnet run --project example          plays level one of world one
//   dotnet run --project example -- N     plays world two's level index N (0 to 11) once unlocked
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;

public static class Program
{
    public static void Main(string[] args)
    {
        EngineHost.BuildScenes = Scenes.BuildOrder;
        (GameControllerWorlds worlds, GameControllerMainMenu2 worldTwo) menus = (null, null);
        GameControllerBaseClass level = null;
        EngineHost.SceneLoaded += name =>
        {
            if (name == "Menu")
            {
                menus = Scenes.Menu();
            }
            else if (name == "Loading" && level == null)
            {
                level = Scenes.Level(GameControllerBaseClass.IsWorldOne() ? 1 : 7 + GeneralSettings.world2CurrentLevel / 2);
            }
        };

        Scenes.Start();
        Run(() => menus.worlds != null);
        Run(() => false, 3f);
        Console.WriteLine("World one: " + menus.worlds.starsInWorlds.worldOneStars.text + " stars");
        Console.WriteLine("World two: " + menus.worlds.starsInWorlds.worldTwoStars.text + " stars, " + (menus.worlds.playButtons[0].activeInHierarchy ? "unlocked" : "locked"));
        for (int i = 0; i < 12; i++)
        {
            string unlockText = i == 0 ? "" : menus.worldTwo.unlockNextLevelText[i - 1].text + " | ";
            Console.WriteLine("  World two level " + i + ": " + unlockText + menus.worldTwo.pointsToNextStarText[i].text + " | stars " + menus.worldTwo.numberOfStars[i].text);
        }

        if (args.Length == 0)
        {
            // World one's level menu is not among the scripts, so the example does its part.
            menus.worlds.SelectWorld(0);
            GeneralSettings.currentLevel = 0;
            SceneManager.LoadScene("Loading");
        }
        else
        {
            int index = int.Parse(args[0]);
            GameObject levelButton = index == 0 ? menus.worldTwo.levels[0] : menus.worldTwo.playButtons[index - 1];
            if (!menus.worlds.playButtons[0].activeInHierarchy || !levelButton.activeInHierarchy)
            {
                Console.WriteLine((menus.worlds.playButtons[0].activeInHierarchy ? "World two's level " + index : "World two") + " is locked.");
                return;
            }
            menus.worlds.SelectWorld(1);
            menus.worldTwo.LoadLevelWorldTwo(index);
        }
        Run(() => level != null);
        Play(level, !GameControllerBaseClass.IsWorldOne() && GeneralSettings.world2CurrentLevel % 2 == 1 ? 5 : int.MaxValue);
        Results(level.finishMenu.GetComponent<HighScoreMenu>());
        EngineHost.Quit();
    }

    static void Run(Func<bool> done, float seconds = 60f)
    {
        for (float time = 0f; !done() && time < seconds; time += 0.1f)
        {
            EngineHost.RunFrame(0.1f);
        }
    }

    // Clicks each object as it becomes clickable, up to a number of finds; a time attack then runs
    // out its 30 seconds.
    static void Play(GameControllerBaseClass level, int finds)
    {
        Console.WriteLine("Playing " + level.GetType().Name + (GameControllerBaseClass.IsWorldOne() ? ", world one level " + GeneralSettings.currentLevel : ", world two level " + GeneralSettings.world2CurrentLevel));
        EngineHost.RunFrame(0.1f);
        for (int found = 0; found < finds && !level.finishMenu.activeSelf; found++)
        {
            GameObject next = level.hiddenObjectsInThisGame.FirstOrDefault(o => o.activeSelf && o.GetComponent<Collider2D>().enabled);
            if (next == null)
            {
                break;
            }
            string shown = level.objectToFindText.text;
            EngineHost.Click(next);
            Console.WriteLine("  Found " + shown + ": " + (GameControllerBaseClass.IsWorldOne() ? GeneralSettings.pointsSum : GeneralSettings.world2PointsSum) + " points");
            EngineHost.RunFrame(0.1f);
        }
        Run(() => level.finishMenu.activeSelf, 31f);
    }

    // The results screen's steps, in the order its animation runs them.
    static void Results(HighScoreMenu results)
    {
        EngineHost.RunFrame(0.1f);
        results.FinishHolderInHighScoreMenu();
        Console.WriteLine(results.highScoreAnimHolder.activeSelf ? "New high score!" : "No new high score.");
        // CheckHighScore shows the points card itself when there is no record; after a record
        // the points card follows the high score card.
        results.ShowPointsWonCard();
        results.ShowCoinsRewardCard();
        results.ShowStarsInfoCard();
        results.FillStarsInStarsInfoCard();
        Run(() => results.nextStarsAnimHolder.activeSelf);
        bool worldOne = GameControllerBaseClass.IsWorldOne();
        int levelIndex = worldOne ? GeneralSettings.currentLevel : GeneralSettings.world2CurrentLevel;
        Console.WriteLine(results.pointsWonText.text.Replace("\n", " "));
        Console.WriteLine(results.pointsToNextStarFinish.text);
        Console.WriteLine("Stars in this level: " + (worldOne ? GeneralSettings.starsWonInLevel : GeneralSettings.world2StarsWonInLevel)[levelIndex] + " (bar " + results.finishStars.fillAmount.ToString("0.00") + ")");
        results.ContinueBtn();
        Console.WriteLine("Saved: level points " + (worldOne ? GeneralSettings.points : GeneralSettings.world2Points)[levelIndex] + ", high score " + (worldOne ? GeneralSettings.highScoreInLevel : GeneralSettings.world2HighScoreInLevel)[levelIndex] + ", games " + (worldOne ? GeneralSettings.gameNumberInLevel : GeneralSettings.world2GameNumberInLevel)[levelIndex] + ", stars in the world " + GeneralSettings.starsInWorld[worldOne ? 0 : 1]);
    }
}

// Builds the objects that each scene would hold.
public static class Scenes
{
    public static readonly string[] BuildOrder = { "Start", "Menu", "Loading" };

    // Each playable level scene's hidden objects, named as the scene names them, in the order of
    // hiddenObjectsInThisGame.
    public static readonly Dictionary<int, string> HiddenObjectNames = new Dictionary<int, string>
    {
        { 1, "Medical Trolley|Leather Folder|Chair Base|Phone Housing|Chair Casters|Tires|Hip Flask|Notice Board|Skeleton|Soda|Resuscitator Bag|Syringe|Yellow Bag|First Aid Kit|Plush Giraffe|Book|Radiation Hazard|Virus Container|Flat Cap|Wooden Animal|Yellow Lid|Shoes|Reflex Hammer|Scissors|Broken Monitor|Extension Cord|Flowers|Noose|Watch|Biohazard Symbol|Toy Blocks|Clock|Bicycle Wheel|Wires|Bloody Blouse|Phone Handset|Bottle|Handsaw|Wooden Box|Ceiling Fan|Broken Umbrella|Binoculars|Knife|Wire Box|Bicycle" },
        { 7, "Yellow Medicine Box|White Box|Baby Doll|Paper Clip Magnet|Blue Bloody Blanket|Binoculars|Microscope|Gold Coins|Magnifying Glass|Glasses|Briefcase|Bucket|Yellow Books|DNA Model|Telephone|White Bloody Blanket|Syringes|Wall Clock|TV|Wooden Ducklings|Metal Bottle|Fan|Trash Can|Knife|Goblet|Kitchen Scale|Dater Stamp|Jar Candle|Medicine Bottles|Ashtray|Pitcher|Pencils|Resuscitator Bag|Toy Car|Hot Plate|Empty Box|IV Bag|Metal Chain|Walker|Gloves|Bloody Blouse|Cap|Clew|Hip Flask|Surgical Scissors" },
        { 8, "Trash Can|Bird Cage|TV|Plastic drawer shelf|Record Cover|Newton's Cradle|Alarm Clock|Soda|First Aid Kit|Bottle|Tea Kettle|Jars|Cap|Security Camera|Fire Extinguisher|Radio|Books|Paper Towel|Fan|Chair|Chainsaw|Globe|Sailing Ship|Telephone|Ashtray|Mask|Medicine Vials|Plush Bunny|Baseball Bats|Dater Stamp|Clew|Microscope|Binoculars|Shoes|Crutch|Camping Mugs|Soccer Ball|Pitcher|Extension Cord|Bloody Blouse|Stethoscope|Glove|Syringes|Candle" },
        { 9, "Keys|Trash Can|Extension Cord|Bird Cage|Car|Record|Test Tubes|IV Bag|Shoes|Wooden Toys|Tape Recorder|First Aid Kit|Binoculars|Dater Stamp|TV|Globe|Dinosaur Skull|Computer Mouse|Teapot|Wooden Mannequin|Hip Flask|Flowers|Jars|White Vase|Fan|Resuscitator Bag|Silicone Ball|Red Box|Newton's Cradle|Photo Frames|Airplane|Security Camera|Fire Extinguisher|Mask|Presents|Surgical Scissors|Saucepans|Telephone|Jewelry Box|Soccer Ball|Red Gas Bottle|Bicycle|Stethoscope|Trophy|Books" },
        { 10, "Matches|Flowers|Can|Globe|Record|Photo Camera|Medical Tools|Extension Cord|Crutch|Trash Can|Paper Rolls|Sports Helmet|Scissors|Pitcher|Alarm Clock|Loudspeakers|Red Purse|Round Scalpel|DNA Model|Stapler|Knife|Fire Extinguisher|Broken Umbrella|Baby Doll|Microscope|Baseball Bat|Sneaker|Telephone|Atom Cube|Video Camera|Motorcycle Gloves|Computer Mouse|Wooden Ducklings|Bottle|Jar Candle|Syringes|Cap|Stethoscope|Rubber Duck|Hockey Stick|Fan|Cleaning Rag|Typewriter|Glasses|Barbecue Grid|Paper Bag" },
        { 11, "Camping Mug|Red Trash Can|Hypodermic Needles|Medical Trolley|Red Bottle|Skull|Scissors|Anatomic Pillow|IV Stand|Mushroom|Handsaw|Microscope|Air Conditioner|Tin Trash Can|Kitchen Scale|Green Towel|Plastic Jar|Breathing Machine|MRI Scan Results|Virus Containers|Shovel|Fan|Surgical Bowl|Blue Vials|Skeleton Arm|Toilet Paper|Red Vials|Eye|Pills|Blood Pressure Monitor|Police Tape|Skeleton Chest|Stethoscope|Pink Bottle|Small Fridge|Medical Gloves|Yellow Towel|Dentures|Medicine Vials|First Aid Kit|Suction Machine|Sickle|Soccer Ball|Syringe" },
        { 12, "Vase|Mad Clown|Pitcher|Coffee Machine|Medicine Bottles|Knife|Steel Barrel|Axe|Baseball Bat|Mirror|Gramophone|Train|Katana Swords|White Mask|Bloody Blanket|Lamp|Airplane|Watering Can|Petrol Tank|Basketball|MRI Scan Results|Medical tools|Black Figurine|Plush Cow|Garden Fork|Blue Dress|Computer Monitor|Microscope|Trash Can|First Aid Kit|Wall Clock|IV Bags|Drill|Skull|Video Camera|Photo Camera|Guitar|Plush Duck|Hammer|Wrench|Donut|Tap|Green Mask|Fan|Dart Arrow" },
    };

    // A scene's root objects are built inactive, so their fields are set before Awake; Open then
    // wakes them in order, as loading a scene does.
    static readonly List<GameObject> roots = new List<GameObject>();

    static GameObject Node(string name, GameObject parent = null, bool active = true)
    {
        GameObject node = new GameObject(name, typeof(RectTransform));
        if (parent == null)
        {
            node.SetActive(false);
            roots.Add(node);
        }
        else
        {
            node.transform.SetParent(parent.transform);
            node.SetActive(active);
        }
        return node;
    }

    static T Node<T>(string name, GameObject parent = null, bool active = true) where T : Component, new()
    {
        return Node(name, parent, active).AddComponent<T>();
    }

    static void Open()
    {
        foreach (GameObject root in roots)
        {
            root.SetActive(true);
        }
        roots.Clear();
    }

    // Build index 0: the objects that live for the whole game, and Variables.
    public static void Start()
    {
        Node<GeneralSettings>("GeneralSettings");
        Node<LanguageManager>("LanguageManager");
        SoundManager sound = Node<SoundManager>("SoundManager");
        foreach (System.Reflection.FieldInfo field in typeof(SoundManager).GetFields().Where(f => f.FieldType == typeof(AudioSource)))
        {
            AudioSource source = sound.gameObject.AddComponent<AudioSource>();
            source.clip = new AudioClip { name = field.Name, length = 60f };
            field.SetValue(sound, source);
        }
        Node<Variables>("Variables");
        Node<BannerAndInterstital>("BannerAndInterstital");
        Open();
    }

    // "Menu": the worlds screen and world two's level menu, both shown.
    public static (GameControllerWorlds, GameControllerMainMenu2) Menu()
    {
        Node<Variables>("Variables");
        GameObject canvas = Node("Canvas");
        GameControllerWorlds worlds = Node<GameControllerWorlds>("GameControllerWorlds", canvas);
        GameObject worldMenu = Node("WorldMenu", canvas);
        GameObject scroll = Node("Scroll", worldMenu);
        worlds.menus = new MenusInWorlds { worldMenu = worldMenu };
        worlds.scrollTransform = (RectTransform)scroll.transform;
        worlds.starsInWorlds = new StarsInWorlds { worldOneStars = Node<Text>("WorldOneStars", worldMenu), worldTwoStars = Node<Text>("WorldTwoStars", worldMenu) };
        worlds.worlds = new[] { Node("WorldOne", scroll), Node("WorldTwo", scroll) };
        ((RectTransform)worlds.worlds[1].transform).anchoredPosition = new Vector2(800f, 0f);
        worlds.starsCard = new[] { Node("StarsCard", worlds.worlds[1], false) };
        worlds.playButtons = new[] { Node("PlayButton", worlds.worlds[1], false) };
        worlds.lockInfo = new[] { Node("LockInfo", worlds.worlds[1]) };
        worlds.imageAnimator = new[] { Node<Animator>("Image", worlds.worlds[1]) };
        worlds.lockAnimation = new[] { Node<Animation>("Lock", worlds.lockInfo[0]) };

        GameControllerMainMenu2 worldTwo = Node<GameControllerMainMenu2>("GameControllerMainMenu2", canvas);
        worldTwo.levelMenu_2 = Node("LevelMenu2", canvas);
        worldTwo._horizontalScrollSnap = Node<HorizontalScrollSnap>("ScrollSnap", worldTwo.levelMenu_2);
        GameObject container = Node("Container", worldTwo._horizontalScrollSnap.gameObject);
        worldTwo._horizontalScrollSnap.ScreensContainer = (RectTransform)container.transform;
        worldTwo.levels = new GameObject[12];
        worldTwo.pointsToNextStarText = new Text[12];
        worldTwo.numberOfStars = new Text[12];
        worldTwo.mainMenu2StarsInLevel = new Image[12];
        worldTwo.mainMenuLevelOneBigStars = new GameObject[12];
        worldTwo.unlockNextLevelText = new Text[11];
        worldTwo.starsInfoCards = new GameObject[11];
        worldTwo.nextStarInfoCards = new GameObject[11];
        worldTwo.playButtons = new GameObject[11];
        worldTwo.locks = new GameObject[11];
        for (int i = 0; i < 12; i++)
        {
            GameObject card = Node("Level" + i, container);
            card.transform.localPosition = new Vector3(600f * i, 0f, 0f);
            worldTwo.levels[i] = card;
            Node<Animator>("Image", Node("Picture", card));
            worldTwo.pointsToNextStarText[i] = Node<Text>("PointsToNextStar", card);
            worldTwo.numberOfStars[i] = Node<Text>("NumberOfStars", card);
            worldTwo.mainMenu2StarsInLevel[i] = Node<Image>("StarsBar", card);
            worldTwo.mainMenuLevelOneBigStars[i] = Node("BigStars", card);
            for (int star = 1; star <= 5; star++)
            {
                Node("BigStar" + star, worldTwo.mainMenuLevelOneBigStars[i], false);
            }
            if (i > 0)
            {
                worldTwo.unlockNextLevelText[i - 1] = Node<Text>("UnlockText", card);
                worldTwo.starsInfoCards[i - 1] = Node("StarsInfoCard", card, false);
                worldTwo.nextStarInfoCards[i - 1] = Node("NextStarInfoCard", card, false);
                worldTwo.playButtons[i - 1] = Node("PlayButton", card, false);
                worldTwo.locks[i - 1] = Node("Lock", card);
                Node<Animation>("LockAnimation", worldTwo.locks[i - 1]);
            }
        }
        Open();
        return (worlds, worldTwo);
    }

    // A level scene: its hidden objects, its LevelNGameX, the assets controller and the finish menu.
    public static GameControllerBaseClass Level(int scene)
    {
        System.Reflection.Assembly game = typeof(GameControllerBaseClass).Assembly;
        Node<AssetsController>("AssetsController").gameObject.tag = "AssetsController";
        GameObject controllerObject = Node("GameController");
        GameControllerBaseClass controller = (GameControllerBaseClass)controllerObject.AddComponent(game.GetType("GameControllerLevel" + scene));
        controller.hiddenObjectsInThisGame = HiddenObjectNames[scene].Split('|').Select(name => Node<Collider2D>(name, controllerObject).gameObject).ToArray();
        foreach (GameObject hiddenObject in controller.hiddenObjectsInThisGame)
        {
            hiddenObject.AddComponent<HiddenObject>();
        }
        ((LevelXGameXBaseClass)Node("Level").AddComponent(game.GetType("Level" + scene + "GameX"))).gameController = controller;
        GameObject canvas = Node("Canvas");
        controller.objectToFindText = Node<Text>("ObjectToFind", canvas);
        controller.finishMenu = FinishMenu(canvas).gameObject;
        Open();
        return controller;
    }

    // The results screen, hidden until a round finishes.
    public static HighScoreMenu FinishMenu(GameObject canvas)
    {
        HighScoreMenu results = Node<HighScoreMenu>("FinishMenu", canvas, false);
        GameObject menu = results.gameObject;
        results.bigStars = new BigStars();
        results.bigStarsAnims = new BigStarsAnimations();
        for (int i = 1; i <= 5; i++)
        {
            Animation star = Node<Animation>("BigStar" + i, menu, false);
            typeof(BigStars).GetField("finishBigStar" + i).SetValue(results.bigStars, star.gameObject);
            typeof(BigStarsAnimations).GetField("bigStar" + i + "AnimationHolder").SetValue(results.bigStarsAnims, star);
        }
        results.finishStars = Node<Image>("FinishStars", menu);
        results.btnContinue = Node("Continue", menu);
        results.highScoreAnimHolder = Node("HighScore", menu, false);
        results.pointsWonAnimHolder = Node("PointsWon", menu, false);
        results.pointsWonText = Node<Text>("PointsWonText", results.pointsWonAnimHolder);
        results.coinsRewardAnimHolder = Node("CoinsReward", menu, false);
        results.starsInfoAnimHolder = Node("StarsInfo", menu, false);
        results.nextStarsAnimHolder = Node("NextStar", menu, false);
        results.pointsToNextStarFinish = Node<Text>("PointsToNextStarText", results.pointsWonAnimHolder);
        return results;
    }
}
