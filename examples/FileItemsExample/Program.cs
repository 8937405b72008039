using System;
using FileItems;

namespace FileItemsExample
{
    /// <summary>
    /// Builds the call, chat and SMS keys of one item with GetUniqueId and reads each back with
    /// GetIdObject.
    /// </summary>
    internal class Program
    {
        private static int Main(string[] args)
        {
            // GetIdObject gives null for a key whose parts hold '_', as it splits on it.
            if (args.Length != 3 || string.Concat(args).Contains("_"))
            {
                Console.WriteLine("Usage: mono FileItemsExample.exe <app id> <conversation id> <item id>, none holding '_'");
                return 1;
            }
            ConversationID objConvID = new ConversationID(args[1], args[0]);

            string strKey = new CallID(args[2], objConvID).GetUniqueId();
            CallID objCallID = CallID.GetIdObject(strKey);
            Print("call", strKey, objCallID.m_objConvID, objCallID.m_MessengerType, objCallID.m_strCallID);

            strKey = new ChatID(args[2], objConvID).GetUniqueId();
            ChatID objChatID = ChatID.GetIdObject(strKey);
            Print("chat", strKey, objChatID.m_objConvID, objChatID.m_MessengerType, objChatID.m_strChatID);

            strKey = new SMSID(args[2], objConvID).GetUniqueId();
            SMSID objSMSID = SMSID.GetIdObject(strKey);
            Print("SMS", strKey, objSMSID.m_objConvID, objSMSID.m_MessengerType, objSMSID.m_strSMSID);
            return 0;
        }

        private static void Print(string p_strKind, string p_strKey, ConversationID p_objConvID, ConversationType p_Type, string p_strItemID)
        {
            Console.WriteLine("{0} key {1}: app {2}, conversation {3}, type {4}, item {5}",
                p_strKind, p_strKey, p_objConvID.m_strAppID, p_objConvID.m_strConvID, p_Type, p_strItemID);
        }
    }
}
