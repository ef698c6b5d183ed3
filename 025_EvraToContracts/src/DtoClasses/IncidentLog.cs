/*
 * Records one logged action on an incident as a data contract keyed by IalId and tied to an
 * incident by the required ImrId. It holds who acted, when they acted and the action type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    [DataContract]
    [Serializable]
	public class IncidentLog
	
	{
		[DataMember(Order=1)]
		[StringLength(20)]
		public string By { get; set; }
		[DataMember(Order=2)]
		[StringLength(12)]
		[Key]
		public string IalId { get; set; }
		[DataMember(Order=3)]
		[StringLength(12)]
		[Required]
		public string ImrId { get; set; }
		[DataMember(Order=4)]
		[Required]
		public System.DateTime LogDate { get; set; }
		[DataMember(Order=5)]
		[StringLength(100)]
		[Required]
		public string Type { get; set; }
		/// <summary>
		/// The forename and surname are optional and capped at 60 characters each, while By holds
		/// at most 20.
		/// </summary>
		[DataMember(Order=6)]
		[StringLength(60)]
		public string UserDetailUsrForename { get; set; }
		[DataMember(Order=7)]
		[StringLength(60)]
		public string UserDetailUsrSurname { get; set; }
	}
}
