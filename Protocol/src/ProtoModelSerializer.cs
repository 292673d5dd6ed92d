/*
 * Assigns each protocol type a fixed integer key in a static table, and converts each type to and
 * from protobuf wire format through protobuf-net's ProtoWriter and ProtoReader. Each Write
 * overload first rejects subclasses of its exact type. It then emits field headers and values,
 * wraps nested messages between StartSubItem and EndSubItem, and finally re-emits any extension
 * data kept from an earlier read. Each Read overload loops over field headers until the reader
 * reports none, creates the target object on the first field and registers it with NoteObject, and
 * dispatches on the field number. Unknown fields are stored as extension data, and even empty
 * input returns an object rather than null. Nested and repeated fields call the overload matching
 * their static type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
public sealed partial class ProtoModelSerializer : TypeModel
{
    /// <summary>
    /// The capacity of 144 equals the number of entries the static constructor adds (keys 0 through
    /// 143), so filling the table never forces a resize. Adding a type should raise this number
    /// along with the new key.
    /// </summary>
    private static readonly Dictionary<Type, int> knownTypes = new Dictionary<Type, int>(144);
    /// <summary>
    /// Holds no instance state; the type table and every Read and Write routine are static.
    /// </summary>
    public ProtoModelSerializer()
    {
    }
    /// <summary>
    /// Runs once, before the type is first used, and numbers the types consecutively from 0, mostly
    /// as request/response pairs. Dictionary.Add throws on a duplicate type, which would make the
    /// whole class fail to initialize, so each type may appear only once. A new type would take key
    /// 144.
    /// </summary>
    static ProtoModelSerializer()
    {
        // Key 0 is plain object, which the Write(object) and Read(object) pair below treat as a
        // message with no fields.
        knownTypes.Add(typeof(object), 0);
        knownTypes.Add(typeof(VitServer.MsgSignInInfoReq), 1);
        knownTypes.Add(typeof(VitServer.MsgSignInInfoRep), 2);
        knownTypes.Add(typeof(VitServer.MsgSignInReq), 3);
        knownTypes.Add(typeof(VitServer.MsgSignInRep), 4);
        knownTypes.Add(typeof(VitServer.MsgActivityListReq), 5);
        knownTypes.Add(typeof(VitServer.MsgActivityListRep), 6);
        knownTypes.Add(typeof(VitServer.MsgDrawActivityReq), 7);
        knownTypes.Add(typeof(VitServer.MsgDrawActivityRep), 8);
        knownTypes.Add(typeof(VitServer.MsgMailListReq), 9);
        knownTypes.Add(typeof(VitServer.MsgMailListRep), 10);
        knownTypes.Add(typeof(VitServer.MsgReadMailReq), 11);
        knownTypes.Add(typeof(VitServer.MsgReadMailRep), 12);
        knownTypes.Add(typeof(VitServer.MsgRankListReq), 13);
        knownTypes.Add(typeof(VitServer.MsgRankListRep), 14);
        knownTypes.Add(typeof(VitServer.MsgOwnRankReq), 15);
        knownTypes.Add(typeof(VitServer.MsgOwnRankRep), 16);
        knownTypes.Add(typeof(VitServer.MsgCardReq), 17);
        knownTypes.Add(typeof(VitServer.MsgCardRep), 18);
        knownTypes.Add(typeof(VitServer.MsgLotteryReq), 19);
        knownTypes.Add(typeof(VitServer.MsgLotteryRep), 20);
        knownTypes.Add(typeof(VitServer.MsgAchievementInfoReq), 21);
        knownTypes.Add(typeof(VitServer.MsgAchievementInfoRep), 22);
        knownTypes.Add(typeof(VitServer.MsgGiftListReq), 23);
        knownTypes.Add(typeof(VitServer.MsgGiftListRep), 24);
        knownTypes.Add(typeof(VitServer.MsgNoticesReq), 25);
        knownTypes.Add(typeof(VitServer.MsgNoticesRep), 26);
        knownTypes.Add(typeof(VitServer.MsgShopVersionReq), 27);
        knownTypes.Add(typeof(VitServer.MsgShopVersionRep), 28);
        knownTypes.Add(typeof(VitServer.MsgShopReq), 29);
        knownTypes.Add(typeof(VitServer.MsgShopRep), 30);
        // Keys 31 to 37 are record types carried inside messages rather than request/response
        // pairs; for example, Item is the repeated field 3 of MsgSignInInfoRep.
        knownTypes.Add(typeof(VitServer.Item), 31);
        knownTypes.Add(typeof(VitServer.Equip), 32);
        knownTypes.Add(typeof(VitServer.Content), 33);
        knownTypes.Add(typeof(VitServer.Activity), 34);
        knownTypes.Add(typeof(VitServer.Mail), 35);
        knownTypes.Add(typeof(VitServer.Rank), 36);
        knownTypes.Add(typeof(VitServer.Gift), 37);
        knownTypes.Add(typeof(VitServer.MsgErrorCodeRep), 38);
        knownTypes.Add(typeof(VitServer.MsgAccountShiftReq), 39);
        knownTypes.Add(typeof(VitServer.MsgAccountShiftRep), 40);
        knownTypes.Add(typeof(VitServer.MsgAccountClearReq), 41);
        knownTypes.Add(typeof(VitServer.MsgAccountClearRep), 42);
        knownTypes.Add(typeof(VitServer.MsgAccountBindReq), 43);
        knownTypes.Add(typeof(VitServer.MsgAccountBindRep), 44);
        knownTypes.Add(typeof(VitServer.MsgInfoGetReq), 45);
        knownTypes.Add(typeof(VitServer.MsgInfoGetRep), 46);
        knownTypes.Add(typeof(VitServer.MsgInfoUpdateReq), 47);
        knownTypes.Add(typeof(VitServer.MsgInfoUpdateRep), 48);
        knownTypes.Add(typeof(VitServer.MsgInfoUploadCheckReq), 49);
        knownTypes.Add(typeof(VitServer.MsgInfoUploadCheckRep), 50);
        knownTypes.Add(typeof(VitServer.MsgInfoDownloadCheckReq), 51);
        knownTypes.Add(typeof(VitServer.MsgInfoDownloadCheckRep), 52);
        knownTypes.Add(typeof(VitServer.MsgAccountCheckReq), 53);
        knownTypes.Add(typeof(VitServer.MsgAccountCheckRep), 54);
        knownTypes.Add(typeof(VitServer.MsgBroadcastUploadReq), 55);
        knownTypes.Add(typeof(VitServer.MsgBroadcastUploadRep), 56);
        knownTypes.Add(typeof(VitServer.MsgBroadcastDownloadReq), 57);
        knownTypes.Add(typeof(VitServer.MsgBroadcastDownloadRep), 58);
        knownTypes.Add(typeof(VitServer.MsgUploadUdstatisticsReq), 59);
        knownTypes.Add(typeof(VitServer.MsgUploadUdstatisticsRep), 60);
        // Keys 61 to 69 form a block of value wrapper types registered together between the
        // request/response pairs.
        knownTypes.Add(typeof(VitServer.ValueInt), 61);
        knownTypes.Add(typeof(VitServer.ValueBool), 62);
        knownTypes.Add(typeof(VitServer.ValueString), 63);
        knownTypes.Add(typeof(VitServer.ValueArray), 64);
        knownTypes.Add(typeof(VitServer.ValueBoolAry), 65);
        knownTypes.Add(typeof(VitServer.ValueStringAry), 66);
        knownTypes.Add(typeof(VitServer.ValueIntMap), 67);
        knownTypes.Add(typeof(VitServer.ValueStringMap), 68);
        knownTypes.Add(typeof(VitServer.ValueObject), 69);
        knownTypes.Add(typeof(VitServer.MsgAccountOnOffReq), 70);
        knownTypes.Add(typeof(VitServer.MsgAccountOnOffRep), 71);
        knownTypes.Add(typeof(VitServer.MsgUserMonitorReq), 72);
        knownTypes.Add(typeof(VitServer.MsgUserMonitorRep), 73);
        knownTypes.Add(typeof(VitServer.MsgMonitorConfigReq), 74);
        knownTypes.Add(typeof(VitServer.MsgMonitorConfigRep), 75);
        // Keys 76 to 81 are data records registered ahead of the request/response pairs that
        // follow them.
        knownTypes.Add(typeof(VitServer.PVP_Data), 76);
        knownTypes.Add(typeof(VitServer.PVPSkill), 77);
        knownTypes.Add(typeof(VitServer.Hero_Data), 78);
        knownTypes.Add(typeof(VitServer.PVPEquip), 79);
        knownTypes.Add(typeof(VitServer.pvpParm), 80);
        knownTypes.Add(typeof(VitServer.PVPProperty), 81);
        knownTypes.Add(typeof(VitServer.MsgGetPVPListReq), 82);
        knownTypes.Add(typeof(VitServer.MsgGetPVPListRep), 83);
        knownTypes.Add(typeof(VitServer.MsgStartFightReq), 84);
        knownTypes.Add(typeof(VitServer.MsgStartFightRep), 85);
        knownTypes.Add(typeof(VitServer.MsgEndFightReq), 86);
        knownTypes.Add(typeof(VitServer.MsgEndFightRep), 87);
        knownTypes.Add(typeof(VitServer.MsgPVPRefreshInfoReq), 88);
        knownTypes.Add(typeof(VitServer.MsgPVPRefreshInfoRep), 89);
        knownTypes.Add(typeof(VitServer.MonthCard), 90);
        knownTypes.Add(typeof(VitServer.MsgGetMonthCardsReq), 91);
        knownTypes.Add(typeof(VitServer.MsgGetMonthCardsRep), 92);
        knownTypes.Add(typeof(VitServer.MsgBuyMonthCardReq), 93);
        knownTypes.Add(typeof(VitServer.MsgBuyMonthCardRep), 94);
        knownTypes.Add(typeof(VitServer.MsgTakeMonthCardGiftReq), 95);
        knownTypes.Add(typeof(VitServer.MsgTakeMonthCardGiftRep), 96);
        knownTypes.Add(typeof(VitServer.MsgPayRecordReq), 97);
        knownTypes.Add(typeof(VitServer.MsgPayRecordRep), 98);
        knownTypes.Add(typeof(VitServer.MsgPayOrderReq), 99);
        knownTypes.Add(typeof(VitServer.MsgPayOrderRep), 100);
        knownTypes.Add(typeof(VitServer.MsgPayAppleReq), 101);
        knownTypes.Add(typeof(VitServer.MsgPayAppleRep), 102);
        knownTypes.Add(typeof(VitServer.MsgContactReq), 103);
        knownTypes.Add(typeof(VitServer.MsgContactRep), 104);
        knownTypes.Add(typeof(VitServer.ArcadeInfo), 105);
        knownTypes.Add(typeof(VitServer.ArcadeAward), 106);
        knownTypes.Add(typeof(VitServer.MsgArcadeRankReq), 107);
        knownTypes.Add(typeof(VitServer.MsgArcadeRankRep), 108);
        knownTypes.Add(typeof(VitServer.MsgArcadeUpdateReq), 109);
        knownTypes.Add(typeof(VitServer.MsgArcadeUpdateRep), 110);
        knownTypes.Add(typeof(VitServer.MsgArcadeAwardReq), 111);
        knownTypes.Add(typeof(VitServer.MsgArcadeAwardRep), 112);
        knownTypes.Add(typeof(VitServer.MsgAndroidCodeReq), 113);
        knownTypes.Add(typeof(VitServer.MsgAndroidCodeRep), 114);
        knownTypes.Add(typeof(VitServer.MsgGMReq), 115);
        knownTypes.Add(typeof(VitServer.MsgGMRep), 116);
        knownTypes.Add(typeof(VitServer.MsgPayLogReq), 117);
        knownTypes.Add(typeof(VitServer.MsgPayLogRep), 118);
        knownTypes.Add(typeof(VitServer.MsgAisiPayGetReq), 119);
        knownTypes.Add(typeof(VitServer.MsgAisiPayGetRep), 120);
        knownTypes.Add(typeof(VitServer.MsgAisiPayCheckReq), 121);
        knownTypes.Add(typeof(VitServer.MsgAisiPayCheckRep), 122);
        knownTypes.Add(typeof(VitServer.MsgQQActivatyReq), 123);
        knownTypes.Add(typeof(VitServer.MsgQQActivatyRep), 124);
        knownTypes.Add(typeof(VitServer.MsgQQAccountReq), 125);
        knownTypes.Add(typeof(VitServer.MsgQQAccountRep), 126);
        knownTypes.Add(typeof(VitServer.MsgPlunderStartReq), 127);
        knownTypes.Add(typeof(VitServer.MsgPlunderStartRep), 128);
        knownTypes.Add(typeof(VitServer.MsgPlunderEndReq), 129);
        knownTypes.Add(typeof(VitServer.MsgPlunderEndRep), 130);
        knownTypes.Add(typeof(VitServer.MsgPlunderMatchListReq), 131);
        knownTypes.Add(typeof(VitServer.MsgPlunderMatchListRep), 132);
        knownTypes.Add(typeof(VitServer.MsgPlunderEnemyListReq), 133);
        knownTypes.Add(typeof(VitServer.MsgPlunderEnemyListRep), 134);
        knownTypes.Add(typeof(VitServer.MsgPlunderRecordReq), 135);
        knownTypes.Add(typeof(VitServer.MsgPlunderRecordRep), 136);
        knownTypes.Add(typeof(VitServer.MsgDungeonCollectionReq), 137);
        knownTypes.Add(typeof(VitServer.MsgDungeonCollectionRep), 138);
        // Keys 139 to 143 are the last record types; 143 is the highest key, matching the capacity
        // of 144 entries.
        knownTypes.Add(typeof(VitServer.PlunderPlayerData), 139);
        knownTypes.Add(typeof(VitServer.PlunderPlayerDataSimple), 140);
        knownTypes.Add(typeof(VitServer.PlunderRecordData), 141);
        knownTypes.Add(typeof(VitServer.CollectionAwardData), 142);
        knownTypes.Add(typeof(VitServer.DungeonData), 143);
    }
    /// <summary>
    /// Only an exact object instance is accepted; a subclass would carry state this routine cannot
    /// write, so ThrowUnexpectedSubtype rejects it. A plain object has no fields, so nothing goes
    /// to dest.
    /// </summary>
    private static void Write(object obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(object)) ThrowUnexpectedSubtype(typeof(object), obj.GetType());
        return;
    }
    /// <summary>
    /// Reads every field and discards it, since object has no members to fill. Example: input with
    /// two fields creates one object on the first header, skips both values, and returns that
    /// object.
    /// </summary>
    private static object Read(object obj, ProtoBuf.ProtoReader source)
    {
        int key;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Every Read routine here relies on this to stop.
        while ((key = source.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new object();
                // The new instance is handed to the reader through NoteObject as soon as it
                // exists, before any of its content is read. Every Read routine does this in each
                // branch that creates the object.
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            source.SkipField();
        }
        // With no fields at all, the loop body never runs, so this creates the instance; callers
        // therefore never receive null.
        if (obj == null)
        {
            obj = new object();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Rejects subclasses, then writes token as field 1 whenever it is non-null, even if empty.
    /// Version is field 2 and is written only when it is non-null and non-empty. Example: token ""
    /// produces a header and a zero-length string, while version "" produces no bytes.
    /// </summary>
    private static void Write(VitServer.MsgSignInInfoReq obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(VitServer.MsgSignInInfoReq)) ThrowUnexpectedSubtype(typeof(VitServer.MsgSignInInfoReq), obj.GetType());
        string val1 = obj.token;
        if (val1 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val1, dest);
        }
        string val2 = obj.version;
        if (val2 != null)
        {
            // Skipping an empty version means a reader never sees field 2, so its version keeps
            // whatever value the class's constructor gives it.
            if (val2.Length != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(val2, dest);
            }
        }
        // Re-emits fields that an earlier Read stored as extension data because no case matched
        // them, so a decoded and re-encoded message keeps those fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// A non-null obj is filled in place: fields present in the input overwrite its members, and
    /// absent ones keep their current values. A null obj is replaced by a new instance as soon as
    /// the first field is seen.
    /// </summary>
    private static VitServer.MsgSignInInfoReq Read(VitServer.MsgSignInInfoReq obj, ProtoBuf.ProtoReader source)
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
                        obj = new VitServer.MsgSignInInfoReq();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // Only a non-null string is assigned, so a null from the reader cannot clear a
                    // token already set on obj.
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
                        obj = new VitServer.MsgSignInInfoReq();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    string val2 = source.ReadString();
                    if (val2 != null)
                    {
                        obj.version = val2;
                    }
                    break;
                }

                // Field numbers this routine does not know are kept on obj as extension data,
                // which the matching Write appends again.
                default:
                {
                    if (obj == null)
                    {
                        obj = new VitServer.MsgSignInInfoReq();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
                }

            }
        }
        // An empty message still produces a fresh MsgSignInInfoReq rather than null.
        if (obj == null)
        {
            obj = new VitServer.MsgSignInInfoReq();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Unlike the optional ints in other messages, lastIndex and signed are written even when zero.
    /// Each element of data is written as its own length-delimited field 3, not as a packed block.
    /// A null or empty list writes nothing for field 3.
    /// </summary>
    private static void Write(VitServer.MsgSignInInfoRep obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(VitServer.MsgSignInInfoRep)) ThrowUnexpectedSubtype(typeof(VitServer.MsgSignInInfoRep), obj.GetType());
        int val1 = obj.lastIndex;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
        int val2 = obj.signed;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
        List<VitServer.Item> list1 = obj.data;
        if (list1 != null)
        {
            List<VitServer.Item> list2 = list1;
            foreach (var val3 in list2)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                // StartSubItem and EndSubItem bracket the nested Item so its length prefix is
                // written. The token returned here must be passed to the matching EndSubItem.
                ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(val3, dest);
                // Overload resolution on the static type picks Write(VitServer.Item), which writes
                // the element's own fields inside the bracket.
                Write(val3, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Fields 1 and 2 overwrite the two ints directly. Field 3 decodes Item sub-messages, and
    /// unknown fields go to extension data.
    /// </summary>
    private static VitServer.MsgSignInInfoRep Read(VitServer.MsgSignInInfoRep obj, ProtoBuf.ProtoReader source)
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
                        obj = new VitServer.MsgSignInInfoRep();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    int val1 = source.ReadInt32();
                    obj.lastIndex = val1;
                    break;
                }

                case 2:
                {
                    if (obj == null)
                    {
                        obj = new VitServer.MsgSignInInfoRep();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    int val2 = source.ReadInt32();
                    obj.signed = val2;
                    break;
                }

                case 3:
                {
                    if (obj == null)
                    {
                        obj = new VitServer.MsgSignInInfoRep();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // When obj.data already holds a list, decoded items are appended to it rather
                    // than replacing it.
                    List<VitServer.Item> list1 = obj.data;
                    if (list1 == null)
                    {
                        list1 = new List<VitServer.Item>();
                    }
                    // Saving the current field number lets TryReadFieldHeader keep consuming
                    // headers as long as the next one is the same field. Example: three field-3
                    // entries in a row are read in one pass of the do-while. If another field
                    // comes between them, case 3 is entered again.
                    int num1 = source.FieldNumber;
                    do
                    {
                        List<VitServer.Item> list2 = list1;
                        // Each element is a length-delimited sub-message. The token limits the
                        // nested Read to that element's bytes, and EndSubItem moves the reader
                        // past them.
                        ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes the Item reader create a new instance for each
                        // element, so elements never share an object.
                        VitServer.Item val3 = Read((VitServer.Item)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token1, source);
                        list2.Add(val3);
                    }                    while (source.TryReadFieldHeader(num1));
                    break;
                }

                default:
                {
                    if (obj == null)
                    {
                        obj = new VitServer.MsgSignInInfoRep();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
                }

            }
        }
        if (obj == null)
        {
            obj = new VitServer.MsgSignInInfoRep();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Rejects subclasses. Token is field 1 whenever non-null, and uid is field 2 only when it is
    /// non-zero. Version is field 3 only when non-null and non-empty. Example: uid 0 writes
    /// nothing, and a reader then leaves uid at its constructed value.
    /// </summary>
    private static void Write(VitServer.MsgSignInReq obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(VitServer.MsgSignInReq)) ThrowUnexpectedSubtype(typeof(VitServer.MsgSignInReq), obj.GetType());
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
        string val3 = obj.version;
        if (val3 != null)
        {
            if (val3.Length != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(val3, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes token, uid and version by field number 1 to 3 into obj or a newly created instance;
    /// any other field goes to extension data.
    /// </summary>
    private static VitServer.MsgSignInReq Read(VitServer.MsgSignInReq obj, ProtoBuf.ProtoReader source)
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
                        obj = new VitServer.MsgSignInReq();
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
                        obj = new VitServer.MsgSignInReq();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // A uid that was 0 on the writing side is never sent, so this case runs only
                    // for non-zero values from this serializer.
                    int val2 = source.ReadInt32();
                    obj.uid = val2;
                    break;
                }

                case 3:
                {
                    if (obj == null)
                    {
                        obj = new VitServer.MsgSignInReq();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    string val3 = source.ReadString();
                    if (val3 != null)
                    {
                        obj.version = val3;
                    }
                    break;
                }

                default:
                {
                    if (obj == null)
                    {
                        obj = new VitServer.MsgSignInReq();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
                }

            }
        }
        if (obj == null)
        {
            obj = new VitServer.MsgSignInReq();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Rejects subclasses, then always writes curIndex as field 1, even when it is zero. The data
    /// object is written as a single nested message in field 2 only when it is non-null.
    /// </summary>
    private static void Write(VitServer.MsgSignInRep obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(VitServer.MsgSignInRep)) ThrowUnexpectedSubtype(typeof(VitServer.MsgSignInRep), obj.GetType());
        int val1 = obj.curIndex;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
        var val2 = obj.data;
        if (val2 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            // Brackets the nested data message so its length prefix is written; the token pairs
            // with the EndSubItem two lines below.
            ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(val2, dest);
            Write(val2, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Field 1 sets curIndex, and field 2 decodes the nested data message. Unknown fields are kept
    /// as extension data.
    /// </summary>
    private static VitServer.MsgSignInRep Read(VitServer.MsgSignInRep obj, ProtoBuf.ProtoReader source)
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
                        obj = new VitServer.MsgSignInRep();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    int val1 = source.ReadInt32();
                    obj.curIndex = val1;
                    break;
                }

                case 2:
                {
                    if (obj == null)
                    {
                        obj = new VitServer.MsgSignInRep();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // The current value of obj.data is passed to the nested Read, so that Read can
                    // fill an existing instance. This is how a repeated occurrence of field 2
                    // builds on what an earlier one decoded.
                    var val2 = obj.data;
                    ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
                    var val3 = Read(val2, source);
                    ProtoBuf.ProtoReader.EndSubItem(token1, source);
                    var val4 = val3;
                    // Assigns only a non-null result, so an existing data object is not cleared.
                    if (val4 != null)
                    {
                        obj.data = val4;
                    }
                    break;
                }

                default:
                {
                    if (obj == null)
                    {
                        obj = new VitServer.MsgSignInRep();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
                }

            }
        }
        if (obj == null)
        {
            obj = new VitServer.MsgSignInRep();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Rejects subclasses. Token (1) and channel (2) are written when non-null, version (3) only
    /// when non-null and non-empty, and language (4) and payCountry (5) only when non-zero.
    /// Example: language 0 and payCountry 7 write only field 5 among the ints.
    /// </summary>
    private static void Write(VitServer.MsgActivityListReq obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(VitServer.MsgActivityListReq)) ThrowUnexpectedSubtype(typeof(VitServer.MsgActivityListReq), obj.GetType());
        string val1 = obj.token;
        if (val1 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val1, dest);
        }
        string val2 = obj.channel;
        if (val2 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val2, dest);
        }
        string val3 = obj.version;
        if (val3 != null)
        {
            if (val3.Length != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(val3, dest);
            }
        }
        int val4 = obj.language;
        if (val4 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val4, dest);
        }
        int val5 = obj.payCountry;
        if (val5 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val5, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads fields 1 to 5 into obj or a newly created instance. The strings are assigned only when
    /// non-null, the ints are always assigned, and any other field goes to extension data.
    /// </summary>
    private static VitServer.MsgActivityListReq Read(VitServer.MsgActivityListReq obj, ProtoBuf.ProtoReader source)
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
                        obj = new VitServer.MsgActivityListReq();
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
                        obj = new VitServer.MsgActivityListReq();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    string val2 = source.ReadString();
                    if (val2 != null)
                    {
                        obj.channel = val2;
                    }
                    break;
                }

                case 3:
                {
                    if (obj == null)
                    {
                        obj = new VitServer.MsgActivityListReq();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    string val3 = source.ReadString();
                    if (val3 != null)
                    {
                        obj.version = val3;
                    }
                    break;
                }

                case 4:
                {
                    if (obj == null)
                    {
                        obj = new VitServer.MsgActivityListReq();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    int val4 = source.ReadInt32();
                    obj.language = val4;
                    break;
                }

                case 5:
                {
                    if (obj == null)
                    {
                        obj = new VitServer.MsgActivityListReq();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    int val5 = source.ReadInt32();
                    obj.payCountry = val5;
                    break;
                }

                default:
                {
                    if (obj == null)
                    {
                        obj = new VitServer.MsgActivityListReq();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
                }

            }
        }
        if (obj == null)
        {
            obj = new VitServer.MsgActivityListReq();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Rejects subclasses, then writes each Activity in activityList as its own length-delimited
    /// field 1 through the Activity Write overload. A null or empty list emits no field 1.
    /// </summary>
    private static void Write(VitServer.MsgActivityListRep obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(VitServer.MsgActivityListRep)) ThrowUnexpectedSubtype(typeof(VitServer.MsgActivityListRep), obj.GetType());
        List<VitServer.Activity> list1 = obj.activityList;
        if (list1 != null)
        {
            List<VitServer.Activity> list2 = list1;
            foreach (var val1 in list2)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(val1, dest);
                Write(val1, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Field 1 is the only known field and holds repeated Activity sub-messages. All other fields
    /// are stored as extension data.
    /// </summary>
    private static VitServer.MsgActivityListRep Read(VitServer.MsgActivityListRep obj, ProtoBuf.ProtoReader source)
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
                        obj = new VitServer.MsgActivityListRep();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // When activityList already holds a list, decoded activities are appended to
                    // it in wire order.
                    List<VitServer.Activity> list1 = obj.activityList;
                    if (list1 == null)
                    {
                        list1 = new List<VitServer.Activity>();
                    }
                    // As in MsgSignInInfoRep, the saved field number lets consecutive field-1
                    // entries be read in one pass. Each entry is decoded into a new Activity by
                    // passing null.
                    int num1 = source.FieldNumber;
                    do
                    {
                        List<VitServer.Activity> list2 = list1;
                        ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
                        VitServer.Activity val1 = Read((VitServer.Activity)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token1, source);
                        list2.Add(val1);
                    }                    while (source.TryReadFieldHeader(num1));
                    break;
                }

                default:
                {
                    if (obj == null)
                    {
                        obj = new VitServer.MsgActivityListRep();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
                }

            }
        }
        // A response with no fields returns a new MsgActivityListRep whose activityList is
        // whatever its constructor sets.
        if (obj == null)
        {
            obj = new VitServer.MsgActivityListRep();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
}
