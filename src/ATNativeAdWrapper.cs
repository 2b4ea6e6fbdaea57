using System.Collections.Generic;

using AnyThinkAds.iOS;

public class ATNativeAdWrapper : ATAdWrapper
{
	/// <summary>
	/// Static map keyed by string; not initialized here, so it starts as null.
	/// </summary>
	private static Dictionary<string,ATNativeAdClient> clients;


		// C# cannot reflect the class or object from the c string, so here we should transfer the class name as a string parameter
		private static string CMessageReceiverClass = "ATNativeAdWrapper";
}
