using System.Runtime.CompilerServices;

namespace FileItems
{
    public class MessangerRecord : Record
    {
        public ConversationType ConversationMSGType;

        /// <summary>
        /// Every subclass inherits CHAT unless it assigns a different type itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MessangerRecord()
        {
            this.ConversationMSGType = ConversationType.CHAT;
        }
    }
}
