/*
 * Serializable group of the world menu, settings and settings submenu objects.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class MenusInWorlds{
    public GameObject worldMenu;
    public GameObject settings;
    public GameObject settingsSubMenu;
}
