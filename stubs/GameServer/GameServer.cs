// Stand-in for the game's server, and for the pay check, the billing service.
// The client POSTs a serialized request to http://127.0.0.1:PORT/<RequestTypeName> and gets
// the serialized reply back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;

public class GameServer : IDisposable
{
    private readonly HttpListener listener = new HttpListener();
    private readonly ProtoModelSerializer model = new ProtoModelSerializer();
    private readonly HashSet<string> paidOrders = new HashSet<string>();
    private readonly object gate = new object();
    private int orderCount;

    /// <summary>Every MsgInfoUpdateReq received, in arrival order. Lock the list to read it while the server runs.</summary>
    public List<VitServer.MsgInfoUpdateReq> InfoUploads { get; } = new List<VitServer.MsgInfoUpdateReq>();

    public GameServer(int port)
    {
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
    }

    public void Start()
    {
        listener.Start();
        new Thread(Loop) { IsBackground = true }.Start();
    }

    public void Stop()
    {
        listener.Close();
    }

    public void Dispose()
    {
        Stop();
    }

    /// <summary>The billing stand-in: only orders marked here are reported as paid.</summary>
    public void MarkPaid(string order)
    {
        lock (gate) paidOrders.Add(order);
    }

    private void Loop()
    {
        while (true)
        {
            HttpListenerContext context;
            try { context = listener.GetContext(); }
            catch (Exception) { return; }
            try { Handle(context); }
            catch (Exception) { context.Response.StatusCode = 500; }
            context.Response.Close();
        }
    }

    private void Handle(HttpListenerContext context)
    {
        object reply;
        Stream body = context.Request.InputStream;
        switch (context.Request.Url.AbsolutePath)
        {
            case "/MsgAisiPayGetReq":
                model.Deserialize(body, null, typeof(VitServer.MsgAisiPayGetReq));
                reply = new VitServer.MsgAisiPayGetRep { order = "order-" + Interlocked.Increment(ref orderCount) };
                break;
            case "/MsgAisiPayCheckReq":
                var check = (VitServer.MsgAisiPayCheckReq)model.Deserialize(body, null, typeof(VitServer.MsgAisiPayCheckReq));
                lock (gate) reply = new VitServer.MsgAisiPayCheckRep { order = check.order, paid = paidOrders.Contains(check.order) };
                break;
            case "/MsgInfoUpdateReq":
                var info = (VitServer.MsgInfoUpdateReq)model.Deserialize(body, null, typeof(VitServer.MsgInfoUpdateReq));
                lock (InfoUploads) InfoUploads.Add(info);
                reply = new VitServer.MsgInfoUpdateRep { result = 0 };
                break;
            default:
                context.Response.StatusCode = 404;
                return;
        }
        var buffer = new MemoryStream();
        model.Serialize(buffer, reply);
        context.Response.StatusCode = 200;
        context.Response.ContentLength64 = buffer.Length;
        context.Response.OutputStream.Write(buffer.GetBuffer(), 0, (int)buffer.Length);
    }

    public static void Main(string[] args)
    {
        var server = new GameServer(int.Parse(args[0]));
        server.Start();
        Console.WriteLine("GameServer listening on http://127.0.0.1:" + args[0] + "/");
        Thread.Sleep(Timeout.Infinite);
    }
}
