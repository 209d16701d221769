using UnityEngine;

/// <summary>
/// Exposes the last awakened instance through PB so other scripts can play the blip without a
/// reference; a second instance replaces the first.
/// </summary>
public class XPlayBlip : MonoBehaviour
{
    public static XPlayBlip PB;
    public AudioClip blip;
    public AudioSource source;
    void Awake()
    {
        PB = this;
        source = GetComponent<AudioSource>();
    }


	// Use this for initialization
	void Start () 
    {
	
	}
	
	// Update is called once per frame
	void Update () 
    {
	
	}

    /// <summary>
    /// PlayOneShot lets overlapping blips play together instead of cutting each other off.
    /// </summary>
    public void PlayBlip()
    {
        source.PlayOneShot(blip, 1f);
    }

}
