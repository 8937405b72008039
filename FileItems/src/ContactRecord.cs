using System.Runtime.CompilerServices;
using System;

namespace FileItems
{
    public class ContactRecord : MessangerRecord
    {
        public int m_iConvID;
        public ContactID m_objContactID;
        public ContactType m_eContactTYpe;
        public string m_strContactName;
        public string SkypeName;
        public string fullName;
        public DateTime Birthdate;
        public string gender;
        public string languge;
        public string country;
        public string city;
        public string phone_home;
        public string phone_office;
        public string phone_mobile;
        public string emails;
        public string Hashed_emails;
        public string about;
        public string avtar;
        public string mood_text;
        public string rich_mood_text;
        public string last_online_timestamp;
        public string display_name;
        public string is_Permanent;

        /// <summary>
        /// Each string starts as a column name rather than a value. For example, avtar holds
        /// "avatar_image" and languge holds "languages", so a field that was never filled is not
        /// empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ContactRecord()
        {
            this.SkypeName = "skypename";
            this.fullName = "fullname";
            this.Birthdate = DateTime.MinValue;
            this.gender = "gender";
            this.languge = "languages";
            this.country = "country";
            this.city = "city";
            this.phone_home = "phone_home";
            this.phone_office = "phone_office";
            this.phone_mobile = "phone_mobile";
            this.emails = "emails";
            this.Hashed_emails = "hashed_emails";
            this.about = "about";
            this.avtar = "avatar_image";
            this.mood_text = "mood_text";
            this.rich_mood_text = "rich_mood_text";
            this.last_online_timestamp = "lastonline_timestamp";
            this.display_name = "displayname";
            this.is_Permanent = "is_permanent";
        }
    }
}
