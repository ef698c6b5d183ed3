/*
 * Gives query code one static property per column of VesInventoryExtraInfoEntity, each returning
 * an LLBLGen EntityField2 so a column is named by property rather than by index. Every getter
 * passes its own VesInventoryExtraInfoFieldIndex member to EntityFieldFactory.Create and casts the
 * result. The class holds no state and caches nothing, so each read goes back to the factory and
 * no call order matters. The returned fields are what LLBLGen predicates, sort clauses and
 * projections for this entity are built from.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesInventoryExtraInfoEntity</summary>
	public class VesInventoryExtraInfoFields
	{
		/// <summary>Creates a new VesInventoryExtraInfoEntity.CatalogItemSourceId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatalogItemSourceId
		{
			// The index member must be the one named like the property. Passing a neighbouring
			// member would compile, yet filters on CatalogItemSourceId would then read another
			// column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryExtraInfoFieldIndex.CatalogItemSourceId);}
		}
		/// <summary>Creates a new VesInventoryExtraInfoEntity.CmpIdRentedFrom field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpIdRentedFrom
		{
			// The explicit cast throws InvalidCastException if the factory returns a field object
			// for this index that is not an EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryExtraInfoFieldIndex.CmpIdRentedFrom);}
		}
		/// <summary>Creates a new VesInventoryExtraInfoEntity.EncIdGasType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EncIdGasType
		{
			// Read this into a local when one field object needs setting up, such as an alias,
			// because each further read of EncIdGasType calls the factory again.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryExtraInfoFieldIndex.EncIdGasType);}
		}
		/// <summary>Creates a new VesInventoryExtraInfoEntity.GrdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GrdId
		{
			// The argument's enum type ties this field to this entity, even though other field
			// classes expose members with similar names.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryExtraInfoFieldIndex.GrdId);}
		}
		/// <summary>Creates a new VesInventoryExtraInfoEntity.MlaIdOperationtype field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdOperationtype
		{
			// MlaIdOperationtype and MlaIdType below use separate index members, so keep each
			// getter on its own member when editing either one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryExtraInfoFieldIndex.MlaIdOperationtype);}
		}
		/// <summary>Creates a new VesInventoryExtraInfoEntity.MlaIdType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdType
		{
			// Like every getter here, this makes one factory call with its own index and then
			// casts the result.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryExtraInfoFieldIndex.MlaIdType);}
		}
		/// <summary>Creates a new VesInventoryExtraInfoEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Other field classes also expose a Rowguid. Comparing this one with another class's
			// Rowguid compares two different columns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryExtraInfoFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new VesInventoryExtraInfoEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// VesId appears in several field classes. Take it from the class whose table a join or
			// filter should read, which here is VesInventoryExtraInfoFieldIndex.VesId.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryExtraInfoFieldIndex.VesId);}
		}
		/// <summary>Creates a new VesInventoryExtraInfoEntity.VivApplicableForSerialNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivApplicableForSerialNo
		{
			// The property name and the index member name match, so renaming the column means
			// renaming both together.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryExtraInfoFieldIndex.VivApplicableForSerialNo);}
		}
		/// <summary>Creates a new VesInventoryExtraInfoEntity.VivCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivCreatedBy
		{
			// VivCreatedBy and VivUpdatedBy are separate index members. A swapped index here would
			// run without error but target the other column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryExtraInfoFieldIndex.VivCreatedBy);}
		}
		/// <summary>Creates a new VesInventoryExtraInfoEntity.VivCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivCreatedOn
		{
			// This class only selects the index; the field's type and nullability come from the
			// factory's definition for VivCreatedOn.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryExtraInfoFieldIndex.VivCreatedOn);}
		}
		/// <summary>Creates a new VesInventoryExtraInfoEntity.VivId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivId
		{
			// Comparing the returned field with a value gives a predicate on VivId. The factory
			// runs again each time the property is read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryExtraInfoFieldIndex.VivId);}
		}
		/// <summary>Creates a new VesInventoryExtraInfoEntity.VivMaxReorderLevel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivMaxReorderLevel
		{
			// The getter supplies only the field descriptor, so no limit or range on
			// VivMaxReorderLevel is checked here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryExtraInfoFieldIndex.VivMaxReorderLevel);}
		}
		/// <summary>Creates a new VesInventoryExtraInfoEntity.VivRented field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivRented
		{
			// VivRented and VivRentedFrom have close names and sit next to each other. Check that
			// each getter passes its own member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryExtraInfoFieldIndex.VivRented);}
		}
		/// <summary>Creates a new VesInventoryExtraInfoEntity.VivRentedFrom field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivRentedFrom
		{
			// A mix-up with VivRented above would compile and run, yet address the wrong column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryExtraInfoFieldIndex.VivRentedFrom);}
		}
		/// <summary>Creates a new VesInventoryExtraInfoEntity.VivSubstance field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivSubstance
		{
			// Nothing is created when the class loads. Any fault the factory raises for this index
			// appears only when VivSubstance is read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryExtraInfoFieldIndex.VivSubstance);}
		}
		/// <summary>Creates a new VesInventoryExtraInfoEntity.VivUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivUpdatedBy
		{
			// The update-audit pair, VivUpdatedBy and VivUpdatedOn, resolves through two distinct
			// index members.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryExtraInfoFieldIndex.VivUpdatedBy);}
		}
		/// <summary>Creates a new VesInventoryExtraInfoEntity.VivUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivUpdatedOn
		{
			// Sorting on this field requires an LLBLGen sort clause built from the returned
			// EntityField2, because the class offers no ordering helpers.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryExtraInfoFieldIndex.VivUpdatedOn);}
		}
		/// <summary>Creates a new VesInventoryExtraInfoEntity.VlkIdCatalogSource field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkIdCatalogSource
		{
			// This is the last property. Adding a column means adding both an index member and a
			// matching getter, since nothing enumerates the index automatically.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryExtraInfoFieldIndex.VlkIdCatalogSource);}
		}
	}
}
