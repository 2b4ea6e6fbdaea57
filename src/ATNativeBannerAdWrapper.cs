using System.Collections.Generic;

using UnityEngine;
using AnyThinkAds.iOS;

public class ATNativeBannerAdWrapper : ATAdWrapper
{
	private static Dictionary<string,ATNativeBannerAdClient> clients;

	/// <summary>
	/// Only writes a log line; no audio is paused here.
	/// </summary>
	public static void PauseAudio()
	{
		Debug.Log( "ATNativeBannerAdWrapper::PauseAudio()" );
	}

	/// <summary>
	/// Only logs; audio state is left unchanged.
	/// </summary>
	public static void ResumeAudio()
	{
		Debug.Log( "ATNativeBannerAdWrapper::ResumeAudio()" );
	}

		// C# cannot reflect the class or object from the c string, so here we should transfer the class name as a string parameter
		private static string CMessageReceiverClass = "ATNativeBannerAdWrapper";
}
