// Stand-in for Unity's web requests (UnityEngine.Networking): only the members the game calls.
// There is no network here: a sent request is printed and answered 200 with an empty body.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.Networking
{
    public class DownloadHandler
    {
        public string text { get; internal set; } = "";
    }

    public class UnityWebRequest : IDisposable
    {
        public const string kHttpVerbGET = "GET";
        public const string kHttpVerbPOST = "POST";

        private readonly Dictionary<string, string> m_Headers = new Dictionary<string, string>();

        public string url { get; set; }
        public string method { get; set; }
        public long responseCode { get; private set; }
        public string error { get; private set; }
        public bool isDone { get; private set; }
        public DownloadHandler downloadHandler { get; set; }

        public bool isNetworkError { get { return error != null && responseCode == 0; } }
        public bool isHttpError { get { return responseCode >= 400; } }

        // The body that Post was given.
        private string m_Body;

        public UnityWebRequest(string url, string method)
        {
            this.url = url;
            this.method = method;
        }

        public static UnityWebRequest Post(string uri, string postData)
        {
            UnityWebRequest request = new UnityWebRequest(uri, kHttpVerbPOST);
            request.m_Body = postData;
            request.downloadHandler = new DownloadHandler();
            request.SetRequestHeader("Content-Type", "application/x-www-form-urlencoded");
            return request;
        }

        public void SetRequestHeader(string name, string value)
        {
            m_Headers[name] = value;
        }

        public string GetRequestHeader(string name)
        {
            string value;
            return m_Headers.TryGetValue(name, out value) ? value : null;
        }

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            if (isDone)
                throw new InvalidOperationException("UnityWebRequest has already been sent");
            Debug.Log("UnityWebRequest " + method + " " + url + " " + (m_Body ?? ""));
            responseCode = 200;
            error = null;
            if (downloadHandler != null)
                downloadHandler.text = "";
            isDone = true;
            return new UnityWebRequestAsyncOperation(this);
        }

        public void Dispose()
        {
        }
    }

    // Already done when returned; as a coroutine yield it ends at once.
    public class UnityWebRequestAsyncOperation : IEnumerator
    {
        public UnityWebRequest webRequest { get; private set; }

        public bool isDone { get { return true; } }
        public float progress { get { return 1f; } }

        internal UnityWebRequestAsyncOperation(UnityWebRequest webRequest)
        {
            this.webRequest = webRequest;
        }

        public object Current { get { return null; } }

        public bool MoveNext()
        {
            return false;
        }

        public void Reset()
        {
        }
    }
}
