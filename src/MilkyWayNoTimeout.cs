/*
 * Hooks the game's HTTP request setup so that Milky Way login and full-data requests run without
 * timeouts. Awake installs the patch and logs readiness; AfterSetup runs after each successful
 * setup and clears that request's limits.
 */
using System.Reflection;
using BepInEx;
using BepInEx.Logging;
using DSPWeb;
using HarmonyLib;

[BepInPlugin("local.dsp.milkywaynotimeout", "MilkyWayNoTimeout", "1.0.1")]
public sealed class MilkyWayNoTimeout : BaseUnityPlugin
{
    static ManualLogSource log;
    void Awake()
    {
        log = Logger;
        new Harmony("local.dsp.milkywaynotimeout").Patch(
            AccessTools.Method(typeof(HttpRequest), "SetConnectInfo"),
            postfix: new HarmonyMethod(typeof(MilkyWayNoTimeout), nameof(AfterSetup)));
        log.LogInfo("Milky Way loading patch ready");
    }

    static void AfterSetup(HttpRequest __instance, HttpConnectParam __0, bool __result)
    {
        // A false result means setup failed, so there is nothing to change.
        if (!__result || __0.successDelegate == null) return;
        MethodInfo method = __0.successDelegate.Method;
        // Only requests whose success callback is one of these two client methods lose their
        // timeouts; all others keep them.
        if (method.DeclaringType != typeof(MilkyWayWebClient) ||
            method.Name != "OnLoginSucceed" && method.Name != "OnFullDataSucceed") return;

        // For UnityWebRequest, zero means no timeout.
        __instance.webRequest.timeout = 0;
        __instance.responseTimeoutTime = double.PositiveInfinity;
        __instance.maxTimeoutTime = double.PositiveInfinity;
        log.LogInfo("Disabled loading timeouts for " + method.Name);
    }
}
