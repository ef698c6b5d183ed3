/*
 * Wraps a CloudDataSource reference for a technical document entry; the reference has no Required,
 * so it may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace EvraTo.Contracts.DtoClasses.TechnicalDocumentEntryTypes
{
	[Serializable]
	[DataContract]
	public class CloudDocument
	{
				[DataMember(Order = 1)]
		public EvraTo.Contracts.DtoClasses.TechnicalDocumentEntryTypes.CloudDocumentTypes.CloudDataSource CloudDataSource
		{
			get;
			set;
		}
		
	}
}
