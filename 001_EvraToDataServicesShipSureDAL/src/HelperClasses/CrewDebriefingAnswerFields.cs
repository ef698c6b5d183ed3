using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewDebriefingAnswerEntity</summary>
	public class CrewDebriefingAnswerFields
	{
		/// <summary>Creates a new CrewDebriefingAnswerEntity.CdbId field instance</summary>
		public static EntityField2 CdbId { get { return (EntityField2)EntityFieldFactory.Create(CrewDebriefingAnswerFieldIndex.CdbId);}}
		/// <summary>Creates a new CrewDebriefingAnswerEntity.DbaAnswer field instance</summary>
		public static EntityField2 DbaAnswer { get { return (EntityField2)EntityFieldFactory.Create(CrewDebriefingAnswerFieldIndex.DbaAnswer);}}
		/// <summary>Creates a new CrewDebriefingAnswerEntity.DbaCancelled field instance</summary>
		public static EntityField2 DbaCancelled { get { return (EntityField2)EntityFieldFactory.Create(CrewDebriefingAnswerFieldIndex.DbaCancelled);}}
		/// <summary>Creates a new CrewDebriefingAnswerEntity.DbaCreatedBy field instance</summary>
		public static EntityField2 DbaCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewDebriefingAnswerFieldIndex.DbaCreatedBy);}}
		/// <summary>Creates a new CrewDebriefingAnswerEntity.DbaCreatedOn field instance</summary>
		public static EntityField2 DbaCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewDebriefingAnswerFieldIndex.DbaCreatedOn);}}
		/// <summary>Creates a new CrewDebriefingAnswerEntity.DbaId field instance</summary>
		public static EntityField2 DbaId { get { return (EntityField2)EntityFieldFactory.Create(CrewDebriefingAnswerFieldIndex.DbaId);}}
		/// <summary>Creates a new CrewDebriefingAnswerEntity.DbaRemarks field instance</summary>
		public static EntityField2 DbaRemarks { get { return (EntityField2)EntityFieldFactory.Create(CrewDebriefingAnswerFieldIndex.DbaRemarks);}}
		/// <summary>Creates a new CrewDebriefingAnswerEntity.DbaUpdatedBy field instance</summary>
		public static EntityField2 DbaUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewDebriefingAnswerFieldIndex.DbaUpdatedBy);}}
		/// <summary>Creates a new CrewDebriefingAnswerEntity.DbaUpdatedOn field instance</summary>
		public static EntityField2 DbaUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewDebriefingAnswerFieldIndex.DbaUpdatedOn);}}
		/// <summary>Creates a new CrewDebriefingAnswerEntity.DbqId field instance</summary>
		public static EntityField2 DbqId { get { return (EntityField2)EntityFieldFactory.Create(CrewDebriefingAnswerFieldIndex.DbqId);}}
		/// <summary>Creates a new CrewDebriefingAnswerEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewDebriefingAnswerFieldIndex.Rowguid);}}

	}

}
