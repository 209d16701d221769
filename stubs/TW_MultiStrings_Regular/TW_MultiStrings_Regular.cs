// Replacement for the typewriter asset (TW_MultiStrings_Regular): retypes the text of its object's
// Text from the first character, a character a frame.
using UnityEngine;
using UnityEngine.UI;

public class TW_MultiStrings_Regular : MonoBehaviour
{
	string fullText;
	int typed;

	public void StartTypewriter()
	{
		if (fullText == null) fullText = GetComponent<Text>().text;
		typed = 0;
		GetComponent<Text>().text = "";
	}

	void Update()
	{
		if (fullText == null || typed >= fullText.Length) return;
		typed++;
		GetComponent<Text>().text = fullText.Substring(0, typed);
	}
}
