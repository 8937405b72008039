/*
 * Declares string constants, each starting with a colon, on a class whose only other member is an
 * empty constructor.
 */
namespace TORTEZA.SysMessagingItems
{
    public class ClientRequest
    {
        // **** Constants ****
        public const string INDEX = ":INDEX";
        public const string RESET = ":ResetVariables";
        public const string LOAD_DLL = ":LoadDll";
        public const string SEARCH = ":Search";
        public const string CREATE = ":CreateInstance";
        public const string IS_INSTANTIATED = ":IsSearchObjectInstantiated";
        public const string GETLIST_OF_FIELDS = ":GetListOfFieldsForIndexing";
        public const string GETLIST_FROM_XML = ":GetDllNameAndCategoryFromXmlFile";
        public const string PARAMS = ":PARAMS";

        /// <summary>
        /// No instance state exists, since const members are read through the type itself.
        /// </summary>
        public ClientRequest()
        {
        }
    }
}
