using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SoundTests : GameTest
{
    static SoundManager StartSound()
    {
        StartGame();
        return SoundManager.Instance;
    }

    [Fact]
    public void ToggleMusicSwitchesSavesAndShowsTheSprite()
    {
        SoundManager sound = StartSound();
        Image button = Add<Image>("MusicButton");
        SpriteRenderer on = Add<SpriteRenderer>("On"), off = Add<SpriteRenderer>("Off");
        on.sprite = new Sprite();
        off.sprite = new Sprite();

        sound.ToggleMusic(button, on, off);
        Assert.Equal(0, sound.musicOnOff);
        Assert.Equal(0, PlayerPrefs.GetInt("musicOnOff"));
        Assert.Same(off.sprite, button.sprite);

        sound.ToggleMusic(button, on, off);
        Assert.Equal(1, sound.musicOnOff);
        Assert.Same(on.sprite, button.sprite);
    }

    [Fact]
    public void BackgroundMusicFollowsTheMusicSetting()
    {
        SoundManager sound = StartSound();
        AudioSource music = sound.soundBackgroundGameplay;

        sound.BackgroundMusicPlay();
        Assert.True(music.isPlaying);
        Assert.InRange(music.time, 0f, music.clip.length);

        sound.musicOnOff = 0;
        sound.BackgroundMusicPlay();
        Assert.False(music.isPlaying);
    }

    [Fact]
    public void ResultsScreenStopsMusicLeftPlayingAfterMusicWasTurnedOff()
    {
        SoundManager sound = StartSound();
        sound.BackgroundMusicPlay();
        sound.BackgroundMenuMusicPlay();
        sound.musicOnOff = 0;
        GameControllerBaseClass level = Scenes.Level(1);
        EngineHost.RunFrame(0.02f);

        level.FinishRound();
        EngineHost.RunFrame(0.02f);

        Assert.False(sound.soundBackgroundGameplay.isPlaying);
        Assert.False(sound.soundBackgroundMenu.isPlaying);
    }

    [Fact]
    public void SoundOffPlaysNoEffect()
    {
        SoundManager sound = StartSound();
        sound.soundOnOff = 0;

        sound.SoundClickPlay();

        Assert.False(sound.soundClick.isPlaying);
    }

    [Fact]
    public void CheckedSourcesMayBeMissing()
    {
        SoundManager sound = StartSound();
        sound.soundLevelUnlock = null;

        sound.SoundLevelUnlock();
        sound.SoundLogoPlay();

        Assert.True(sound.soundLogo.isPlaying);
    }

    [Fact]
    public void SecondManagerIsDestroyed()
    {
        SoundManager first = StartSound();
        SoundManager second = Add<SoundManager>("SoundManager");

        Assert.False(second);
        Assert.Same(first, SoundManager.Instance);
    }
}
