/*
 * Holds one published feed item: its required publish time, a summary of up to 1000 characters, a
 * title of up to 200 and a URL of up to 500.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class Regs4ShipsFeed
    {
        /// <summary>
        /// DateTime is non-nullable, so an unset value holds DateTime.MinValue and still satisfies
        /// Required.
        /// </summary>
        [DataMember(Order = 1)]
        [Required]
        public DateTime PublishedDt { get; set; }

        [DataMember(Order = 2)]
        [StringLength(1000)]
        public string Summary { get; set; }

        [DataMember(Order = 3)]
        [StringLength(200)]
        public string Title { get; set; }

        [DataMember(Order = 4)]
        [StringLength(500)]
        public string Url { get; set; }
    }
}
