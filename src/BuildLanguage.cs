/*
 * Public fields for a language ID and two TextMesh labels; this component has no behaviour of its
 * own.
 */
using UnityEngine;
using UnityEngine.UI;

public class BuildLanguage : MonoBehaviour
{
    public int LanguageID;
    public TextMesh text1;
    public TextMesh text2;
}
