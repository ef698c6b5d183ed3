/*
 * Carries one e-form instance for a vessel, with its template id, form contents, lock and unlock
 * trail, and scheduling figures such as NextDueDate and LinkedCount. Members that have an Order
 * follow the ones without it on the wire, because DataContractSerializer writes unordered members
 * first, in alphabetical order.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;


namespace EvraTo.Contracts.DtoClasses
{
    
    [Serializable]
    [DataContract]
    public class EformHistory
    {
        [DataMember(Order = 1)]
        public Nullable<System.DateTime> DateCompleted { get; set; }

        [DataMember(Order = 2)]
        public Nullable<System.DateTime> DateSent { get; set; }

        [DataMember(Order = 3)]
        public Nullable<bool> Deleted { get; set; }

        [StringLength(12)]
        [Key]
        [DataMember(Order = 4)]
        public string EformHistoryId { get; set; }

        [StringLength(12)]
        [Required]
        [DataMember(Order = 5)]
        public string EformTemplateId { get; set; }

        /// <summary>
        /// 2147483647 is int.MaxValue, so this StringLength sets no practical cap; Required still
        /// rejects null, empty or whitespace-only form data.
        /// </summary>
        [StringLength(2147483647)]
        [Required]
        [DataMember(Order = 6)]
        public string FormData { get; set; }

        /// <summary>
        /// IsLocked always has a value and defaults to false when absent from input, whereas Locked
        /// below can be null.
        /// </summary>
        [Required]
        [DataMember(Order = 13)]
        public bool IsLocked { get; set; }

        [StringLength(2147483647)]
        [DataMember(Order = 12)]
        public string Jsondata { get; set; }

        [StringLength(100)]
        [DataMember(Order = 7)]
        public string KeyName { get; set; }

        [DataMember(Order = 8)]
        public Nullable<bool> Locked { get; set; }

        [StringLength(50)]
        [DataMember(Order = 14)]
        public string LockedBy { get; set; }

        [DataMember(Order = 15)]
        public Nullable<System.DateTime> LockedOn { get; set; }

        [StringLength(50)]
        [DataMember(Order = 16)]
        public string UnlockedBy { get; set; }

        [DataMember(Order = 17)]
        public Nullable<System.DateTime> UnlockedOn { get; set; }

        [StringLength(50)]
        [DataMember(Order = 10)]
        public string UpdatedBy { get; set; }

        [DataMember(Order = 11)]
        public Nullable<System.DateTime> UpdatedOn { get; set; }

        [StringLength(12)]
        [DataMember(Order = 9)]
        public string VesId { get; set; }
                    /// <summary>
                    /// The members from here on lack Order, so they are serialized before
                    /// EformHistoryId and the other ordered members; alphabetically, Deprecated
                    /// comes first among them.
                    /// </summary>
                    [DataMember]
            public string EformTemplateVersion { get; set; }


            [DataMember]
            public string Interval { get; set; }
                [DataMember]
            public string TemplateDescription { get; set; }
                           
        [DataMember]
        public string EPTFormType { get; set; }
        
        [DataMember]
        public bool? IsApplicableForCopy { get; set; }
        [DataMember]
        public bool? Deprecated { get; set; }

        [DataMember]
        public DateTime? NextDueDate { get; set; }

                /// <summary>
                /// IsNeverDone is a plain bool, so it reads false whenever the sender omits it.
                /// </summary>
                [DataMember]
        public bool IsNeverDone { get; set; }
        [DataMember]
        public DateTime? ManagementStartDate { get; set; }

        [DataMember]
        public int? LinkedCount { get; set; }
    }

}
