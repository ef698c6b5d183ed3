/*
 * Holds a lookup entry's name of up to 250 characters and its description of up to 500; neither is
 * Required.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace EvraTo.Contracts.DtoClasses.VesselDryDockIwsdetailTypes
{
	[Serializable]
	[DataContract]
	public class VesselAttributeLookup
	{
				[StringLength(500)]
		[DataMember(Order = 1)]
		public String VlkDescription
		{
			get;
			set;
		}
		
				[StringLength(250)]
		[DataMember(Order = 2)]
		public String VlkName
		{
			get;
			set;
		}
		
	}
}
