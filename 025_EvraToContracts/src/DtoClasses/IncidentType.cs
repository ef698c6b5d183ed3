/*
 * Describes one incident type entry keyed by ImdId. It has a required description of up to 50
 * characters, an optional comment of up to 2000, an optional Int16 ImdOrder and a nullable
 * ImdEuipRequired flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    [DataContract]
    [Serializable]
	public class IncidentType
	{
		[DataMember(Order=1)]
		[StringLength(2000)]
		public string Comment { get; set; }
		[DataMember(Order=2)]
		[StringLength(50)]
		[Required]
		public string Description { get; set; }
		[DataMember(Order=5)]
		public bool? ImdEuipRequired { get; set; }
		[DataMember(Order=3)]
		[StringLength(12)]
		[Key]
		public string ImdId { get; set; }
		[DataMember(Order=4)]
		public Int16? ImdOrder { get; set; }
	}
}
