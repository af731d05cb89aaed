// Plain stand-ins for the BepInEx, Unity and game types that the plugin uses.
using System;
using System.Reflection;
using UnityEngine.Networking;
namespace BepInEx
{
    public sealed class BepInPlugin : Attribute { public BepInPlugin(string guid, string name, string version) { } }
    public abstract class BaseUnityPlugin
    {
        protected Logging.ManualLogSource Logger = new Logging.ManualLogSource();
        // Unity calls Awake once the loader adds the plugin.
        protected BaseUnityPlugin()
        {
            GetType().GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
        }
    }
}
namespace BepInEx.Logging
{
    public sealed class ManualLogSource { public void LogInfo(object data) { Console.WriteLine(data); } }
}
namespace UnityEngine.Networking
{
    /// <summary>
    /// This stub's timeout starts at 60, while Unity's UnityWebRequest.timeout defaults to 0, which
    /// means no timeout.
    /// </summary>
    public sealed class UnityWebRequest { public int timeout = 60; }
}
namespace DSPWeb
{
    public sealed class HttpConnectParam { public Action successDelegate; }
    public sealed class MilkyWayWebClient
    {
        public void OnLoginSucceed() { }
        public void OnFullDataSucceed() { }
    }
    public sealed class HttpRequest
    {
        public UnityWebRequest webRequest = new UnityWebRequest();
        public double responseTimeoutTime = 30, maxTimeoutTime = 60;
        public bool SetConnectInfo(HttpConnectParam param) { return param != null; }
    }
}
