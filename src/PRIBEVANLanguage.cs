/// <summary>
/// A language enum with a single value, Chinese, which equals 0.
/// </summary>
public enum PRIBEVANLanguage
{
    Chinese,
}
