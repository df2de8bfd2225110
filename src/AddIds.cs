/*
 * Holds ad network and analytics identifiers as public static fields, so they can be read through
 * the class name without any instance of this component in a scene.
 */
using UnityEngine;

public class AddIds : MonoBehaviour
{
    // ADMOB IDs
    public static string AdmobBannerId = "YOUR_ADMOB_BANNER_ID";
    public static string AdmobInterstitialId = "YOUR_ADMOB_INTERSTITIAL_ID";

    // UNITY AD ID
    public static string UnityAdId = "YOUR_UNITY_GAME_ID";

    // FACEBOOK IDs
    public static string FBBanner = "YOUR_FB_BANNER_PLACEMENT_ID";
    public static string FBInit = "YOUR_FB_INTERSTITIAL_PLACEMENT_ID";
    public static string FBNative = "YOUR_FB_NATIVE_PLACEMENT_ID";

    /// <summary>
    /// Unlike the static strings, these are compile-time constants, so reading code embeds their
    /// values and they cannot be reassigned at runtime.
    /// </summary>
    public const string ChartbostApp = "";
    public const string ChartboostSig = "";
    public static string propertyID = "YOUR_ANALYTICS_PROPERTY_ID";

    public static string MoreGamesURL = "https://play.google.com/store/apps/developer?id=Example+Studio";
}
