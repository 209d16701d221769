using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// This holds no state and has empty Start and Update methods.
/// </summary>
public class XStatisticsScript : MonoBehaviour {
 


    // Use this for initialization
    void Start () {
        
    }
    
    // Update is called once per frame
    void Update () {
		
	}
}
