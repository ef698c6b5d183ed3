/*
 * Maps a client chart account to an account identifier, keyed by LkdId and tied to a client chart
 * header by ClhId. FromAccount and ToAccount have no Order, so serialization writes them first, in
 * name order.
 */
namespace EvraTo.Contracts.DtoClasses
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using DataServices.Shared.Enumerations;

    [DataContract]
    [Serializable]
    public class ClientChartMapLinkMain
    {
        [DataMember(Order = 5)]
        [StringLength(12)][Required]
        public string AccId { get; set; }
        [DataMember(Order = 4)]
        [StringLength(12)][Required]
        public string ClhId { get; set; }
        /// <summary>
        /// ClientAccountNumber and LkdId share Order 3, and ClhId and ToAccountId share Order 4.
        /// Ties go by name, so the ordered output runs ClientAccountNumber, LkdId, ClhId,
        /// ToAccountId, then AccId at Order 5.
        /// </summary>
        [DataMember(Order = 3)]
        [StringLength(12)]
        public string ClientAccountNumber { get; set; }
        [Key]
        [StringLength(12)]
        [DataMember(Order = 3)]
        public string LkdId { get; set; }
        [DataMember(Order = 4)]
        [StringLength(12)]
        public string ToAccountId { get; set; }
        [DataMember]
        public string FromAccount { get; set; }
        [DataMember]
        public string ToAccount { get; set; }
    }
}
