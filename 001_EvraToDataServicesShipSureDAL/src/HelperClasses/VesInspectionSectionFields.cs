/*
 * EntityField2 objects for the twenty-three fields of the VesInspectionSection entity come from
 * the static properties here, and callers use them to build filters, sorts and projections. Every
 * getter passes the member of VesInspectionSectionFieldIndex that has its own name to
 * EntityFieldFactory.Create and casts the result to EntityField2. The class keeps no state: reads
 * are independent factory calls with no required order, and anything set on a returned field stays
 * on that object. Several names here also appear on other field classes, among them Rowguid,
 * SecId, VisId, VstId and SclIdConditonRating. Each resolves through its own entity's enum, so the
 * class chosen decides which entity the field belongs to.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesInspectionSectionEntity</summary>
	public class VesInspectionSectionFields
	{
		/// <summary>Creates a new VesInspectionSectionEntity.IalIdConductInspection field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IalIdConductInspection
		{
			// IalIdConductInspection is mapped like the rest. This class attaches no relation or
			// lookup to it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionFieldIndex.IalIdConductInspection)))); }
		}
		
		/// <summary>Creates a new VesInspectionSectionEntity.PgrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PgrId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionFieldIndex.PgrId)))); }
		}
		
		/// <summary>Creates a new VesInspectionSectionEntity.PtrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrId
		{
			// PgrId and PtrId are separate index members that differ by one letter, so choose by
			// exact name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionFieldIndex.PtrId)))); }
		}
		
		/// <summary>Creates a new VesInspectionSectionEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionFieldIndex.Rowguid)))); }
		}
		
		/// <summary>Creates a new VesInspectionSectionEntity.SclIdConditionalRating field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SclIdConditionalRating
		{
			// SclIdConditionalRating and SclIdConditonRating, which comes next, are two different
			// index members with near-identical spellings. Each returns its own field, and mixing
			// them up produces a query on the wrong one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionFieldIndex.SclIdConditionalRating)))); }
		}
		
		/// <summary>Creates a new VesInspectionSectionEntity.SclIdConditonRating field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SclIdConditonRating
		{
			// VesInspectionSectionDetailFields has a property with this same spelling, but it
			// reads VesInspectionSectionDetailFieldIndex and yields the detail entity's field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionFieldIndex.SclIdConditonRating)))); }
		}
		
		/// <summary>Creates a new VesInspectionSectionEntity.SclIdOperationalRating field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SclIdOperationalRating
		{
			// The four SclId rating fields are independent index lookups. Nothing here relates
			// them to one another or derives VisRiskRatingValue from them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionFieldIndex.SclIdOperationalRating)))); }
		}
		
		/// <summary>Creates a new VesInspectionSectionEntity.SclIdPerformanceRating field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SclIdPerformanceRating
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionFieldIndex.SclIdPerformanceRating)))); }
		}
		
		/// <summary>Creates a new VesInspectionSectionEntity.SecId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SecId
		{
			// VesInspectionAgreedStandardScaleDetailFields also exposes SecId, through its own
			// enum. This one belongs to the section entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionFieldIndex.SecId)))); }
		}
		
		/// <summary>Creates a new VesInspectionSectionEntity.SyaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SyaId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionFieldIndex.SyaId)))); }
		}
		
		/// <summary>Creates a new VesInspectionSectionEntity.VisAppRefId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VisAppRefId
		{
			// VisAppRefId is distinct from VsdAppRefId in VesInspectionSectionDetailFields, and
			// each maps only within its own entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionFieldIndex.VisAppRefId)))); }
		}
		
		/// <summary>Creates a new VesInspectionSectionEntity.VisCouldNotInspect field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VisCouldNotInspect
		{
			// VisCouldNotInspect is only handed out here. The class attaches no condition to it
			// and has no effect on which rows a query returns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionFieldIndex.VisCouldNotInspect)))); }
		}
		
		/// <summary>Creates a new VesInspectionSectionEntity.VisCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VisCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionFieldIndex.VisCreatedBy)))); }
		}
		
		/// <summary>Creates a new VesInspectionSectionEntity.VisCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VisCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionFieldIndex.VisCreatedOn)))); }
		}
		
		/// <summary>Creates a new VesInspectionSectionEntity.VisDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VisDeleted
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionFieldIndex.VisDeleted)))); }
		}
		
		/// <summary>Creates a new VesInspectionSectionEntity.VisId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VisId
		{
			// VisId also appears on VesInspectionSectionDetailFields. Pick this class when the
			// query targets the section entity itself.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionFieldIndex.VisId)))); }
		}
		
		/// <summary>Creates a new VesInspectionSectionEntity.VisIdParent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VisIdParent
		{
			// VisIdParent and VisId map to separate index members, and nothing in this class links
			// one to the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionFieldIndex.VisIdParent)))); }
		}
		
		/// <summary>Creates a new VesInspectionSectionEntity.VisRemark field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VisRemark
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionFieldIndex.VisRemark)))); }
		}
		
		/// <summary>Creates a new VesInspectionSectionEntity.VisRiskRatingValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VisRiskRatingValue
		{
			// VisRiskRatingValue is just another field here. Any value or range rule for it is not
			// enforced by this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionFieldIndex.VisRiskRatingValue)))); }
		}
		
		/// <summary>Creates a new VesInspectionSectionEntity.VisSequence field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VisSequence
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionFieldIndex.VisSequence)))); }
		}
		
		/// <summary>Creates a new VesInspectionSectionEntity.VisUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VisUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionFieldIndex.VisUpdatedBy)))); }
		}
		
		/// <summary>Creates a new VesInspectionSectionEntity.VisUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VisUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionFieldIndex.VisUpdatedOn)))); }
		}
		
		/// <summary>Creates a new VesInspectionSectionEntity.VstId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VstId
		{
			// VesInspectionOfficeReviewerFields also has VstId, through
			// VesInspectionOfficeReviewerFieldIndex. The getter here yields the section entity's
			// VstId only.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionFieldIndex.VstId)))); }
		}
	}
}
