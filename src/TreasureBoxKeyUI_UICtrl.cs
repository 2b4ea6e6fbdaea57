/*
 * Controller holding the texts and buttons of a silver and gold key view, with no behavior of its
 * own.
 */
using UnityEngine;
using UnityEngine.UI;

public class TreasureBoxKeyUI_UICtrl : UI_ctrl
{
    private Text Txt_Title;
    private Text Txt_SilverGet;
    private Text Txt_GoldGet;
    private Text Txt_Gold;
    private Text Txt_SilverValue;
    private Text Txt_GoldValue;
    private Button Btn_SilverGet;
    private Button Btn_GoldGet;
}
