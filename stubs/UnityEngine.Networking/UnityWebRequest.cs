// Stand-in for Unity's web requests (UnityEngine.Networking): only the members the game calls.
// There is no network here: a sent request is printed.
namespace UnityEngine.Networking
{
    public class UnityWebRequest
    {
        private string m_Body;

        public string url { get; private set; }
        public string method { get; private set; }

        public static UnityWebRequest Post(string uri, string postData)
        {
            return new UnityWebRequest { url = uri, method = "POST", m_Body = postData };
        }

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            Debug.Log("UnityWebRequest " + method + " " + url + " " + m_Body);
            return new UnityWebRequestAsyncOperation();
        }
    }

    // Already done when returned.
    public class UnityWebRequestAsyncOperation
    {
    }
}
