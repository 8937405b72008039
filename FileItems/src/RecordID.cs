using System;

namespace FileItems
{
    [Serializable]
    public class RecordID
    {
        public string m_strRecordID;

        /// <summary>
        /// Record Id Constructor
        /// </summary>
        /// <param name="p_strRecordID"></param>
        public RecordID(String p_strRecordID)
        {
            m_strRecordID = p_strRecordID;
        }

        /// <summary>
        /// Record Id Copy Constructor
        /// </summary>
        /// <param name="p_objRecordID"></param>
        public RecordID(RecordID p_objRecordID)
        {
            m_strRecordID = p_objRecordID.m_strRecordID;
        }
    }
}
