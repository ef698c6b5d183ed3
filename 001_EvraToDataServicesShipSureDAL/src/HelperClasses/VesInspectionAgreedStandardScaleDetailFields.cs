/*
 * Static properties here hand out LLBLGen Pro EntityField2 objects for the twelve fields of the
 * VesInspectionAgreedStandardScaleDetail entity, and callers build predicates, sort clauses and
 * projections from them. Every getter takes the same path: it passes the member of
 * VesInspectionAgreedStandardScaleDetailFieldIndex that has its own name to
 * EntityFieldFactory.Create, then casts the result to EntityField2. The class declares no fields,
 * so the properties share no state, no read depends on an earlier one, and callers need no
 * particular call order. Adding a field to the entity means adding both the enum member and a
 * matching property here.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesInspectionAgreedStandardScaleDetailEntity</summary>
	public class VesInspectionAgreedStandardScaleDetailFields
	{
		/// <summary>Creates a new VesInspectionAgreedStandardScaleDetailEntity.AsdAgreedStandardScale field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AsdAgreedStandardScale
		{
			// The index argument decides which field comes back, not the property name. Every
			// property here passes the enum member spelled like itself, so renaming a property
			// alone leaves its result unchanged, while pointing it at a different member silently
			// changes the field it yields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionAgreedStandardScaleDetailFieldIndex.AsdAgreedStandardScale)))); }
		}
		
		/// <summary>Creates a new VesInspectionAgreedStandardScaleDetailEntity.AsdCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AsdCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionAgreedStandardScaleDetailFieldIndex.AsdCreatedBy)))); }
		}
		
		/// <summary>Creates a new VesInspectionAgreedStandardScaleDetailEntity.AsdCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AsdCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionAgreedStandardScaleDetailFieldIndex.AsdCreatedOn)))); }
		}
		
		/// <summary>Creates a new VesInspectionAgreedStandardScaleDetailEntity.AsdDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AsdDeleted
		{
			// The class adds no condition on AsdDeleted to anything, so a caller that needs to
			// filter on it builds that predicate from the returned field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionAgreedStandardScaleDetailFieldIndex.AsdDeleted)))); }
		}
		
		/// <summary>Creates a new VesInspectionAgreedStandardScaleDetailEntity.AsdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AsdId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionAgreedStandardScaleDetailFieldIndex.AsdId)))); }
		}
		
		/// <summary>Creates a new VesInspectionAgreedStandardScaleDetailEntity.AsdIdParent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AsdIdParent
		{
			// AsdIdParent and AsdId map to two distinct index members, and nothing in this class
			// ties one to the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionAgreedStandardScaleDetailFieldIndex.AsdIdParent)))); }
		}
		
		/// <summary>Creates a new VesInspectionAgreedStandardScaleDetailEntity.AsdRemarks field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AsdRemarks
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionAgreedStandardScaleDetailFieldIndex.AsdRemarks)))); }
		}
		
		/// <summary>Creates a new VesInspectionAgreedStandardScaleDetailEntity.AsdUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AsdUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionAgreedStandardScaleDetailFieldIndex.AsdUpdatedBy)))); }
		}
		
		/// <summary>Creates a new VesInspectionAgreedStandardScaleDetailEntity.AsdUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AsdUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionAgreedStandardScaleDetailFieldIndex.AsdUpdatedOn)))); }
		}
		
		/// <summary>Creates a new VesInspectionAgreedStandardScaleDetailEntity.IssId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IssId
		{
			// VesInspectionAgreedStandardScaleTemplateFields also has an IssId property, but it
			// reads VesInspectionAgreedStandardScaleTemplateFieldIndex. The two yield fields of
			// different entities, so use the class that matches the entity being queried.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionAgreedStandardScaleDetailFieldIndex.IssId)))); }
		}
		
		/// <summary>Creates a new VesInspectionAgreedStandardScaleDetailEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid is also a property of the template, office reviewer, section detail and
			// section field classes. Each one resolves through its own entity's index enum, so
			// they cannot stand in for one another.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionAgreedStandardScaleDetailFieldIndex.Rowguid)))); }
		}
		
		/// <summary>Creates a new VesInspectionAgreedStandardScaleDetailEntity.SecId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SecId
		{
			// VesInspectionSectionFields has a SecId as well, resolved through
			// VesInspectionSectionFieldIndex. The result of this getter belongs to the detail
			// entity only.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesInspectionAgreedStandardScaleDetailFieldIndex.SecId)))); }
		}
	}
}
