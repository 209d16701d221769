/*
 * Fades a CanvasGroup on this object by changing its alpha a little each frame, choosing the fade
 * from the XFaderState string and gating it on fadetimer. "XFadeIn" and "XFadeInSlow" lower alpha,
 * then set the state to "X" and hide XF once alpha reaches 0.05 or less. "XFadeOut" raises alpha.
 * "XFadeInSlow" needs fadetimer set elsewhere to 3.1: that starts XWait4Me, which sets fadetimer
 * to 3 one second later so the slow fade can begin.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class XFader : MonoBehaviour
{
    public float fadetimer;
    public string XFaderState;
    public GameObject XF;
    void Start()
    {
          
    }

    void Update()
    {
		
        //just in case
        if (fadetimer<=0){fadetimer-=Time.deltaTime;
        XF.SetActive(false);}

        switch(XFaderState)
        {
            //FADE IN X CASE--------------------------------------------------------------------
            case "XFadeIn":
                if (fadetimer>0){
                    // Subtracting deltaTime/2 lowers alpha by 0.5 per second, so going from 1 to
                    // the 0.05 cutoff takes about 1.9 seconds.
                    GetComponent<CanvasGroup>().alpha = GetComponent<CanvasGroup>().alpha - Time.deltaTime/2;
                    if (GetComponent<CanvasGroup>().alpha<=0.05f){
                        XFaderState = "X";XF.SetActive(false);
                    }
                }
            break;
			
			
            case "XFadeInSlow":
				// This is an exact float comparison, so only a fadetimer assigned exactly 3.1f
				// starts the one-second wait.
				if (fadetimer==3.1f){
					StartCoroutine(XWait4Me());
				}
                if (fadetimer>0 && fadetimer <=3){
                    // At deltaTime/4 alpha drops by 0.25 per second: 1 reaches 0.8 after about 0.8
                    // s, which hides the loading indicator, and reaches 0.05 after about 3.8 s.
                    GetComponent<CanvasGroup>().alpha = GetComponent<CanvasGroup>().alpha - Time.deltaTime/4;
                    if (GetComponent<CanvasGroup>().alpha<=0.05f){
                        XFaderState = "X";XF.SetActive(false);
                    }
					if (GetComponent<CanvasGroup>().alpha<=0.8f && GameObject.Find("XLoadingIndicator")){
						GameObject.Find("XLoadingIndicator").SetActive(false);
					}
                }
            break;
			
			
            case "XFadeOut":
                // The fade out only runs while fadetimer is below 2.
                if (fadetimer<2){
                    GetComponent<CanvasGroup>().alpha = GetComponent<CanvasGroup>().alpha + Time.deltaTime/2;
                    // The state switches to "X" only when alpha reads exactly 1.
                    if (GetComponent<CanvasGroup>().alpha == 1){
                        XFaderState = "X";
                    }
                }
            break;
        }
    }
	
	/// <summary>
	/// Runs once per StartCoroutine call and sets fadetimer to 3 after one second, which falls
	/// inside the 0 to 3 window checked in "XFadeInSlow".
	/// </summary>
	IEnumerator XWait4Me() {
	yield return new WaitForSeconds(1f);
	fadetimer=3f;
	}
}
