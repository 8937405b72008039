using TORTEZA.SysMessagingItems;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FileItems
{
    [Serializable]
    public class Column
    {
        public ColumnID m_objColumnID;
        public string m_ColumnConstraints;
        public string m_ColumnDataType;
        public int m_iColumnLength;
        public string m_strColumnValue;
        public string m_strColumnName;
        public ulong m_iColumnStartIndex;
        public ulong m_iColumnEndIndex;
        public ulong m_iColumnPaylodIndex;

        public bool m_bIsOverFlowPage;
        public int m_iOverFlowPageNo;
        /// <summary>
        /// This starts null in both constructors, so create it before recording overflow pages.
        /// </summary>
        public Dictionary<int, OverFlowPageDataInfo> m_ListOfOverFlowPageData;

        /// <summary>
        /// Value, name, indices and overflow data are left null or zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Column()
        {
            this.m_objColumnID = null;
            this.m_ColumnConstraints = string.Empty;
            this.m_ColumnDataType = string.Empty;
            this.m_iColumnLength = 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Column(ColumnID p_objColumnID, string p_ColumnConstraints, string p_ColumnDataType, int p_iColumnLen)
        {
            this.m_objColumnID = p_objColumnID;
            this.m_ColumnConstraints = p_ColumnConstraints;
            this.m_ColumnDataType = p_ColumnDataType;
            this.m_iColumnLength = p_iColumnLen;
        }
    }

    /// <summary>
    /// All the fields start at zero until the reader fills them.
    /// </summary>
    [Serializable]
    public class OverFlowPageDataInfo
    {
        public int m_iOverFlowPageNo;
        public ulong m_iOverFlowPageStartOffset;
        public ulong m_iOverFlowPageEndOffset;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public OverFlowPageDataInfo()
        {
        }
    }

    [Serializable]
    public class ColumnID
    {
        public RecordID m_objRecordID;
        public string m_strColumnID;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ColumnID(string p_strColumnID, RecordID p_objRecordID)
        {
            this.m_strColumnID = p_strColumnID;
            this.m_objRecordID = p_objRecordID;
        }

        /// <summary>
        /// The RecordID is copied rather than shared, so the new column does not alias the source
        /// record id.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ColumnID(ColumnID p_objColumnID)
        {
            this.m_objRecordID = new RecordID(p_objColumnID.m_objRecordID);
            this.m_strColumnID = p_objColumnID.m_strColumnID;
        }
    }
}
