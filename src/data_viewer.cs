using System;

/// <summary>
/// 提供组包、解包支持。
/// 支持ushort、int、byte[]数据类型
/// </summary>
public class data_viewer
{
    /// <summary>
    /// 从offset开始写入value
    /// </summary>
    public static void write_bytes(byte[] dst, int offset, byte[] value)
    {
        // Throws if value does not fit between offset and the end of dst.
        Array.Copy(value, 0, dst, offset, value.Length);
    }

    /// <summary>
    /// 以小端模式从data[offset]开始连续读取2个字节
    /// </summary>
    public static ushort read_ushort_le(byte[] data, int offset)
    {
        // Low byte first: bytes 0x34, 0x12 give 0x1234.
        return (ushort)(data[offset] | (data[offset + 1] << 8));
    }
}
