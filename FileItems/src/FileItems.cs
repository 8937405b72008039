/*
 * Defines the types that identify and describe items read from database files, plus enums that
 * classify records, calls, messages and readers. TableID, ViewID, TriggerID and StoredProcedureID
 * each pair a string identifier with a FileID, and their copy constructors build a new FileID from
 * the source's FileID while reusing the string. View, Trigger and StoredProcedure hold a name and
 * schema text next to such an ID. SMSID joins conversation, type and item identifiers into one
 * underscore-separated key with GetUniqueId, and GetIdObject splits a key of that shape back into
 * an SMSID.
 */
using System;
using System.Linq;
using System.Text;
using System.Net.NetworkInformation;

namespace FileItems
{
    #region File Systems

    [Serializable]
    public enum FolderType
    {
        /// <summary>
        /// Numbering skips 2: JOURNAL is set to 3 and each later member counts up from it, so NOTE
        /// is 4 and OTHERS is 9.
        /// </summary>
        APPOINTMENT = 0x01,
        JOURNAL = 3,
        NOTE,
        STICKYNOTE,
        TASK,
        CONTACT,
        CONTACTGROUP,
        OTHERS
    }

    /// <summary>
    /// Locates a table by its string ID together with the FileID of the file that holds it.
    /// </summary>
    [Serializable]
    public class TableID
    {
        public string m_strTableID;
        public FileID m_objFileID;

        /// <summary>
        /// Table Id Constructor
        /// </summary>
        public TableID()
        {
            m_strTableID = null;
            m_objFileID = null;
        }

        /// <summary>
        /// Table Id Constructor
        /// </summary>
        /// <param name="p_strTableID"></param>
        /// <param name="p_FileID"></param>
        public TableID(String p_strTableID, FileID p_FileID)
        {
            m_strTableID = p_strTableID;
            m_objFileID = p_FileID;
        }

        public TableID(TableID p_ObjTableID)
        {
            // A new FileID is built from the source's FileID, so the copy does not hold the same
            // FileID object as the source; the source TableID itself must not be null.
            m_objFileID = new FileID(p_ObjTableID.m_objFileID);
            m_strTableID = p_ObjTableID.m_strTableID;
        }
    }

    #endregion File Systems

    /// <summary>
    /// Describes a view by name and schema text, linked to its location through a ViewID.
    /// </summary>
    public class View
    {
        public String m_strViewName;
        public ViewID m_ObjViewID;
        public String m_strViewSchema;

        /// <summary>
        /// View Constructor
        /// </summary>
        public View()
        {
            m_strViewSchema = null;
            m_strViewName = null;
            m_ObjViewID = null;
        }

        /// <summary>
        /// View Constructor
        /// </summary>
        /// <param name="p_strViewName"></param>
        /// <param name="p_ObjViewID"></param>
        /// <param name="p_strViewSchema"></param>
        public View(String p_strViewName, ViewID p_ObjViewID, String p_strViewSchema)
        {
            m_strViewName = p_strViewName;
            m_ObjViewID = p_ObjViewID;
            m_strViewSchema = p_strViewSchema;
        }
    }


    public class ViewID
    {
        public String m_strViewID;
        public FileID m_objFileID;

        /// <summary>
        /// View Id Constructor
        /// </summary>
        public ViewID()
        {
            m_strViewID = null;
            m_objFileID = null;
        }

        /// <summary>
        /// View Id Constructor
        /// </summary>
        /// <param name="p_strViewID"></param>
        /// <param name="p_FileID"></param>
        public ViewID(String p_strViewID, FileID p_FileID)
        {
            m_strViewID = p_strViewID;
            m_objFileID = p_FileID;
        }

        public ViewID(ViewID p_ObjViewID)
        {
            // Same copy pattern as TableID: a new FileID object, with the ID string reused, since
            // strings cannot be changed in place.
            m_objFileID = new FileID(p_ObjViewID.m_objFileID);
            m_strViewID = p_ObjViewID.m_strViewID;
        }
    }

    public enum DatabaseRecordTypes
    {
        SQLITE = 0,
        SQLITE_JOURNAL
    }

    public enum SkypeConversationType
    {
        /// <summary>
        /// Values are explicit, so numbers stored elsewhere map as 1 for Individual and 2 for Group
        /// regardless of member order.
        /// </summary>
        Group = 2,
        Individual = 1
    }

    /// <summary>
    /// Adds no members; it exists so Skype messages can be told apart by type while keeping
    /// everything from SMSRecord.
    /// </summary>
    public class SkypeSMSRecord : SMSRecord
    {
        public SkypeSMSRecord() : base() { }
    }

    public class Trigger
    {
        public String m_strTriggerName;
        public TriggerID m_ObjTriggerID;
        public String m_strTriggerSchema;
        /// <summary>
        /// Neither constructor sets this field, so it stays null unless a caller assigns it
        /// directly.
        /// </summary>
        public String m_strTableName;

        /// <summary>
        /// Trigger Constructor
        /// </summary>
        public Trigger()
        {
            m_strTriggerSchema = null;
            m_strTriggerName = null;
            m_ObjTriggerID = null;
        }

        /// <summary>
        /// Trigger Constructor
        /// </summary>
        /// <param name="p_strTriggerName"></param>
        /// <param name="p_ObjTriggerID"></param>
        /// <param name="p_strTriggerSchema"></param>
        public Trigger(String p_strTriggerName, TriggerID p_ObjTriggerID, String p_strTriggerSchema)
        {
            m_strTriggerName = p_strTriggerName;
            m_ObjTriggerID = p_ObjTriggerID;
            m_strTriggerSchema = p_strTriggerSchema;
        }
    }

    public class TriggerID
    {
        public String m_strTriggerID;
        public FileID m_objFileID;

        /// <summary>
        /// Trigger Id Constructor
        /// </summary>
        public TriggerID()
        {
            m_strTriggerID = null;
            m_objFileID = null;
        }

        /// <summary>
        /// Trigger Id Constructor
        /// </summary>
        /// <param name="p_strTriggerID"></param>
        /// <param name="p_FileID"></param>
        public TriggerID(String p_strTriggerID, FileID p_FileID)
        {
            m_strTriggerID = p_strTriggerID;
            m_objFileID = p_FileID;
        }

        public TriggerID(TriggerID p_ObjTriggerID)
        {
            m_objFileID = new FileID(p_ObjTriggerID.m_objFileID);
            m_strTriggerID = p_ObjTriggerID.m_strTriggerID;
        }
    }

    /// <summary>
    /// The first four members share values 0 to 3 and the same names with ConversationType.
    /// </summary>
    public enum MessengerType
    {
        CALL = 0,
        CHAT,
        SMS,
        CONTACT,
    }

    public enum ContactType
    {
        SEARCH_CONTACT = 0,
        PARTICIPANT_CONTACT,
        ACCOUNT_HOLDER
    }

    [Serializable]
    public class SMSID
    {
        public string m_strSMSID;
        public ConversationID m_objConvID;
        /// <summary>
        /// Holds a ConversationType value; its number becomes the third segment of the unique ID.
        /// </summary>
        public ConversationType m_MessengerType;

        public SMSID(String p_strSMSID, ConversationID p_objConvID)
        {
            m_strSMSID = p_strSMSID;
            m_objConvID = p_objConvID;
            // This constructor always marks the item as SMS, which is 2 in ConversationType.
            m_MessengerType = ConversationType.SMS;
        }

        /// <summary>
        /// Parameters come in the same order as the four segments GetUniqueId writes, so
        /// GetIdObject can pass split parts straight in. Convert.ToInt32 throws FormatException on
        /// non-numeric text, and the cast does not check that the number is a defined
        /// ConversationType member.
        /// </summary>
        public SMSID(String ReaderId, String ConversationId, String pType, String ItemId)
        {
            this.m_strSMSID = ItemId;
            this.m_objConvID = new ConversationID(ConversationId, ReaderId);
            this.m_MessengerType = (ConversationType)Convert.ToInt32(pType);
        }

        public SMSID(SMSID p_objSMSID)
        {
            m_objConvID = new ConversationID(p_objSMSID.m_objConvID);
            m_strSMSID = p_objSMSID.m_strSMSID;
            m_MessengerType = p_objSMSID.m_MessengerType;
        }

        /// <summary>
        /// Joins the conversation's app ID, conversation ID, numeric type and SMS ID with
        /// underscores. For example app "7", conversation "42", SMS type 2 and item "100" give
        /// "7_42_2_100".
        /// </summary>
        public string GetUniqueId()
        {
            StringBuilder Builder = new StringBuilder(this.m_objConvID.m_strAppID);
            Builder.Append("_");
            Builder.Append(this.m_objConvID.m_strConvID);
            Builder.Append("_");
            Builder.Append((int)this.m_MessengerType);
            Builder.Append("_");
            Builder.Append(m_strSMSID);
            return Builder.ToString();
        }

        /// <summary>
        /// Reverses GetUniqueId. "7_42_2_100" splits into four parts and yields an SMSID; a key
        /// with no underscore, or with any other number of parts, returns null. A segment that
        /// itself contains an underscore adds a part, so such keys also give null. A null key
        /// throws at Contains.
        /// </summary>
        public static SMSID GetIdObject(string CompleteId)
        {
            SMSID obj = null;
            const char cUnderScore = '_';
            string[] Values;

            if (CompleteId.Contains(cUnderScore.ToString()))
            {
                Values = CompleteId.Split(cUnderScore);
                // Exactly four parts are required because the four-string constructor reads one
                // value per segment.
                if (Values.Length == 4)
                {
                    obj = new SMSID(Values[0], Values[1], Values[2], Values[3]);
                }
            }
            return obj;
        }
    }

    public enum CallType
    {
        Incomming = 0,
        Outgoing
    }

    public enum CallStatus
    {
        Accepted = 0,
        Rejected,
        Failed,
        Cancelled_At_Origin,
        Rejected_At_Destination
    }

    /// <summary>
    /// Uses the same names and values as DatabaseRecordTypes.
    /// </summary>
    public enum ReaderType
    {
        SQLITE = 0,
        SQLITE_JOURNAL
    }

    /// <summary>
    /// Numeric values here appear in SMSID unique keys, so reordering members would change how
    /// stored keys parse.
    /// </summary>
    [Serializable]
    public enum ConversationType
    {
        CALL = 0,
        CHAT,
        SMS,
        CONTACT,
        CONVERSATION,
    }

    public enum SMSStatus
    {
        Sent = 0,
        Recieved,
        Failed
    }

    class VideoCallRecord
    {
    }

    class VoiceMailRecord
    {
    }

    class VideoCallID
    {
    }

    class VoiceMailID
    {
    }

    /// <summary>
    /// ALL is 0, and NORMAL, DELETED and SECURRED follow as 1, 2 and 3.
    /// </summary>
    public enum RECORD_TYPE
    {
        ALL = 0,
        NORMAL,
        DELETED,
        SECURRED
    }

    /// <summary>
    /// Describes a stored procedure by name and schema text, linked to its file through a
    /// StoredProcedureID.
    /// </summary>
    public class StoredProcedure
    {
        public StoredProcedureID m_objProcedureID;
        public String m_ProcedureName;
        public String m_ProcedureSchema;

        /// <summary>
        /// Procedure Constructor
        /// </summary>
        public StoredProcedure()
        {
            m_objProcedureID = null;
            m_ProcedureName = null;
            m_ProcedureSchema = null;
        }

        /// <summary>
        /// Procedure Constructor
        /// </summary>
        /// <param name="p_ProcedureName"></param>
        /// <param name="p_objProcedureID"></param>
        /// <param name="p_strProcedureSchema"></param>
        public StoredProcedure(String p_ProcedureName, StoredProcedureID p_objProcedureID, String p_strProcedureSchema)
        {
            m_ProcedureName = p_ProcedureName;
            m_objProcedureID = p_objProcedureID;
            m_ProcedureSchema = p_strProcedureSchema;
        }
    }

    public class StoredProcedureID
    {
        public String m_strProcedureID;
        public FileID m_objFileID;

        /// <summary>
        /// Stored Procedure Id Constructor
        /// </summary>
        public StoredProcedureID()
        {
            m_strProcedureID = null;
            m_objFileID = null;
        }

        /// <summary>
        ///  Stored Procedure Id Constructor
        /// </summary>
        /// <param name="p_strProcedureID"></param>
        /// <param name="p_objFileID"></param>
        public StoredProcedureID(String p_strProcedureID, FileID p_objFileID)
        {
            m_strProcedureID = p_strProcedureID;
            m_objFileID = p_objFileID;
        }

        public StoredProcedureID(StoredProcedureID p_objProcedureID)
        {
            // Builds a new FileID from the source's FileID, as the other ID copy constructors do,
            // so the copy does not hold the same FileID object as the source.
            m_objFileID = new FileID(p_objProcedureID.m_objFileID);
            m_strProcedureID = p_objProcedureID.m_strProcedureID;
        }
    }

}
