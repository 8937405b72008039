using System.Runtime.CompilerServices;

namespace FileItems
{
    /// <summary>
    /// m_MessengerType is never set here, so it keeps the enum's zero default.
    /// </summary>
    public class AppID
    {
        public string m_strAppID;
        public MessengerType m_MessengerType;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public AppID(string p_strAppID)
        {
            this.m_strAppID = p_strAppID;
        }
    }
}
