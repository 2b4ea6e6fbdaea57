/*
 * Sends analytics two ways: SetBuryingPoiMgr records an Umeng event under the English name, then
 * Action_log posts the readable name to the log server as JSON. SendWebRequest is started but not
 * waited on, so the caller never learns whether a post went through.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;
using Umeng;
using LitJson;
public class BuryingPoiMgr 
{
    private const string ServerURL = "https://analytics.example:1008/";
    public static string ToponAdId;

    private const string ACTION_LOG = "action_log";
    private const string ERROR_LOG = "error_log";
    private const string VERSION_LOG = "version";

    public static void SetBuryingPoiMgr(string name,string enName)
    {
        Analytics.Event (enName);
        Action_log(name);
    }

    /// <summary>
    /// Posts the action log, as JSON, to ServerURL + ACTION_LOG.
    /// </summary>
    public static void Action_log(string name)
    {
        // role_id and action are never set here, so they are sent with their default value of 0.
        ACTION_LOGClass log = new ACTION_LOGClass();
        log.msg = name;
        log.version = Application.version;
        // ConfigMgr's singleton must be ready before the first log; true becomes 1 and false
        // becomes 0.
        log.is_new = UnitySingleton<ConfigMgr>.Instance.isNew ? 1 : 0;
        UnityWebRequest request = UnityWebRequest.Post(ServerURL + ACTION_LOG, JsonMapper.ToJson(log));
        request.SendWebRequest();
    }

    public static IEnumerator Version_log()
    {
       // Yields one frame, then ends without sending anything.
       yield return null;
    }

    public class ServerErrorLog
    {
        public long role_id;
        public string log;
        public string version;
    }

    public class ACTION_LOGClass
    {
        public long role_id;
        /** 功能 */
        public int action;
        /** 信息 */
        public string msg;
        /// <summary>
        /// 客户端的版本
        /// </summary>
        public string version;
        public int is_new;
    }

    public class ServerVersion
    {
        public int status;
        public byte[] version;
        public bool open;
        public string content;
    }
}
