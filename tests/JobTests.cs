/*
 * Checks the game scripts against the UnityEngine classes. Each test gets a fresh GameManager with
 * the crash text and fail panel hidden and the controls shown. It sends engine messages to objects
 * that carry one script, then checks the manager's objects, the active scene, Time.timeScale or
 * the saved preferences. Delayed failures are checked by sleeping past their Invoke delay.
 */
using System.IO;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using static PlayerPrefsManager;

// The tests share static state (GameManager.instance, PlayerPrefs, Time), so they run one by one.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests
{
    /// <summary>
    /// AddComponent runs Awake, which points GameManager.instance at this test's manager instead of
    /// the previous test's.
    /// </summary>
    readonly GameManager manager = new GameObject().AddComponent<GameManager>();

    public JobTests()
    {
        manager.crashText = Shown(false);
        manager.failPanel = Shown(false);
        manager.control = Shown(true);
        manager.CarControl = Shown(true);
    }

    static GameObject Shown(bool active)
    {
        var gameObject = new GameObject();
        gameObject.SetActive(active);
        return gameObject;
    }

    /// <summary>
    /// With returns the object, not the script, so tests reach scripts through SendMessage as the
    /// engine does.
    /// </summary>
    static GameObject With<T>() where T : MonoBehaviour, new() => new GameObject().AddComponent<T>().gameObject;

    static GameObject Body(string tag) => new GameObject { tag = tag };

    [Fact]
    public void SavedProgressReadsDefaultsAndWrittenValues()
    {
        // With the file gone, PlayerPrefs reads an empty dictionary and each getter returns its
        // default: 3 for CashPref, 0 for the rest.
        File.Delete("PlayerPrefs.txt");
        Assert.Equal((3, 0, 0, 0, 0, 0), (CashPref, ActivityPref, UnlockedActivityPref, EnvPref, CharacterPref, CarStatus));
        (CashPref, ActivityPref, UnlockedActivityPref, EnvPref, CharacterPref, CarStatus) = (0, 1, 2, 3, 4, 5);
        Assert.Equal((0, 1, 2, 3, 4), (CashPref, ActivityPref, UnlockedActivityPref, EnvPref, CharacterPref));
        // CarStatus is checked through the raw key "status", which shows the key its setter
        // writes.
        Assert.Equal(5, PlayerPrefs.GetInt("status"));
    }

    [Fact]
    public void MenuButtonsLoadTheirScenes()
    {
        With<sceneLoadChar>().SendMessage("LoadLevelSelect");
        Assert.Equal("LevelSelection", SceneManager.GetActiveScene().name);
        With<sceneLoadPlay>().SendMessage("Loadplaygame");
        Assert.Equal("Game_play", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void OnlyThePlayerHittingACivilianFailsTheActivity()
    {
        var civilian = With<CivilianHit>();
        // A body tagged Car must leave the panel hidden, and only a Player body fails the
        // activity.
        civilian.SendMessage("OnCollisionEnter", new Collision { gameObject = Body("Car") });
        Assert.False(manager.failPanel.activeSelf);
        civilian.SendMessage("OnCollisionEnter", new Collision { gameObject = Body("Player") });
        Assert.True(manager.failPanel.activeSelf);
    }

    [Fact]
    public void CrashShowsTheTextAtOnceAndFailsAfterTwoSeconds()
    {
        With<GameFade>().SendMessage("OnCollisionEnter", new Collision { gameObject = Body("Player") });
        Assert.True(manager.crashText.activeSelf);
        // The crash text shows at once, but the panel waits two seconds on a background thread. It
        // is still hidden at one second and shown by 2.5 seconds.
        Thread.Sleep(1000);
        Assert.False(manager.failPanel.activeSelf);
        Thread.Sleep(1500);
        Assert.True(manager.failPanel.activeSelf);
    }

    [Fact]
    public void FailZonesFailAtOnceOrAfterOneSecond()
    {
        With<GameOver>().SendMessage("OnTriggerEnter", new Collider { gameObject = Body("Player") });
        Assert.True(manager.failPanel.activeSelf);
        // Hiding the panel again lets the second zone's delayed failure be seen on its own.
        manager.failPanel.SetActive(false);
        With<Gamefade2>().SendMessage("OnTriggerEnter", new Collider { gameObject = Body("Player") });
        Assert.False(manager.failPanel.activeSelf);
        // Gamefade2's one-second delay plus margin.
        Thread.Sleep(1500);
        Assert.True(manager.failPanel.activeSelf);
    }

    [Fact]
    public void FailPanelEventsTurnControlsOffAndStopTime()
    {
        var panel = manager.failPanel;
        // PanelControl is put on the panel itself, so SendMessage on the panel reaches its event
        // methods.
        panel.AddComponent<PanelControl>();
        panel.SendMessage("ControlOff");
        Assert.False(manager.control.activeSelf || manager.CarControl.activeSelf);
        panel.SendMessage("timeOfff");
        Assert.Equal(0f, Time.timeScale);
    }
}
