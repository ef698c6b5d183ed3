/*
 * Kinds of contact detail for crew, each with a display name and a text key equal to the member
 * name, valued 0 to 8 by position.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Crew Contact Communication Type.
    /// </summary>
    public enum CrewContactCommunicationType
    {
        [EnumValueData(Name = "Mobile", KeyValue = "Mobile")]
        Mobile,

        [EnumValueData(Name = "Home", KeyValue = "Home")]
        Home,

        [EnumValueData(Name = "Email", KeyValue = "Email")]
        Email,

        [EnumValueData(Name = "Staff Phone", KeyValue = "StaffPhone")]
        StaffPhone,

        [EnumValueData(Name = "Staff Fax", KeyValue = "StaffFax")]
        StaffFax,

        /// <summary>
        /// MOBILE and EMAIL repeat Mobile and Email in upper case, with their own keys and the
        /// values 5 and 6 rather than 0 and 2, so a key match that ignores case finds two members.
        /// </summary>
        [EnumValueData(Name = "MOBILE", KeyValue = "MOBILE")]
        MOBILE,

        [EnumValueData(Name = "EMAIL", KeyValue = "EMAIL")]
        EMAIL,

        [EnumValueData(Name = "Phone1", KeyValue = "Phone1")]
        Phone1,

        [EnumValueData(Name = "Phone Home", KeyValue = "PhoneHome")]
        PhoneHome
    }
}
