using UnityEngine;

/// <summary>
/// The animations that play as each big star of the results screen is won, assigned in the
/// Inspector.
/// </summary>
[System.Serializable]
public class BigStarsAnimations{
    public Animation bigStar1AnimationHolder;
    public Animation bigStar2AnimationHolder;
    public Animation bigStar3AnimationHolder;
    public Animation bigStar4AnimationHolder;
    public Animation bigStar5AnimationHolder;
}
