using System.Runtime.CompilerServices;

namespace FileItems
{
    /// <summary>
    /// The id string starts empty rather than null.
    /// </summary>
    public class AttachmentID
    {
        public string m_strAttachmentID;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public AttachmentID()
        {
            this.m_strAttachmentID = string.Empty;
        }
    }
}
