using System;
using System.Collections.Generic;
using System.IO;
using VitServer;
using Xunit;

public class ProtocolTests
{
    private static readonly ProtoModelSerializer Model = new ProtoModelSerializer();

    private static byte[] Bytes(object value)
    {
        var stream = new MemoryStream();
        Model.Serialize(stream, value);
        return stream.ToArray();
    }

    private static T Read<T>(byte[] bytes)
    {
        return (T)Model.Deserialize(new MemoryStream(bytes), null, typeof(T));
    }

    private class SubContent : Content { }

    [Fact]
    public void SignInAndActivityMessagesRoundTrip()
    {
        var info = Read<MsgSignInInfoRep>(Bytes(new MsgSignInInfoRep { lastIndex = 3, signed = 1, data = new List<Item> { new Item(), new Item() } }));
        Assert.Equal(new[] { 3, 1, 2 }, new[] { info.lastIndex, info.signed, info.data.Count });
        var signIn = Read<MsgSignInRep>(Bytes(new MsgSignInRep { curIndex = 4, data = new Content() }));
        Assert.Equal(4, signIn.curIndex);
        Assert.NotNull(signIn.data);
        var req = Read<MsgActivityListReq>(Bytes(new MsgActivityListReq { token = "t", channel = "c", version = "1.2", language = 2, payCountry = 86 }));
        Assert.Equal("t|c|1.2|2|86", string.Join("|", req.token, req.channel, req.version, req.language, req.payCountry));
        var list = Read<MsgActivityListRep>(Bytes(new MsgActivityListRep { activityList = new List<Activity> { new Activity(), new Activity() } }));
        Assert.Equal(2, list.activityList.Count);
    }

    [Fact]
    public void EmptyVersionIsNotWrittenButEmptyTokenIs()
    {
        Assert.Equal(new byte[] { 0x0A, 0x00 }, Bytes(new MsgSignInInfoReq { token = "", version = "" }));
    }

    [Fact]
    public void ZeroUidIsOmittedWhileLastIndexAndSignedAreAlwaysWritten()
    {
        Assert.Equal(new byte[] { 0x0A, 0x00 }, Bytes(new MsgSignInReq { uid = 0 }));
        Assert.Equal(new byte[] { 0x08, 0x00, 0x10, 0x00 }, Bytes(new MsgSignInInfoRep()));
    }

    [Fact]
    public void SubtypeOfNestedMessageIsRefused()
    {
        Assert.Throws<InvalidOperationException>(() => Bytes(new MsgSignInRep { data = new SubContent() }));
    }

    [Fact]
    public void UnknownFieldsSurviveRoundTrip()
    {
        byte[] original = Bytes(new MsgSignInInfoReq { token = "tok", version = "1.0" });
        byte[] again = Bytes(Read<Content>(original));
        Assert.Equal(original, again);
        var back = Read<MsgSignInInfoReq>(again);
        Assert.Equal("tok/1.0", back.token + "/" + back.version);
    }
}
