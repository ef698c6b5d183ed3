/*
 * Gives query code one static property per column of VesInventoryValueEntity, each returning an
 * LLBLGen EntityField2. Every getter hands its own VesInventoryValueFieldIndex member to
 * EntityFieldFactory.Create and casts the result to EntityField2. Nothing is stored in the class,
 * so each property read makes a fresh factory call and the reads can happen in any order. Fields
 * from this class and from VesInventoryExtraInfoFields can be combined in one query through
 * columns both expose, such as VivId and VesId. Each still belongs to its own entity, because the
 * enum type passed to the factory differs.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesInventoryValueEntity</summary>
	public class VesInventoryValueFields
	{
		/// <summary>Creates a new VesInventoryValueEntity.CoyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{
			// The index member has the same name as the property. Keeping them paired stops a
			// filter on CoyId from silently reading another column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryValueFieldIndex.CoyId);}
		}
		/// <summary>Creates a new VesInventoryValueEntity.MlaIdCondition field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdCondition
		{
			// The cast throws InvalidCastException if the factory's result for this index is not
			// an EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryValueFieldIndex.MlaIdCondition);}
		}
		/// <summary>Creates a new VesInventoryValueEntity.MlaIdReportType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdReportType
		{
			// MlaIdReportType, MlaIdCondition and MlaIdSource use three separate index members, so
			// each getter must keep its own.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryValueFieldIndex.MlaIdReportType);}
		}
		/// <summary>Creates a new VesInventoryValueEntity.MlaIdSource field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdSource
		{
			// Store the result in a local if one field object needs further setup, because another
			// read of MlaIdSource calls the factory again.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryValueFieldIndex.MlaIdSource);}
		}
		/// <summary>Creates a new VesInventoryValueEntity.OrdOrderNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrdOrderNo
		{
			// This getter does no formatting or validation of OrdOrderNo; it only names the column
			// for the ORM.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryValueFieldIndex.OrdOrderNo);}
		}
		/// <summary>Creates a new VesInventoryValueEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid here is tied to VesInventoryValueFieldIndex. The same-named property in
			// another field class refers to that entity's column instead.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryValueFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new VesInventoryValueEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// Use this VesId when the filter or join should read VesInventoryValueEntity. The
			// VesId in the other field classes points at other tables.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryValueFieldIndex.VesId);}
		}
		/// <summary>Creates a new VesInventoryValueEntity.VinAdjustedFromId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VinAdjustedFromId
		{
			// VinAdjustedFromId is a separate index member from VinId below. A swapped index would
			// compile and run but filter on the wrong column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryValueFieldIndex.VinAdjustedFromId);}
		}
		/// <summary>Creates a new VesInventoryValueEntity.VinCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VinCreatedBy
		{
			// VinCreatedBy and VinUpdatedBy are distinct index members, so edits to one getter
			// must not change the other's argument.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryValueFieldIndex.VinCreatedBy);}
		}
		/// <summary>Creates a new VesInventoryValueEntity.VinCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VinCreatedOn
		{
			// The field's data type comes from the factory's definition for VinCreatedOn, not from
			// anything in this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryValueFieldIndex.VinCreatedOn);}
		}
		/// <summary>Creates a new VesInventoryValueEntity.VinDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VinDeleted
		{
			// Comparing this field with a value gives a predicate on VinDeleted. Any rule about
			// excluding such rows lives in the query code that uses it, not here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryValueFieldIndex.VinDeleted);}
		}
		/// <summary>Creates a new VesInventoryValueEntity.VinExpiryDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VinExpiryDate
		{
			// Nothing is built when the class loads. A factory fault for this index shows up only
			// when VinExpiryDate is read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryValueFieldIndex.VinExpiryDate);}
		}
		/// <summary>Creates a new VesInventoryValueEntity.VinId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VinId
		{
			// VinId here and VivId near the end of the class are different index members. Keep the
			// two getters from pointing at each other's member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryValueFieldIndex.VinId);}
		}
		/// <summary>Creates a new VesInventoryValueEntity.VinQuantityAdjusted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VinQuantityAdjusted
		{
			// VinQuantityAdjusted and VinStock are separate columns, and this getter selects only
			// the first.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryValueFieldIndex.VinQuantityAdjusted);}
		}
		/// <summary>Creates a new VesInventoryValueEntity.VinRemarks field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VinRemarks
		{
			// Any length or content rule for VinRemarks is not enforced here, since the getter
			// only returns the field descriptor.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryValueFieldIndex.VinRemarks);}
		}
		/// <summary>Creates a new VesInventoryValueEntity.VinSourceId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VinSourceId
		{
			// VinSourceId uses its own index member, apart from MlaIdSource above, so the two are
			// not interchangeable in predicates.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryValueFieldIndex.VinSourceId);}
		}
		/// <summary>Creates a new VesInventoryValueEntity.VinStock field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VinStock
		{
			// Arithmetic on VinStock in a query needs an expression built from the returned field.
			// This class only supplies the field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryValueFieldIndex.VinStock);}
		}
		/// <summary>Creates a new VesInventoryValueEntity.VinUnitCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VinUnitCost
		{
			// VinUnitCost and VinUnitCostUsd resolve through two different index members. Check
			// that each getter passes its own.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryValueFieldIndex.VinUnitCost);}
		}
		/// <summary>Creates a new VesInventoryValueEntity.VinUnitCostUsd field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VinUnitCostUsd
		{
			// A mix-up with VinUnitCost above would compile, but filters and sorts would then
			// address the other cost column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryValueFieldIndex.VinUnitCostUsd);}
		}
		/// <summary>Creates a new VesInventoryValueEntity.VinUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VinUpdatedBy
		{
			// This is the update-audit user column. Its index member is distinct from
			// VinCreatedBy's.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryValueFieldIndex.VinUpdatedBy);}
		}
		/// <summary>Creates a new VesInventoryValueEntity.VinUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VinUpdatedOn
		{
			// Every getter follows the same pattern: one factory call with this property's index,
			// then a cast.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryValueFieldIndex.VinUpdatedOn);}
		}
		/// <summary>Creates a new VesInventoryValueEntity.VivId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivId
		{
			// Pairing this VivId with the one in VesInventoryExtraInfoFields gives the two sides
			// of a join. Each side keeps its own entity through the enum type.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryValueFieldIndex.VivId);}
		}
	}
}
