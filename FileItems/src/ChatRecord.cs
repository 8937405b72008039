using TORTEZA.SysMessagingItems;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FileItems
{
    public class ChatRecord : MessangerRecord
    {
        /// <summary>
        /// The values are not contiguous. A stored code that is outside this set still casts
        /// without error, so it must be checked before being trusted as one of these names.
        /// </summary>
        public enum ChatMessageType
        {
            FriendRequest = 50,
            RequestAccepted = 51,
            TextMessage = 61,
            FileTransfer = 7,
            FilePost = 2,
            FileRecieved = 1
        }

        #region "Variables"
        private ChatMessageType mMessageType;
        private int miConvID;
        private ChatID mChatID;
        private string mParticipants;
        private string mMessage;
        private string mFileTransferPath;
        private string mFileStoragePath;
        private string mSender;
        private Attachment[] mAttachmentInfo;
        private DateTime mChatTime;
        private bool mIsMarkAsPrivilage;
        private List<string> _TagList;
        /// <summary>
        /// These public fields are the same storage that VideoMsgURL and VideoMsgCode expose, so
        /// writing through either path changes both.
        /// </summary>
        public string _videoMsgURL;
        public string _videoMsgCode;
        private bool Isbookmark;
        private string hashId;
        #endregion

        #region "Properties"
        public ChatMessageType MessageType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mMessageType; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mMessageType = value; }
        }
        public int iConvID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return miConvID; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { miConvID = value; }
        }
        public ChatID ChatID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mChatID; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mChatID = value; }
        }
        public string Participants
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mParticipants; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mParticipants = value; }
        }
        public string Message
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mMessage; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mMessage = value; }
        }
        public string FileTransferPath
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mFileTransferPath; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mFileTransferPath = value; }
        }
        public string FileStoragePath
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mFileStoragePath; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mFileStoragePath = value; }
        }
        public string Sender
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mSender; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mSender = value; }
        }
        /// <summary>
        /// This stays null until it is set, so check it before indexing.
        /// </summary>
        public Attachment[] AttachmentInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mAttachmentInfo; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mAttachmentInfo = value; }
        }
        public DateTime ChatTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mChatTime; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mChatTime = value; }
        }
        public bool IsMarkAsPrivilage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mIsMarkAsPrivilage; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mIsMarkAsPrivilage = value; }
        }
        public List<string> m_TagList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _TagList; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _TagList = value; }
        }
        public string VideoMsgURL
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _videoMsgURL; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _videoMsgURL = value; }
        }
        public string VideoMsgCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _videoMsgCode; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _videoMsgCode = value; }
        }
        public bool IsBookmark
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Isbookmark; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { Isbookmark = value; }
        }
        public string HashId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return hashId; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { hashId = value; }
        }
        #endregion

        #region "Constructor(s)"
        /// <summary>
        /// The strings start empty and ChatTime starts at MinValue. ChatID, AttachmentInfo and
        /// m_TagList stay null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ChatRecord()
        {
            this.mMessageType = ChatMessageType.TextMessage;
            this.mParticipants = string.Empty;
            this.mMessage = string.Empty;
            this.mFileTransferPath = string.Empty;
            this.mFileStoragePath = string.Empty;
            this.mSender = string.Empty;
            this.mChatTime = DateTime.MinValue;
            this._videoMsgURL = string.Empty;
            this._videoMsgCode = string.Empty;
            this.hashId = string.Empty;
        }
        #endregion

    }
}
