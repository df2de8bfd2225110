// The start: plays the Unity engine's part, builds the scene, runs the steps given as arguments
// (Script.Message, Script.Message:Tag, wait:seconds, Property=value) and prints what happened.
using System.Globalization;
using UnityEngine;
using UnityEngine.SceneManagement;

// Shown creates a GameObject whose activeSelf is already set, so each GameManager field starts
// hidden or shown as it would in a loaded scene.
GameObject Shown(bool active)
{
    var gameObject = new GameObject();
    gameObject.SetActive(active);
    return gameObject;
}

var manager = new GameObject().AddComponent<GameManager>();
manager.crashText = Shown(false);
manager.failPanel = Shown(false);
manager.control = Shown(true);
manager.CarControl = Shown(true);
manager.failPanel.AddComponent<PanelControl>();
// Steps pick their target by type name, the part before the dot. PanelControl sits on failPanel
// itself, so its messages act on the manager's own panel.
var scene = new Dictionary<string, GameObject> { ["PanelControl"] = manager.failPanel };
void Add<T>() where T : MonoBehaviour, new() => (scene[typeof(T).Name] = new GameObject()).AddComponent<T>();
Add<CivilianHit>(); Add<GameFade>(); Add<GameOver>(); Add<Gamefade2>(); Add<sceneLoadChar>(); Add<sceneLoadPlay>();
// The PlayerPrefsManager properties are read by reflection and printed after every step.
var prefs = typeof(PlayerPrefsManager).GetProperties();

foreach (var step in args)
{
    // One step is split both ways. For example, "wait:1.5" sleeps 1.5 seconds, "CashPref=10" sets
    // that property, and "GameFade.OnCollisionEnter:Player" sends a message.
    var parts = step.Split(':');
    var assignment = step.Split('=');
    if (parts[0] == "wait")
        Thread.Sleep(TimeSpan.FromSeconds(double.Parse(parts[1], CultureInfo.InvariantCulture)));
    else if (assignment.Length == 2)
        typeof(PlayerPrefsManager).GetProperty(assignment[0]).SetValue(null, int.Parse(assignment[1]));
    else
    {
        var call = parts[0].Split('.');
        var body = parts.Length == 2 ? new GameObject { tag = parts[1] } : null;
        // With no tag, the message gets null. OnCollisionEnter gets a Collision, and any other
        // message gets a Collider, both wrapping the tagged body.
        object value = body == null ? null : call[1] == "OnCollisionEnter" ? new Collision { gameObject = body } : new Collider { gameObject = body };
        scene[call[0]].SendMessage(call[1], value);
    }
    // Delayed Invoke calls run on background threads, so their effects show only in a line printed
    // after a long enough wait step.
    Console.WriteLine($"{step}: crashText={manager.crashText.activeSelf} failPanel={manager.failPanel.activeSelf} control={manager.control.activeSelf} CarControl={manager.CarControl.activeSelf} timeScale={Time.timeScale} scene={SceneManager.GetActiveScene().name} "
        + string.Join(" ", prefs.Select(p => $"{p.Name}={p.GetValue(null)}")));
}
