/*
 * EntityField2 instances for the eleven fields of the VesInspectionOfficeReviewer entity come from
 * the static properties here. Each getter calls EntityFieldFactory.Create with the same-named
 * member of VesInspectionOfficeReviewerFieldIndex and casts the result to EntityField2. No state
 * lives in the class: each read is an independent factory call, and no call order is needed
 * between properties.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesInspectionOfficeReviewerEntity</summary>
	public class VesInspectionOfficeReviewerFields
	{
		/// <summary>Creates a new VesInspectionOfficeReviewerEntity.RoleIdentifier field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier
		{
			// RoleIdentifier and UsrIdReviewer lack the Vor prefix, yet they belong to the same
			// entity. They resolve through the same VesInspectionOfficeReviewerFieldIndex enum as
			// the Vor fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionOfficeReviewerFieldIndex.RoleIdentifier)))); }
		}
		
		/// <summary>Creates a new VesInspectionOfficeReviewerEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionOfficeReviewerFieldIndex.Rowguid)))); }
		}
		
		/// <summary>Creates a new VesInspectionOfficeReviewerEntity.UsrIdReviewer field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrIdReviewer
		{
			// The property passes VesInspectionOfficeReviewerFieldIndex.UsrIdReviewer exactly, so
			// changing either spelling on its own breaks the build instead of mapping to a wrong
			// field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionOfficeReviewerFieldIndex.UsrIdReviewer)))); }
		}
		
		/// <summary>Creates a new VesInspectionOfficeReviewerEntity.VorCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VorCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionOfficeReviewerFieldIndex.VorCreatedBy)))); }
		}
		
		/// <summary>Creates a new VesInspectionOfficeReviewerEntity.VorCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VorCreatedOn
		{
			// Each read makes a new Create call and this class keeps no reference. Any alias or
			// setting a caller applies lives only on the object it received.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionOfficeReviewerFieldIndex.VorCreatedOn)))); }
		}
		
		/// <summary>Creates a new VesInspectionOfficeReviewerEntity.VorDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VorDeleted
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionOfficeReviewerFieldIndex.VorDeleted)))); }
		}
		
		/// <summary>Creates a new VesInspectionOfficeReviewerEntity.VorId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VorId
		{
			// VorId is resolved like every other field here. This class does nothing to mark it as
			// an identity or key.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionOfficeReviewerFieldIndex.VorId)))); }
		}
		
		/// <summary>Creates a new VesInspectionOfficeReviewerEntity.VorRemark field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VorRemark
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionOfficeReviewerFieldIndex.VorRemark)))); }
		}
		
		/// <summary>Creates a new VesInspectionOfficeReviewerEntity.VorUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VorUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionOfficeReviewerFieldIndex.VorUpdatedBy)))); }
		}
		
		/// <summary>Creates a new VesInspectionOfficeReviewerEntity.VorUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VorUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionOfficeReviewerFieldIndex.VorUpdatedOn)))); }
		}
		
		/// <summary>Creates a new VesInspectionOfficeReviewerEntity.VstId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VstId
		{
			// VesInspectionSectionFields also exposes VstId, but through
			// VesInspectionSectionFieldIndex. The field returned here belongs to the office
			// reviewer entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionOfficeReviewerFieldIndex.VstId)))); }
		}
	}
}
