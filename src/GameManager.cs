using UnityEngine;

public class GameManager : MonoBehaviour
{
    public static GameManager instance;
    public GameObject crashText;
    public GameObject control;
    public GameObject CarControl;
    // The activity-failed panel; its PanelControl animation events call ControlOff and timeOfff.
    public GameObject failPanel;

    void Awake()
    {
        instance = this;
    }

    public void ActivityFailed(float delay = 0f)
    {
        Invoke("ShowFailPanel", delay);
    }

    void ShowFailPanel()
    {
        failPanel.SetActive(true);
    }
}
