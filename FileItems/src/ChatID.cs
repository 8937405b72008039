using System;
using System.Runtime.CompilerServices;
using System.Text;

namespace FileItems
{
    /// <summary>
    /// Same layout as CallID, with the type fixed to CHAT.
    /// </summary>
    [Serializable]
    public class ChatID
    {
        public string m_strChatID;
        public ConversationID m_objConvID;
        public ConversationType m_MessengerType;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ChatID(string p_strChatID, ConversationID p_objConvID)
        {
            this.m_strChatID = p_strChatID;
            this.m_objConvID = p_objConvID;
            this.m_MessengerType = ConversationType.CHAT;
        }

        /// <summary>
        /// Gives a new ConversationID, so a change to the copy leaves the source unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ChatID(ChatID p_objChatID)
        {
            this.m_objConvID = new ConversationID(p_objChatID.m_objConvID);
            this.m_strChatID = p_objChatID.m_strChatID;
            this.m_MessengerType = ConversationType.CHAT;
        }

        /// <summary>
        /// pType is ignored, so the result is always CHAT.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ChatID(string ReaderId, string ConversationId, string pType, string ItemId)
        {
            this.m_objConvID = new ConversationID(ConversationId, ReaderId);
            this.m_strChatID = ItemId;
            this.m_MessengerType = ConversationType.CHAT;
        }

        /// <summary>
        /// Format is "AppID_ConvID_Type_ChatID". For example, app "A", conversation "7" and chat
        /// "42" give "A_7_n_42", where n is (int)ConversationType.CHAT.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetUniqueId()
        {
            StringBuilder stringBuilder = new StringBuilder(this.m_objConvID.m_strAppID);
            stringBuilder.Append("_");
            stringBuilder.Append(this.m_objConvID.m_strConvID);
            stringBuilder.Append("_");
            stringBuilder.Append((int)this.m_MessengerType);
            stringBuilder.Append("_");
            stringBuilder.Append(this.m_strChatID);
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Needs exactly four '_'-separated parts and returns null otherwise. An id that contains
        /// '_' inside a part cannot be parsed back, and a null CompleteId throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ChatID GetIdObject(string CompleteId)
        {
            ChatID objChatID = null;
            char chSeparator = '_';
            if (CompleteId.Contains(chSeparator.ToString()))
            {
                string[] strParts = CompleteId.Split(new char[] { chSeparator });
                if (strParts.Length == 4)
                {
                    objChatID = new ChatID(strParts[0], strParts[1], strParts[2], strParts[3]);
                }
            }
            return objChatID;
        }
    }
}
