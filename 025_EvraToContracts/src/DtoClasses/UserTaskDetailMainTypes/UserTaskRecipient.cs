/*
 * Records one recipient of a task with its status and notes; each nested UserTaskNote links back
 * to it through TaskRecipientId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace EvraTo.Contracts.DtoClasses.UserTaskDetailMainTypes
{
	[Serializable]
	[DataContract]
	public class UserTaskRecipient
	{
				/// <summary>
				/// Neither ApiUserId nor PotId has DataMember, so DataContractSerializer drops both
				/// and they arrive null.
				/// </summary>
				[StringLength(12)]
		public String ApiUserId
		{
			get;
			set;
		}
		
				[StringLength(12)]
		public String PotId
		{
			get;
			set;
		}
		
				[StringLength(20)]
		[DataMember(Order = 4)]
		public String ShipsureUserId
		{
			get;
			set;
		}
		
				[StringLength(12)]
		[Required]
		[DataMember(Order = 2)]
		public String TaskId
		{
			get;
			set;
		}
		
				[StringLength(12)]
		[Required]
		[DataMember(Order = 1)]
		public String TaskRecipientId
		{
			get;
			set;
		}
		
				[Required]
		[DataMember(Order = 3)]
		public Int32 TaskRecipientStatusId
		{
			get;
			set;
		}
		
				/// <summary>
				/// It has no initializer, so it is null until it is set or deserialized.
				/// </summary>
				[DataMember(Order = 5)]
		public List<EvraTo.Contracts.DtoClasses.UserTaskDetailMainTypes.UserTaskRecipientTypes.UserTaskNote> UserTaskNotes
		{
			get;
			set;
		}
		
	}
}
