using System;
using System.Runtime.CompilerServices;
using System.Text;

namespace FileItems
{
    [Serializable]
    public class CallID
    {
        public string m_strCallID;
        public ConversationID m_objConvID;
        public ConversationType m_MessengerType;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CallID(string p_strCallID, ConversationID p_objConvID)
        {
            this.m_strCallID = p_strCallID;
            this.m_objConvID = p_objConvID;
            this.m_MessengerType = ConversationType.CALL;
        }

        /// <summary>
        /// The conversation id is copied into a new object, and the type is reset to CALL rather
        /// than copied.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CallID(CallID p_objCallID)
        {
            this.m_objConvID = new ConversationID(p_objCallID.m_objConvID);
            this.m_strCallID = p_objCallID.m_strCallID;
            this.m_MessengerType = ConversationType.CALL;
        }

        /// <summary>
        /// pType is not stored. The type is always CALL, whatever the third part said.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CallID(string ReaderId, string ConversationId, string pType, string ItemId)
        {
            this.m_objConvID = new ConversationID(ConversationId, ReaderId);
            this.m_strCallID = ItemId;
            this.m_MessengerType = ConversationType.CALL;
        }

        /// <summary>
        /// Builds "AppID_ConvID_Type_CallID", with the type written as its integer value. For
        /// example, app "A", conversation "7" and call "42" give "A_7_n_42", where n is
        /// (int)ConversationType.CALL. This throws if m_objConvID is null.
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
            stringBuilder.Append(this.m_strCallID);
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Reverses GetUniqueId only when no part contains '_'. Anything other than exactly four
        /// parts returns null, and a null CompleteId throws. The type part is not checked, so the
        /// result is always a CALL.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CallID GetIdObject(string CompleteId)
        {
            CallID objCallID = null;
            char chSeparator = '_';
            if (CompleteId.Contains(chSeparator.ToString()))
            {
                string[] strParts = CompleteId.Split(new char[] { chSeparator });
                if (strParts.Length == 4)
                {
                    objCallID = new CallID(strParts[0], strParts[1], strParts[2], strParts[3]);
                }
            }
            return objCallID;
        }
    }
}
