/// <summary>
/// One message: two type ids plus the raw body bytes.
/// </summary>
public class cmd_msg
{
    public int stype;        //协议类型
    public int ctype;        //协议类型
    public byte[] body;        //协议包体,存储协议数据
}
