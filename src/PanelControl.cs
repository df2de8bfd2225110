/*
 * Public actions that hide GameManager's control objects or pause the game.
 */
using UnityEngine;

public class PanelControl : MonoBehaviour
{
    public void ControlOff()
    {
        GameManager.instance.control.SetActive(false);
        GameManager.instance.CarControl.SetActive(false);
    }
   
    public void timeOfff()
    {
        // Zero stops scaled time and physics steps.
        Time.timeScale=0f;
        
    }
}
