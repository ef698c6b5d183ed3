/*
 * Exposes the columns of the EntPurchInventoryValue entity as static EntityField2 properties for
 * LLBLGen Pro query code, one property per column. Each getter is a single expression: it passes
 * its EntPurchInventoryValueFieldIndex member to EntityFieldFactory.Create and casts the returned
 * object to EntityField2. Because nothing is stored, there is no setup to do first and no order
 * between reads. This is the widest of the four field classes here, and several of its names, such
 * as CoyId, EpiId, PatIdSource and Rowguid, recur in the neighbouring classes while still naming
 * this entity's columns.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class (factory) for the EntPurchInventoryValue entity.</summary>
	public class EntPurchInventoryValueFields
	{
		/// <summary>Creates a new EntPurchInventoryValue.Attribute field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Attribute
		{
			// The extra parentheses around the enum argument have no effect: Create receives the
			// enum value itself, and the outer cast to EntityField2 applies to the whole Create
			// call, not to the argument.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryValueFieldIndex.Attribute)); }
		}
		/// <summary>Creates a new EntPurchInventoryValue.CmpIdOffice field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpIdOffice
		{
			// CmpIdOffice and CmpIdWarehouse share a prefix but pass different enum members, so
			// each yields its own field; a filter built from one constrains only that column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryValueFieldIndex.CmpIdOffice)); }
		}
		/// <summary>Creates a new EntPurchInventoryValue.CmpIdWarehouse field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpIdWarehouse
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryValueFieldIndex.CmpIdWarehouse)); }
		}
		/// <summary>Creates a new EntPurchInventoryValue.CoyId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{
			// CoyId also exists on EntPurchManualDeliveryDetailFields; the one here is built from
			// EntPurchInventoryValueFieldIndex.CoyId, so expressions made from it apply to this
			// entity. CoyIdVes, just below, is a separate member and not a form of CoyId.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryValueFieldIndex.CoyId)); }
		}
		/// <summary>Creates a new EntPurchInventoryValue.CoyIdVes field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyIdVes
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryValueFieldIndex.CoyIdVes)); }
		}
		/// <summary>Creates a new EntPurchInventoryValue.EinAuoShortCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EinAuoShortCode
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryValueFieldIndex.EinAuoShortCode)); }
		}
		/// <summary>Creates a new EntPurchInventoryValue.EinAuxGen1 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EinAuxGen1
		{
			// The three numbered AuxGen getters differ only in the digit of the enum member they
			// pass. A wrong digit would still compile and hand back a neighbouring column, so the
			// digit in the property name and in the enum member must match.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryValueFieldIndex.EinAuxGen1)); }
		}
		/// <summary>Creates a new EntPurchInventoryValue.EinAuxGen2 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EinAuxGen2
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryValueFieldIndex.EinAuxGen2)); }
		}
		/// <summary>Creates a new EntPurchInventoryValue.EinAuxGen3 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EinAuxGen3
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryValueFieldIndex.EinAuxGen3)); }
		}
		/// <summary>Creates a new EntPurchInventoryValue.EinAuxVessel field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EinAuxVessel
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryValueFieldIndex.EinAuxVessel)); }
		}
		/// <summary>Creates a new EntPurchInventoryValue.EinCrAccId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EinCrAccId
		{
			// EinCrAccId and EinDrAccId differ by one letter and pass different enum members;
			// swapping them in calling code compiles without complaint and queries the other
			// column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryValueFieldIndex.EinCrAccId)); }
		}
		/// <summary>Creates a new EntPurchInventoryValue.EinCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EinCreatedBy
		{
			// The four audit getters in this class use the Ein prefix, as the other classes use
			// Eil, Ipu and Pmd, so code that works on these columns across entities has to name
			// each class's own property.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryValueFieldIndex.EinCreatedBy)); }
		}
		/// <summary>Creates a new EntPurchInventoryValue.EinCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EinCreatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryValueFieldIndex.EinCreatedOn)); }
		}
		/// <summary>Creates a new EntPurchInventoryValue.EinDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EinDeleted
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryValueFieldIndex.EinDeleted)); }
		}
		/// <summary>Creates a new EntPurchInventoryValue.EinDrAccId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EinDrAccId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryValueFieldIndex.EinDrAccId)); }
		}
		/// <summary>Creates a new EntPurchInventoryValue.EinExpiryDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EinExpiryDate
		{
			// Being static and parameterless, this getter can be read from field initialisers or
			// static constructors elsewhere; what it returns depends only on
			// EntityFieldFactory.Create at the moment of the read.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryValueFieldIndex.EinExpiryDate)); }
		}
		/// <summary>Creates a new EntPurchInventoryValue.EinGltVoucher field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EinGltVoucher
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryValueFieldIndex.EinGltVoucher)); }
		}
		/// <summary>Creates a new EntPurchInventoryValue.EinHfmc1 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EinHfmc1
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryValueFieldIndex.EinHfmc1)); }
		}
		/// <summary>Creates a new EntPurchInventoryValue.EinHfmc3 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EinHfmc3
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryValueFieldIndex.EinHfmc3)); }
		}
		/// <summary>Creates a new EntPurchInventoryValue.EinId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EinId
		{
			// Reading EinId yields an EntityField2 object made by the factory for this column, not
			// the value stored in any row; row values come from entity instances, not from this
			// class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryValueFieldIndex.EinId)); }
		}
		/// <summary>Creates a new EntPurchInventoryValue.EinNationality field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EinNationality
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryValueFieldIndex.EinNationality)); }
		}
		/// <summary>Creates a new EntPurchInventoryValue.EinQuantityAdjusted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EinQuantityAdjusted
		{
			// The quantity getters here, EinQuantityAdjusted and EinStock, do no arithmetic; they
			// only name their columns, and any calculation over them happens in the queries or
			// code that use these fields.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryValueFieldIndex.EinQuantityAdjusted)); }
		}
		/// <summary>Creates a new EntPurchInventoryValue.EinRank field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EinRank
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryValueFieldIndex.EinRank)); }
		}
		/// <summary>Creates a new EntPurchInventoryValue.EinReason field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EinReason
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryValueFieldIndex.EinReason)); }
		}
		/// <summary>Creates a new EntPurchInventoryValue.EinReference field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EinReference
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryValueFieldIndex.EinReference)); }
		}
		/// <summary>Creates a new EntPurchInventoryValue.EinSeasonal field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EinSeasonal
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryValueFieldIndex.EinSeasonal)); }
		}
		/// <summary>Creates a new EntPurchInventoryValue.EinSourceId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EinSourceId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryValueFieldIndex.EinSourceId)); }
		}
		/// <summary>Creates a new EntPurchInventoryValue.EinStock field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EinStock
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryValueFieldIndex.EinStock)); }
		}
		/// <summary>Creates a new EntPurchInventoryValue.EinUnitCost field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EinUnitCost
		{
			// EinUnitCost and EinUnitCostUsd are two separate enum members; this getter performs
			// no currency conversion and returns only the field for its own column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryValueFieldIndex.EinUnitCost)); }
		}
		/// <summary>Creates a new EntPurchInventoryValue.EinUnitCostUsd field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EinUnitCostUsd
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryValueFieldIndex.EinUnitCostUsd)); }
		}
		/// <summary>Creates a new EntPurchInventoryValue.EinUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EinUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryValueFieldIndex.EinUpdatedBy)); }
		}
		/// <summary>Creates a new EntPurchInventoryValue.EinUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EinUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryValueFieldIndex.EinUpdatedOn)); }
		}
		/// <summary>Creates a new EntPurchInventoryValue.EinVessel field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EinVessel
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryValueFieldIndex.EinVessel)); }
		}
		/// <summary>Creates a new EntPurchInventoryValue.EpiId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpiId
		{
			// EpiId appears in all three inventory field classes shown here; each one passes its
			// own enum type, so comparing the columns of two entities means taking one property
			// from each class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryValueFieldIndex.EpiId)); }
		}
		/// <summary>Creates a new EntPurchInventoryValue.IhrId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IhrId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryValueFieldIndex.IhrId)); }
		}
		/// <summary>Creates a new EntPurchInventoryValue.OrdOrderNo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrdOrderNo
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryValueFieldIndex.OrdOrderNo)); }
		}
		/// <summary>Creates a new EntPurchInventoryValue.PatIdReportType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PatIdReportType
		{
			// PatIdReportType and PatIdSource share the Pat prefix but are distinct members with
			// distinct fields; only PatIdSource also exists, under its own enum, on
			// EntPurchInventoryPartsUsedFields.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryValueFieldIndex.PatIdReportType)); }
		}
		/// <summary>Creates a new EntPurchInventoryValue.PatIdSource field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PatIdSource
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryValueFieldIndex.PatIdSource)); }
		}
		/// <summary>Creates a new EntPurchInventoryValue.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// A missing or renamed Rowguid member in EntPurchInventoryValueFieldIndex would make
			// this line fail to compile, which is how the property list and the enum stay in step.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryValueFieldIndex.Rowguid)); }
		}
		/// <summary>Creates a new EntPurchInventoryValue.VesId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// VesId is last because the properties are ordered alphabetically; a new getter placed
			// by the same rule keeps the list easy to check against the enum.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryValueFieldIndex.VesId)); }
		}
	}
}
