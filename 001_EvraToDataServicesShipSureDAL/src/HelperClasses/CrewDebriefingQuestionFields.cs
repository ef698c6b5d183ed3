using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewDebriefingQuestionEntity</summary>
	public class CrewDebriefingQuestionFields
	{
		/// <summary>Creates a new CrewDebriefingQuestionEntity.DbqAnswerDataType field instance</summary>
		public static EntityField2 DbqAnswerDataType { get { return (EntityField2)EntityFieldFactory.Create(CrewDebriefingQuestionFieldIndex.DbqAnswerDataType);}}
		/// <summary>Creates a new CrewDebriefingQuestionEntity.DbqCancelled field instance</summary>
		public static EntityField2 DbqCancelled { get { return (EntityField2)EntityFieldFactory.Create(CrewDebriefingQuestionFieldIndex.DbqCancelled);}}
		/// <summary>Creates a new CrewDebriefingQuestionEntity.DbqCreatedBy field instance</summary>
		public static EntityField2 DbqCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewDebriefingQuestionFieldIndex.DbqCreatedBy);}}
		/// <summary>Creates a new CrewDebriefingQuestionEntity.DbqCreatedOn field instance</summary>
		public static EntityField2 DbqCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewDebriefingQuestionFieldIndex.DbqCreatedOn);}}
		/// <summary>Creates a new CrewDebriefingQuestionEntity.DbqId field instance</summary>
		public static EntityField2 DbqId { get { return (EntityField2)EntityFieldFactory.Create(CrewDebriefingQuestionFieldIndex.DbqId);}}
		/// <summary>Creates a new CrewDebriefingQuestionEntity.DbqIsAnswerMandatory field instance</summary>
		public static EntityField2 DbqIsAnswerMandatory { get { return (EntityField2)EntityFieldFactory.Create(CrewDebriefingQuestionFieldIndex.DbqIsAnswerMandatory);}}
		/// <summary>Creates a new CrewDebriefingQuestionEntity.DbqIsRemarksMandatory field instance</summary>
		public static EntityField2 DbqIsRemarksMandatory { get { return (EntityField2)EntityFieldFactory.Create(CrewDebriefingQuestionFieldIndex.DbqIsRemarksMandatory);}}
		/// <summary>Creates a new CrewDebriefingQuestionEntity.DbqIsRemarksVisible field instance</summary>
		public static EntityField2 DbqIsRemarksVisible { get { return (EntityField2)EntityFieldFactory.Create(CrewDebriefingQuestionFieldIndex.DbqIsRemarksVisible);}}
		/// <summary>Creates a new CrewDebriefingQuestionEntity.DbqQuestion field instance</summary>
		public static EntityField2 DbqQuestion { get { return (EntityField2)EntityFieldFactory.Create(CrewDebriefingQuestionFieldIndex.DbqQuestion);}}
		/// <summary>Creates a new CrewDebriefingQuestionEntity.DbqQuestionType field instance</summary>
		public static EntityField2 DbqQuestionType { get { return (EntityField2)EntityFieldFactory.Create(CrewDebriefingQuestionFieldIndex.DbqQuestionType);}}
		/// <summary>Creates a new CrewDebriefingQuestionEntity.DbqUpdatedBy field instance</summary>
		public static EntityField2 DbqUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewDebriefingQuestionFieldIndex.DbqUpdatedBy);}}
		/// <summary>Creates a new CrewDebriefingQuestionEntity.DbqUpdatedOn field instance</summary>
		public static EntityField2 DbqUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewDebriefingQuestionFieldIndex.DbqUpdatedOn);}}
		/// <summary>Creates a new CrewDebriefingQuestionEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewDebriefingQuestionFieldIndex.Rowguid);}}

	}

}
