/// <summary>
/// Class holding a private constant header size of eight bytes.
/// </summary>
public class proto_man
{
    private const int HEADER_SIZE = 8;

}
