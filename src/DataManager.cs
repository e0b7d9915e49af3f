/*
 * Holds the sound settings flags and the coin balance as shared static state.
 */
using UnityEngine;

public class DataManager
{
    public static bool SettingsSfx = true;
    public static bool SettingsMusic = true;
    public static int Coins;
}
