namespace FileItems
{
    /// <summary>
    /// SMS row, a messenger record like CallRecord and ChatRecord.
    /// </summary>
    public class SMSRecord : MessangerRecord
    {
        public SMSRecord()
        {
        }
    }
}
