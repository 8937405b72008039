using System;
using System.Runtime.CompilerServices;

namespace FileItems
{
    [Serializable]
    public class ContactID
    {
        public string m_strContactID;
        public AppID m_objAppID;
        public ConversationType m_MessengerType;

        /// <summary>
        /// m_MessengerType keeps its zero default.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ContactID(string p_strContactID, AppID p_objAppID)
        {
            this.m_strContactID = p_strContactID;
            this.m_objAppID = p_objAppID;
        }

        /// <summary>
        /// The AppID instance is shared rather than copied, so a change to it shows in both
        /// objects. m_MessengerType is not copied.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ContactID(ContactID p_objContactID)
        {
            this.m_objAppID = p_objContactID.m_objAppID;
            this.m_strContactID = p_objContactID.m_strContactID;
        }
    }
}
