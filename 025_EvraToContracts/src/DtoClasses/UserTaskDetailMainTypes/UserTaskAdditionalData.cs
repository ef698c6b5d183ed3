/*
 * Attaches one piece of typed content of up to 4000 characters to a task, linked through TaskId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace EvraTo.Contracts.DtoClasses.UserTaskDetailMainTypes
{
	[Serializable]
	[DataContract]
	public class UserTaskAdditionalData
	{
				[StringLength(4000)]
		[Required]
		[DataMember(Order = 4)]
		public String Content
		{
			get;
			set;
		}
		
				[StringLength(12)]
		[Required]
		[DataMember(Order = 1)]
		public String TaskAdditionalDataId
		{
			get;
			set;
		}
		
				/// <summary>
				/// An Int32 always has a value, so [Required] cannot reject it and an unset type
				/// reads as 0.
				/// </summary>
				[Required]
		[DataMember(Order = 3)]
		public Int32 TaskAdditionalDataTypeId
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
		
	}
}
