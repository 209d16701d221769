/*
 * Applies the saved colour theme to the Image on this object each time it is enabled. OnEnable
 * reads XSelectedTheme from PlayerPrefs and stores XDefault if none is saved. It then sets a tint
 * colour, a button sprite or both from the matching inspector fields. Start calls OnEnable again,
 * so on first activation the same assignments run twice.
 */
using UnityEngine;
using UnityEngine.UI;

public class XSmallThemeR : MonoBehaviour
{

    /// <summary>
    /// Sprites used when XisButton is true; XDRedButton serves the XRed theme.
    /// </summary>
    public Sprite XDefaultButton, XDRedButton, XBlueButton, XGreenButton, XOrangeButton, XPinkButton;

    public string XSelectedTheme;
    public Color XDefault, XRed, XBlue, XGreen, XOrange, XPink;

    public bool XisButton, XisPaintedButton;

    //This script will load the player selected theme for these small objects :)


    public void OnEnable()
    {

        XSelectedTheme = PlayerPrefs.GetString("XSelectedTheme");

        // An empty result means no theme was ever saved; XDefault is then written back so later
        // reads find a value.
        if (XSelectedTheme == string.Empty)
        {
            XSelectedTheme = "XDefault";
            PlayerPrefs.SetString("XSelectedTheme", XSelectedTheme);
        }

        //This will be for colours..

        if (XisButton == false)
        {
            // Theme names outside the six cases match nothing, leaving the Image colour as it was.
            switch (XSelectedTheme)
            {
                case "XDefault":
                    GetComponent<Image>().color = XDefault;
                    break;

                case "XRed":
                    GetComponent<Image>().color = XRed;
                    break;

                case "XGreen":
                    GetComponent<Image>().color = XGreen;
                    break;

                case "XBlue":
                    GetComponent<Image>().color = XBlue;
                    break;

                case "XOrange":
                    GetComponent<Image>().color = XOrange;
                    break;

                case "XPink":
                    GetComponent<Image>().color = XPink;
                    break;

            }
        }


        //Now if it's a complete button


        if (XisButton == true)
        {
            // This block is independent of the colour blocks, so a button with both XisButton and
            // XisPaintedButton set gets the themed sprite and the themed colour.
            switch (XSelectedTheme)
            {
                case "XDefault":
                    GetComponent<Image>().sprite = XDefaultButton;
                    break;

                case "XRed":
                    GetComponent<Image>().sprite = XDRedButton;
                    break;

                case "XGreen":
                    GetComponent<Image>().sprite = XGreenButton;
                    break;

                case "XBlue":
                    GetComponent<Image>().sprite = XBlueButton;
                    break;

                case "XOrange":
                    GetComponent<Image>().sprite = XOrangeButton;
                    break;

                case "XPink":
                    GetComponent<Image>().sprite = XPinkButton;
                    break;

            }
        }

        //Now if the button has only a colour change

        if (XisPaintedButton == true)
        {
            // With XisButton false this repeats the colour set in the first block, so
            // XisPaintedButton changes the result only when XisButton is true.
            switch (XSelectedTheme)
            {
                case "XDefault":
                    GetComponent<Image>().color = XDefault;
                    break;

                case "XRed":
                    GetComponent<Image>().color = XRed;
                    break;

                case "XGreen":
                    GetComponent<Image>().color = XGreen;
                    break;

                case "XBlue":
                    GetComponent<Image>().color = XBlue;
                    break;

                case "XOrange":
                    GetComponent<Image>().color = XOrange;
                    break;

                case "XPink":
                    GetComponent<Image>().color = XPink;
                    break;

            }
        }

    }



    // Use this for initialization
    void Start()
    {

        OnEnable();

    }

    // Update is called once per frame
    void Update()
    {

    }


}
