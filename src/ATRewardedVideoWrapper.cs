using System.Collections.Generic;

using AnyThinkAds.iOS;

public class ATRewardedVideoWrapper : ATAdWrapper
{

	/// <summary>
	/// Static map keyed by string; not initialized here, so it starts as null.
	/// </summary>
	private static Dictionary<string,ATRewardedVideoAdClient> clients;


		// C# cannot reflect the class or object from the c string, so here we should transfer the class name as a string parameter
		private static string CMessageReceiverClass = "ATRewardedVideoWrapper";
}
