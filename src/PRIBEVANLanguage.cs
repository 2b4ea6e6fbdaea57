public enum PRIBEVANLanguage
{
    Chinese,
    English,
    ChineseTraditional,
}
