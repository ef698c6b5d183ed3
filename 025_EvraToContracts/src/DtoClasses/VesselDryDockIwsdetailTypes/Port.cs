/*
 * Gives a port's required id, its optional name and a CntId; CntId is declared first but has Order
 * 3, so it is serialized last.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace EvraTo.Contracts.DtoClasses.VesselDryDockIwsdetailTypes
{
	[Serializable]
	[DataContract]
	public class Port
	{
				[StringLength(4)]
		[DataMember(Order = 3)]
		public String CntId
		{
			get;
			set;
		}
		
				[StringLength(12)]
		[Required]
		[DataMember(Order = 1)]
		public String PrtId
		{
			get;
			set;
		}
		
				[StringLength(60)]
		[DataMember(Order = 2)]
		public String PrtName
		{
			get;
			set;
		}
		
	}
}
