/*
 * Defines the status, request-type, filter and count codes of the company vetting module as enums
 * nested in one static class, so they are written as Enumerations.VettingTitleStatus and so on.
 * Each member carries an EnumValueData attribute that pairs a display Name with a string KeyValue
 * set by hand. No member has an explicit number, so each numeric value is its position counted
 * from 0. Moving a member therefore shifts the numbers of every member after it, while its
 * KeyValue stays the same.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Data
{
    public static class Enumerations
    {
        /// <summary>
        /// Title statuses use coded keys. The same four display names reappear in
        /// VettingQuestionsStatusEnum below with short letter keys, so a display name alone does
        /// not tell which key applies.
        /// </summary>
        public enum VettingTitleStatus
        {
            [EnumValueData(Name = "Pending", KeyValue = "GLAS00000013")]
            Pending,
            [EnumValueData(Name = "In Progress", KeyValue = "GLAS00000014")]
            InProgress,
            [EnumValueData(Name = "Completed", KeyValue = "GLAS00000015")]
            Completed,
            [EnumValueData(Name = "Failed", KeyValue = "GLAS00000016")]
            Failed

        }

        /// <summary>
        /// MyResponsibility is a fifth state beyond the four title statuses, and its key MR follows
        /// the same short-letter pattern as P, IP, C and F.
        /// </summary>
        public enum VettingQuestionsStatusEnum
        {
            [EnumValueData(Name = "Pending", KeyValue = "P")]
            Pending,
            [EnumValueData(Name = "In Progress", KeyValue = "IP")]
            InProgress,
            [EnumValueData(Name = "Completed", KeyValue = "C")]
            Completed,
            [EnumValueData(Name = "Failed", KeyValue = "F")]
            Failed,
            [EnumValueData(Name = "My Responsibility", KeyValue = "MR")]
            MyResponsibility
        }

        public enum TemplateStatus
        {
            [EnumValueData(Name = "Draft", KeyValue = "GLAS00000017")]
            Draft,
            [EnumValueData(Name = "Completed", KeyValue = "GLAS00000018")]
            Completed

        }

        public enum CompanyRequestTypeEnum
        {
            [EnumValueData(Name = "Renewal", KeyValue = "GLAS00000025")]
            Renewal,
            [EnumValueData(Name = "Amendment", KeyValue = "GLAS00000026")]
            Amendment,
            [EnumValueData(Name = "New Company", KeyValue = "GLAS00000030")]
            NewCompany
        }

        public enum CompanyVettingStatusEnum
        {
            /// <summary>
            /// All has KeyValue "1", unlike the coded keys of the other six members. Its numeric
            /// value is 0, and Requested, listed last, is 6.
            /// </summary>
            [EnumValueData(Name = "All", KeyValue = "1")]
            All,
            [EnumValueData(Name = "Ready For Vetting", KeyValue = "GLAS00000008")]
            ReadyForVetting,
            [EnumValueData(Name = "Vetting in Progress", KeyValue = "GLAS00000009")]
            VettingInProgress,
            [EnumValueData(Name = "Pending Sign-Off", KeyValue = "GLAS00000010")]
            PendingSignOff,
            [EnumValueData(Name = "Approved", KeyValue = "GLAS00000011")]
            Approved,
            [EnumValueData(Name = "Rejected", KeyValue = "GLAS00000012")]
            Rejected,
            [EnumValueData(Name = "Requested", KeyValue = "GLAS00000023")]
            Requested
        }

        public enum CompanyValidationFilterEnum
        {
            [EnumValueData(Name = "Category", KeyValue = "1")]
            Category,
            [EnumValueData(Name = "Company Type", KeyValue = "2")]
            CompanyType,
            [EnumValueData(Name = "Vetting Status", KeyValue = "3")]
            VettingStatus
        }

        public enum PreferredCommunication
        {
            /// <summary>
            /// Here Name and KeyValue are the same text for each member.
            /// </summary>
            [EnumValueData(Name = "Email", KeyValue = "Email")]
            Email,
            [EnumValueData(Name = "Fax", KeyValue = "Fax")]
            Fax
        }

        /// <summary>
        /// Keys and numeric values differ in this enum. The first nine members each have a key one
        /// above their number: Requests is 0 with key "1", and Overdue is 8 with key "9".
        /// ThirtyDays, SixtyDays and NinetyDays then take keys "30", "60" and "90" while their
        /// numbers are 9, 10 and 11. From None onward key and number match: None is 12 with key
        /// "12", and ValidationSuccess is 19 with key "19". Casting a number to this enum therefore
        /// does not give the member whose key is that number.
        /// </summary>
        public enum VettingUserListCountEnum
        {
            [EnumValueData(Name = "Requests", KeyValue = "1")]
            Requests,
            [EnumValueData(Name = "Request 5 Days", KeyValue = "2")]
            Request5Days,
            [EnumValueData(Name = "Request > 5 Days", KeyValue = "3")]
            RequestMoreThan5Days,
            [EnumValueData(Name = "In Progress", KeyValue = "4")]
            InProgress,
            [EnumValueData(Name = "In Progress 5 Days", KeyValue = "5")]
            InProgress5Days,
            [EnumValueData(Name = "In Progress > 5 Days", KeyValue = "6")]
            InProgressMoreThan5Days,
            [EnumValueData(Name = "Failed", KeyValue = "7")]
            Failed,
            [EnumValueData(Name = "Pending Sign-Off", KeyValue = "8")]
            PendingSignOff,
            [EnumValueData(Name = "Overdue", KeyValue = "9")]
            Overdue,
            [EnumValueData(Name = "30 Days", KeyValue = "30")]
            ThirtyDays,
            [EnumValueData(Name = "60 Days", KeyValue = "60")]
            SixtyDays,
            [EnumValueData(Name = "90 Days", KeyValue = "90")]
            NinetyDays,
            [EnumValueData(Name = "None", KeyValue = "12")]
            None,
            [EnumValueData(Name = "All", KeyValue = "13")]
            All,
            [EnumValueData(Name = "New", KeyValue = "14")]
            New,
            [EnumValueData(Name = "Application Received", KeyValue = "15")]
            ApplicationReceived,
            [EnumValueData(Name = "Less Then 5 Days", KeyValue = "16")]
            LessThen5Days,
            [EnumValueData(Name = "Over 5 Days", KeyValue = "17")]
            Over5Days,
            [EnumValueData(Name = "Validation Failed", KeyValue = "18")]
            ValidationFailed,
            [EnumValueData(Name = "Validation Success", KeyValue = "19")]
            ValidationSuccess
        }

        public enum ActiveInactiveEnum
        {
            [EnumValueData(Name = "Active", KeyValue = "1")]
            Active,
            [EnumValueData(Name = "Inactive", KeyValue = "2")]
            Inactive
        }
    }
}
