using System;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    /// <summary>
    /// Lookup lists for the maintenance filters. Each member's EnumValueData holds the display Name
    /// and the KeyValue, and the KeyValue is the stored key, separate from the enum's integer
    /// value.
    /// </summary>
    public static class Enumerations
    {
        /// <summary>
        /// Enumeration variable to hold Vetting Status Options
        /// </summary>
        public enum CompanyVettingStatusEnum
        {
            /// <summary>
            /// "All", KeyValue = "1"
            /// </summary>
            [EnumValueData(Name = "All", KeyValue = "1")]
            All,
            /// <summary>
            /// "Ready For Vetting", KeyValue = "GLAS00000008"
            /// </summary>
            [EnumValueData(Name = "Ready For Vetting", KeyValue = "GLAS00000008")]
            ReadyForVetting,
            /// <summary>
            /// "Vetting in Progress", KeyValue = "GLAS00000009"
            /// </summary>
            [EnumValueData(Name = "Vetting in Progress", KeyValue = "GLAS00000009")]
            VettingInProgress,
            /// <summary>
            /// "Pending Sign-Off", KeyValue = "GLAS00000010"
            /// </summary>
            [EnumValueData(Name = "Pending Sign-Off", KeyValue = "GLAS00000010")]
            PendingSignOff,
            /// <summary>
            /// "Approved", KeyValue = "GLAS00000011"
            /// </summary>
            [EnumValueData(Name = "Approved", KeyValue = "GLAS00000011")]
            Approved,
            /// <summary>
            /// "Rejected", KeyValue = "GLAS00000012"
            /// </summary>
            [EnumValueData(Name = "Rejected", KeyValue = "GLAS00000012")]
            Rejected,
            /// <summary>
            /// "Requested", KeyValue = "GLAS00000023"
            /// </summary>
            [EnumValueData(Name = "Requested", KeyValue = "GLAS00000023")]
            Requested,
            /// <summary>
            /// "Request Incomplete", KeyValue = "GLAS00000024"
            /// </summary>
            [EnumValueData(Name = "Request Incomplete", KeyValue = "GLAS00000024")]
            RequestIncomplete,
            /// <summary>
            /// "Cancelled", KeyValue = "GLAS00000036"
            /// </summary>
            [EnumValueData(Name = "Cancelled", KeyValue = "GLAS00000036")]
            Cancelled
        }
        /// <summary>
        /// Enumeration variable to hold Criticality number Options
        /// </summary>
        public enum Criticality
        {
            /// <summary>
            /// KeyValue = "-1".
            /// </summary>
            [EnumValueData(Name = "All", KeyValue = "-1")]
            All,
            /// <summary>
            /// KeyValue = "1".
            /// </summary>
            [EnumValueData(Name = "Yes", KeyValue = "1")]
            Yes,
            /// <summary>
            /// KeyValue = "0".
            /// </summary>
            [EnumValueData(Name = "No", KeyValue = "0")]
            No
        }

        /// <summary>
        /// Enumeration variable to hold Preferred Communication 
        /// : Email/Fax
        /// </summary>
        public enum PreferredCommunication
        {
            /// <summary>
            /// KeyValue = "Email".
            /// </summary>
            [EnumValueData(Name = "Email", KeyValue = "Email")]
            Email,

            /// <summary>
            /// KeyValue = "Fax".
            /// </summary>
            [EnumValueData(Name = "Fax", KeyValue = "Fax")]
            Fax
        }

        /// <summary>
        ///  Enumeration variable to hold Procurement Method      
        /// </summary>
        public enum ProcurementMethod
        {
            /// <summary>
            /// KeyValue = "Traditional".
            /// </summary>
            [EnumValueData(Name = "Traditional", KeyValue = "Traditional")]
            Traditional=1,

            /// <summary>
            /// KeyValue = "B2B".
            /// </summary>
            [EnumValueData(Name = "B2B", KeyValue = "B2B")]
            Web = 2,

            /// <summary>
            /// KeyValue = "SHPSRV".
            /// </summary>
            [EnumValueData(Name = "ShipServ", KeyValue = "SHPSRV")]
            ShipServ = 3,

            /// <summary>
            /// KeyValue = "MTML".
            /// </summary>
            [EnumValueData(Name = "MTML", KeyValue = "MTML")]
            MTML = 4
        }

        /// <summary>
        /// Enumeration variable to hold Vetting Question Status Options
        /// </summary>
        public enum VettingQuestionsStatusEnum
        {
            /// <summary>
            /// "Pending", KeyValue = "P"
            /// </summary>
            [EnumValueData(Name = "Pending", KeyValue = "P")]
            Pending,
            /// <summary>
            /// "In Progress", KeyValue = "IP"
            /// </summary>
            [EnumValueData(Name = "In Progress", KeyValue = "IP")]
            InProgress,
            /// <summary>
            /// "Completed", KeyValue = "C"
            /// </summary>
            [EnumValueData(Name = "Completed", KeyValue = "C")]
            Completed,
            /// <summary>
            /// "Failed", KeyValue = "F"
            /// </summary>
            [EnumValueData(Name = "Failed", KeyValue = "F")]
            Failed,
            /// <summary>
            /// "My Responsibility", KeyValue = "MR"
            /// </summary>
            [EnumValueData(Name = "My Responsibility", KeyValue = "MR")]
            MyResponsibility
        }
    }
}
