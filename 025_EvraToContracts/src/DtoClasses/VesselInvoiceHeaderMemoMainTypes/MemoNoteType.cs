/*
 * Holds one nullable integer, so an absent MntMessage stays null.
 */
using System;
using System.Runtime.Serialization;
namespace EvraTo.Contracts.DtoClasses.VesselInvoiceHeaderMemoMainTypes
{
	[Serializable]
	[DataContract]
	public class MemoNoteType
	{
				[DataMember(Order = 1)]
		public Int32? MntMessage
		{
			get;
			set;
		}
		
	}
}
