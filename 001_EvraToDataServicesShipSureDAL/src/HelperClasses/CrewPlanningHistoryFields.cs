namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewPlanningHistoryEntity</summary>
	public class CrewPlanningHistoryFields
	{
		/// <summary>Creates a new CrewPlanningHistoryEntity.AsnId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AsnId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningHistoryFieldIndex.AsnId)));}}
		/// <summary>Creates a new CrewPlanningHistoryEntity.CphAcknowledgeBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CphAcknowledgeBy { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningHistoryFieldIndex.CphAcknowledgeBy)));}}
		/// <summary>Creates a new CrewPlanningHistoryEntity.CphAcknowledgeOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CphAcknowledgeOn { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningHistoryFieldIndex.CphAcknowledgeOn)));}}
		/// <summary>Creates a new CrewPlanningHistoryEntity.CphApprovalTypeAll field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CphApprovalTypeAll { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningHistoryFieldIndex.CphApprovalTypeAll)));}}
		/// <summary>Creates a new CrewPlanningHistoryEntity.CphCancelled field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CphCancelled { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningHistoryFieldIndex.CphCancelled)));}}
		/// <summary>Creates a new CrewPlanningHistoryEntity.CphCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CphCreatedBy { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningHistoryFieldIndex.CphCreatedBy)));}}
		/// <summary>Creates a new CrewPlanningHistoryEntity.CphCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CphCreatedOn { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningHistoryFieldIndex.CphCreatedOn)));}}
		/// <summary>Creates a new CrewPlanningHistoryEntity.CphDecisionMaker field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CphDecisionMaker { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningHistoryFieldIndex.CphDecisionMaker)));}}
		/// <summary>Creates a new CrewPlanningHistoryEntity.CphId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CphId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningHistoryFieldIndex.CphId)));}}
		/// <summary>Creates a new CrewPlanningHistoryEntity.CphNewClient field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CphNewClient { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningHistoryFieldIndex.CphNewClient)));}}
		/// <summary>Creates a new CrewPlanningHistoryEntity.CphNewHire field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CphNewHire { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningHistoryFieldIndex.CphNewHire)));}}
		/// <summary>Creates a new CrewPlanningHistoryEntity.CphNewTechnicalOffice field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CphNewTechnicalOffice { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningHistoryFieldIndex.CphNewTechnicalOffice)));}}
		/// <summary>Creates a new CrewPlanningHistoryEntity.CphNotes field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CphNotes { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningHistoryFieldIndex.CphNotes)));}}
		/// <summary>Creates a new CrewPlanningHistoryEntity.CphPromotion field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CphPromotion { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningHistoryFieldIndex.CphPromotion)));}}
		/// <summary>Creates a new CrewPlanningHistoryEntity.CphSubStatus field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CphSubStatus { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningHistoryFieldIndex.CphSubStatus)));}}
		/// <summary>Creates a new CrewPlanningHistoryEntity.CphUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CphUpdatedBy { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningHistoryFieldIndex.CphUpdatedBy)));}}
		/// <summary>Creates a new CrewPlanningHistoryEntity.CphUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CphUpdatedOn { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningHistoryFieldIndex.CphUpdatedOn)));}}
		/// <summary>Creates a new CrewPlanningHistoryEntity.CrwId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningHistoryFieldIndex.CrwId)));}}
		/// <summary>Creates a new CrewPlanningHistoryEntity.CsaIdNew field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CsaIdNew { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningHistoryFieldIndex.CsaIdNew)));}}
		/// <summary>Creates a new CrewPlanningHistoryEntity.CsaIdPrevious field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CsaIdPrevious { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningHistoryFieldIndex.CsaIdPrevious)));}}
		/// <summary>Creates a new CrewPlanningHistoryEntity.RchId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RchId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningHistoryFieldIndex.RchId)));}}
		/// <summary>Creates a new CrewPlanningHistoryEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningHistoryFieldIndex.Rowguid)));}}
		/// <summary>Creates a new CrewPlanningHistoryEntity.SetId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewPlanningHistoryFieldIndex.SetId)));}}
		
		
	}
	
}
