/*
 * Singleton whose Awake sets the current language to PRIBEVANLanguage.Chinese. CurrLanguage can be
 * read publicly but set only inside this class.
 */
using UnityEngine;

public class LanguageMgr : UnitySingleton<LanguageMgr>
{
    public PRIBEVANLanguage CurrLanguage { get; private set; }

    public override void Awake()
    {
        base.Awake();
        Init();
    }

    private void Init()
    {
        CurrLanguage = PRIBEVANLanguage.Chinese;
    }
}
