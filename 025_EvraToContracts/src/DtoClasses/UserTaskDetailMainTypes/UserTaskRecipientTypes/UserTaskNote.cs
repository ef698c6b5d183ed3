/*
 * Stores one note of a task recipient, tied to it through TaskRecipientId, with content of up to
 * 4000 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace EvraTo.Contracts.DtoClasses.UserTaskDetailMainTypes.UserTaskRecipientTypes
{
	[Serializable]
	[DataContract]
	public class UserTaskNote
	{
				/// <summary>
				/// A bool cannot be null, so [Required] never fails; an unset note reads as not
				/// deleted.
				/// </summary>
				[Required]
		[DataMember(Order = 4)]
		public Boolean IsDeleted
		{
			get;
			set;
		}
		
				[StringLength(4000)]
		[Required]
		[DataMember(Order = 3)]
		public String TaskNoteContent
		{
			get;
			set;
		}
		
				[StringLength(12)]
		[Required]
		[DataMember(Order = 1)]
		public String TaskNoteId
		{
			get;
			set;
		}
		
				[StringLength(12)]
		[Required]
		[DataMember(Order = 2)]
		public String TaskRecipientId
		{
			get;
			set;
		}
		
	}
}
