using System;

namespace FileItems
{
    /// <summary>
    /// What is known of a deleted record; Record holds one and it is saved with it.
    /// </summary>
    [Serializable]
    public class DeletedRecordInfo
    {
    }
}
