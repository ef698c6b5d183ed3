/*
 * Carries one dry dock detail for a vessel: the yard company and port ids, from and to dates, a
 * remark, a deleted flag and a type id. It also holds nested Company, Port and
 * VesselAttributeLookup objects from VesselDryDockIwsdetailTypes, plus four flat name and id
 * strings. The nested members are typed with their namespace prefix. The flat strings have no
 * length caps.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using EvraTo.Contracts.DtoClasses.VesselDryDockIwsdetailTypes;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class VesselDryDockIwsdetail
    {

        [StringLength(12)]
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public string CmpIdYard { get; set; }
        [StringLength(12)]
        [System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        public string PrtId { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        public bool? VdiDeleted { get; set; }
        /// <summary>
        /// Both dates are nullable, and nothing here checks that VdiFromDate comes before
        /// VdiToDate.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
        public DateTime? VdiFromDate { get; set; }
        [StringLength(12)]
        [Key]
        [System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
        public string VdiId { get; set; }
        /// <summary>
        /// VdiRemark allows up to 5000 characters, the largest cap in this class.
        /// </summary>
        [StringLength(5000)]
        [System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
        public string VdiRemark { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute(Order = 7)]
        public DateTime? VdiToDate { get; set; }
        [StringLength(12)]
        [System.Runtime.Serialization.DataMemberAttribute(Order = 8)]
        public string VesId { get; set; }
        [StringLength(12)]
        [System.Runtime.Serialization.DataMemberAttribute(Order = 9)]
        public string VlkIdType { get; set; }
        /// <summary>
        /// Company, Port and VesselAttributeLookup may be null. The flat YardCompanyName, PortName,
        /// CountryId and CntId strings below are separate values, and nothing here fills them from
        /// these objects.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
        public VesselDryDockIwsdetailTypes.Company Company { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute(Order = 11)]
        public VesselDryDockIwsdetailTypes.Port Port { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute(Order = 12)]
        public VesselDryDockIwsdetailTypes.VesselAttributeLookup VesselAttributeLookup { get; set; }

        /// <summary>
        /// These four members have no Order, so DataContractSerializer writes them before every
        /// ordered member, sorted by name: CntId, CountryId, PortName, YardCompanyName. Only after
        /// them come CmpIdYard (1) through VesselAttributeLookup (12).
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string YardCompanyName { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string CountryId { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string PortName { get; set; }
        /// <summary>
        /// CntId and CountryId are separate members, and nothing here keeps them equal.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string CntId { get; set; }

    }
}
