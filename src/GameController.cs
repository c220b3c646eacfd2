/*
 * While the fire button is held, every fourth frame draws one random card from each of five string
 * decks and writes them into five text fields. The frame counter is the only state, and releasing
 * the button resets it.
 */
using System;
using UnityEngine;
using TMPro;

public class GameController : MonoBehaviour
{

    //TEXT MESH PROS
    public TextMeshProUGUI arcTf;
    public TextMeshProUGUI terrainTf;
    public TextMeshProUGUI objectTf;
    public TextMeshProUGUI moodTf;
    public TextMeshProUGUI scenarioTf;

    private String[] arcCards = new String[] {"Collapse", "Discipline", "Grow", "Transform"};
    /// <summary>
    /// The trailing "*" entry in this deck and the object deck is drawn like any other card.
    /// </summary>
    private String[] terrainCards = new String[] {"Agriculture", "The Brain", "Childhood", "Citizenship", "Class", "Climate", "Cloning", "Communications", "Court", "Disease", "Drones", "The Economy", "Education", "Entertainment", "Environment", "Equality", "Family", "Fashion", "Flight", "Forests", "Genetics", "Gender", "Governance", "Health", "Hobbies", "Home", "Identity", "Insects", "Intellectual Property", "Journalism", "Justice", "Learning", "Memory", "Mining", "The Moon", "Music", "Oceans", "Oil", "Old Age", "Pets", "Power", "Religion", "Robots", "Sex", "Shopping", "Space", "Sports", "Theatre", "Travel", "War", "Water", "Wealth", "Women", "Work", "Zombies", "The Zoo", "*"};
    private String[] objectCards = new String[] {"Advertisement", "Artwork", "Beverage", "Book", "Bottle", "Box", "Brochure", "Building", "Candy", "Clothing", "Corporation", "Device", "Document", "Event", "Festival", "Flag", "Game", "Gift", "Headline", "Implant", "Instrument", "Jewellery", "Kit", "Law", "Logo", "Lotion", "Machine", "Magazine Cover", "Map", "Mask", "Monument", "Passport", "Pill", "Plant", "Postcard", "Poster", "Product", "Prosthetic", "Public Service Announcement", "Relic", "Ritual", "Show", "Slogan", "Snack", "Song", "Souvenir", "Statue", "Sticker", "Symbol", "T-Shirt", "Tattoo", "Tool", "Toy", "Vehicle", "Video", "Weapon", "*"};
    private String[] moodCards = new String[] {"Admiration", "Alienation", "Amusement", "Anger", "Anxiety", "Awkwardness", "Calm", "Charm", "Cheer", "Contentment", "Curiosity", "Decadence", "Delight", "Dignity", "Disgust", "Dread", "Embarrassment", "Excitement", "Exhilaration", "Fascination", "Fervor", "Frustration", "Gratitude", "Happiness", "Hilarity", "Hope", "Longing", "Malaise", "Melancholy", "Melodrama", "Nostalgia", "Optimism", "Outrage", "Pathos", "Pleasure", "Pride", "Rationality", "Relief", "Resentment", "Respect", "Sadness", "Satisfaction", "Serenity", "Shame", "Shock", "Sorrow", "Surprise", "Unease", "Warmth", "Weirdness", "Wellbeing", "Wonder", "Worry", "Zen"};
    /// <summary>
    /// One of these six entries goes to scenarioTf on each draw.
    /// </summary>
    private String[] scenarioModifiers = new String[] {"A few years", "A decade", "A generation", "Two generations", "A century", "A millenium"};

    //STATE
    int currentFrame;

    // Start is called before the first frame update
    void Start() { }

    void Awake()
    {
        // Runs in Awake, before the first frame, and asks for a 1920x1080 window; false means not
        // fullscreen.
        Screen.SetResolution(1920, 1080, false);
    }

    // Update is called once per frame
    void Update()
    {
        // GetButton is true on every frame the button stays down, not only on the press.
        if (Input.GetButton("Fire1"))
        {
            currentFrame++;
            // Holding for 10 frames gives counts 1 to 10, so draws happen at 4 and 8. The rate
            // therefore follows the frame rate: 60 fps gives 15 draws a second. A tap shorter than
            // four frames draws nothing.
            if (currentFrame % 4 == 0)
            {
                // Each deck is drawn independently, so any combination of arc, topic, object, mood
                // and horizon can come up. For 1-D arrays GetLength(0) equals Length, and adding
                // or removing cards needs no other change.
                // Random.value can be exactly 1, so each index is capped at the deck's last card.
                var arcIdx = Mathf.Min(Mathf.FloorToInt(UnityEngine.Random.value * arcCards.GetLength(0)), arcCards.GetLength(0) - 1);
                // Example with 57 terrain cards: a value of 0.5 gives 28.5, which floors to 28,
                // "Intellectual Property". A value of 1 gives 57, which is capped to 56, "*".
                var terrainIdx = Mathf.Min(Mathf.FloorToInt(UnityEngine.Random.value * terrainCards.GetLength(0)), terrainCards.GetLength(0) - 1);
                var objectIdx = Mathf.Min(Mathf.FloorToInt(UnityEngine.Random.value * objectCards.GetLength(0)), objectCards.GetLength(0) - 1);
                var moodIdx = Mathf.Min(Mathf.FloorToInt(UnityEngine.Random.value * moodCards.GetLength(0)), moodCards.GetLength(0) - 1);
                var scenarioIdx = Mathf.Min(Mathf.FloorToInt(UnityEngine.Random.value * scenarioModifiers.GetLength(0)), scenarioModifiers.GetLength(0) - 1);

                // Each draw overwrites all five fields, so the last draw before release stays on
                // screen.
                arcTf.text = arcCards[arcIdx];
                terrainTf.text = terrainCards[terrainIdx];
                objectTf.text = objectCards[objectIdx];
                moodTf.text = moodCards[moodIdx];
                scenarioTf.text = scenarioModifiers[scenarioIdx];
            }
        }
        else
        {
            // The next press counts from 1 again, so its first draw lands on its fourth frame.
            currentFrame = 0;
        }
    }
}
