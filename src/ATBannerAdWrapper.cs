using System.Collections.Generic;

using AnyThinkAds.iOS;

/// <summary>
/// Banner wrapper; it holds a client map and the receiver name passed to native code.
/// </summary>
public class ATBannerAdWrapper : ATAdWrapper
{

	/// <summary>
	/// Static map keyed by string; not initialized here, so it starts as null.
	/// </summary>
	private static Dictionary<string,ATBannerAdClient> clients;

	// C# cannot reflect the class or object from the c string, so here we should transfer the class name as a string parameter
	private static string CMessaageReceiverClass = "ATBannerAdWrapper";
}
