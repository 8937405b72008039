using System;

namespace TORTEZA.SysMessagingItems
{
    /// <summary>
    /// Base of the entities passed between a client and the service, such as FileItems.Record.
    /// It is [Serializable] so that its subclasses can be.
    /// </summary>
    [Serializable]
    public class GenericEntity
    {
        public GenericEntity()
        {
        }
    }
}
