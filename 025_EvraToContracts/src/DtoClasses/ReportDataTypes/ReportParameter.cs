/*
 * Describes one parameter of a report as a data contract. It holds the parameter's name and title,
 * optional control, default and implementation strings, three flags, related ids, and who last
 * changed it and when. The DataMember Orders 1 to 15 follow declaration order, so the wire
 * sequence matches the source. The validation attributes take effect only when a validator is run.
 */
using System;

namespace EvraTo.Contracts.DtoClasses.ReportDataTypes
{
    [Serializable]
    [System.Runtime.Serialization.DataContract()]
    public class ReportParameter
    {
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        public string ControlName { get; set; }

        /// <summary>
        /// Default holds text of up to 128 characters and may be null; nothing here converts it to
        /// the parameter's type.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(128)]
        public string Default { get; set; }

        /// <summary>
        /// FetchImplementation and FilterImplementation are optional strings of up to 250
        /// characters, which the class stores without interpreting.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string FetchImplementation { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string FilterImplementation { get; set; }

        /// <summary>
        /// IctId and PvmId are optional, while ReportId and RrpId below are Required; all four
        /// share the 12-character cap.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(12)]
        public string IctId { get; set; }

        /// <summary>
        /// The three flags carry Required, which a bool always satisfies. Under
        /// DataContractSerializer, a flag missing from incoming data stays false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
        [System.ComponentModel.DataAnnotations.Required()]
        public bool IsDeleted { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 7)]
        [System.ComponentModel.DataAnnotations.Required()]
        public bool IsHidden { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 8)]
        [System.ComponentModel.DataAnnotations.Required()]
        public bool IsNullable { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 9)]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string ParameterName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(12)]
        public string PvmId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 11)]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(12)]
        public string ReportId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 12)]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(12)]
        public string RrpId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 13)]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string Title { get; set; }

        /// <summary>
        /// UpdatedBy must be present and at most 23 characters long.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 14)]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(23)]
        public string UpdatedBy { get; set; }

        /// <summary>
        /// UpdatedOn is a non-nullable DateTime, so Required always passes. If it is absent from
        /// input, it stays DateTime.MinValue.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 15)]
        [System.ComponentModel.DataAnnotations.Required()]
        public System.DateTime UpdatedOn { get; set; }
    }
}
