/*
 * Base class of the ad wrappers, with one static callback entry point.
 */
using System.Collections.Generic;

// Wrapper Parent Class
public class ATAdWrapper
{
	public static void InvokeCallback(string callback, Dictionary<string, object> msgDict)
	{

	}
}
