namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewLineupMemoEntity</summary>
	public class CrewLineupMemoFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField object which represents the CrewLineupMemoEntity.LmmCancelled field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LmmCancelled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewLineupMemoFieldIndex.LmmCancelled)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewLineupMemoEntity.LmmCommentType field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LmmCommentType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewLineupMemoFieldIndex.LmmCommentType)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewLineupMemoEntity.LmmCreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LmmCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewLineupMemoFieldIndex.LmmCreatedBy)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewLineupMemoEntity.LmmCreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LmmCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewLineupMemoFieldIndex.LmmCreatedOn)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewLineupMemoEntity.LmmId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LmmId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewLineupMemoFieldIndex.LmmId)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewLineupMemoEntity.LmmNotes field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LmmNotes { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewLineupMemoFieldIndex.LmmNotes)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewLineupMemoEntity.LmmUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LmmUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewLineupMemoFieldIndex.LmmUpdatedBy)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewLineupMemoEntity.LmmUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LmmUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewLineupMemoFieldIndex.LmmUpdatedOn)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewLineupMemoEntity.LnpId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LnpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewLineupMemoFieldIndex.LnpId)); }}
		/// <summary>Returns a new IEntityField object which represents the CrewLineupMemoEntity.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CrewLineupMemoFieldIndex.Rowguid)); }}
		#endregion

	}
}
