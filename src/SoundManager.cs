using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Persistent singleton for all game audio. musicOnOff gates the three music tracks and soundOnOff
/// gates every effect; 1 means on, and both are stored in PlayerPrefs under their own names.
/// </summary>
public class SoundManager : MonoBehaviour
{
    public static SoundManager Instance { get; private set; }


    public AudioSource soundFinishScreen;                   // Finish menu music
    public AudioSource soundBackgroundGameplay;             // For background music
    public AudioSource soundBackgroundMenu;                 // For menu background music
    public AudioSource soundClick;                          // For sound when mouse left click occured
    public AudioSource soundCorrect;                        // For sound when correct try made
    public AudioSource soundWrong;                          // For sound when wrong selection made
    public AudioSource soundClockEnd;                       // For sound when the time is run out
    public AudioSource soundWinStar;                        // For sound when everything is found in level
    public AudioSource soundClock;                          // For clock ticking sound in loop

    public AudioSource soundLogo;                           // For logo sound in splash screen
    public AudioSource soundEyeBlink;                       // For eye sound in splash screen
    public AudioSource soundShowMenuAnim;                   // For menu shown sound in splash screen
    public AudioSource soundShowStartButton;                // For start button in splash screen

    public AudioSource soundMenusScroll;                    // For menu worlds scroll sound in menus
    public AudioSource soundReadyGoCountdown;               // For level countdown 3,2,1,GO!
    public AudioSource soundHintInactivity;                 // For hint time is running out
    public AudioSource soundHint;                           // For hint shows
    public AudioSource soundLevelFinished;                  // For 1st,2nd,3rd prize jingle
    public AudioSource soundFinishMenuPointsWon;            // For points won in finish menu
    public AudioSource soundFinishMenuCoinsReward;          // For Coins earned in finish menu
    public AudioSource soundFinishMenuNextStar;             // For winning next star in finish menu
    public AudioSource soundFinishMenuStarsWon;             // For starts won in finish menu
    public AudioSource soundLevelUnlock;                    // For unlock of next level
    public AudioSource soundClickOnClockInMenu;             // For when clicked on clock in menu for 5 seconds access
    public AudioSource soundPeopleInFinishMenu;             // For sound in the finish menu

    public int soundOnOff = 1;                                // Used to determine whether sound is on or off
    public int musicOnOff = 1;                                // Used to determine whether music is on or off

    void Awake()
    {
        // A second copy, such as one from reloading the scene that holds it, destroys itself
        // before reading prefs, so the first instance and its settings always win.
        if (Instance != null)
        {
            DestroyImmediate(gameObject);
        }
        else
        {
            // Kept across scene loads so music continues between menu and gameplay and there is
            // only one Instance.
            DontDestroyOnLoad(gameObject);
            Instance = this;

            // attempt to retrieve sound and music preferences
            soundOnOff = PlayerPrefs.GetInt("soundOnOff", 1);
            // A default of 1 means a fresh install starts with both music and sound on.
            musicOnOff = PlayerPrefs.GetInt("musicOnOff", 1);
        }
    }

    // to toggle music on and off
    public void ToggleMusic(Image musicOnOffArgument, SpriteRenderer on, SpriteRenderer off)
    {
        // Only 1 counts as on, so any other stored value makes this toggle turn music on.
        if (musicOnOff == 1)
        {
            musicOnOffArgument.sprite = off.sprite;
            musicOnOff = 0;
            // This only flips the flag and the button sprite. A track already playing keeps
            // playing until its *Play or *Stop method is called, because those stop their track
            // when music is off.
            PlayerPrefs.SetInt("musicOnOff", 0);
        }
        else
        {
            musicOnOffArgument.sprite = on.sprite;
            musicOnOff = 1;
            PlayerPrefs.SetInt("musicOnOff", 1);
        }
    }

    // to toggle sound on and off
    public void ToggleSound(Image soundOnOffArgument, SpriteRenderer on, SpriteRenderer off)
    {
        if (soundOnOff == 1)
        {
            soundOnOffArgument.sprite = off.sprite;
            soundOnOff = 0;
            PlayerPrefs.SetInt("soundOnOff", 0);
        }
        else
        {
            soundOnOffArgument.sprite = on.sprite;
            soundOnOff = 1;
            PlayerPrefs.SetInt("soundOnOff", 1);
        }
    }

    // to play background music
    public void BackgroundMusicPlay()
    {
        // With music on, this starts the track at a random offset. For a 120 s clip, playback
        // begins anywhere from 0 to 120 s, so each visit sounds different. With music off, the
        // same call stops the track, so callers can use it to apply the setting.
        if (musicOnOff == 1 && !soundBackgroundGameplay.isPlaying && soundBackgroundGameplay.clip)
        {
            soundBackgroundGameplay.time = UnityEngine.Random.Range(0.0f, soundBackgroundGameplay.clip.length);
            soundBackgroundGameplay.Play();
        }
        else if (musicOnOff == 0 && soundBackgroundGameplay.isPlaying)
        {
            soundBackgroundGameplay.Stop();
        }
    }

    // to stop background music
    public void BackgroundMusicStop()
    {
        // Stops the track whatever the music setting, so one left playing after music was turned
        // off does not carry on into the next screen.
        if (soundBackgroundGameplay.isPlaying && soundBackgroundGameplay.clip)
        {
            soundBackgroundGameplay.Stop();
        }
    }

    // to play background menu music
    public void BackgroundMenuMusicPlay()
    {
        if (musicOnOff == 1 && !soundBackgroundMenu.isPlaying && soundBackgroundMenu.clip)
        {
            soundBackgroundMenu.time = UnityEngine.Random.Range(0.0f, soundBackgroundMenu.clip.length);
            soundBackgroundMenu.Play();
        }
        else if (musicOnOff == 0 && soundBackgroundMenu.isPlaying)
        {
            soundBackgroundMenu.Stop();
        }
    }

    // to stop background menu music
    public void BackgroundMenuMusicStop()
    {
        if (soundBackgroundMenu.isPlaying && soundBackgroundMenu.clip)
        {
            soundBackgroundMenu.Stop();
        }
    }


    // to play finish menu music
    public void FinishMenuMusicPlay()
    {
        // Unlike the two background tracks, the finish music always starts from the beginning.
        if (musicOnOff == 1 && !soundFinishScreen.isPlaying && soundFinishScreen.clip)
        {
            soundFinishScreen.Play();
        }
        else if (musicOnOff == 0 && soundFinishScreen.isPlaying)
        {
            soundFinishScreen.Stop();
        }
    }

    // to stop finish menu music
    public void FinishMenuMusicStop()
    {
        if (soundFinishScreen.isPlaying && soundFinishScreen.clip)
        {
            soundFinishScreen.Stop();
        }
    }

    // to play click sound
    public void SoundClickPlay()
    {
        // There is no isPlaying check here, so calling again while the clip plays restarts it from
        // the start.
        if (soundOnOff == 1 && soundClick.clip)
        {
            soundClick.Play();
        }
    }

    // to play correct sound
    public void SoundCorrectPlay()
    {
        if (soundOnOff == 1 && soundCorrect.clip)
        {
            soundCorrect.Play();
        }
    }

    // to play wrong sound
    public void SoundWrongPlay()
    {
        if (soundOnOff == 1 && soundWrong.clip)
        {
            soundWrong.Play();
        }
    }

    // to play star win sound
    public void SoundWinStarPlay()
    {
        if (soundOnOff == 1 && soundWinStar.clip)
        {
            soundWinStar.Play();
        }
    }

    // to play clock ticking sound in loop
    public void ClockPlay()
    {
        // The isPlaying guard keeps repeated calls from restarting the ticking loop.
        if (soundOnOff == 1 && !soundClock.isPlaying && soundClock.clip)
        {
            soundClock.Play();
        }
    }

    // to stop clock ticking sound in loop
    public void ClockPlayStop()
    {
        // This ignores soundOnOff, so ticking stops even if sound was turned off while it played.
        if (soundClock.isPlaying)
        {
            soundClock.Stop();
        }
    }

    // to play clock end sound
    public void ClockEndPlay()
    {
        if (soundOnOff == 1 && !soundClockEnd.isPlaying && soundClockEnd.clip)
        {
            soundClockEnd.Play();
        }
    }

    // to play logo sound
    public void SoundLogoPlay()
    {
        // From here on, each method first checks that its source is assigned, so scenes without
        // these sources can still call them. The methods above assume their source is set. While a
        // clip is playing, another call is ignored rather than restarting it.
        if (soundLogo != null && soundOnOff == 1 && !soundLogo.isPlaying && soundLogo.clip)
        {
            soundLogo.Play();
        }
    }

    // to play eye blink sound
    public void SoundEyeBlink()
    {
        if (soundEyeBlink != null && soundOnOff == 1 && !soundEyeBlink.isPlaying && soundEyeBlink.clip)
        {
            soundEyeBlink.Play();
        }
    }
    // to play menu show animation sound
    public void SoundShowMenuAnimation()
    {
        if (soundShowMenuAnim != null && soundOnOff == 1 && !soundShowMenuAnim.isPlaying && soundShowMenuAnim.clip)
        {
            soundShowMenuAnim.Play();
        }
    }
    // to play start button sound
    public void SoundShowStartButton()
    {
        if (soundShowStartButton != null && soundOnOff == 1 && !soundShowStartButton.isPlaying && soundShowStartButton.clip)
        {
            soundShowStartButton.Play();
        }
    }
    // to play menu scroll sound
    public void SoundMenusScroll()
    {
        if (soundMenusScroll != null && soundOnOff == 1 && !soundMenusScroll.isPlaying && soundMenusScroll.clip)
        {
            soundMenusScroll.Play();
        }
    }
    // to play ready go countdown sound
    public void SoundReadyGoCountdown()
    {
        if (soundReadyGoCountdown != null && soundOnOff == 1 && !soundReadyGoCountdown.isPlaying && soundReadyGoCountdown.clip)
        {
            soundReadyGoCountdown.Play();
        }
    }
    // to play hint inactivity sound
    public void SoundHintInactivity()
    {
        if (soundHintInactivity != null && soundOnOff == 1 && !soundHintInactivity.isPlaying && soundHintInactivity.clip)
        {
            soundHintInactivity.Play();
        }
    }
    // to play hint
    public void SoundHint()
    {
        if (soundHint != null && soundOnOff == 1 && !soundHint.isPlaying && soundHint.clip)
        {
            soundHint.Play();
        }
    }
    // to play finish menu points won sound
    public void SoundFinishMenuPointsWon()
    {
        if (soundFinishMenuPointsWon != null && soundOnOff == 1 && !soundFinishMenuPointsWon.isPlaying && soundFinishMenuPointsWon.clip)
        {
            soundFinishMenuPointsWon.Play();
        }
    }

    // to play finish menu coins reward sound
    public void SoundFinishMenuCoinsReward()
    {
        if (soundFinishMenuCoinsReward != null && soundOnOff == 1 && !soundFinishMenuCoinsReward.isPlaying && soundFinishMenuCoinsReward.clip)
        {
            soundFinishMenuCoinsReward.Play();
        }
    }

    // to play finish menu next star sound
    public void SoundFinishMenuNextStar()
    {
        if (soundFinishMenuNextStar != null && soundOnOff == 1 && !soundFinishMenuNextStar.isPlaying && soundFinishMenuNextStar.clip)
        {
            soundFinishMenuNextStar.Play();
        }
    }

    // to play finish menu stars won sound
    public void SoundFinishMenuStarsWon()
    {
        if (soundFinishMenuStarsWon != null && soundOnOff == 1 && !soundFinishMenuStarsWon.isPlaying && soundFinishMenuStarsWon.clip)
        {
            soundFinishMenuStarsWon.Play();
        }
    }

    // to play new level unlock sound
    public void SoundLevelUnlock()
    {
        if (soundLevelUnlock != null && soundOnOff == 1 && !soundLevelUnlock.isPlaying && soundLevelUnlock.clip)
        {
            soundLevelUnlock.Play();
        }
    }

    // to play sound when clicked on clock in menu when item purchased for 5 seconds
    public void SoundClickOnClockInMenu()
    {
        if (soundClickOnClockInMenu != null && soundOnOff == 1 && !soundClickOnClockInMenu.isPlaying && soundClickOnClockInMenu.clip)
        {
            soundClickOnClockInMenu.Play();
        }
    }

    // to play sound in the finish menu
    public void SoundPeopleInFinishMenu()
    {
        if (soundPeopleInFinishMenu != null && soundOnOff == 1 && !soundPeopleInFinishMenu.isPlaying && soundPeopleInFinishMenu.clip)
        {
            soundPeopleInFinishMenu.Play();
        }
    }
}
