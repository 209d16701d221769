/*
 * Counts elapsed seconds and writes them as MM:SS into the Text on the same object every frame.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class XPuzzleTimer : MonoBehaviour {

    public float Xtimer = 0.0f;

    // Use this for initialization
    void Start ()
    {
        GetComponent<Text>().text = "00:00";
        Xtimer = 0.0f;
	
	}

    // Update is called once per frame
    void Update()
    {
        Xtimer += Time.deltaTime;
        int minutes = Mathf.FloorToInt(Xtimer / 60F);
        // Example: Xtimer 125.7 gives minutes 2 and seconds 5, shown as 02:05.
        int seconds = Mathf.FloorToInt(Xtimer - minutes * 60);
        string format = string.Format("{0:00}:{1:00}", minutes, seconds);
        GetComponent<Text>().text = format;
    }
}
