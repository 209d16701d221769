/*
 * Empty MonoBehaviour whose Start and Update hooks currently do nothing.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class XRankingsPanelScript : MonoBehaviour
{
    
    
	
	void Start () 
    {
	
	}

    void Update()
    {

    }
	
}
