using System;
using ProtoBuf.Meta;
public sealed partial class ProtoModelSerializer : TypeModel
{
    /// <summary>
    /// Returns the key of a model type, or -1 when the type is not part of the model.
    /// </summary>
    protected override int GetKeyImpl(Type key)
    {
        int val1;
        if (knownTypes.TryGetValue(key, out val1)) return val1;
        return -1;
    }
    /// <summary>
    /// Dispatches to the writer of the keyed type. Keys without a writer write nothing.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoBuf.ProtoWriter dest)
    {
        switch(key)
        {
            case 0:
                Write((object)value, dest);
                return;
            case 1:
                Write((VitServer.MsgSignInInfoReq)value, dest);
                return;
            case 2:
                Write((VitServer.MsgSignInInfoRep)value, dest);
                return;
            case 3:
                Write((VitServer.MsgSignInReq)value, dest);
                return;
            case 4:
                Write((VitServer.MsgSignInRep)value, dest);
                return;
            case 5:
                Write((VitServer.MsgActivityListReq)value, dest);
                return;
            case 6:
                Write((VitServer.MsgActivityListRep)value, dest);
                return;
            case 31:
                Write((VitServer.Item)value, dest);
                return;
            case 33:
                Write((VitServer.Content)value, dest);
                return;
            case 34:
                Write((VitServer.Activity)value, dest);
                return;
            case 47:
                Write((VitServer.MsgInfoUpdateReq)value, dest);
                return;
            case 48:
                Write((VitServer.MsgInfoUpdateRep)value, dest);
                return;
            case 119:
                Write((VitServer.MsgAisiPayGetReq)value, dest);
                return;
            case 120:
                Write((VitServer.MsgAisiPayGetRep)value, dest);
                return;
            case 121:
                Write((VitServer.MsgAisiPayCheckReq)value, dest);
                return;
            case 122:
                Write((VitServer.MsgAisiPayCheckRep)value, dest);
                return;
        }
    }
    /// <summary>
    /// Dispatches to the reader of the keyed type. Keys without a reader return null.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoBuf.ProtoReader source)
    {
        switch(key)
        {
            case 0:
                return Read((object)value, source);
            case 1:
                return Read((VitServer.MsgSignInInfoReq)value, source);
            case 2:
                return Read((VitServer.MsgSignInInfoRep)value, source);
            case 3:
                return Read((VitServer.MsgSignInReq)value, source);
            case 4:
                return Read((VitServer.MsgSignInRep)value, source);
            case 5:
                return Read((VitServer.MsgActivityListReq)value, source);
            case 6:
                return Read((VitServer.MsgActivityListRep)value, source);
            case 31:
                return Read((VitServer.Item)value, source);
            case 33:
                return Read((VitServer.Content)value, source);
            case 34:
                return Read((VitServer.Activity)value, source);
            case 47:
                return Read((VitServer.MsgInfoUpdateReq)value, source);
            case 48:
                return Read((VitServer.MsgInfoUpdateRep)value, source);
            case 119:
                return Read((VitServer.MsgAisiPayGetReq)value, source);
            case 120:
                return Read((VitServer.MsgAisiPayGetRep)value, source);
            case 121:
                return Read((VitServer.MsgAisiPayCheckReq)value, source);
            case 122:
                return Read((VitServer.MsgAisiPayCheckRep)value, source);
        }
        return null;
    }
    /// <summary>
    /// Serializes Item, which has no known fields: only its extension data is written.
    /// </summary>
    private static void Write(VitServer.Item obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(VitServer.Item)) ThrowUnexpectedSubtype(typeof(VitServer.Item), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Deserializes Item. Every field is kept as extension data.
    /// </summary>
    private static VitServer.Item Read(VitServer.Item obj, ProtoBuf.ProtoReader source)
    {
        int key;
        while ((key = source.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new VitServer.Item();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            source.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            obj = new VitServer.Item();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Serializes Content, which has no known fields: only its extension data is written.
    /// </summary>
    private static void Write(VitServer.Content obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(VitServer.Content)) ThrowUnexpectedSubtype(typeof(VitServer.Content), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Deserializes Content. Every field is kept as extension data.
    /// </summary>
    private static VitServer.Content Read(VitServer.Content obj, ProtoBuf.ProtoReader source)
    {
        int key;
        while ((key = source.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new VitServer.Content();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            source.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            obj = new VitServer.Content();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Serializes Activity, which has no known fields: only its extension data is written.
    /// </summary>
    private static void Write(VitServer.Activity obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(VitServer.Activity)) ThrowUnexpectedSubtype(typeof(VitServer.Activity), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Deserializes Activity. Every field is kept as extension data.
    /// </summary>
    private static VitServer.Activity Read(VitServer.Activity obj, ProtoBuf.ProtoReader source)
    {
        int key;
        while ((key = source.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new VitServer.Activity();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            source.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            obj = new VitServer.Activity();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Serializes MsgInfoUpdateReq. uid, level and vipLevel are omitted when they are 0.
    /// </summary>
    private static void Write(VitServer.MsgInfoUpdateReq obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(VitServer.MsgInfoUpdateReq)) ThrowUnexpectedSubtype(typeof(VitServer.MsgInfoUpdateReq), obj.GetType());
        string val1 = obj.token;
        if (val1 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val1, dest);
        }
        int val2 = obj.uid;
        if (val2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
        }
        string val3 = obj.userName;
        if (val3 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val3, dest);
        }
        int val4 = obj.level;
        if (val4 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val4, dest);
        }
        int val5 = obj.vipLevel;
        if (val5 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val5, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Deserializes MsgInfoUpdateReq. Fields 1 to 5 map to token, uid, userName, level and vipLevel.
    /// </summary>
    private static VitServer.MsgInfoUpdateReq Read(VitServer.MsgInfoUpdateReq obj, ProtoBuf.ProtoReader source)
    {
        int key;
        while ((key = source.ReadFieldHeader()) > 0)
        {
            switch(key)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        obj = new VitServer.MsgInfoUpdateReq();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    string val1 = source.ReadString();
                    if (val1 != null)
                    {
                        obj.token = val1;
                    }
                    break;
                }

                case 2:
                {
                    if (obj == null)
                    {
                        obj = new VitServer.MsgInfoUpdateReq();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    int val2 = source.ReadInt32();
                    obj.uid = val2;
                    break;
                }

                case 3:
                {
                    if (obj == null)
                    {
                        obj = new VitServer.MsgInfoUpdateReq();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    string val3 = source.ReadString();
                    if (val3 != null)
                    {
                        obj.userName = val3;
                    }
                    break;
                }

                case 4:
                {
                    if (obj == null)
                    {
                        obj = new VitServer.MsgInfoUpdateReq();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    int val4 = source.ReadInt32();
                    obj.level = val4;
                    break;
                }

                case 5:
                {
                    if (obj == null)
                    {
                        obj = new VitServer.MsgInfoUpdateReq();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    int val5 = source.ReadInt32();
                    obj.vipLevel = val5;
                    break;
                }

                default:
                {
                    if (obj == null)
                    {
                        obj = new VitServer.MsgInfoUpdateReq();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
                }

            }
        }
        if (obj == null)
        {
            obj = new VitServer.MsgInfoUpdateReq();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Serializes MsgInfoUpdateRep. result is always written, even when it is 0.
    /// </summary>
    private static void Write(VitServer.MsgInfoUpdateRep obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(VitServer.MsgInfoUpdateRep)) ThrowUnexpectedSubtype(typeof(VitServer.MsgInfoUpdateRep), obj.GetType());
        int val1 = obj.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Deserializes MsgInfoUpdateRep.
    /// </summary>
    private static VitServer.MsgInfoUpdateRep Read(VitServer.MsgInfoUpdateRep obj, ProtoBuf.ProtoReader source)
    {
        int key;
        while ((key = source.ReadFieldHeader()) > 0)
        {
            switch(key)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        obj = new VitServer.MsgInfoUpdateRep();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    int val1 = source.ReadInt32();
                    obj.result = val1;
                    break;
                }

                default:
                {
                    if (obj == null)
                    {
                        obj = new VitServer.MsgInfoUpdateRep();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
                }

            }
        }
        if (obj == null)
        {
            obj = new VitServer.MsgInfoUpdateRep();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Serializes MsgAisiPayGetReq. uid is omitted when it is 0.
    /// </summary>
    private static void Write(VitServer.MsgAisiPayGetReq obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(VitServer.MsgAisiPayGetReq)) ThrowUnexpectedSubtype(typeof(VitServer.MsgAisiPayGetReq), obj.GetType());
        string val1 = obj.token;
        if (val1 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val1, dest);
        }
        int val2 = obj.uid;
        if (val2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Deserializes MsgAisiPayGetReq.
    /// </summary>
    private static VitServer.MsgAisiPayGetReq Read(VitServer.MsgAisiPayGetReq obj, ProtoBuf.ProtoReader source)
    {
        int key;
        while ((key = source.ReadFieldHeader()) > 0)
        {
            switch(key)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        obj = new VitServer.MsgAisiPayGetReq();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    string val1 = source.ReadString();
                    if (val1 != null)
                    {
                        obj.token = val1;
                    }
                    break;
                }

                case 2:
                {
                    if (obj == null)
                    {
                        obj = new VitServer.MsgAisiPayGetReq();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    int val2 = source.ReadInt32();
                    obj.uid = val2;
                    break;
                }

                default:
                {
                    if (obj == null)
                    {
                        obj = new VitServer.MsgAisiPayGetReq();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
                }

            }
        }
        if (obj == null)
        {
            obj = new VitServer.MsgAisiPayGetReq();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Serializes MsgAisiPayGetRep. order is field 1.
    /// </summary>
    private static void Write(VitServer.MsgAisiPayGetRep obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(VitServer.MsgAisiPayGetRep)) ThrowUnexpectedSubtype(typeof(VitServer.MsgAisiPayGetRep), obj.GetType());
        string val1 = obj.order;
        if (val1 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val1, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Deserializes MsgAisiPayGetRep.
    /// </summary>
    private static VitServer.MsgAisiPayGetRep Read(VitServer.MsgAisiPayGetRep obj, ProtoBuf.ProtoReader source)
    {
        int key;
        while ((key = source.ReadFieldHeader()) > 0)
        {
            switch(key)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        obj = new VitServer.MsgAisiPayGetRep();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    string val1 = source.ReadString();
                    if (val1 != null)
                    {
                        obj.order = val1;
                    }
                    break;
                }

                default:
                {
                    if (obj == null)
                    {
                        obj = new VitServer.MsgAisiPayGetRep();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
                }

            }
        }
        if (obj == null)
        {
            obj = new VitServer.MsgAisiPayGetRep();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Serializes MsgAisiPayCheckReq. uid is omitted when it is 0; sdkPaid is always written.
    /// </summary>
    private static void Write(VitServer.MsgAisiPayCheckReq obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(VitServer.MsgAisiPayCheckReq)) ThrowUnexpectedSubtype(typeof(VitServer.MsgAisiPayCheckReq), obj.GetType());
        string val1 = obj.token;
        if (val1 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val1, dest);
        }
        int val2 = obj.uid;
        if (val2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
        }
        string val3 = obj.order;
        if (val3 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val3, dest);
        }
        bool val4 = obj.sdkPaid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(val4, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Deserializes MsgAisiPayCheckReq. Fields 1 to 4 map to token, uid, order and sdkPaid.
    /// </summary>
    private static VitServer.MsgAisiPayCheckReq Read(VitServer.MsgAisiPayCheckReq obj, ProtoBuf.ProtoReader source)
    {
        int key;
        while ((key = source.ReadFieldHeader()) > 0)
        {
            switch(key)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        obj = new VitServer.MsgAisiPayCheckReq();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    string val1 = source.ReadString();
                    if (val1 != null)
                    {
                        obj.token = val1;
                    }
                    break;
                }

                case 2:
                {
                    if (obj == null)
                    {
                        obj = new VitServer.MsgAisiPayCheckReq();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    int val2 = source.ReadInt32();
                    obj.uid = val2;
                    break;
                }

                case 3:
                {
                    if (obj == null)
                    {
                        obj = new VitServer.MsgAisiPayCheckReq();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    string val3 = source.ReadString();
                    if (val3 != null)
                    {
                        obj.order = val3;
                    }
                    break;
                }

                case 4:
                {
                    if (obj == null)
                    {
                        obj = new VitServer.MsgAisiPayCheckReq();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    bool val4 = source.ReadBoolean();
                    obj.sdkPaid = val4;
                    break;
                }

                default:
                {
                    if (obj == null)
                    {
                        obj = new VitServer.MsgAisiPayCheckReq();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
                }

            }
        }
        if (obj == null)
        {
            obj = new VitServer.MsgAisiPayCheckReq();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Serializes MsgAisiPayCheckRep. paid is always written, even when it is false.
    /// </summary>
    private static void Write(VitServer.MsgAisiPayCheckRep obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(VitServer.MsgAisiPayCheckRep)) ThrowUnexpectedSubtype(typeof(VitServer.MsgAisiPayCheckRep), obj.GetType());
        string val1 = obj.order;
        if (val1 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val1, dest);
        }
        bool val2 = obj.paid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(val2, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Deserializes MsgAisiPayCheckRep.
    /// </summary>
    private static VitServer.MsgAisiPayCheckRep Read(VitServer.MsgAisiPayCheckRep obj, ProtoBuf.ProtoReader source)
    {
        int key;
        while ((key = source.ReadFieldHeader()) > 0)
        {
            switch(key)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        obj = new VitServer.MsgAisiPayCheckRep();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    string val1 = source.ReadString();
                    if (val1 != null)
                    {
                        obj.order = val1;
                    }
                    break;
                }

                case 2:
                {
                    if (obj == null)
                    {
                        obj = new VitServer.MsgAisiPayCheckRep();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    bool val2 = source.ReadBoolean();
                    obj.paid = val2;
                    break;
                }

                default:
                {
                    if (obj == null)
                    {
                        obj = new VitServer.MsgAisiPayCheckRep();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
                }

            }
        }
        if (obj == null)
        {
            obj = new VitServer.MsgAisiPayCheckRep();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
}
