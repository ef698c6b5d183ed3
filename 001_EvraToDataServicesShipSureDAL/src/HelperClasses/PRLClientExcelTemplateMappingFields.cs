/*
 * Exposes LLBLGen adapter field objects for the nine columns of
 * PRLClientExcelTemplateMappingEntity. Each static getter hands the same-named member of
 * PRLClientExcelTemplateMappingFieldIndex to EntityFieldFactory.Create and casts the result to
 * EntityField2. There is no other logic, no stored state and no required call order. Callers put
 * the returned fields into filters, sorts and projections when querying this entity.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PRLClientExcelTemplateMappingEntity</summary>
	public class PRLClientExcelTemplateMappingFields
	{
		/// <summary>Creates a new PRLClientExcelTemplateMappingEntity.CliId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliId
		{
			// Each read of CliId runs the factory again. This class keeps no reference to what it
			// returns, so it holds no shared field object between calls.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientExcelTemplateMappingFieldIndex.CliId);}
		}
		/// <summary>Creates a new PRLClientExcelTemplateMappingEntity.PdtId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PdtId
		{
			// PdtId, like the other properties, is matched to its column only through the enum
			// member named in the getter. A rename must change the property and the enum member
			// together.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientExcelTemplateMappingFieldIndex.PdtId);}
		}
		/// <summary>Creates a new PRLClientExcelTemplateMappingEntity.PtmCancelled field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtmCancelled
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientExcelTemplateMappingFieldIndex.PtmCancelled);}
		}
		/// <summary>Creates a new PRLClientExcelTemplateMappingEntity.PtmCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtmCreatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientExcelTemplateMappingFieldIndex.PtmCreatedBy);}
		}
		/// <summary>Creates a new PRLClientExcelTemplateMappingEntity.PtmCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtmCreatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientExcelTemplateMappingFieldIndex.PtmCreatedOn);}
		}
		/// <summary>Creates a new PRLClientExcelTemplateMappingEntity.PtmId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtmId
		{
			// Using == between PtmId and a value invokes LLBLGen's overload and yields a
			// predicate, not a bool. It is meant for a filter expression.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientExcelTemplateMappingFieldIndex.PtmId);}
		}
		/// <summary>Creates a new PRLClientExcelTemplateMappingEntity.PtmUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtmUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientExcelTemplateMappingFieldIndex.PtmUpdatedBy);}
		}
		/// <summary>Creates a new PRLClientExcelTemplateMappingEntity.PtmUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtmUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientExcelTemplateMappingFieldIndex.PtmUpdatedOn);}
		}
		/// <summary>Creates a new PRLClientExcelTemplateMappingEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// If Create returns something that is not an EntityField2, the explicit cast throws
			// InvalidCastException when Rowguid is read rather than failing at compile time.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLClientExcelTemplateMappingFieldIndex.Rowguid);}
		}
	}
}
