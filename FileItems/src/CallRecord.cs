using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FileItems
{
    /// <summary>
    /// Call row. The properties only wrap private fields and do no checks.
    /// </summary>
    public class CallRecord : MessangerRecord
    {
        private int mConvID;
        private CallID mCallID;
        private DateTime mDateTime;
        private string mRecieverNames;
        private CallStatus mCallStatus;
        private CallType mCallType;
        private TimeSpan mCallDuration;
        private bool mISConferenceCall;
        private string mCallInitiator;
        private bool mIsMarkAsPrivilage;
        private List<string> _TagList;
        private bool Isbookmark;
        private string hashId;

        #region "Properties"

        /// <summary>
        /// ConvID is an int that is kept apart from the string conversation id inside CallID.
        /// </summary>
        public int ConvID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mConvID; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mConvID = value; }
        }
        public CallID CallID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mCallID; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mCallID = value; }
        }
        public DateTime DateTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mDateTime; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mDateTime = value; }
        }
        public string RecieverNames
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mRecieverNames; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mRecieverNames = value; }
        }
        public CallStatus CallStatus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mCallStatus; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mCallStatus = value; }
        }
        public CallType CallType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mCallType; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mCallType = value; }
        }
        public TimeSpan CallDuration
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mCallDuration; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mCallDuration = value; }
        }
        public bool ISConferenceCall
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mISConferenceCall; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mISConferenceCall = value; }
        }
        public string CallInitiator
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mCallInitiator; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mCallInitiator = value; }
        }
        public bool IsMarkAsPrivilage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mIsMarkAsPrivilage; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mIsMarkAsPrivilage = value; }
        }
        /// <summary>
        /// The list starts null, so callers must create it before adding tags.
        /// </summary>
        public List<string> m_TagList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _TagList; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _TagList = value; }
        }
        public bool IsBookmark
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Isbookmark; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { Isbookmark = value; }
        }
        /// <summary>
        /// HashId starts empty and is separate from the MessengerMD5 and SHA1 fields inherited from
        /// Record.
        /// </summary>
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
        /// TimeSpan.MinValue is negative, so a duration that was never set must be excluded before
        /// summing or display. CallID and m_TagList stay null, CallStatus stays zero, and CallType
        /// starts as Outgoing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CallRecord()
        {
            this.mDateTime = DateTime.MinValue;
            this.mRecieverNames = string.Empty;
            this.mCallType = CallType.Outgoing;
            this.mCallDuration = TimeSpan.MinValue;
            this.mCallInitiator = string.Empty;
            this.hashId = string.Empty;
        }
        #endregion

    }
}
