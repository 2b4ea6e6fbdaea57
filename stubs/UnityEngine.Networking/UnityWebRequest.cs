// Stand-in for Unity's web requests (UnityEngine.Networking): only the members the game calls.
// There is no network here: a sent request is printed and answered 200.
namespace UnityEngine.Networking
{
    public class UnityWebRequest
    {
        private string m_Body;

        public string url { get; private set; }
        public string method { get; private set; }
        public long responseCode { get; private set; }

        public static UnityWebRequest Post(string uri, string postData)
        {
            return new UnityWebRequest { url = uri, method = "POST", m_Body = postData };
        }

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            Debug.Log("UnityWebRequest " + method + " " + url + " " + m_Body);
            responseCode = 200;
            return new UnityWebRequestAsyncOperation { webRequest = this };
        }
    }

    // Already done when returned.
    public class UnityWebRequestAsyncOperation
    {
        public UnityWebRequest webRequest { get; internal set; }

        public bool isDone { get { return true; } }
    }
}
