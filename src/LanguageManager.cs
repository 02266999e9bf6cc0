/*
 * Holds every on-screen text string of the game as a public static field, so any script can read
 * the current translation without holding a reference. The fields start with English values and
 * are overwritten from a JSON resource file. On the first Awake of the persistent instance, the
 * language suffix is taken from the saved preference. If nothing is saved yet, the suffix comes
 * from the device language and is then stored. RefreshJSON builds the resource path from that
 * suffix, parses the file with MiniJSON and assigns each field from a fixed position in the file's
 * "xml" array. Because that position mapping is hard-coded, the array order in every language file
 * must match the index used for each field below.
 */
using UnityEngine;
using System.Collections.Generic;
using Facebook.MiniJSON;
using UnityEngine.UI;

/// <summary>
/// A MonoBehaviour so that it can live in a scene and survive scene loads; the texts themselves are
/// static and do not depend on which instance is alive.
/// </summary>
public class LanguageManager : MonoBehaviour {

	
	/// <summary>
	/// Set to the first instance that runs Awake; any later instance destroys its own GameObject,
	/// so at most one LanguageManager persists across scenes.
	/// </summary>
	public static LanguageManager Instance;
	/// <summary>
	/// Only written when no language preference has been saved, holding the device language that
	/// Awake maps to a file suffix; on later launches it keeps whatever value it has before Awake
	/// runs.
	/// </summary>
	public SystemLanguage systemLanguage;

	/// <summary>
	/// English defaults used until RefreshJSON runs, and kept as the visible text if a script reads
	/// them before the manager's Awake. Every field declared here is overwritten by RefreshJSON
	/// from its own array index, so the literal values only matter before the first load.
	/// </summary>
	public static string hiddenObject = "HIDDEN OBJECTS",
	startButton = "START",
	freeSimilarGames = "Free similar games",
	unlockNextWorld = "You need 35 stars to unlock the next world",
	playBtn = "PLAY",
	pointsToNextStar = "Points to next star: ",
	unlockNextLevel = "You need 3 stars to unlock this level",
	lngEnglish = "ENGLISH",
	lngFrench = "FRENCH",
	lngGerman = "GERMAN",
	lngRussian = "RUSSIAN",
	lngItalian = "ITALIAN",
	lngSpanish = "SPANISH",
	lngPortuguese = "PORTUGUESE",
	lngTurkish = "TURKISH",
	lngPolish = "POLISH",
	lngSerbian = "SERBIAN",
	lngDanish = "DANISH",
	lngDutch = "DUTCH",
	lngFinnish = "FINNISH",
	lngGreek = "GREEK",
	lngNorwegian = "NORWEGIAN",
	lngSwedish = "SWEDISH",
	lngIndonesian = "INDONESIAN",
	lngJapanese = "JAPANESE",
	lngKorean = "KOREAN",
	lngMalay = "MALAY",
	lngThai = "THAI",
	lngVietnamese = "VIETNAMESE",
	lngChinese = "CHINESE",
	selectYourLanguage = "SELECT YOUR LANGUAGE",
	settings = "SETTINGS",
	languageBtn = "LANGUAGE",
	quitGame = "Do you want to leave this game?",
	quitYes = "YES",
	quitNo = "NO",
	locked = "Locked",
	youWonAllStars = "You won all stars",
	pauseBtn = "PAUSE",
	hintBtn = "HINT",
	notEnoughCoins = "You don't have enough coins.",
	watchVideoBtn = "Watch Video",
	pauseMenuTitle = "PAUSE",
	resumeBtn = "RESUME",
	quitBtn = "QUIT",
	continueBtn = "CONTINUE",
	ready = "READY",
	go = "GO",
	highScore = "HIGH SCORE",
	pointsWon = "Points Won:\n",
	coinsReward = "Coins Reward",
	pts = "10.000 PTS",
	videoTitle = "Watch the video to get more coins",
	VideoNotAvailable = "Video Not Available",
	rateThisApp = "Please take a moment of your time to review this game.",
	rateBtn = "RATE",
	remindLater = "LATER",
	thanksForRating = "Thank you for rating.",
	settingsFacebookLogIn = "LOG IN",
	settingsFacebookLogOut = "LOG OUT",
	LoginwithFacebook = "Log in with Facebook",
	wiFiNetworkText = "Please turn on your internet connection in order to allow application to download new levels. Thank you!",
	wifiNetworkBtn = "TURN ON THE NETWORK",
	loading = "Loading",
	downloading = "Downloading",
	regularText1 = "Find all hidden objects!",
	regularText2 = "1 hint = 50 coins",
	timeAttackText1 = "Find as many hidden objects as you can in 30s!",
	turnOnNetText1 = "Internet is needed to download new levels.",
	turnOnNetText2 = "Please turn on WiFi or mobile data transfer.",
	errorText1 = "There was an error while downloading new levels.",
	errorText2 = "Please try again later.",
	share = "Share",
	like = "Like",
	successLogInText = "You have successfully logged in to Facebook. For extra 100 coins share and like this game. Thank you!",
	skipText = "Skip",
	tapToContinueText = "Tap to continue",
	tutorialSentenceHint = "Bravo! If you ever have trouble finding a certain object you could use the hint to help you out.",
	tutorialSentenceZoomIn = "Great! If the objects are too small for you, you could zoom in the picture.",
	tutorialSentencePan = "When the picture is zoomed in, you could move it by moving your finger and it can help you find the object easily.",
	tutorialSentenceZoomOut = "At any moment you could return the picture to its original size, by zooming it out.",
	tutorialSentenceDefault = "Well done! You mastered everything! Now it's your turn to find the rest of the hidden objects. Good luck!",
	unlockNextWorldSingular = "You need 1 star to unlock the next world",
	unlockNextLevelSingular = "You need 1 star to unlock this level",
	characterMenuShow1_2Singular = "Hi! You need 1 more star to unlock the new world! Keep playing!",
	characterMenuShow1_2Plural = "Hello! You need 2 more stars to unlock the new world! You're very close!",
	characterMenuShow3 = "Hi! You collected 35 stars and unlocked the new world! Congratulations!",
	characterMenuMoreSimilarGames = "Are you ready for our new games?",
	MORESIMILARGAMES = "MORE SIMILAR GAMES",
	GameName = "HAUNTED HOSPITAL",
	TutorialSentance = "Hi! I am Samantha and I will haunt you till you find all hidden objects! But first I will show you how to play this game. Click on the object from the menu below. ",

	Bicycle = "Bicycle",
	Knife = "Knife",
	Binoculars = "Binoculars",
	CeilingFan = "Ceiling Fan",
	WoodenBox = "Wooden Box",
	Handsaw = "Handsaw",
	Bottle = "Bottle",
	Clock = "Clock",
	Watch = "Watch",
	Noose = "Noose",
	Flowers = "Flowers",
	ExtensionCord = "Extension Cord",
	Scissors = "Scissors",
	Axe = "Axe",
	Shoes = "Shoes",
	FlatCap = "Flat Cap",
	Book = "Book",
	FirstAidKit = "First Aid Kit",
	Soda = "Soda",
	Skeleton = "Skeleton",
	HipFlask = "Hip Flask",
	Tires = "Tires",
	Keys = "Keys",
	Stapler = "Stapler",
	Jars = "Jars",
	Pitcher = "Pitcher",
	Calculator = "Calculator",
	Gramophone = "Gramophone",
	Matches = "Matches",
	Globe = "Globe",
	Boot = "Boot",
	Present = "Present",
	AlarmClock = "Alarm Clock",
	Mask = "Mask",
	KitchenScale = "Kitchen Scale",
	PocketWatch = "Pocket Watch",
	Books = "Books",
	PaperBag = "Paper Bag",
	Glasses = "Glasses",
	Spool = "Spool",
	Champagne = "Champagne",
	Candle = "Candle",
	TrafficCone = "Traffic Cone",
	Typewriter = "Typewriter",
	NewtonsCradle = "Newton's Cradle",
	Tricycle = "Tricycle",
	Can = "Can",
	Phone = "Phone",
	Radio = "Radio",
	Dice = "Dice",
	PlushDog = "Plush Dog",
	Cigarettes = "Cigarettes",
	TrashCan = "Trash Can",
	Ashtray = "Ashtray",
	Heater = "Heater",
	SwimRing = "Swim Ring",
	MagnifyingGlass = "Magnifying Glass",
	Chair = "Chair",
	RubberDuck = "Rubber Duck",
	RopeSpool = "Rope Spool",
	Boots = "Boots",
	VideoCamera = "Video Camera",
	Tweezers = "Tweezers",
	Bucket = "Bucket",
	Plate = "Plate",
	Trophy = "Trophy",
	Hat = "Hat",
	BeachBall = "Beach Ball",
	BaseballBat = "Baseball Bat",
	Briefcase = "Briefcase",
	FryingPan = "Frying Pan",
	Umbrella = "Umbrella",
	Spoon = "Spoon",
	PhotoCamera = "Photo Camera",
	Microscope = "Microscope",
	DaterStamp = "Dater Stamp",
	Jar = "Jar",
	JewelryBox = "Jewelry Box",
	CashRegister = "Cash Register",
	Vase = "Vase",
	Fan = "Fan",
	Gloves = "Gloves",
	ToyCar = "Toy Car",
	SoccerBall = "Soccer Ball",
	CampingMug = "Camping Mug",
	Pencils = "Pencils",
	Telephone = "Telephone",
	TV = "TV",
	Car = "Car",
	Branches = "Branches",
	Calendar = "Calendar",
	Teapot = "Teapot",
	Bag = "Bag",
	Printer = "Printer",
	Tire = "Tire",
	Lamp = "Lamp",
	FireExtinguisher = "Fire Extinguisher",
	ComputerMouse = "Computer Mouse",
	SecurityCamera = "Security Camera",
	SailingShip = "Sailing Ship",
	Crutch = "Crutch",
	WallClock = "Wall Clock",
	Chain = "Chain",
	Ambulance = "Ambulance",
	Clew = "Clew",
	Cap = "Cap",
	JarCandle = "Jar Candle",
	Goblet = "Goblet",
	GoldCoins = "Gold Coins",
	Glove = "Glove",
	PlushBunny = "Plush Bunny",
	Chainsaw = "Chainsaw",
	PaperTowel = "Paper Towel",
	TeaKettle = "Tea Kettle",
	BirdCage = "Bird Cage",
	Presents = "Presents",
	Airplane = "Airplane",
	RedBox = "Red Box",
	WhiteVase = "White Vase",
	TestTubes = "Test Tubes",
	Record = "Record",
	HockeyStick = "Hockey Stick",
	MotorcycleGloves = "Motorcycle Gloves",
	Sneaker = "Sneaker",
	SportsHelmet = "Sports Helmet",
	Sickle = "Sickle",
	PinkBottle = "Pink Bottle",
	Eye = "Eye",
	ToiletPaper = "Toilet Paper",
	Shovel = "Shovel",
	AirConditioner = "Air Conditioner",
	Mushroom = "Mushroom",
	Skull = "Skull",
	Tap = "Tap",
	Donut = "Donut",
	Wrench = "Wrench",
	Hammer = "Hammer",
	Guitar = "Guitar",
	Drill = "Drill",
	GardenFork = "Garden Fork",
	PlushCow = "Plush Cow",
	Basketball = "Basketball",
	WateringCan = "Watering Can",
	KatanaSwords = "Katana Swords",
	Train = "Train",
	CoffeeMachine = "Coffee Machine",
	WireBox = "Wire Box",
	BrokenUmbrella = "Broken Umbrella",
	PhoneHandset = "Phone Handset",
	BloodyBlouse = "Bloody Blouse",
	Wires = "Wires",
	BicycleWheel = "Bicycle Wheel",
	ToyBlocks = "Toy Blocks",
	BiohazardSymbol = "Biohazard Symbol",
	BrokenMonitor = "Broken Monitor",
	YellowLid = "Yellow Lid",
	WoodenAnimal = "Wooden Animal",
	VirusContainer = "Virus Container",
	RadiationHazard = "Radiation Hazard",
	PlushGiraffe = "Plush Giraffe",
	YellowBag = "Yellow Bag",
	Syringe = "Syringe",
	ResuscitatorBag = "Resuscitator Bag",
	NoticeBoard = "Notice Board",
	ChairCasters = "Chair Casters",
	PhoneHousing = "Phone Housing",
	ChairBase = "Chair Base",
	LeatherFolder = "Leather Folder",
	MedicalTrolley = "Medical Trolley",
	DinosaurSkull = "Dinosaur Skull",
	PhotoFrames = "Photo Frames",
	Saucepans = "Saucepans",
	Folder = "Folder",
	TongueSpatulas = "Tongue Spatulas",
	FoldedClothes = "Folded Clothes",
	IVBag = "IV Bag",
	MedicalSterilizer = "Medical Sterilizer",
	RubberGlove = "Rubber Glove",
	HandsSculpture = "Hands Sculpture",
	Brain = "Brain",
	RoundScalpel = "Round Scalpel",
	ArchiveFolder = "Archive Folder",
	IVBottle = "IV Bottle",
	Medications = "Medications",
	DrinkingFountain = "Drinking Fountain",
	ArchiveFolders = "Archive Folders",
	CampingMugs = "Camping Mugs",
	WoodenMannequin = "Wooden Mannequin",
	BrokenHelmet = "Broken Helmet",
	Syringes = "Syringes",
	BloodyShirt = "Bloody Shirt",
	PhotoAlbum = "Photo Album",
	PaperRolls = "Paper Rolls",
	ECGMachine = "ECG Machine",
	BarbecueGrid = "Barbecue Grid",
	BabyDoll = "Baby Doll",
	KneeBrace = "Knee Brace",
	Cans = "Cans",
	HipFlasks = "Hip Flasks",
	StuffedBird = "Stuffed Bird",
	AtomCube = "Atom Cube",
	SurgicalBowl = "Surgical Bowl",
	SmallShelf = "Small Shelf",
	MetalJar = "Metal Jar",
	MetalBowls = "Metal Bowls",
	Records = "Records",
	SurgicalBedSheet = "Surgical Bed Sheet",
	Ashtrays = "Ashtrays",
	BaseballBats = "Baseball Bats",
	WoodenBoxes = "Wooden Boxes",
	MedicalTools = "Medical Tools",
	Teaspoons = "Teaspoons",
	RopeSpools = "Rope Spools",
	PlasticPipes = "Plastic Pipes",
	Walker = "Walker",
	Knives = "Knives",
	RedBag = "Red Bag",
	Stethoscope = "Stethoscope",
	Loudspeakers = "Loudspeakers",
	ComputerMonitor = "Computer Monitor",
	RubberGloves = "Rubber Gloves",
	ECGPrinter = "ECG Printer",
	SurgicalScissors = "Surgical Scissors",
	MetalChain = "Metal Chain",
	EmptyBox = "Empty Box",
	HotPlate = "Hot Plate",
	MedicineBottles = "Medicine Bottles",
	MetalBottle = "Metal Bottle",
	WoodenDucklings = "Wooden Ducklings",
	WhiteBloodyBlanket = "White Bloody Blanket",
	DNAModel = "DNA Model",
	YellowBooks = "Yellow Books",
	BlueBloodyBlanket = "Blue Bloody Blanket",
	PaperClipMagnet = "Paper Clip Magnet",
	WhiteBox = "White Box",
	YellowMedicineBox = "Yellow Medicine Box",
	MedicineVials = "Medicine Vials",
	RecordCover = "Record Cover",
	PlasticDrawerShelf = "Plastic Drawer Shelf",
	RedGasBottle = "Red Gas Bottle",
	SiliconeBall = "Silicone Ball",
	TapeRecorder = "Tape Recorder",
	WoodenToys = "Wooden Toys",
	CleaningRag = "Cleaning Rag",
	RedPurse = "Red Purse",
	SuctionMachine = "Suction Machine",
	Dentures = "Dentures",
	YellowTowel = "Yellow Towel",
	MedicalGloves = "Medical Gloves",
	SmallFridge = "Small Fridge",
	SkeletonChest = "Skeleton Chest",
	PoliceTape = "Police Tape",
	BloodPressureMonitor = "Blood Pressure Monitor",
	Pills = "Pills",
	RedVials = "Red Vials",
	SkeletonArm = "Skeleton Arm",
	BlueVials = "Blue Vials",
	VirusContainers = "Virus Containers",
	MRIScanResults = "MRI Scan Results",
	BreathingMachine = "Breathing Machine",
	PlasticJar = "Plastic Jar",
	GreenTowel = "Green Towel",
	TinTrashCan = "Tin Trash Can",
	IVStand = "IV Stand",
	AnatomicPillow = "Anatomic Pillow",
	RedBottle = "Red Bottle",
	HypodermicNeedles = "Hypodermic Needles",
	RedTrashCan = "Red Trash Can",
	DartArrow = "Dart Arrow",
	GreenMask = "Green Mask",
	PlushDuck = "Plush Duck",
	IVBags = "IV Bags",
	BlueDress = "Blue Dress",
	BlackFigurine = "Black Figurine",
	PetrolTank = "Petrol Tank",
	BloodyBlanket = "Bloody Blanket",
	WhiteMask = "White Mask",
	Mirror = "Mirror",
	SteelBarrel = "Steel Barrel",
	MadClown = "Mad Clown",
	ReflexHammer = "Reflex Hammer",
	ComputerKeyboard = "Computer Keyboard";

	/// <summary>
	/// Unlike the texts above, these start empty and only get content from positions 374 to 378 of
	/// the loaded array, so they read as empty strings until RefreshJSON has run once.
	/// </summary>
	public static string playNow = "";
	public static string CrossPromoGameOne = "";
	public static string CrossPromoGameTwo = "";
	public static string CrossPromoGameThree = "";
	public static string CrossPromoGameFour = "";

	/// <summary>
	/// File-name suffix of the active language, for example "_de", appended to
	/// "JSON/Languages/Language" to find the resource. It is also the PlayerPrefs value under the
	/// key "choosenLanguage", so the same string both persists the choice and selects the file.
	/// </summary>
	public static string choosenLanguage = "";



	/// <summary>
	/// Sets up the singleton and loads the texts once per application run. Only the surviving
	/// instance reaches RefreshJSON, so creating a duplicate manager in a later scene does not
	/// reload or reset the strings.
	/// </summary>
	void Awake()
	{	
		// Unity's bool conversion of an Object is false for null or destroyed objects, so a
		// destroyed earlier instance would let this one take over. DestroyImmediate removes the
		// duplicate at once rather than at the end of the frame.
		if (Instance)
			DestroyImmediate(gameObject);
		else
		{
			// Keeps this GameObject alive through scene changes, so Instance stays valid and the
			// texts are not reloaded on every scene.
			DontDestroyOnLoad(gameObject);
			Instance = this;
			
			// A saved choice always wins over the device language, so a language picked in the
			// game stays in effect on every later launch even if the device setting changes.
			if (PlayerPrefs.HasKey("choosenLanguage"))
				choosenLanguage = PlayerPrefs.GetString("choosenLanguage");
			else
			{
				// Reached only when no preference exists yet, normally the very first launch. The
				// switch maps each supported device language to its two-letter file suffix.
				systemLanguage = Application.systemLanguage;
				// Each branch sets only the suffix; no file is checked here, so each suffix
				// produced needs a matching "Language" plus suffix TextAsset under Resources for
				// RefreshJSON to succeed.
				switch (systemLanguage) {
				case SystemLanguage.English:
					
					choosenLanguage = "_en";
					break;
					
				case SystemLanguage.German:
					
					choosenLanguage = "_de";
					break;
					
				case SystemLanguage.French:
					
					choosenLanguage = "_fr";
					break;
					
				case SystemLanguage.Italian:
					
					choosenLanguage = "_it";
					break;
					
				case SystemLanguage.Spanish:
					
					choosenLanguage = "_es";
					break;
					
				case SystemLanguage.Portuguese:
					
					choosenLanguage = "_pt";
					break;
					
				case SystemLanguage.Turkish:
					
					choosenLanguage = "_tr";
					break;
					
				// SerboCroatian is mapped to the Serbian file "_sr".
				case SystemLanguage.SerboCroatian:
					
					choosenLanguage = "_sr";
					break;
					
				case SystemLanguage.Russian:
					
					choosenLanguage = "_ru";
					break;
					
				case SystemLanguage.Polish:
					
					choosenLanguage = "_pl";
					break;
					
				// Chinese maps to the single file "_zh"; the Chinese, Simplified and Traditional
				// variants that Unity's SystemLanguage also defines fall through to the default
				// branch.
				case SystemLanguage.Chinese:
					
					choosenLanguage = "_zh";
					break;
					
				case SystemLanguage.Danish:
					
					choosenLanguage = "_da";
					break;

				case SystemLanguage.Dutch:
					
					choosenLanguage = "_nl";
					break;
					
				case SystemLanguage.Finnish:
					
					choosenLanguage = "_fi";
					break;
					
				case SystemLanguage.Greek:
					
					choosenLanguage = "_el";
					break;
					
				case SystemLanguage.Indonesian:
					
					choosenLanguage = "_id";
					break;
					
				case SystemLanguage.Japanese:
					
					choosenLanguage = "_ja";
					break;
					
				case SystemLanguage.Korean:
					
					choosenLanguage = "_ko";
					break;
					
				case SystemLanguage.Norwegian:
					
					choosenLanguage = "_no";
					break;
					
				case SystemLanguage.Swedish:
					
					choosenLanguage = "_sv";
					break;
					
				case SystemLanguage.Thai:
					
					choosenLanguage = "_th";
					break;
					
				case SystemLanguage.Vietnamese:
					
					choosenLanguage = "_vi";
					break;
					
				// Unknown gets the English file explicitly. The default branch below gives the
				// same result, so both cases end in "_en".
				case SystemLanguage.Unknown:
					
					choosenLanguage = "_en";
					break;
					
				// Any device language without its own case, for example Malay even though a
				// lngMalay label exists, ends up with English.
				default:
					
					choosenLanguage = "_en";
					break;
				}

				// Storing the detected suffix means the next launch takes the PlayerPrefs branch
				// above. The detection therefore runs only until a value is saved, and a later
				// device-language change has no effect. Save writes to disk immediately rather
				// than waiting for the application to quit.
				PlayerPrefs.SetString("choosenLanguage",choosenLanguage);
				PlayerPrefs.Save();
				
			}
			
			// Runs after choosenLanguage has its final value for this launch, so the file loaded
			// matches either the saved or the freshly detected language.
			RefreshJSON();
			
		}
		

	}


	/// <summary>
	/// Reloads every text field from the file named by the current choosenLanguage. It is static
	/// and public, so a language picker can set choosenLanguage and call this to switch texts at
	/// runtime. Screens that already copied the old strings into UI elements keep them until they
	/// read the fields again. Nothing here writes PlayerPrefs, so persisting a new choice is up to
	/// the caller.
	/// </summary>
	public static void RefreshJSON()
	{
			// For choosenLanguage "_fr" the path is "JSON/Languages/Language_fr", loaded from a
			// Resources folder without a file extension. The file has to exist for the current
			// suffix, because textFile is dereferenced on the next line without a check.
			TextAsset textFile = Resources.Load<TextAsset>("JSON/Languages/Language" + choosenLanguage);
			// MiniJSON returns plain objects: JSON objects become Dictionary<string, object> and
			// arrays become List<object>. The "as" cast gives null if the top level of the file is
			// not an object.
			var dict = Json.Deserialize(textFile.text) as Dictionary<string, object>;
				
			// Receives the raw value stored under "xml"; it is only treated as a list after the
			// lookup succeeds.
			object translations;
			
			// Starts as an empty list. If the file has no "xml" key it stays empty, and the first
			// indexed read below then throws. Every language file therefore needs this key.
			List<object> languages = new List<object>();
			if (dict.TryGetValue("xml", out translations))
			{
				
			// Direct cast, so the "xml" value has to be a JSON array; any other JSON type throws
			// InvalidCastException here.
			languages = (List<object>)translations;
			
			
			}




			// From here on, each field is read from a fixed array position, and ToString turns
			// MiniJSON's string, number or bool values into text. The largest index read is 378,
			// so each file's array needs at least 379 entries. Inserting or removing an entry in a
			// file shifts every later field onto the wrong text.
			hiddenObject = languages[0].ToString();
			startButton = languages[1].ToString();
			freeSimilarGames = languages[2].ToString();
			// Every occurrence of "35" in the loaded sentence is replaced by "45". For example,
			// "You need 35 stars to unlock the next world" becomes "You need 45 stars to unlock
			// the next world". A translation that writes the number differently is left unchanged.
			// The English default above still says 35 until this line runs.
			unlockNextWorld = languages[3].ToString().Replace ("35", "45"); 

			playBtn = languages[4].ToString();
			pointsToNextStar = languages[5].ToString();
			unlockNextLevel = languages[6].ToString();
			// Language names are not stored in one block: positions 7 to 13, then 15 to 17, then
			// 42 to 54 further down. Position 14 is not read by any field in this method.
			lngEnglish = languages[7].ToString();
			lngFrench = languages[8].ToString();
			lngGerman = languages[9].ToString();
			lngRussian = languages[10].ToString();
			lngItalian = languages[11].ToString();
			lngSpanish = languages[12].ToString();
			lngPortuguese = languages[13].ToString();
			lngTurkish = languages[15].ToString();
			lngPolish = languages[16].ToString();
			lngSerbian = languages[17].ToString();
			// The second group of language names, 42 to 54, is interleaved in the code with the
			// first group but comes after the general UI texts in the file.
			lngDanish = languages[42].ToString();
			lngDutch = languages[43].ToString();
			lngFinnish = languages[44].ToString();
			lngGreek = languages[45].ToString();
			lngNorwegian = languages[46].ToString();
			lngSwedish = languages[47].ToString();
			lngIndonesian = languages[48].ToString();
			lngJapanese = languages[49].ToString();
			lngKorean = languages[50].ToString();
			lngMalay = languages[51].ToString();
			lngThai = languages[52].ToString();
			lngVietnamese = languages[53].ToString();
			lngChinese = languages[54].ToString();
			// Back to the general UI texts, which fill positions 18 to 41 in order, between the
			// two language-name groups.
			selectYourLanguage = languages[18].ToString();
			settings = languages[19].ToString();
			languageBtn = languages[20].ToString();
			quitGame = languages[21].ToString();
			quitYes = languages[22].ToString();
			quitNo = languages[23].ToString();
			locked = languages[24].ToString();
			youWonAllStars = languages[25].ToString();
			pauseBtn = languages[26].ToString();
			hintBtn = languages[27].ToString();
			notEnoughCoins = languages[28].ToString();
			watchVideoBtn = languages[29].ToString();
			pauseMenuTitle = languages[30].ToString();
			resumeBtn = languages[31].ToString();
			quitBtn = languages[32].ToString();
			continueBtn = languages[33].ToString();
			ready = languages[34].ToString();
			go = languages[35].ToString();
			highScore = languages[36].ToString();
			// The English default ends in a newline, so the loaded text presumably needs the same
			// line break for the score display; any escape in the JSON string is decoded by
			// MiniJSON.
			pointsWon = languages[37].ToString();
			coinsReward = languages[38].ToString();
			pts = languages[39].ToString();
			videoTitle = languages[40].ToString();
			VideoNotAvailable = languages[41].ToString();		
			// Texts continue at 55, right after the last language name at 54, and run without gaps
			// up to 89.
			rateThisApp = languages[55].ToString();		
			rateBtn = languages[56].ToString();		
			remindLater = languages[57].ToString();		
			thanksForRating = languages[58].ToString();
			settingsFacebookLogIn = languages[59].ToString();
			settingsFacebookLogOut = languages[60].ToString();	
			LoginwithFacebook = languages[61].ToString();
			wiFiNetworkText = languages[62].ToString();
			wifiNetworkBtn = languages[63].ToString();
			loading = languages[64].ToString();
			downloading = languages[65].ToString();

			// The game-mode and network texts take 66 to 72 in the order they are shown here.
			regularText1 = languages[66].ToString();
			regularText2 = languages[67].ToString();
			timeAttackText1 = languages[68].ToString();
			turnOnNetText1 = languages[69].ToString();
			turnOnNetText2 = languages[70].ToString();
			errorText1 = languages[71].ToString();
			errorText2 = languages[72].ToString();

			share = languages[73].ToString();
			like = languages[74].ToString();
			successLogInText = languages[75].ToString();

			skipText = languages[76].ToString();
			tapToContinueText = languages[77].ToString();

			// The tutorial step sentences take 78 to 82. Each one is a separate field, so a
			// translation can be edited without changing the others' positions.
			tutorialSentenceHint = languages[78].ToString();
			tutorialSentenceZoomIn = languages[79].ToString();
			tutorialSentencePan = languages[80].ToString();
			tutorialSentenceZoomOut = languages[81].ToString();
			tutorialSentenceDefault = languages[82].ToString();

			// The singular forms of the unlock messages take 83 and 84. Unlike the plural
			// unlockNextWorld, the singular form gets no number replacement.
			unlockNextWorldSingular = languages[83].ToString();
			unlockNextLevelSingular = languages[84].ToString();

			characterMenuShow1_2Singular = languages[85].ToString();
			characterMenuShow1_2Plural = languages[86].ToString();
			characterMenuShow3 = languages[87].ToString();
			characterMenuMoreSimilarGames = languages[88].ToString();
			MORESIMILARGAMES = languages[89].ToString();

			// These two sit at 236 and 237, inside the range used for hidden-object names. The
			// object names therefore run from 90 to 235, skip these two positions and resume at
			// 238.
			GameName = languages[236].ToString();
			TutorialSentance = languages[237].ToString();

			// Hidden-object display names, first block, positions 90 to 235 in exactly the order
			// of the assignments below.
			Bicycle = languages[90].ToString();
			Knife = languages[91].ToString();
			Binoculars = languages[92].ToString();
			CeilingFan = languages[93].ToString();
			WoodenBox = languages[94].ToString();
			Handsaw = languages[95].ToString();
			Bottle = languages[96].ToString();
			Clock = languages[97].ToString();
			Watch = languages[98].ToString();
			Noose = languages[99].ToString();
			Flowers = languages[100].ToString();
			ExtensionCord = languages[101].ToString();
			Scissors = languages[102].ToString();

			Axe = languages[103].ToString();
			Shoes = languages[104].ToString();
			FlatCap = languages[105].ToString();
			Book = languages[106].ToString();
			FirstAidKit = languages[107].ToString();
			Soda = languages[108].ToString();
			Skeleton = languages[109].ToString();
			HipFlask = languages[110].ToString();
			Tires = languages[111].ToString();
			Keys = languages[112].ToString();
			Stapler = languages[113].ToString();
			Jars = languages[114].ToString();
			Pitcher = languages[115].ToString();
			Calculator = languages[116].ToString();
			Gramophone = languages[117].ToString();
			Matches = languages[118].ToString();
			Globe = languages[119].ToString();
			Boot = languages[120].ToString();
			Present = languages[121].ToString();
			AlarmClock = languages[122].ToString();
			Mask = languages[123].ToString();
			KitchenScale = languages[124].ToString();
			PocketWatch = languages[125].ToString();
			Books = languages[126].ToString();
			PaperBag = languages[127].ToString();
			Glasses = languages[128].ToString();
			Spool = languages[129].ToString();
			Champagne = languages[130].ToString();
			Candle = languages[131].ToString();
			TrafficCone = languages[132].ToString();
			Typewriter = languages[133].ToString();
			NewtonsCradle = languages[134].ToString();
			Tricycle = languages[135].ToString();
			Can = languages[136].ToString();
			Phone = languages[137].ToString();
			Radio = languages[138].ToString();
			Dice = languages[139].ToString();
			PlushDog = languages[140].ToString();
			Cigarettes = languages[141].ToString();
			TrashCan = languages[142].ToString();
			Ashtray = languages[143].ToString();
			Heater = languages[144].ToString();
			SwimRing = languages[145].ToString();
			MagnifyingGlass = languages[146].ToString();
			Chair = languages[147].ToString();
			RubberDuck = languages[148].ToString();
			RopeSpool = languages[149].ToString();
			Boots = languages[150].ToString();
			VideoCamera = languages[151].ToString();
			Tweezers = languages[152].ToString();
			Bucket = languages[153].ToString();
			Plate = languages[154].ToString();
			Trophy = languages[155].ToString();
			Hat = languages[156].ToString();
			BeachBall = languages[157].ToString();
			BaseballBat = languages[158].ToString();
			Briefcase = languages[159].ToString();
			FryingPan = languages[160].ToString();
			Umbrella = languages[161].ToString();
			Spoon = languages[162].ToString();
			PhotoCamera = languages[163].ToString();
			Microscope = languages[164].ToString();
			DaterStamp = languages[165].ToString();
			Jar = languages[166].ToString();
			JewelryBox = languages[167].ToString();
			CashRegister = languages[168].ToString();
			Vase = languages[169].ToString();
			Fan = languages[170].ToString();
			Gloves = languages[171].ToString();
			ToyCar = languages[172].ToString();
			SoccerBall = languages[173].ToString();
			CampingMug = languages[174].ToString();
			Pencils = languages[175].ToString();
			Telephone = languages[176].ToString();
			TV = languages[177].ToString();
			Car = languages[178].ToString();
			Branches = languages[179].ToString();
			Calendar = languages[180].ToString();
			Teapot = languages[181].ToString();
			Bag = languages[182].ToString();
			Printer = languages[183].ToString();
			Tire = languages[184].ToString();
			Lamp = languages[185].ToString();
			FireExtinguisher = languages[186].ToString();
			ComputerMouse = languages[187].ToString();
			SecurityCamera = languages[188].ToString();
			SailingShip = languages[189].ToString();
			Crutch = languages[190].ToString();
			WallClock = languages[191].ToString();
			Chain = languages[192].ToString();
			Ambulance = languages[193].ToString();
			Clew = languages[194].ToString();
			Cap = languages[195].ToString();
			JarCandle = languages[196].ToString();
			Goblet = languages[197].ToString();
			GoldCoins = languages[198].ToString();
			Glove = languages[199].ToString();
			PlushBunny = languages[200].ToString();
			Chainsaw = languages[201].ToString();
			PaperTowel = languages[202].ToString();
			TeaKettle = languages[203].ToString();
			BirdCage = languages[204].ToString();
			Presents = languages[205].ToString();
			Airplane = languages[206].ToString();
			RedBox = languages[207].ToString();
			WhiteVase = languages[208].ToString();
			TestTubes = languages[209].ToString();
			Record = languages[210].ToString();
			HockeyStick = languages[211].ToString();
			MotorcycleGloves = languages[212].ToString();
			Sneaker = languages[213].ToString();
			SportsHelmet = languages[214].ToString();
			Sickle = languages[215].ToString();
			PinkBottle = languages[216].ToString();
			Eye = languages[217].ToString();
			ToiletPaper = languages[218].ToString();
			Shovel = languages[219].ToString();
			AirConditioner = languages[220].ToString();
			Mushroom = languages[221].ToString();
			Skull = languages[222].ToString();
			Tap = languages[223].ToString();
			Donut = languages[224].ToString();
			Wrench = languages[225].ToString();
			Hammer = languages[226].ToString();
			Guitar = languages[227].ToString();
			Drill = languages[228].ToString();
			GardenFork = languages[229].ToString();
			PlushCow = languages[230].ToString();
			Basketball = languages[231].ToString();
			WateringCan = languages[232].ToString();
			KatanaSwords = languages[233].ToString();
			Train = languages[234].ToString();
			CoffeeMachine = languages[235].ToString();

			// Second block of object names, starting after GameName and TutorialSentance and
			// running without gaps to 373.
			WireBox = languages[238].ToString();
			BrokenUmbrella = languages[239].ToString();
			PhoneHandset = languages[240].ToString();
			BloodyBlouse = languages[241].ToString();
			Wires = languages[242].ToString();
			BicycleWheel = languages[243].ToString();
			ToyBlocks = languages[244].ToString();
			BiohazardSymbol = languages[245].ToString();
			BrokenMonitor = languages[246].ToString();
			YellowLid = languages[247].ToString();
			WoodenAnimal = languages[248].ToString();
			VirusContainer = languages[249].ToString();
			RadiationHazard = languages[250].ToString();
			PlushGiraffe = languages[251].ToString();
			YellowBag = languages[252].ToString();
			Syringe = languages[253].ToString();
			ResuscitatorBag = languages[254].ToString();
			NoticeBoard = languages[255].ToString();
			ChairCasters = languages[256].ToString();
			PhoneHousing = languages[257].ToString();
			ChairBase = languages[258].ToString();
			LeatherFolder = languages[259].ToString();
			MedicalTrolley = languages[260].ToString();
			DinosaurSkull = languages[261].ToString();
			PhotoFrames = languages[262].ToString();
			Saucepans = languages[263].ToString();
			Folder = languages[264].ToString();
			TongueSpatulas = languages[265].ToString();
			FoldedClothes = languages[266].ToString();
			IVBag = languages[267].ToString();
			MedicalSterilizer = languages[268].ToString();
			RubberGlove = languages[269].ToString();
			HandsSculpture = languages[270].ToString();
			Brain = languages[271].ToString();
			RoundScalpel = languages[272].ToString();
			ArchiveFolder = languages[273].ToString();
			IVBottle = languages[274].ToString();
			Medications = languages[275].ToString();
			DrinkingFountain = languages[276].ToString();
			ArchiveFolders = languages[277].ToString();
			CampingMugs = languages[278].ToString();
			WoodenMannequin = languages[279].ToString();
			BrokenHelmet = languages[280].ToString();
			Syringes = languages[281].ToString();
			BloodyShirt = languages[282].ToString();
			PhotoAlbum = languages[283].ToString();
			PaperRolls = languages[284].ToString();
			ECGMachine = languages[285].ToString();
			BarbecueGrid = languages[286].ToString();
			BabyDoll = languages[287].ToString();
			KneeBrace = languages[288].ToString();
			Cans = languages[289].ToString();
			HipFlasks = languages[290].ToString();
			StuffedBird = languages[291].ToString();
			AtomCube = languages[292].ToString();
			SurgicalBowl = languages[293].ToString();
			SmallShelf = languages[294].ToString();
			MetalJar = languages[295].ToString();
			MetalBowls = languages[296].ToString();
			Records = languages[297].ToString();
			SurgicalBedSheet = languages[298].ToString();
			Ashtrays = languages[299].ToString();
			BaseballBats = languages[300].ToString();
			WoodenBoxes = languages[301].ToString();
			MedicalTools = languages[302].ToString();
			Teaspoons = languages[303].ToString();
			RopeSpools = languages[304].ToString();
			PlasticPipes = languages[305].ToString();
			Walker = languages[306].ToString();
			Knives = languages[307].ToString();
			RedBag = languages[308].ToString();
			Stethoscope = languages[309].ToString();
			Loudspeakers = languages[310].ToString();
			ComputerMonitor = languages[311].ToString();
			RubberGloves = languages[312].ToString();
			ECGPrinter = languages[313].ToString();
			SurgicalScissors = languages[314].ToString();
			MetalChain = languages[315].ToString();
			EmptyBox = languages[316].ToString();
			HotPlate = languages[317].ToString();
			MedicineBottles = languages[318].ToString();
			MetalBottle = languages[319].ToString();
			WoodenDucklings = languages[320].ToString();
			WhiteBloodyBlanket = languages[321].ToString();
			DNAModel = languages[322].ToString();
			YellowBooks = languages[323].ToString();
			BlueBloodyBlanket = languages[324].ToString();
			PaperClipMagnet = languages[325].ToString();
			WhiteBox = languages[326].ToString();
			YellowMedicineBox = languages[327].ToString();
			MedicineVials = languages[328].ToString();
			RecordCover = languages[329].ToString();
			PlasticDrawerShelf = languages[330].ToString();
			RedGasBottle = languages[331].ToString();
			SiliconeBall = languages[332].ToString();
			TapeRecorder = languages[333].ToString();
			WoodenToys = languages[334].ToString();
			CleaningRag = languages[335].ToString();
			RedPurse = languages[336].ToString();
			SuctionMachine = languages[337].ToString();
			Dentures = languages[338].ToString();
			YellowTowel = languages[339].ToString();
			MedicalGloves = languages[340].ToString();
			SmallFridge = languages[341].ToString();
			SkeletonChest = languages[342].ToString();
			PoliceTape = languages[343].ToString();
			BloodPressureMonitor = languages[344].ToString();
			Pills = languages[345].ToString();
			RedVials = languages[346].ToString();
			SkeletonArm = languages[347].ToString();
			BlueVials = languages[348].ToString();
			VirusContainers = languages[349].ToString();
			MRIScanResults = languages[350].ToString();
			BreathingMachine = languages[351].ToString();
			PlasticJar = languages[352].ToString();
			GreenTowel = languages[353].ToString();
			TinTrashCan = languages[354].ToString();
			IVStand = languages[355].ToString();
			AnatomicPillow = languages[356].ToString();
			RedBottle = languages[357].ToString();
			HypodermicNeedles = languages[358].ToString();
			RedTrashCan = languages[359].ToString();
			DartArrow = languages[360].ToString();
			GreenMask = languages[361].ToString();
			PlushDuck = languages[362].ToString();
			IVBags = languages[363].ToString();
			BlueDress = languages[364].ToString();
			BlackFigurine = languages[365].ToString();
			PetrolTank = languages[366].ToString();
			BloodyBlanket = languages[367].ToString();
			WhiteMask = languages[368].ToString();
			Mirror = languages[369].ToString();
			SteelBarrel = languages[370].ToString();
			MadClown = languages[371].ToString();
			ReflexHammer = languages[372].ToString();
			ComputerKeyboard = languages[373].ToString();

			// The cross-promotion strings come last, at 374 to 378. The order is not numeric by
			// field name: CrossPromoGameFour is read from 376, before Two at 377 and Three at 378.
			// Edits to the files must keep this placement.
			playNow = languages[374].ToString();
			CrossPromoGameOne = languages[375].ToString();
			CrossPromoGameFour = languages[376].ToString();
			CrossPromoGameTwo = languages[377].ToString();
			CrossPromoGameThree = languages[378].ToString();
	}
	

}
