/*
 * Pairs a company with a port as a data contract, carrying the port's name and country text next
 * to the ids. CmpId is the annotated key, and CpoId and PrtId are required.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Security.Principal;
using EvraTo.DataServices.Shared;


namespace EvraTo.Contracts.DtoClasses
{
    [SerializableAttribute()]
    [DataContractAttribute()]
    public class CompanyPorts
    {
        /// <summary>
        /// The key is CmpId, using the same 12-character limit as company ids in the other
        /// contracts.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.ComponentModel.DataAnnotations.Key()]
        [DataMemberAttribute(Order = 1)]
        public string CmpId { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.ComponentModel.DataAnnotations.Required()]
        [DataMemberAttribute(Order = 2)]
        public string CpoId { get; set; }

        /// <summary>
        /// A required description sits beside an optional country id, so an object can pass
        /// validation with the text set and PortCountryId null.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        [System.ComponentModel.DataAnnotations.Required()]
        [DataMemberAttribute(Order = 6)]
        public string PortCountryDesc { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(4)]
        [DataMemberAttribute(Order = 5)]
        public string PortCountryId { get; set; }

        /// <summary>
        /// Orders 3 to 6 put PrtId, PortName, PortCountryId and PortCountryDesc on the wire in that
        /// sequence, which differs from the declaration order.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        [DataMemberAttribute(Order = 4)]
        public string PortName { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.ComponentModel.DataAnnotations.Required()]
        [DataMemberAttribute(Order = 3)]
        public string PrtId { get; set; }
    }
}
