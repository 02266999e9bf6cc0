/*
 * Serializable pair of UI Text references for the two worlds' stars.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class StarsInWorlds{
	public Text worldOneStars;
	public Text worldTwoStars;
}
