using System;

namespace FileItems
{
    /// <summary>
    /// The conversation that a call, chat or SMS belongs to, and the app it was read from.
    /// </summary>
    [Serializable]
    public class ConversationID
    {
        public string m_strConvID;
        public string m_strAppID;

        /// <summary>
        /// Conversation Id Constructor
        /// </summary>
        /// <param name="p_strConvID"></param>
        /// <param name="p_strAppID"></param>
        public ConversationID(String p_strConvID, String p_strAppID)
        {
            m_strConvID = p_strConvID;
            m_strAppID = p_strAppID;
        }

        /// <summary>
        /// Conversation Id Copy Constructor
        /// </summary>
        /// <param name="p_objConvID"></param>
        public ConversationID(ConversationID p_objConvID)
        {
            m_strConvID = p_objConvID.m_strConvID;
            m_strAppID = p_objConvID.m_strAppID;
        }
    }
}
