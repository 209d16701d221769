using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Shutdown confirmation prompt.
/// </summary>
public class XShutDownScript : MonoBehaviour
{
    /// <summary>
    /// Loading the "Hackintosh" scene throws away the current desktop scene state.
    /// </summary>
    public void XYes()
    {
        //We're going to load the cold boot ://HackOS
        Application.LoadLevel("Hackintosh");
    }

    public void XNo()
    {
        gameObject.SetActive(false);
    }
    
}
