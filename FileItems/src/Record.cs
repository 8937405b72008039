using TORTEZA.SysMessagingItems;
using System;
using System.Collections;
using System.Runtime.CompilerServices;

namespace FileItems
{
    /// <summary>
    /// Because the class is [Serializable], every field type must also be serializable for binary
    /// serialization to succeed.
    /// </summary>
    [Serializable]
    public class Record : GenericEntity
    {
        public RecordID m_objRecordID;
        public string m_strTableName;
        public Column[] m_ColumnList;
        public ulong m_iRecordStartOffset;
        public ulong m_iRecordPayloadEndIndex;
        public ulong m_iRecordEndOffset;
        public RECORD_TYPE m_RecordType;
        public Hashtable m_ObjCustomProperties;
        public DeletedRecordInfo m_objDeletedRecordInfo;
        public int m_iPageNo;
        public int m_NoOFPages;
        public DatabaseRecordTypes m_objDatabaseRecordTypes;

        private string _md5;
        public string MessengerMD5
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._md5;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._md5 = value;
            }
        }

        private string _sha1;
        public string SHA1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._sha1;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._sha1 = value;
            }
        }

        /// <summary>
        /// The hashes start empty, not null. The record id stays null and the page count zero until
        /// they are set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Record()
        {
            this._md5 = string.Empty;
            this._sha1 = string.Empty;

            this.m_objRecordID = null;
            this.m_NoOFPages = 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Record(RecordID p_objRecordID, int p_NoOFPages)
        {
            this._md5 = string.Empty;
            this._sha1 = string.Empty;

            this.m_objRecordID = p_objRecordID;
            this.m_NoOFPages = p_NoOFPages;
        }
    }
}
