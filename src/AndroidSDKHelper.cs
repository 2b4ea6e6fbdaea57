/*
 * Holds a class with only an empty parameterless constructor.
 */
using UnityEngine;



/**
 * Android SDK里的辅助函数封装类
 */
public class AndroidSDKHelper
{
	


	public AndroidSDKHelper ()
	{
	}

}
