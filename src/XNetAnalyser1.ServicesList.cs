/*
 * Refreshes the target panel for the device picked from the detected-device list. It first runs
 * XActivateServices, then enables the exploit shortcut button only while XSelectedService is
 * nonzero. XSelectedDevice, from 1 to 10, picks one of ten detected-device buttons. That button's
 * XDetectedDeviceScript supplies the address, description and model written into
 * XServicesTargetText. The description is then matched against eleven fixed device types to send a
 * service code to each of the seven XDetectedService objects, with 99 in every slot a type does
 * not use. A selection outside 1 to 10, or an unrecognised description, leaves earlier text or
 * service codes on screen.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class XNetAnalyser1 : MonoBehaviour
{
    //To be called when a new target has been selected
    public void XUpdateServicesList()
    {
        //Determine interactable services
        XActivateServices();

        //Determine exploit button interactability
        if (XSelectedService != 0)
        {
            // Any value of XSelectedService other than 0 enables the button, negative values
            // included, so 0 is the only value treated as no service chosen. This method never
            // resets XSelectedService when a new target arrives. A nonzero value left over from
            // the previous target therefore keeps the button enabled, unless XActivateServices has
            // changed it. XActivateServices runs just before this test, so this test sees any
            // change that call makes to the field.
            XExploitShortcut2Button.GetComponent<Button>().interactable = true;
        }
        else
        {
            // Together the two branches set interactable on every call, so the button never keeps
            // a state from an earlier target. This step runs before the device switch and does not
            // depend on it. An XSelectedDevice of 0 still updates the button even though the text
            // and services below are skipped.
            XExploitShortcut2Button.GetComponent<Button>().interactable = false;
        }

        // Case N reads XDetectedDeviceButtonN and no other button, so the ten cases map one to one
        // onto the ten detected-device buttons. There is no default branch. A value of 0, a
        // negative number or anything above 10 skips both the target text and the service
        // assignment. Whatever the previous call wrote then stays on screen and in the seven
        // service objects. Only the exploit button and XActivateServices are refreshed for such
        // values.
        switch (XSelectedDevice)
        {
            // Device slot 1. Every slot case runs the same three steps in the same order: write
            // the target text, match the description, then send seven service codes. A mapping
            // change for one device type has to be made in all ten slot cases. Otherwise the same
            // device type would show different services depending on which button it was detected
            // under.
            case 1:
                // Builds a five-line block with a blank line before the description and another
                // before the model. For address A, description Laptop and model M, the Text shows
                // TARGET DEVICE, then A, an empty line, Laptop, an empty line, then M Software.
                // The suffix " Software" is always appended, so an empty model still leaves "
                // Software" on the last line. String concatenation treats a null field as an empty
                // string, so a null address gives an empty second line instead of an error.
                XServicesTargetText.GetComponent<Text>().text = "TARGET DEVICE" + "\n" + XDetectedDeviceButton1.GetComponent<XDetectedDeviceScript>().XIPAdress + "\n\n" + XDetectedDeviceButton1.GetComponent<XDetectedDeviceScript>().XDeviceDescription + "\n\n" + XDetectedDeviceButton1.GetComponent<XDetectedDeviceScript>().XDeviceModel + " Software";

                // Matches the exact description string from the same button that fed the text. A
                // C# string switch compares ordinally and is case-sensitive, so laptop in lower
                // case, or Laptop followed by a space, matches nothing. There is no default
                // branch. An unmatched or null description therefore leaves all seven service
                // objects holding the previous target's codes, while the text above already names
                // the new device.
                switch (XDetectedDeviceButton1.GetComponent<XDetectedDeviceScript>().XDeviceDescription)
                {
                    // Mobile Phone fills two slots, code 1 and then code 8. No other description
                    // uses code 8. Code 1 in slot 1 is shared with Laptop, Personal Computer,
                    // Smart TV, Gaming Console and Tablet, six types in all.
                    case "Mobile Phone":
                        // Slot 1 gets the first code of every recognised type, so after any match
                        // slot 1 is never 99. For the phone it is 1.
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        // Code 8 goes to slot 2 and is the last real code for a phone, so slots 3
                        // to 7 get the filler value below.
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(8);
                        // From slot 3 onward 99 is the filler value. Each recognised branch calls
                        // XUpdateService on all seven slots so that no slot keeps a code from the
                        // previous device. Without these calls, a Laptop's code 9 in slot 3 would
                        // survive a switch to a phone and show a third service the phone branch
                        // never set.
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        // Slot 7 is the last service object. Every recognised branch ends with
                        // exactly seven calls in slot order 1 to 7, so one match costs seven
                        // XUpdateService calls.
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        // Each inner case must end in break because C# forbids falling through
                        // from one non-empty case to the next. This break leaves only the
                        // description switch. The break after the inner switch is what leaves the
                        // slot-1 case.
                        break;

                    // Laptop uses three slots, the most any type uses, with codes 1, 2 and 9. No
                    // mapping fills more than three slots, so slots 4 to 7 get 99 for every
                    // recognised type.
                    case "Laptop":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        // Code 2 in slot 2 appears only for Laptop and Personal Computer. For a
                        // phone, slot 2 holds 8 instead, and for every single-service type it
                        // holds 99.
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(2);
                        // Code 9 in slot 3 also belongs only to Laptop and Personal Computer.
                        // These two are the only types whose third slot is not 99.
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(9);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    // Personal Computer gets exactly the same sequence as Laptop: 1, 2, 9 and then
                    // four 99s. The service list cannot tell the two apart; only the description
                    // line in the target text differs.
                    case "Personal Computer":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(2);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(9);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    // Mail Server fills a single slot with code 5. The mail, web and data server
                    // types each get one code that no other type uses, and none of them gets code
                    // 1.
                    case "Mail Server":
                        // Code 5 goes to slot 1. After a Laptop target, slot 1 changes from 1 to
                        // 5, and slots 2 and 3 change from 2 and 9 to 99.
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(5);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    // Web Server puts code 6 in slot 1 and 99 in the other six. It differs from
                    // Mail Server only in that first code.
                    case "Web Server":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(6);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    // Data Server puts code 7 in slot 1, a code no other description uses. Slots 2
                    // to 7 get 99.
                    case "Data Server":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(7);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    // Smart TV has the same mapping as Gaming Console and Tablet: code 1 in slot 1
                    // and 99 everywhere else. Giving one of these types an extra service means
                    // editing its case in all ten slot blocks while leaving the other two types
                    // alone.
                    case "Smart TV":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    // WiFi Router puts code 4 in slot 1, a code used by no other description, and
                    // fills the rest with 99.
                    case "WiFi Router":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(4);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    // Printer puts code 3 in slot 1. Like the other single-service types, it
                    // leaves slots 2 to 7 at 99.
                    case "Printer":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(3);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    // Gaming Console gets the same single code 1 as Smart TV and Tablet, so after
                    // a switch between any two of these three the service objects receive
                    // identical arguments.
                    case "Gaming Console":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    // Tablet is the last of the eleven recognised descriptions. Any other string,
                    // such as Camera, leaves this switch without touching the service objects.
                    case "Tablet":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;
                }

                // The slot-1 case ends here whether or not the description matched. An unmatched
                // description therefore still leaves the new target text in place.
                break;

            // Device slot 2 has the same structure as slot 1, but all four reads of device data
            // come from XDetectedDeviceButton2: three in the text and one in the switch. When
            // copying a slot block, all four references must be changed together. Otherwise the
            // text and the services would describe different devices.
            case 2:
                // The target text is written before the description is matched. The address,
                // description and model shown always come from button 2, even when the description
                // is unrecognised and the service objects keep older codes.
                XServicesTargetText.GetComponent<Text>().text = "TARGET DEVICE" + "\n" + XDetectedDeviceButton2.GetComponent<XDetectedDeviceScript>().XIPAdress + "\n\n" + XDetectedDeviceButton2.GetComponent<XDetectedDeviceScript>().XDeviceDescription + "\n\n" + XDetectedDeviceButton2.GetComponent<XDetectedDeviceScript>().XDeviceModel + " Software";

                // GetComponent is called again here instead of reusing the string read for the
                // text. Nothing in this method writes XDeviceDescription between the two reads, so
                // both see the same value.
                switch (XDetectedDeviceButton2.GetComponent<XDetectedDeviceScript>().XDeviceDescription)
                {
                    // Worked trace: a phone detected under button 2, with XSelectedService at 0,
                    // ends with the exploit button disabled, the text showing button 2's address,
                    // and the seven slots holding 1, 8, 99, 99, 99, 99, 99.
                    case "Mobile Phone":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(8);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    // A Laptop under button 2 gives 1, 2, 9, 99, 99, 99, 99. If the previous
                    // target was a Mail Server with 5, 99, 99, 99, 99, 99, 99, all three first
                    // slots change, and slots 4 to 7 receive 99 again.
                    case "Laptop":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(2);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(9);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Personal Computer":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(2);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(9);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Mail Server":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(5);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Web Server":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(6);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Data Server":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(7);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Smart TV":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "WiFi Router":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(4);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Printer":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(3);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Gaming Console":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Tablet":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;
                }

                // Leaves the slot-2 case. The outer switch has no shared code after it, so the
                // method returns right after this break.
                break;

            // Device slot 3. The branch is chosen only by XSelectedDevice. Nothing here checks
            // whether button 3 currently holds a detected device; its script fields are read as
            // they are. An empty description leaves a blank line in the text and matches no
            // service case.
            case 3:
                // The concatenation order fixes the layout: one newline after the heading, then
                // two newlines before the description and two more before the model line. Each
                // slot builds its own copy of this string. Changing the separators here changes
                // the panel only when slot 3 is selected.
                XServicesTargetText.GetComponent<Text>().text = "TARGET DEVICE" + "\n" + XDetectedDeviceButton3.GetComponent<XDetectedDeviceScript>().XIPAdress + "\n\n" + XDetectedDeviceButton3.GetComponent<XDetectedDeviceScript>().XDeviceDescription + "\n\n" + XDetectedDeviceButton3.GetComponent<XDetectedDeviceScript>().XDeviceModel + " Software";

                // This is the same eleven-way match as in the other slots. A description added
                // elsewhere but not to this switch would leave slot 3's services stale whenever
                // that device is selected under button 3.
                switch (XDetectedDeviceButton3.GetComponent<XDetectedDeviceScript>().XDeviceDescription)
                {
                    case "Mobile Phone":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(8);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Laptop":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(2);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(9);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Personal Computer":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(2);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(9);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    // A mail server under button 3 gets code 5 in slot 1 and 99 in slots 2 to 7.
                    // The exploit button is not affected, because its state was already set from
                    // XSelectedService alone.
                    case "Mail Server":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(5);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Web Server":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(6);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Data Server":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(7);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Smart TV":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "WiFi Router":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(4);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Printer":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(3);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Gaming Console":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Tablet":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;
                }

                // The outer break follows the same no-fall-through rule. Without it the slot-3
                // case would not compile, rather than run into slot 4.
                break;

            // Device slot 4, reached only when XSelectedDevice is exactly 4. The ten integer cases
            // cover 1 to 10 without gaps, so every value in that range reaches its own button.
            case 4:
                // Each of the three field reads calls GetComponent on XDetectedDeviceButton4 at
                // the time this method runs. The panel shows whatever the script holds at that
                // moment, and later changes to the script do not reach the text until this method
                // is called again.
                XServicesTargetText.GetComponent<Text>().text = "TARGET DEVICE" + "\n" + XDetectedDeviceButton4.GetComponent<XDetectedDeviceScript>().XIPAdress + "\n\n" + XDetectedDeviceButton4.GetComponent<XDetectedDeviceScript>().XDeviceDescription + "\n\n" + XDetectedDeviceButton4.GetComponent<XDetectedDeviceScript>().XDeviceModel + " Software";

                // Dispatch for button 4. Text and services are updated in separate statements. A
                // mismatch between a device's displayed description and its services can only come
                // from an unrecognised string, never from reading a different button.
                switch (XDetectedDeviceButton4.GetComponent<XDetectedDeviceScript>().XDeviceDescription)
                {
                    case "Mobile Phone":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(8);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Laptop":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(2);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(9);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Personal Computer":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(2);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(9);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Mail Server":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(5);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    // A web server under button 4 ends with code 6 in slot 1 and 99 in slots 2 to
                    // 7. After a phone, this overwrites 1 and 8 in the first two slots.
                    case "Web Server":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(6);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Data Server":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(7);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Smart TV":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "WiFi Router":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(4);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Printer":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(3);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Gaming Console":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Tablet":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;
                }

                // Leaves the slot-4 case after the services for button 4 have been written, or
                // left alone when no description matched.
                break;

            // Device slot 5. When the target changes from a three-service type to a single-service
            // type, the filler calls are what clear the extra slots. Laptop followed by Printer
            // changes the slots from 1, 2, 9 to 3, 99, 99.
            case 5:
                // Button 5's address, description and model are read one after another in one
                // expression and combined into one string, so the Text is assigned once per call
                // with the finished block.
                XServicesTargetText.GetComponent<Text>().text = "TARGET DEVICE" + "\n" + XDetectedDeviceButton5.GetComponent<XDetectedDeviceScript>().XIPAdress + "\n\n" + XDetectedDeviceButton5.GetComponent<XDetectedDeviceScript>().XDeviceDescription + "\n\n" + XDetectedDeviceButton5.GetComponent<XDetectedDeviceScript>().XDeviceModel + " Software";

                // Recognised descriptions for button 5 send seven codes. Unrecognised ones send
                // none, so there is no partial update in which only some slots change.
                switch (XDetectedDeviceButton5.GetComponent<XDetectedDeviceScript>().XDeviceDescription)
                {
                    case "Mobile Phone":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(8);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Laptop":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(2);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(9);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Personal Computer":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(2);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(9);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Mail Server":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(5);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Web Server":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(6);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    // A data server under button 5 gets code 7 in slot 1. Among the eleven types,
                    // only this branch passes 7.
                    case "Data Server":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(7);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Smart TV":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "WiFi Router":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(4);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    // Printer under button 5 is where the worked example above ends. Slot 1
                    // becomes 3, and slots 2 and 3 drop from 2 and 9 to 99.
                    case "Printer":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(3);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Gaming Console":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Tablet":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;
                }

                // Ends slot 5. No code in this method runs after the outer switch, so nothing
                // further depends on which case ran.
                break;

            // Device slot 6. XActivateServices runs before any of these codes are sent. Anything
            // it reads from the seven service objects still holds the values from the previous
            // target, not the ones written below.
            case 6:
                // For button 6 the heading text is the fixed literal TARGET DEVICE. Only the three
                // script fields vary between selections.
                XServicesTargetText.GetComponent<Text>().text = "TARGET DEVICE" + "\n" + XDetectedDeviceButton6.GetComponent<XDetectedDeviceScript>().XIPAdress + "\n\n" + XDetectedDeviceButton6.GetComponent<XDetectedDeviceScript>().XDeviceDescription + "\n\n" + XDetectedDeviceButton6.GetComponent<XDetectedDeviceScript>().XDeviceModel + " Software";

                // Matching is exact. A button 6 description of Router or Wifi Router matches none
                // of the cases, because the only router case is WiFi Router with that
                // capitalisation. The slots then keep their earlier codes while the text shows the
                // new description.
                switch (XDetectedDeviceButton6.GetComponent<XDetectedDeviceScript>().XDeviceDescription)
                {
                    case "Mobile Phone":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(8);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Laptop":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(2);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(9);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Personal Computer":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(2);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(9);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Mail Server":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(5);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Web Server":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(6);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Data Server":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(7);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Smart TV":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    // WiFi Router under button 6 gets code 4 in slot 1. This case is reached only
                    // by the exact string WiFi Router, with that capitalisation.
                    case "WiFi Router":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(4);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Printer":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(3);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Gaming Console":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Tablet":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;
                }

                // Ends slot 6. Whether or not a description matched, the target text for button 6
                // has already been written by this point.
                break;

            // Device slot 7. With XSelectedService nonzero, say 3, and a Smart TV under button 7,
            // the exploit button is enabled and the slots become 1, 99, 99, 99, 99, 99, 99.
            // Nothing here checks that the selected service value matches one of the new codes.
            case 7:
                // Button 7's model is suffixed with " Software". For model M the last line reads M
                // Software, with the model first and one space before the word.
                XServicesTargetText.GetComponent<Text>().text = "TARGET DEVICE" + "\n" + XDetectedDeviceButton7.GetComponent<XDetectedDeviceScript>().XIPAdress + "\n\n" + XDetectedDeviceButton7.GetComponent<XDetectedDeviceScript>().XDeviceDescription + "\n\n" + XDetectedDeviceButton7.GetComponent<XDetectedDeviceScript>().XDeviceModel + " Software";

                // The description switch for button 7 has the same eleven cases as the other
                // slots.
                switch (XDetectedDeviceButton7.GetComponent<XDetectedDeviceScript>().XDeviceDescription)
                {
                    case "Mobile Phone":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(8);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Laptop":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(2);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(9);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Personal Computer":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(2);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(9);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Mail Server":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(5);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Web Server":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(6);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Data Server":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(7);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    // Smart TV under button 7 puts code 1 in slot 1 and nothing else. This matches
                    // the worked trace for this slot above.
                    case "Smart TV":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "WiFi Router":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(4);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Printer":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(3);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Gaming Console":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Tablet":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;
                }

                // Leaves slot 7 once the text and, when matched, the seven services have been
                // written for button 7.
                break;

            // Device slot 8. Adding a new device type means adding one case to each of the ten
            // inner switches, ten edits in all. Using an eighth service object would mean adding a
            // call to every recognised branch, 11 types times 10 slots, or 110 new calls.
            case 8:
                // Button 8's fields go into the same format as every other slot. The panel's
                // layout does not depend on which button was selected.
                XServicesTargetText.GetComponent<Text>().text = "TARGET DEVICE" + "\n" + XDetectedDeviceButton8.GetComponent<XDetectedDeviceScript>().XIPAdress + "\n\n" + XDetectedDeviceButton8.GetComponent<XDetectedDeviceScript>().XDeviceDescription + "\n\n" + XDetectedDeviceButton8.GetComponent<XDetectedDeviceScript>().XDeviceModel + " Software";

                // Eleven recognised strings for button 8, the same set as in the other nine slots.
                switch (XDetectedDeviceButton8.GetComponent<XDetectedDeviceScript>().XDeviceDescription)
                {
                    case "Mobile Phone":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(8);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Laptop":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(2);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(9);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    // Personal Computer under button 8 gets 1, 2, 9 and then 99 four times,
                    // exactly as Laptop does in the case above.
                    case "Personal Computer":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(2);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(9);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Mail Server":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(5);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Web Server":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(6);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Data Server":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(7);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Smart TV":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "WiFi Router":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(4);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Printer":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(3);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Gaming Console":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Tablet":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;
                }

                // Ends slot 8. The method returns with the target text and service codes set for
                // button 8.
                break;

            // Device slot 9. A call that matches a description makes twelve GetComponent lookups:
            // one for the exploit button, three for the text, one for the switch and seven for the
            // services. None of them is cached between calls.
            case 9:
                // The description read for button 9's text is the same string the switch below
                // compares, so the displayed type and the chosen service mapping always agree when
                // a case matches.
                XServicesTargetText.GetComponent<Text>().text = "TARGET DEVICE" + "\n" + XDetectedDeviceButton9.GetComponent<XDetectedDeviceScript>().XIPAdress + "\n\n" + XDetectedDeviceButton9.GetComponent<XDetectedDeviceScript>().XDeviceDescription + "\n\n" + XDetectedDeviceButton9.GetComponent<XDetectedDeviceScript>().XDeviceModel + " Software";

                // Dispatch for button 9. The eleven case labels are compile-time constants, and C#
                // rejects duplicate labels, so each description can reach only one branch.
                switch (XDetectedDeviceButton9.GetComponent<XDetectedDeviceScript>().XDeviceDescription)
                {
                    case "Mobile Phone":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(8);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Laptop":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(2);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(9);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Personal Computer":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(2);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(9);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Mail Server":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(5);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Web Server":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(6);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Data Server":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(7);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Smart TV":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    // WiFi Router under button 9 gets code 4 in slot 1 and 99 in the rest, the
                    // same as in every other slot.
                    case "WiFi Router":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(4);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Printer":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(3);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Gaming Console":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Tablet":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;
                }

                // Ends slot 9. The service objects now reflect button 9's device if the
                // description matched, and the earlier target's codes if it did not.
                break;

            // Device slot 10, the highest value handled. Setting XSelectedDevice to 11 or more
            // reaches no case, so only the exploit button and XActivateServices react.
            case 10:
                // The text for button 10 is assigned in full. Any earlier content of
                // XServicesTargetText is replaced, not appended to.
                XServicesTargetText.GetComponent<Text>().text = "TARGET DEVICE" + "\n" + XDetectedDeviceButton10.GetComponent<XDetectedDeviceScript>().XIPAdress + "\n\n" + XDetectedDeviceButton10.GetComponent<XDetectedDeviceScript>().XDeviceDescription + "\n\n" + XDetectedDeviceButton10.GetComponent<XDetectedDeviceScript>().XDeviceModel + " Software";

                // Last description switch. Like the other nine, it has no default, so unrecognised
                // descriptions under button 10 also leave the service objects unchanged.
                switch (XDetectedDeviceButton10.GetComponent<XDetectedDeviceScript>().XDeviceDescription)
                {
                    case "Mobile Phone":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(8);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Laptop":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(2);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(9);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Personal Computer":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(2);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(9);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Mail Server":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(5);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Web Server":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(6);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Data Server":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(7);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Smart TV":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "WiFi Router":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(4);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    // Printer under button 10 gets code 3 in slot 1. This is the same argument
                    // list as the Printer case for every other button.
                    case "Printer":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(3);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Gaming Console":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;

                    case "Tablet":
                        XDetectedService1.GetComponent<XDetectedServiceScript>().XUpdateService(1);
                        XDetectedService2.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService3.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService4.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService5.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService6.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        XDetectedService7.GetComponent<XDetectedServiceScript>().XUpdateService(99);
                        break;
                }

                // Ends slot 10 and the outer switch. The method returns nothing. Its results exist
                // only in the exploit button's interactable flag, XServicesTargetText and the
                // seven service objects.
                break;
        }
    }
}
