/*
 * Static getters here yield EntityField2 objects for the twenty-one fields of the
 * VesInspectionSectionDetail entity, for use in predicates, sorts and projections that callers
 * assemble. Each getter forwards the VesInspectionSectionDetailFieldIndex member of its own name
 * to EntityFieldFactory.Create and casts the factory's result to EntityField2. The class holds no
 * data, so every read is a separate factory call and properties can be read in any order. The
 * entity has four answer fields of different kinds side by side. The class never chooses among
 * them; the caller decides which one a query touches.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesInspectionSectionDetailEntity</summary>
	public class VesInspectionSectionDetailFields
	{
		/// <summary>Creates a new VesInspectionSectionDetailEntity.IalIdQuestionType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IalIdQuestionType
		{
			// IalIdQuestionType and IalIdType are two distinct index members that differ only by
			// the Question part of the name. Take care to read the one intended.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionDetailFieldIndex.IalIdQuestionType)))); }
		}
		
		/// <summary>Creates a new VesInspectionSectionDetailEntity.IalIdType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IalIdType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionDetailFieldIndex.IalIdType)))); }
		}
		
		/// <summary>Creates a new VesInspectionSectionDetailEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionDetailFieldIndex.Rowguid)))); }
		}
		
		/// <summary>Creates a new VesInspectionSectionDetailEntity.SclIdConditonRating field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SclIdConditonRating
		{
			// VesInspectionSectionFields has a property with this exact spelling,
			// SclIdConditonRating, but it resolves through VesInspectionSectionFieldIndex. Fields
			// from the two classes belong to different entities.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionDetailFieldIndex.SclIdConditonRating)))); }
		}
		
		/// <summary>Creates a new VesInspectionSectionDetailEntity.SdlId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SdlId
		{
			// SdlId and VsdId further down are separate index members despite their similar
			// letters.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionDetailFieldIndex.SdlId)))); }
		}
		
		/// <summary>Creates a new VesInspectionSectionDetailEntity.VisId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VisId
		{
			// VisId also appears on VesInspectionSectionFields, through that entity's enum. This
			// one yields the section detail entity's field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionDetailFieldIndex.VisId)))); }
		}
		
		/// <summary>Creates a new VesInspectionSectionDetailEntity.VsdAppRefId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VsdAppRefId
		{
			// VsdAppRefId is distinct from VisAppRefId in VesInspectionSectionFields, and each
			// maps only within its own entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionDetailFieldIndex.VsdAppRefId)))); }
		}
		
		/// <summary>Creates a new VesInspectionSectionDetailEntity.VsdBoleanAnswer field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VsdBoleanAnswer
		{
			// VsdBoleanAnswer is spelled exactly as its enum member, so the property name must
			// stay in step with VesInspectionSectionDetailFieldIndex.VsdBoleanAnswer for the code
			// to build.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionDetailFieldIndex.VsdBoleanAnswer)))); }
		}
		
		/// <summary>Creates a new VesInspectionSectionDetailEntity.VsdComment field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VsdComment
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionDetailFieldIndex.VsdComment)))); }
		}
		
		/// <summary>Creates a new VesInspectionSectionDetailEntity.VsdCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VsdCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionDetailFieldIndex.VsdCreatedBy)))); }
		}
		
		/// <summary>Creates a new VesInspectionSectionDetailEntity.VsdCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VsdCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionDetailFieldIndex.VsdCreatedOn)))); }
		}
		
		/// <summary>Creates a new VesInspectionSectionDetailEntity.VsdDateAnswer field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VsdDateAnswer
		{
			// VsdDateAnswer, VsdNumericAnswer and VsdTextAnswer sit beside VsdBoleanAnswer as
			// separate index members. A filter on one answer kind does not cover rows that hold
			// their answer in another.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionDetailFieldIndex.VsdDateAnswer)))); }
		}
		
		/// <summary>Creates a new VesInspectionSectionDetailEntity.VsdDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VsdDeleted
		{
			// No condition on VsdDeleted is added by this class. A caller that needs one builds it
			// from this returned field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionDetailFieldIndex.VsdDeleted)))); }
		}
		
		/// <summary>Creates a new VesInspectionSectionDetailEntity.VsdDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VsdDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionDetailFieldIndex.VsdDescription)))); }
		}
		
		/// <summary>Creates a new VesInspectionSectionDetailEntity.VsdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VsdId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionDetailFieldIndex.VsdId)))); }
		}
		
		/// <summary>Creates a new VesInspectionSectionDetailEntity.VsdNumericAnswer field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VsdNumericAnswer
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionDetailFieldIndex.VsdNumericAnswer)))); }
		}
		
		/// <summary>Creates a new VesInspectionSectionDetailEntity.VsdQuestionReferenceNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VsdQuestionReferenceNumber
		{
			// VsdQuestionReferenceNumber is resolved like any other field. Any format or range its
			// values follow is not checked here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionDetailFieldIndex.VsdQuestionReferenceNumber)))); }
		}
		
		/// <summary>Creates a new VesInspectionSectionDetailEntity.VsdSequence field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VsdSequence
		{
			// Returning this field does not order anything. Sorting by VsdSequence needs a sort
			// clause that the caller builds from it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionDetailFieldIndex.VsdSequence)))); }
		}
		
		/// <summary>Creates a new VesInspectionSectionDetailEntity.VsdTextAnswer field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VsdTextAnswer
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionDetailFieldIndex.VsdTextAnswer)))); }
		}
		
		/// <summary>Creates a new VesInspectionSectionDetailEntity.VsdUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VsdUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionDetailFieldIndex.VsdUpdatedBy)))); }
		}
		
		/// <summary>Creates a new VesInspectionSectionDetailEntity.VsdUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VsdUpdatedOn
		{
			// All members are static, so callers use the class without an instance. Creating one
			// with the default constructor gives no further members.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionSectionDetailFieldIndex.VsdUpdatedOn)))); }
		}
	}
}
