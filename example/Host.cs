/*
 * Constructs the plugin, then sets up one request per callback: the login handler, the full-data
 * handler and an unrelated empty lambda.
 */
#:project ../src/MilkyWayNoTimeout.csproj
#:property PublishAot=false
// Does the loader's and the game's part.
using System;
using DSPWeb;
new MilkyWayNoTimeout();
var client = new MilkyWayWebClient();
foreach (Action callback in new Action[] { client.OnLoginSucceed, client.OnFullDataSucceed, () => { } })
    new HttpRequest().SetConnectInfo(new HttpConnectParam { successDelegate = callback });
