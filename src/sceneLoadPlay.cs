using UnityEngine;
using UnityEngine.SceneManagement;

public class sceneLoadPlay : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void Loadplaygame()
    {
        // The name must match a scene in the build settings exactly, or loading fails.
        SceneManager.LoadScene("Game_play");   
    }
}
