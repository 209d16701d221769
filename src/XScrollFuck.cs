/*
 * Drives a scrollbar's value: resets it to one end when started or enabled, and can slide it
 * toward the other end over time. OnEnable arms the sliding flags from their Triggered
 * counterparts. Update moves the value until it reaches 0 or 1.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class XScrollFuck : MonoBehaviour {

    public GameObject XFuckinScrollbar;
    public bool XAutoSlide;
    public bool XOnEnable;
    public bool XAutoSlideTriggered;
    public bool XAutoSlideReverse;
    public bool XAutoSlideReverseTriggered;
    public float XDelay;
    public bool XInverseStartValue;

    // Use this for initialization
    void Start ()
    {
        // An inverse start or a reverse slide begins at 0 so the reverse slide has room to climb;
        // otherwise the value starts at 1.
        if (XInverseStartValue == false && XAutoSlideReverseTriggered == false)
        {
            XFuckinScrollbar.GetComponent<Scrollbar>().value = 1f;
        }
        else
        {
            XFuckinScrollbar.GetComponent<Scrollbar>().value = 0f;
        }
	}


    private void OnEnable()
    {
        if (XOnEnable)
        {
            if (XInverseStartValue == false && XAutoSlideReverseTriggered == false)
            {
                XFuckinScrollbar.GetComponent<Scrollbar>().value = 1f;
            }
            else
            {
                XFuckinScrollbar.GetComponent<Scrollbar>().value = 0f;
            }
           
        }
        
        if (XAutoSlideTriggered)
        {
            XAutoSlide = true;
        }
        if (XAutoSlideReverseTriggered)
        {
            XAutoSlideReverse = true;
        }
        
       
    }

	// Update is called once per frame
    void Update()
    {
        if (XAutoSlide == true)
        {
            // Each step is deltaTime / XDelay, so a full pass from 1 to 0 takes about XDelay
            // seconds. With XDelay 2 at 60 fps, each frame removes about 0.0083. XDelay must be
            // positive.
            XFuckinScrollbar.GetComponent < Scrollbar >().value = XFuckinScrollbar.GetComponent<Scrollbar>().value - Time.deltaTime / XDelay;

            if (XFuckinScrollbar.GetComponent<Scrollbar>().value <= 0)
            {
                XAutoSlide = false;
            }
        }

        if (XAutoSlideReverse == true)
        {
            XFuckinScrollbar.GetComponent<Scrollbar>().value = XFuckinScrollbar.GetComponent<Scrollbar>().value + Time.deltaTime / XDelay;

            if (XFuckinScrollbar.GetComponent<Scrollbar>().value >= 1)
            {
                XAutoSlideReverse = false;
            }
        }
    }
}
