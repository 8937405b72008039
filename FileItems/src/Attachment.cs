using System.Runtime.CompilerServices;

namespace FileItems
{
    public class Attachment
    {
        /// <summary>
        /// FilePost = 2 and FileRecieved = 1 use the same numbers as ChatRecord.ChatMessageType, so
        /// casting between the two enums keeps these names.
        /// </summary>
        public enum AttachmentType
        {
            FilePost = 2,
            FileRecieved = 1
        }

        public AttachmentID AttachmentID;
        public string AttachSavedPath;
        public string AttachmentName;
        public string Extension;
        public string Category;
        public string FileSize;
        public string AttachTransferPath;

        public Attachment.AttachmentType AttachmentFileType;

        /// <summary>
        /// Every string starts empty, not null, and the type starts as FilePost. AttachmentID stays
        /// null until it is assigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Attachment()
        {
            this.AttachSavedPath = string.Empty;
            this.AttachmentName = string.Empty;
            this.Extension = string.Empty;
            this.Category = string.Empty;
            this.FileSize = string.Empty;
            this.AttachTransferPath = string.Empty;
            this.AttachmentFileType = Attachment.AttachmentType.FilePost;
        }
    }
}
