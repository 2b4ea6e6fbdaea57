/// <summary>
/// Holds one constant: the fixed two-byte length of the packet header.
/// </summary>
public class tcp_packer
{
    //包头固定长度
    private const int HEADER_SIZE = 2;
}
