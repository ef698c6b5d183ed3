/*
 * Carries a company id of up to 12 characters and a name of up to 100; neither is Required, so
 * either may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace EvraTo.Contracts.DtoClasses.SireImportLogLightTypes
{
	[Serializable]
	[DataContract]
	public class Inspection
	{
				[StringLength(12)]
		[DataMember(Order = 1)]
		public String CmpId
		{
			get;
			set;
		}
		
				[StringLength(100)]
		[DataMember(Order = 2)]
		public String CompanyName
		{
			get;
			set;
		}
		
	}
}
