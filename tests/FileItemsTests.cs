using System.Collections;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using FileItems;
using Xunit;
using Record = FileItems.Record;

namespace Tests
{
    public class FileItemsTests
    {
        [Fact]
        public void KeysAreBuiltAndReadBack()
        {
            ConversationID objConvID = new ConversationID("7", "A");
            Assert.Equal("A_7_0_42", new CallID("42", objConvID).GetUniqueId());
            CallID objCallID = CallID.GetIdObject("A_7_0_42");
            Assert.Equal(new[] { "A", "7", "42" }, new[] { objCallID.m_objConvID.m_strAppID, objCallID.m_objConvID.m_strConvID, objCallID.m_strCallID });

            ChatID objChatID = ChatID.GetIdObject(new ChatID("42", objConvID).GetUniqueId());
            Assert.Equal(new[] { "A", "7", "42" }, new[] { objChatID.m_objConvID.m_strAppID, objChatID.m_objConvID.m_strConvID, objChatID.m_strChatID });
            Assert.Equal(ConversationType.CHAT, objChatID.m_MessengerType);

            SMSID objSMSID = SMSID.GetIdObject(new SMSID("42", objConvID).GetUniqueId());
            Assert.Equal("A_7_2_42", objSMSID.GetUniqueId());
            Assert.Equal(new[] { "A", "7", "42" }, new[] { objSMSID.m_objConvID.m_strAppID, objSMSID.m_objConvID.m_strConvID, objSMSID.m_strSMSID });
        }

        [Fact]
        public void KeysNotOfFourPartsGiveNullAndOnlySMSIDReadsTheType()
        {
            foreach (string strKey in new[] { "A7", "A_7_42" })
            {
                Assert.Null(CallID.GetIdObject(strKey));
                Assert.Null(ChatID.GetIdObject(strKey));
                Assert.Null(SMSID.GetIdObject(strKey));
            }
            Assert.Equal(ConversationType.CALL, CallID.GetIdObject("A_7_1_42").m_MessengerType);
            Assert.Equal(ConversationType.CHAT, SMSID.GetIdObject("A_7_1_42").m_MessengerType);
            Assert.Equal("A_7_1_42", new SMSID(SMSID.GetIdObject("A_7_1_42")).GetUniqueId());
        }

        [Fact]
        public void CopiesGetTheirOwnInnerId()
        {
            ConversationID objConvID = new ConversationID("7", "A");
            FileID objFileID = new FileID("f");
            RecordID objRecordID = new RecordID("r");
            AssertOwnCopy(objConvID, new CallID(new CallID("1", objConvID)).m_objConvID);
            AssertOwnCopy(objConvID, new ChatID(new ChatID("1", objConvID)).m_objConvID);
            AssertOwnCopy(objConvID, new SMSID(new SMSID("1", objConvID)).m_objConvID);
            AssertOwnCopy(objFileID, new TableID(new TableID("t", objFileID)).m_objFileID);
            AssertOwnCopy(objFileID, new ViewID(new ViewID("v", objFileID)).m_objFileID);
            AssertOwnCopy(objFileID, new TriggerID(new TriggerID("g", objFileID)).m_objFileID);
            AssertOwnCopy(objFileID, new StoredProcedureID(new StoredProcedureID("p", objFileID)).m_objFileID);
            AssertOwnCopy(objRecordID, new ColumnID(new ColumnID("c", objRecordID)).m_objRecordID);
        }

        private static void AssertOwnCopy(object p_objSource, object p_objCopy)
        {
            Assert.NotSame(p_objSource, p_objCopy);
            foreach (var objField in p_objSource.GetType().GetFields())
            {
                Assert.NotNull(objField.GetValue(p_objCopy));
                Assert.Equal(objField.GetValue(p_objSource), objField.GetValue(p_objCopy));
            }
        }

        [Fact]
        public void RecordIsSavedAndReadBack()
        {
            Record objRecord = new Record(new RecordID("r1"), 2);
            objRecord.m_ColumnList = new[] { new Column(new ColumnID("c1", objRecord.m_objRecordID), "NOT NULL", "TEXT", 5) { m_strColumnValue = "hello" } };
            objRecord.m_ObjCustomProperties = new Hashtable { { "key", "value" } };
            objRecord.m_objDeletedRecordInfo = new DeletedRecordInfo();

            MemoryStream objStream = new MemoryStream();
            new BinaryFormatter().Serialize(objStream, objRecord);
            objStream.Position = 0;
            Record objRead = (Record)new BinaryFormatter().Deserialize(objStream);

            Assert.Equal("r1", objRead.m_objRecordID.m_strRecordID);
            Assert.Equal(2, objRead.m_NoOFPages);
            Column objColumn = objRead.m_ColumnList[0];
            Assert.Equal(new[] { "c1", "r1", "NOT NULL", "TEXT", "hello" }, new[] { objColumn.m_objColumnID.m_strColumnID, objColumn.m_objColumnID.m_objRecordID.m_strRecordID, objColumn.m_ColumnConstraints, objColumn.m_ColumnDataType, objColumn.m_strColumnValue });
            Assert.Equal(5, objColumn.m_iColumnLength);
            Assert.Equal("value", objRead.m_ObjCustomProperties["key"]);
            Assert.NotNull(objRead.m_objDeletedRecordInfo);
        }

        [Fact]
        public void MessengerRecordsStartAsChatRecordsWithEmptyHashes()
        {
            foreach (MessangerRecord objRecord in new MessangerRecord[] { new CallRecord(), new ChatRecord(), new ContactRecord(), new SkypeSMSRecord() })
            {
                Assert.Equal(ConversationType.CHAT, objRecord.ConversationMSGType);
                Assert.Equal(string.Empty, objRecord.MessengerMD5);
                Assert.Equal(string.Empty, objRecord.SHA1);
            }
        }
    }
}
