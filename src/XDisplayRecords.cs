/*
 * Builds a text summary of stored results for eighteen levels once, when the object starts. Each
 * level's time and move count are read from PlayerPrefs under the keys "XL<n>RTime" and
 * "XL<n>RMoves", and missing values are replaced with defaults. The entries and a closing message
 * are joined into one string that uses the literal token "NEWLINE", which a single Replace turns
 * into line breaks. The result goes into this object's Text component, and nothing refreshes it
 * afterwards, so records saved after Start do not appear until the component starts again.
 */
using UnityEngine;
using UnityEngine.UI;

public class XDisplayRecords : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Values stay strings throughout and nothing parses them, so whatever text was saved under
        // a key is shown exactly as stored.
        string XL1Time, XL1Moves, XL2Time, XL2Moves, XL3Time, XL3Moves, XL4Time, XL4Moves, XL5Time, XL5Moves, XL6Time, XL6Moves, XL7Time, XL7Moves, XL8Time, XL8Moves;
        string XL9Time, XL9Moves, XL10Time, XL10Moves, XL11Time, XL11Moves, XL12Time, XL12Moves, XL13Time, XL13Moves;
        string XL14Time, XL14Moves, XL15Time, XL15Moves, XL16Time, XL16Moves, XL17Time, XL17Moves, XL18Time, XL18Moves;

        //---Level 1 --//
        XL1Time = PlayerPrefs.GetString("XL1RTime");
        // PlayerPrefs.GetString returns an empty string when the key does not exist, and the
        // checks below test for exactly that.
        XL1Moves = PlayerPrefs.GetString("XL1RMoves");

        // A level with no saved time shows "00:00". On a fresh install every level reads "TIME
        // 00:00" and "MOVES 0".
        if (XL1Time == string.Empty)
        {
            XL1Time = "00:00";
        }
        // Each field gets its default on its own, so a level with a saved time but no saved moves
        // shows the real time with 0 moves.
        if (XL1Moves == string.Empty)
        {
            XL1Moves = "0";
        }

        //---Level 2 --//
        XL2Time = PlayerPrefs.GetString("XL2RTime");
        // This follows the same pattern as level 1, with keys that differ only in the level
        // number. Adding a level therefore needs a new key pair, a new block here and a new line
        // in the records string below.
        XL2Moves = PlayerPrefs.GetString("XL2RMoves");
        if (XL2Time == string.Empty)
        {
            XL2Time = "00:00";
        }
        if (XL2Moves == string.Empty)
        {
            XL2Moves = "0";
        }

        //---Level 3 --//
        XL3Time = PlayerPrefs.GetString("XL3RTime");
        XL3Moves = PlayerPrefs.GetString("XL3RMoves");
        if (XL3Time == string.Empty)
        {
            XL3Time = "00:00";
        }
        if (XL3Moves == string.Empty)
        {
            XL3Moves = "0";
        }

        //---Level 4 --//
        XL4Time = PlayerPrefs.GetString("XL4RTime");
        XL4Moves = PlayerPrefs.GetString("XL4RMoves");
        if (XL4Time == string.Empty)
        {
            XL4Time = "00:00";
        }
        if (XL4Moves == string.Empty)
        {
            XL4Moves = "0";
        }

        //---Level 5 --//
        XL5Time = PlayerPrefs.GetString("XL5RTime");
        XL5Moves = PlayerPrefs.GetString("XL5RMoves");
        if (XL5Time == string.Empty)
        {
            XL5Time = "00:00";
        }
        if (XL5Moves == string.Empty)
        {
            XL5Moves = "0";
        }

        //---Level 6 --//
        XL6Time = PlayerPrefs.GetString("XL6RTime");
        XL6Moves = PlayerPrefs.GetString("XL6RMoves");
        if (XL6Time == string.Empty)
        {
            XL6Time = "00:00";
        }
        if (XL6Moves == string.Empty)
        {
            XL6Moves = "0";
        }

        //---Level 7 --//
        XL7Time = PlayerPrefs.GetString("XL7RTime");
        XL7Moves = PlayerPrefs.GetString("XL7RMoves");
        if (XL7Time == string.Empty)
        {
            XL7Time = "00:00";
        }
        if (XL7Moves == string.Empty)
        {
            XL7Moves = "0";
        }

        //---Level 8 --//
        XL8Time = PlayerPrefs.GetString("XL8RTime");
        XL8Moves = PlayerPrefs.GetString("XL8RMoves");
        if (XL8Time == string.Empty)
        {
            XL8Time = "00:00";
        }
        if (XL8Moves == string.Empty)
        {
            XL8Moves = "0";
        }

        //---Level 9 --//
        XL9Time = PlayerPrefs.GetString("XL9RTime");
        XL9Moves = PlayerPrefs.GetString("XL9RMoves");
        if (XL9Time == string.Empty)
        {
            XL9Time = "00:00";
        }
        if (XL9Moves == string.Empty)
        {
            XL9Moves = "0";
        }

        //---Level 10 --//
        XL10Time = PlayerPrefs.GetString("XL10RTime");
        // Two-digit levels use keys such as "XL10RTime", so the number is not zero-padded and must
        // match exactly how the records were saved.
        XL10Moves = PlayerPrefs.GetString("XL10RMoves");
        if (XL10Time == string.Empty)
        {
            XL10Time = "00:00";
        }
        if (XL10Moves == string.Empty)
        {
            XL10Moves = "0";
        }

        //---Level 11 --//
        XL11Time = PlayerPrefs.GetString("XL11RTime");
        XL11Moves = PlayerPrefs.GetString("XL11RMoves");
        if (XL11Time == string.Empty)
        {
            XL11Time = "00:00";
        }
        if (XL11Moves == string.Empty)
        {
            XL11Moves = "0";
        }

        //---Level 12 --//
        XL12Time = PlayerPrefs.GetString("XL12RTime");
        XL12Moves = PlayerPrefs.GetString("XL12RMoves");
        if (XL12Time == string.Empty)
        {
            XL12Time = "00:00";
        }
        if (XL12Moves == string.Empty)
        {
            XL12Moves = "0";
        }

        //---Level 13 --//
        XL13Time = PlayerPrefs.GetString("XL13RTime");
        XL13Moves = PlayerPrefs.GetString("XL13RMoves");
        if (XL13Time == string.Empty)
        {
            XL13Time = "00:00";
        }
        if (XL13Moves == string.Empty)
        {
            XL13Moves = "0";
        }

        //---Level 14 --//
        XL14Time = PlayerPrefs.GetString("XL14RTime");
        XL14Moves = PlayerPrefs.GetString("XL14RMoves");
        if (XL14Time == string.Empty)
        {
            XL14Time = "00:00";
        }
        if (XL14Moves == string.Empty)
        {
            XL14Moves = "0";
        }

        //---Level 15 --//

        XL15Time = PlayerPrefs.GetString("XL15RTime");
        XL15Moves = PlayerPrefs.GetString("XL15RMoves");
        if (XL15Time == string.Empty)
        {
            XL15Time = "00:00";
        }
        if (XL15Moves == string.Empty)
        {
            XL15Moves = "0";
        }

        //---Level 16 --//
        XL16Time = PlayerPrefs.GetString("XL16RTime");
        XL16Moves = PlayerPrefs.GetString("XL16RMoves");
        if (XL16Time == string.Empty)
        {
            XL16Time = "00:00";
        }
        if (XL16Moves == string.Empty)
        {
            XL16Moves = "0";
        }

        //---Level 17 --//
        XL17Time = PlayerPrefs.GetString("XL17RTime");
        XL17Moves = PlayerPrefs.GetString("XL17RMoves");
        if (XL17Time == string.Empty)
        {
            XL17Time = "00:00";
        }
        if (XL17Moves == string.Empty)
        {
            XL17Moves = "0";
        }

        //---Level 18 --//
        XL18Time = PlayerPrefs.GetString("XL18RTime");
        // Level 18 is the last key pair read, and the record list below also stops at level 18.
        XL18Moves = PlayerPrefs.GetString("XL18RMoves");
        if (XL18Time == string.Empty)
        {
            XL18Time = "00:00";
        }
        if (XL18Moves == string.Empty)
        {
            XL18Moves = "0";
        }





        //--- display records ---//
        string XRecords;

        // Each level adds "LEVEL n", "TIME t", "MOVES m" and a blank line. For example, level 1
        // with a saved "01:23" and "15" gives "LEVEL 1NEWLINETIME 01:23NEWLINEMOVES
        // 15NEWLINENEWLINE" before the replacement.
        XRecords="LEVEL 1NEWLINETIME "+ XL1Time + "NEWLINEMOVES " + XL1Moves + "NEWLINENEWLINE";
        XRecords = XRecords + "LEVEL 2NEWLINETIME " + XL2Time + "NEWLINEMOVES " + XL2Moves + "NEWLINENEWLINE";
        XRecords = XRecords + "LEVEL 3NEWLINETIME " + XL3Time + "NEWLINEMOVES " + XL3Moves + "NEWLINENEWLINE";
        XRecords = XRecords + "LEVEL 4NEWLINETIME " + XL4Time + "NEWLINEMOVES " + XL4Moves + "NEWLINENEWLINE";
        XRecords = XRecords + "LEVEL 5NEWLINETIME " + XL5Time + "NEWLINEMOVES " + XL5Moves + "NEWLINENEWLINE";
        XRecords = XRecords + "LEVEL 6NEWLINETIME " + XL6Time + "NEWLINEMOVES " + XL6Moves + "NEWLINENEWLINE";
        XRecords = XRecords + "LEVEL 7NEWLINETIME " + XL7Time + "NEWLINEMOVES " + XL7Moves + "NEWLINENEWLINE";
        XRecords = XRecords + "LEVEL 8NEWLINETIME " + XL8Time + "NEWLINEMOVES " + XL8Moves + "NEWLINENEWLINE";
        XRecords = XRecords + "LEVEL 9NEWLINETIME " + XL9Time + "NEWLINEMOVES " + XL9Moves + "NEWLINENEWLINE";
        // From level 10 on the header is one character wider, which only affects how the Text
        // component lays the lines out.
        XRecords = XRecords + "LEVEL 10NEWLINETIME " + XL10Time + "NEWLINEMOVES " + XL10Moves + "NEWLINENEWLINE";
        XRecords = XRecords + "LEVEL 11NEWLINETIME " + XL11Time + "NEWLINEMOVES " + XL11Moves + "NEWLINENEWLINE";
        XRecords = XRecords + "LEVEL 12NEWLINETIME " + XL12Time + "NEWLINEMOVES " + XL12Moves + "NEWLINENEWLINE";
        XRecords = XRecords + "LEVEL 13NEWLINETIME " + XL13Time + "NEWLINEMOVES " + XL13Moves + "NEWLINENEWLINE";
        XRecords = XRecords + "LEVEL 14NEWLINETIME " + XL14Time + "NEWLINEMOVES " + XL14Moves + "NEWLINENEWLINE";
        XRecords = XRecords + "LEVEL 15NEWLINETIME " + XL15Time + "NEWLINEMOVES " + XL15Moves + "NEWLINENEWLINE";
        XRecords = XRecords + "LEVEL 16NEWLINETIME " + XL16Time + "NEWLINEMOVES " + XL16Moves + "NEWLINENEWLINE";
        XRecords = XRecords + "LEVEL 17NEWLINETIME " + XL17Time + "NEWLINEMOVES " + XL17Moves + "NEWLINENEWLINE";
        XRecords = XRecords + "LEVEL 18NEWLINETIME " + XL18Time + "NEWLINEMOVES " + XL18Moves + "NEWLINENEWLINE";

        // The closing lines follow the blank line after level 18 and end without a trailing break.
        XRecords = XRecords + "THANK YOU FOR PLAYING!NEWLINE-ALEX R-NEWLINE-NORTHWIND STUDIOS-";


        // The replacement runs once over the whole string, so every "NEWLINE" becomes "\n",
        // including one that happens to appear inside a saved time or move value.
        XRecords = XRecords.Replace("NEWLINE", "\n");
        // Requires a Text component on this same GameObject, and the whole multi-line summary is
        // assigned to it in one step.
        GetComponent<Text>().text = XRecords;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
