// Stand-in for the game's ticket server (NodeSelf): it is not part of this build, so this answers
// in process as the server does. It holds a stock of movie-ticket codes and hands one to each
// request: {"status":0,"ticket_id":"<device>-<n>"}; a request without a device id gets 10003, and
// one after the stock is gone gets 10001. The answer is passed to the success callback at once.
using System.Text.Json;

public class NodeSelf
{
    public delegate void Callback(string value);

    // 剩余兑换码
    public int ticketsLeft = 100;
    private int issued = 0;

    private static NodeSelf _instance = null;
    public static NodeSelf instance
    {
        get
        {
            if (_instance == null)
                _instance = new NodeSelf();
            return _instance;
        }
    }

    public void RequestTicketID(string deviceId, Callback succ, Callback fault)
    {
        if (string.IsNullOrEmpty(deviceId))
            succ(JsonSerializer.Serialize(new { status = 10003 }));
        else if (ticketsLeft <= 0)
            succ(JsonSerializer.Serialize(new { status = 10001 }));
        else
        {
            ticketsLeft--;
            issued++;
            succ(JsonSerializer.Serialize(new { status = 0, ticket_id = deviceId + "-" + issued }));
        }
    }
}
