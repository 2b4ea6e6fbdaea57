/*
 * Holds the compile-time names of the build and update config files; each joins a base name to
 * BinaryData.fileEx, so changing that extension renames every file here at once.
 */
using System;
using UnityEngine;



[Serializable]
public class BuildUtils
{
	
	//包名配置文件名
	public const string PackageNameFileName="package_name"+BinaryData.fileEx;
	
	//应用版本配置文件名
	public const string AppVersionFileName="app_version"+BinaryData.fileEx;
	
	//版本号配置文件名
	public const string ResVersionFileName="res_version"+BinaryData.fileEx;
	
	//公告号配置文件名
	public const string NoticeVersionFileName="notice_version"+BinaryData.fileEx;


	
	//资源块大小文件
	public const string AssetBundlesSizeFileName="assetbundls_size"+BinaryData.fileEx;
	
	//更新公告文件名
	public const string UpdateNoticeFileName="update_notice"+BinaryData.fileEx;

}
