/*
 * Names a table in EtxTable, which is Required and capped at 128 characters once validation runs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace EvraTo.Contracts.DtoClasses.TechnicalDocumentEntryTypes.CloudDocumentTypes
{
	[Serializable]
	[DataContract]
	public class CloudDataSource
	{
				[StringLength(128)]
		[Required]
		[DataMember(Order = 1)]
		public String EtxTable
		{
			get;
			set;
		}
		
	}
}
