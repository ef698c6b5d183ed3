/*
 * Holds one category name that Required validation rejects when null or empty.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.CatalogueHeaderDetailTypes
{
    [Serializable]
    [DataContract]
    public class PTOMCategory
    {
        /// <summary>
        /// 2147483647 is int.MaxValue, so this length check sets no practical limit.
        /// </summary>
        [StringLength(2147483647)]
        [Required]
        [DataMember(Order = 1)] public string PtomcategoryName { get; set; }

    }
}
