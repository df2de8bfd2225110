/*
 * Static integer properties that read and write progress, selections, cash and car status in
 * PlayerPrefs, so any script can use them without an instance. Each getter returns 0 for a key
 * never saved, except cash, which starts at 3.
 */
using UnityEngine;

public class PlayerPrefsManager : MonoBehaviour
{
    public static int ActivityPref
    {
        get
        {
            return PlayerPrefs.GetInt("Activity");
        }
        set
        {
            // Setters change the stored value at once; PlayerPrefs writes it to disk on quit or on
            // Save.
            PlayerPrefs.SetInt("Activity", value);
        }
    }
    public static int UnlockedActivityPref
    {
        get
        {
            return PlayerPrefs.GetInt("UnlockedLevel");
        }
        set
        {
            PlayerPrefs.SetInt("UnlockedLevel", value);
        }
    }
    public static int EnvPref
    {
        get
        {
            return PlayerPrefs.GetInt("CurrentEnv");
        }
        set
        {
            PlayerPrefs.SetInt("CurrentEnv", value);
        }
    }
    public static int CharacterPref
    {
        get
        {
            return PlayerPrefs.GetInt("CurrentCharacter");
        }
        set
        {
            PlayerPrefs.SetInt("CurrentCharacter", value);
        }
    }
    public static int CashPref
    {
        get
        {
            // The default of 3 applies only until a cash value is first saved.
            return PlayerPrefs.GetInt("Cash",3);
        }
        set
        {
            PlayerPrefs.SetInt("Cash", value);
        }
    }

    public static int CarStatus
    {
        get 
        {
            return PlayerPrefs.GetInt("status");
        }
        set
        {
            PlayerPrefs.SetInt("status",value);
        }
    }
}
