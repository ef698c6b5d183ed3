/*
 * Wraps one optional maker name of up to 100 characters for data contract serialization.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.CatalogueHeaderDetailTypes
{
    [Serializable]
    [DataContract]
    public class Ppmmaker
    {
        [StringLength(100)]
        [DataMember(Order = 1)] public string MakerName { get; set; }

    }

}
