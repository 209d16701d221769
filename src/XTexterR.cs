/*
 * Unity component whose public flags and identifier are set in the Inspector.
 */
using UnityEngine;

public partial class XTexterR: MonoBehaviour
{
    public bool XCat2;
    public bool XCat3;
    public string XId;
    /// <summary>
    /// Private and without SerializeField, so Unity does not save it.
    /// </summary>
    private string XOptionsLanguage;
}
