///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Generated on      :5/28/2019 12:50:35 PM
// Code is generated using LLBLGen Pro version: 5.5
// Code is generated using templates: SD.TemplateBindings
//////////////////////////////////////////////////////////////
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity <see cref="BudgetBudgetOption"/></summary>
	public class BudgetBudgetOptionFields
	{
		/// <summary>Creates a new BdtId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BdtId
		{
			// This entity carries many Id fields: BdtId, BghId, BidId, BosId, ChhId, CoaId, CopId,
			// CurId, VwgId, WatId, WstId and WthId. All return EntityField2, so the compiler
			// cannot catch a wrong Id in a join or predicate.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBudgetOptionFieldIndex.BdtId); }
		}
		/// <summary>Creates a new BghId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BghId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBudgetOptionFieldIndex.BghId); }
		}
		/// <summary>Creates a new BidId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BidId
		{
			// BidId here is bound to BudgetBudgetOptionFieldIndex. It is not the same field as
			// BidId on BudgetBidRequestsCrwoptionFields or BudgetBidRequestVesselFields, even
			// though the name matches.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBudgetOptionFieldIndex.BidId); }
		}
		/// <summary>Creates a new BosId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BosId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBudgetOptionFieldIndex.BosId); }
		}
		/// <summary>Creates a new BudAdditionalCateringHrs field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudAdditionalCateringHrs
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBudgetOptionFieldIndex.BudAdditionalCateringHrs); }
		}
		/// <summary>Creates a new BudAdditionalRatingHrs field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudAdditionalRatingHrs
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBudgetOptionFieldIndex.BudAdditionalRatingHrs); }
		}
		/// <summary>Creates a new BudBudgetName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudBudgetName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBudgetOptionFieldIndex.BudBudgetName); }
		}
		/// <summary>Creates a new BudBudgetOptionNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudBudgetOptionNumber
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBudgetOptionFieldIndex.BudBudgetOptionNumber); }
		}
		/// <summary>Creates a new BudBudgetSpecification field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudBudgetSpecification
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBudgetOptionFieldIndex.BudBudgetSpecification); }
		}
		/// <summary>Creates a new BudBudgetUnit field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudBudgetUnit
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBudgetOptionFieldIndex.BudBudgetUnit); }
		}
		/// <summary>Creates a new BudCba field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudCba
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBudgetOptionFieldIndex.BudCba); }
		}
		/// <summary>Creates a new BudContentDocumentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudContentDocumentId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBudgetOptionFieldIndex.BudContentDocumentId); }
		}
		/// <summary>Creates a new BudCostUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudCostUpdatedBy
		{
			// BudCostUpdatedBy and BudCostUpdatedOn are a separate pair from BudUpdatedBy and
			// BudUpdatedOn. A filter or sort on one pair does not cover the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBudgetOptionFieldIndex.BudCostUpdatedBy); }
		}
		/// <summary>Creates a new BudCostUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudCostUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBudgetOptionFieldIndex.BudCostUpdatedOn); }
		}
		/// <summary>Creates a new BudCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudCreatedBy
		{
			// BudCreatedBy and BudCreatedOn are two separate fields. Ordering by one does not
			// order by the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBudgetOptionFieldIndex.BudCreatedBy); }
		}
		/// <summary>Creates a new BudCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBudgetOptionFieldIndex.BudCreatedOn); }
		}
		/// <summary>Creates a new BudGuaranteedRatingHrs field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudGuaranteedRatingHrs
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBudgetOptionFieldIndex.BudGuaranteedRatingHrs); }
		}
		/// <summary>Creates a new BudId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudId
		{
			// BudId and BudIdRef are distinct fields of the same type. Joining on the wrong one
			// still compiles, so check which one the relation needs.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBudgetOptionFieldIndex.BudId); }
		}
		/// <summary>Creates a new BudIdRef field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudIdRef
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBudgetOptionFieldIndex.BudIdRef); }
		}
		/// <summary>Creates a new BudIsDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudIsDeleted
		{
			// This getter only returns the field. Any filter on BudIsDeleted has to be added to
			// the query by the caller; nothing in this class filters rows.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBudgetOptionFieldIndex.BudIsDeleted); }
		}
		/// <summary>Creates a new BudIsFiassumptionDataCopied field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudIsFiassumptionDataCopied
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBudgetOptionFieldIndex.BudIsFiassumptionDataCopied); }
		}
		/// <summary>Creates a new BudIsNewlyCreated field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudIsNewlyCreated
		{
			// BudIsNewlyCreated and BudIsFiassumptionDataCopied are separate fields. Reading one
			// says nothing about the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBudgetOptionFieldIndex.BudIsNewlyCreated); }
		}
		/// <summary>Creates a new BudItf field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudItf
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBudgetOptionFieldIndex.BudItf); }
		}
		/// <summary>Creates a new BudNotes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudNotes
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBudgetOptionFieldIndex.BudNotes); }
		}
		/// <summary>Creates a new BudOverlapOfficers field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudOverlapOfficers
		{
			// BudOverlapOfficers and BudOverlapRatings are parallel fields. Swapping them compiles
			// without complaint.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBudgetOptionFieldIndex.BudOverlapOfficers); }
		}
		/// <summary>Creates a new BudOverlapRatings field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudOverlapRatings
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBudgetOptionFieldIndex.BudOverlapRatings); }
		}
		/// <summary>Creates a new BudProjectionTillYear field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudProjectionTillYear
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBudgetOptionFieldIndex.BudProjectionTillYear); }
		}
		/// <summary>Creates a new BudReferenceType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudReferenceType
		{
			// BudReferenceType is read like any other field here. This class places no limit on
			// which values a query may compare it against.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBudgetOptionFieldIndex.BudReferenceType); }
		}
		/// <summary>Creates a new BudSerialNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudSerialNumber
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBudgetOptionFieldIndex.BudSerialNumber); }
		}
		/// <summary>Creates a new BudUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudUpdatedBy
		{
			// The getter is static and rebuilds the field through the factory on every access.
			// Reading it repeatedly inside a loop repeats that call each time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBudgetOptionFieldIndex.BudUpdatedBy); }
		}
		/// <summary>Creates a new BudUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBudgetOptionFieldIndex.BudUpdatedOn); }
		}
		/// <summary>Creates a new ChhId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBudgetOptionFieldIndex.ChhId); }
		}
		/// <summary>Creates a new CoaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoaId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBudgetOptionFieldIndex.CoaId); }
		}
		/// <summary>Creates a new CopId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CopId
		{
			// CopId also appears on BudgetBidRequestsCrwoptionFields with that entity's own index.
			// To join the two entities on CopId, take one field from each class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBudgetOptionFieldIndex.CopId); }
		}
		/// <summary>Creates a new CurId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBudgetOptionFieldIndex.CurId); }
		}
		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid here is tied to this entity's enum. A Rowguid from another field class
			// refers to another table's column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBudgetOptionFieldIndex.Rowguid); }
		}
		/// <summary>Creates a new VwgId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VwgId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBudgetOptionFieldIndex.VwgId); }
		}
		/// <summary>Creates a new WatId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WatId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBudgetOptionFieldIndex.WatId); }
		}
		/// <summary>Creates a new WstId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WstId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBudgetOptionFieldIndex.WstId); }
		}
		/// <summary>Creates a new WthId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WthId
		{
			// WatId, WstId and WthId are three different fields with near-identical names and the
			// same return type. A mix-up shows only in query results, never at compile time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBudgetOptionFieldIndex.WthId); }
		}
	
		/// <summary>CTor</summary>
		public BudgetBudgetOptionFields()
		{
		}
	}
}
