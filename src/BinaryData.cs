/// <summary>
/// The data files' extension.
/// </summary>
public class BinaryData
{
    public const string fileEx = ".bytes";
}
