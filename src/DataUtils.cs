using System.Text;
using UnityEngine;


/// <summary>
/// 数据结构处理工具集
/// </summary>
public class DataUtils
{
	/// <summary>
	/// 拷贝byte数组。见src中的字节从offsetFrom开始复制到值中从offsetTo开始的点。。
	/// </summary>
	public static void CopyBytes(byte[] copyTo, int offsetTo, byte[] copyFrom, int offsetFrom, int count){
		// Arguments are reordered for Array.Copy, which takes the source first; overlapping ranges
		// in one array still copy correctly.
		System.Array.Copy(copyFrom, offsetFrom, copyTo, offsetTo, count);
	}   
	
	/// <summary>
	/// 字符串转换为byte[
	/// </summary>
	/// <param name="str"></param>
	/// <returns></returns>
	public static byte[] StringToBytes(string str)
	{           
		// Encoding.Default varies by platform, so non-ASCII text may not match the output of
		// StringToUTFBytes.
		return System.Text.Encoding.Default.GetBytes(str);
	}


	/// <summary>
	/// 字符串转换为byte[
	/// </summary>
	/// <param name="str"></param>
	/// <returns></returns>
	public static byte[] StringToUTFBytes(string str)
	{           
		// A null str throws ArgumentNullException.
		return System.Text.Encoding.UTF8.GetBytes(str);
	}
	
	


}
