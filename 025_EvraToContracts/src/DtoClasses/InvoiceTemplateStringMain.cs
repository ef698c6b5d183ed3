using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using EvraTo.DataServices.Shared.Enumerations.General;

namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// Printable texts for an invoice template. Every member is optional, and each length cap
    /// matches its database column.
    /// </summary>
    [Serializable]
    [DataContract]
    public class InvoiceTemplateStringMain
    {
        [StringLength(1000)]
        [DataMember(Order = 1)]
        public string FooterText { get; set; }

        [StringLength(1000)]
        [DataMember(Order = 2)]
        public string HeaderText { get; set; }

        /// <summary>
        /// Order puts VatNumber (3) ahead of TrnNumber (4) on the wire, whatever their order in
        /// this file.
        /// </summary>
        [StringLength(32)]
        [DataMember(Order = 4)]
        public string TrnNumber { get; set; }

        [StringLength(32)]
        [DataMember(Order = 3)]
        public string VatNumber { get; set; }
    }
}
