/*
 * Checks that after the plugin is constructed, only requests whose success callback is
 * MilkyWayWebClient's login or full-data handler end up with no timeout.
 */
#:package xunit.v3@4.0.3
#:project ../src/MilkyWayNoTimeout.csproj
#:property PublishAot=false
using DSPWeb;
using Xunit;
public class MilkyWayNoTimeoutTests
{
    /// <summary>
    /// Reads webRequest.timeout, responseTimeoutTime and maxTimeoutTime, in that order, after
    /// SetConnectInfo.
    /// </summary>
    static (int, double, double) Setup(HttpConnectParam param)
    {
        var request = new HttpRequest();
        request.SetConnectInfo(param);
        return (request.webRequest.timeout, request.responseTimeoutTime, request.maxTimeoutTime);
    }
    [Fact]
    public void ClearsOnlyMilkyWayLoadingTimeouts()
    {
        new MilkyWayNoTimeout();
        var cleared = (0, double.PositiveInfinity, double.PositiveInfinity);
        Assert.Equal(cleared, Setup(new HttpConnectParam { successDelegate = new MilkyWayWebClient().OnLoginSucceed }));
        Assert.Equal(cleared, Setup(new HttpConnectParam { successDelegate = new MilkyWayWebClient().OnFullDataSucceed }));
        // Any other callback, or a null param, keeps the stub defaults of 60, 30 and 60.
        Assert.Equal((60, 30.0, 60.0), Setup(new HttpConnectParam { successDelegate = () => { } }));
        Assert.Equal((60, 30.0, 60.0), Setup(null));
    }
}
