using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewDebriefingActionEntity</summary>
	public class CrewDebriefingActionFields
	{
		/// <summary>Creates a new CrewDebriefingActionEntity.CccId field instance</summary>
		public static EntityField2 CccId { get { return (EntityField2)EntityFieldFactory.Create(CrewDebriefingActionFieldIndex.CccId);}}
		/// <summary>Creates a new CrewDebriefingActionEntity.CdaCancelled field instance</summary>
		public static EntityField2 CdaCancelled { get { return (EntityField2)EntityFieldFactory.Create(CrewDebriefingActionFieldIndex.CdaCancelled);}}
		/// <summary>Creates a new CrewDebriefingActionEntity.CdaCreatedBy field instance</summary>
		public static EntityField2 CdaCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewDebriefingActionFieldIndex.CdaCreatedBy);}}
		/// <summary>Creates a new CrewDebriefingActionEntity.CdaCreatedOn field instance</summary>
		public static EntityField2 CdaCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewDebriefingActionFieldIndex.CdaCreatedOn);}}
		/// <summary>Creates a new CrewDebriefingActionEntity.CdaId field instance</summary>
		public static EntityField2 CdaId { get { return (EntityField2)EntityFieldFactory.Create(CrewDebriefingActionFieldIndex.CdaId);}}
		/// <summary>Creates a new CrewDebriefingActionEntity.CdaUpdatedBy field instance</summary>
		public static EntityField2 CdaUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewDebriefingActionFieldIndex.CdaUpdatedBy);}}
		/// <summary>Creates a new CrewDebriefingActionEntity.CdaUpdatedOn field instance</summary>
		public static EntityField2 CdaUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewDebriefingActionFieldIndex.CdaUpdatedOn);}}
		/// <summary>Creates a new CrewDebriefingActionEntity.CdbId field instance</summary>
		public static EntityField2 CdbId { get { return (EntityField2)EntityFieldFactory.Create(CrewDebriefingActionFieldIndex.CdbId);}}
		/// <summary>Creates a new CrewDebriefingActionEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewDebriefingActionFieldIndex.Rowguid);}}

	}

}
