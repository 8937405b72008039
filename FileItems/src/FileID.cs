using System;

namespace FileItems
{
    [Serializable]
    public class FileID
    {
        public string m_strFileID;

        /// <summary>
        /// File Id Constructor
        /// </summary>
        /// <param name="p_strFileID"></param>
        public FileID(String p_strFileID)
        {
            m_strFileID = p_strFileID;
        }

        /// <summary>
        /// File Id Copy Constructor
        /// </summary>
        /// <param name="p_objFileID"></param>
        public FileID(FileID p_objFileID)
        {
            m_strFileID = p_objFileID.m_strFileID;
        }
    }
}
