/*
 * Plays an intro by driving the camera's field of view from 179 degrees down to below 54 and back
 * up to 179, then loads the next scene. Each frame, Update calls one of two near-identical phase
 * methods, chosen by whether the active scene is XCredits. Both methods share XWarp, XWarpSpeed,
 * XWarpCurvature and the hold timer. The current phase follows only from those values, since no
 * separate state is stored. The phases are: zoom in while audio and text fade in, hold for
 * XStayInFocusTimer seconds, zoom out while audio fades, then load; XSkipIntro2 jumps straight to
 * the load.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class XCamWormHoleEffect : MonoBehaviour {
	
	
	
	/// <summary>
	/// Current field of view in degrees. Start sets it to 179, and the last line of each intro
	/// method copies it to the camera every frame.
	/// </summary>
	public float XWarp;
	/// <summary>
	/// Seconds to hold the zoomed-in view before zooming back out, set in the Inspector.
	/// </summary>
	public float XStayInFocusTimer;
	/// <summary>
	/// Seconds spent in the hold so far. Once it reaches XStayInFocusTimer, the zoom-in and hold
	/// branches can no longer run, so the intro moves to zoom-out.
	/// </summary>
	private float XStayInFocusTimer2;
	/// <summary>
	/// Degrees per second that XWarp changes by. It grows only during zoom-in and keeps its final
	/// value for zoom-out.
	/// </summary>
	public float  XWarpSpeed;
	/// <summary>
	/// Rate at which XWarpSpeed grows. It also grows each frame, so the speed rises quadratically.
	/// </summary>
	public float XWarpCurvature;
	public GameObject XText;
	public GameObject XText2;
	public GameObject XLoading;
	public GameObject XTapToSkip;
	// Use this for initialization
	void Start () {
	
		GetComponent<Camera> ().fieldOfView = 179.0f;

		XWarp = 179.0f;

	
	}
	
	// Update is called once per frame
	void Update () {

		
		// The XCredits scene gets the long intro, which holds its second text longer; every other
		// scene gets the short one.
		if (Application.loadedLevelName != "XCredits")
		{
			
			XShortIntro();
			
		}
		else
		{
			
			XLongIntro();
			
		}

		
	}
	
	public void XShortIntro(){
		
		
		
		Debug.Log ("ShortIntro");
		
		
		// Zoom-in phase: runs until XWarp drops below 54 or the hold has finished.
		if (XWarp>=54 && XStayInFocusTimer2< XStayInFocusTimer)
		{

		
			if (GetComponent<AudioSource>().volume<1)
			{
				
				GetComponent<AudioSource>().volume=GetComponent<AudioSource>().volume+((Time.deltaTime)/3);
				
			}

			
			if (XText.GetComponent<CanvasGroup>().alpha<1)
			{
				
				XText.GetComponent<CanvasGroup>().alpha=XText.GetComponent<CanvasGroup>().alpha+((Time.deltaTime)/10);
				
			}

			// Worked example with speed and curvature starting at 0: outside XCredits, curvature
			// equals the elapsed seconds t and speed is t²/2, reaching 18 after 6 s. In XCredits,
			// speed is t²/40 and reaches 18 after about 26.8 s. Growth stops once speed reaches
			// 18, possibly overshooting by one frame's step.
			if (XWarpSpeed<18.0f)
			{

				if (Application.loadedLevelName != "XCredits")
				{
					
					XWarpSpeed=XWarpSpeed+(Time.deltaTime*XWarpCurvature);
					
					XWarpCurvature=XWarpCurvature+(Time.deltaTime);
					
				}
				else
				{
					
					XWarpSpeed=XWarpSpeed+((Time.deltaTime*XWarpCurvature)/4.0f);
					
					XWarpCurvature=XWarpCurvature+((Time.deltaTime/5.0f));
					
				}
				
			}



			XWarp=XWarp-(Time.deltaTime*XWarpSpeed);
			
		}
		else if (XStayInFocusTimer2< XStayInFocusTimer)
		{


			XStayInFocusTimer2=XStayInFocusTimer2+Time.deltaTime;

			
			XText.GetComponent<Text>().text="PROUDLY \nPRESENTS";
			
		}
		else if (XWarp<179.0f)
		{
			
			GetComponent<XBlink>().XBlinker.SetActive(false);
			
			GetComponent<XBlink>().enabled=false;  
			
			// True on every zoom-out frame once XWarp passes 94.95, so enabling the cube animator
			// and hiding the text repeat each frame after that.
			if (XWarp>94.95f)
			{
				
				GameObject.Find ("XCube").GetComponent<Animator>().enabled = true;
				
				XText.SetActive(false);  
				
				
			}  
			
			if (Application.loadedLevelName != "XCredits")
			{
				
				XWarp=XWarp+(Time.deltaTime*XWarpSpeed);
				
			}
			else
			{
				
				// In XCredits the zoom-out runs at one sixth of the speed, for example 3 degrees
				// per second at a speed of 18.
				XWarp=XWarp+((Time.deltaTime*XWarpSpeed)/6.0f);
				
			}
			
			

			
			// Audio fades by 1/6 per second outside XCredits. Text alpha fades by 1/7 per second
			// in both cases, but only while the volume is above 0.
			if (GetComponent<AudioSource>().volume>0.0f)
			{
				
				if (Application.loadedLevelName != "XCredits")
				{
					
					GetComponent<AudioSource>().volume=GetComponent<AudioSource>().volume-(Time.deltaTime/6);
					
				}
				else
				{
					
				}
				
				XText.GetComponent<CanvasGroup>().alpha=XText.GetComponent<CanvasGroup>().alpha-(Time.deltaTime/7);
				
				
			}

			if (Application.loadedLevelName == "XCredits" && XWarp>100.0f && XWarp<140.0f)
			{
				
				XText2.SetActive(true);
				XText2.GetComponent<Text>().text="A GAME CODED \n BY ALEX R";

				
				
			}

			// Above 140 the extra subtraction slows the widening: at speed 18 the net rate is 18/6
			// - 18/31, about 2.42 degrees per second instead of 3.
			if (Application.loadedLevelName == "XCredits" && XWarp>140.0f)
			{
				
				XWarp = XWarp - (Time.deltaTime*XWarpSpeed/31);
				XText2.SetActive(true);
				XText2.GetComponent<Text>().text="ANONYMOUS HACKER'S\n GAME";
				
				
				
			}
			
			
			
		}
		else if (XWarp>=179.0f && XStayInFocusTimer2>=XStayInFocusTimer)
		{
			
			GetComponent<Camera>().fieldOfView = 53.0f;
			
			XLoading.SetActive(true);
			
			Application.LoadLevel ("Hackintosh");


		}
		
		// Runs after every branch, so the camera always shows the current XWarp.
		GetComponent<Camera>().fieldOfView = XWarp;
		
	}



	/// <summary>
	/// Same phase sequence as XShortIntro. Only the XCredits text thresholds differ: 130 instead of
	/// 140, and a /15 slowdown instead of /31.
	/// </summary>
	public void XLongIntro(){



		Debug.Log ("LongIntro");


		if (XWarp>=54 && XStayInFocusTimer2< XStayInFocusTimer)
		{


			if (GetComponent<AudioSource>().volume<1)
			{

				GetComponent<AudioSource>().volume=GetComponent<AudioSource>().volume+((Time.deltaTime)/3);

			}

			
			if (XText.GetComponent<CanvasGroup>().alpha<1)
			{

				XText.GetComponent<CanvasGroup>().alpha=XText.GetComponent<CanvasGroup>().alpha+((Time.deltaTime)/10);

			}

			if (XWarpSpeed<18.0f)
			{

				if (Application.loadedLevelName != "XCredits")
				{

					XWarpSpeed=XWarpSpeed+(Time.deltaTime*XWarpCurvature);

					XWarpCurvature=XWarpCurvature+(Time.deltaTime);
					
				}
				else
				{

					XWarpSpeed=XWarpSpeed+((Time.deltaTime*XWarpCurvature)/4.0f);

					XWarpCurvature=XWarpCurvature+((Time.deltaTime/5.0f));

				}
				
			}



			XWarp=XWarp-(Time.deltaTime*XWarpSpeed);
			
		}
		else if (XStayInFocusTimer2< XStayInFocusTimer)
		{



			XStayInFocusTimer2=XStayInFocusTimer2+Time.deltaTime;

			
			XText.GetComponent<Text>().text="PROUDLY \nPRESENTS";
			
		}
		else if (XWarp<179.0f)
		{

			GetComponent<XBlink>().XBlinker.SetActive(false);

			GetComponent<XBlink>().enabled=false;  

			if (XWarp>94.95f)
			{

				GameObject.Find ("XCube").GetComponent<Animator>().enabled = true;

				XText.SetActive(false);  


			}  

			if (Application.loadedLevelName != "XCredits")
			{

				XWarp=XWarp+(Time.deltaTime*XWarpSpeed);
				
			}
			else
			{

				XWarp=XWarp+((Time.deltaTime*XWarpSpeed)/6.0f);
				
			}
			



			if (GetComponent<AudioSource>().volume>0.0f)
			{

				if (Application.loadedLevelName != "XCredits")
				{

					GetComponent<AudioSource>().volume=GetComponent<AudioSource>().volume-(Time.deltaTime/6);

				}
				else
				{

				}

				XText.GetComponent<CanvasGroup>().alpha=XText.GetComponent<CanvasGroup>().alpha-(Time.deltaTime/7);


			}

			if (Application.loadedLevelName == "XCredits" && XWarp>100.0f && XWarp<130.0f)
			{

				XText2.SetActive(true);
				XText2.GetComponent<Text>().text="A GAME CODED \n BY ALEX R";



			}

			// At speed 18 the net widening above 130 is 18/6 - 18/15 = 1.8 degrees per second, so
			// the second text stays longer than with the short intro's 2.42.
			if (Application.loadedLevelName == "XCredits" && XWarp>130.0f)
			{
				
				XWarp = XWarp - (Time.deltaTime*XWarpSpeed/15);
				XText2.SetActive(true);
				XText2.GetComponent<Text>().text="ANONYMOUS HACKER'S\n GAME";



			}



		}
		else if (XWarp>=179.0f && XStayInFocusTimer2>=XStayInFocusTimer)
		{

			GetComponent<Camera>().fieldOfView = 53.0f;

			XLoading.SetActive(true);

			Application.LoadLevel ("Hackintosh");


		}

		GetComponent<Camera>().fieldOfView = XWarp;
		
	}

	
	/// <summary>
	/// Skips the remaining phases: sets the normal field of view, hides the skip prompt, shows the
	/// loading object and loads the same scene as the final phase.
	/// </summary>
	public void XSkipIntro2(){
		

		GetComponent<Camera>().fieldOfView = 53.0f;

		XTapToSkip.SetActive(false);
		
		XLoading.SetActive(true);
		
		Application.LoadLevel ("Hackintosh");

	}
}
