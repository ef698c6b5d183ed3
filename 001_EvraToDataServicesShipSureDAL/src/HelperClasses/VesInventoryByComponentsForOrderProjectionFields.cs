/*
 * Exposes one static property per column of the VesInventoryByComponentsForOrderProjection entity.
 * Each property asks the generated EntityFieldFactory for the field that matches a member of
 * VesInventoryByComponentsForOrderProjectionFieldIndex and returns it as an LLBLGen Pro
 * EntityField2. Callers then use these fields wherever LLBLGen's adapter API takes a field, for
 * example in filters, sort clauses or projections against this entity. The class holds no fields
 * and no state of its own, so its properties can be read in any order without setup. Every read
 * goes back to the factory instead of reusing a stored object.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Field Creation Class for entity VesInventoryByComponentsForOrderProjectionEntity</summary>
	public class VesInventoryByComponentsForOrderProjectionFields
	{
		/// <summary>Creates a new VesInventoryByComponentsForOrderProjectionEntity.PtrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrId
		{
			// Only the enum index passed here decides which column comes back; the property name
			// plays no part. If a getter named the wrong enum member, it would compile and quietly
			// return another column's field. The explicit cast to EntityField2 throws
			// InvalidCastException at run time if the factory returns some other type for this
			// index. Fully qualified type names let the file compile without any using directives.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryByComponentsForOrderProjectionFieldIndex.PtrId);}
		}
		
		/// <summary>Creates a new VesInventoryByComponentsForOrderProjectionEntity.PtrName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrName
		{
			// This getter, like every other one here, neither reads nor writes any state in the
			// class. Two reads of PtrName therefore make two separate factory calls, and whether
			// they return the same object depends on EntityFieldFactory, not on this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryByComponentsForOrderProjectionFieldIndex.PtrName);}
		}
		
		/// <summary>Creates a new VesInventoryByComponentsForOrderProjectionEntity.PvcName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvcName
		{
			// The order of properties in this class means nothing to the result. Each getter names
			// its enum member directly and does not depend on its position among the other getters
			// or on the numeric value behind that member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryByComponentsForOrderProjectionFieldIndex.PvcName);}
		}
		
		/// <summary>Creates a new VesInventoryByComponentsForOrderProjectionEntity.VivId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryByComponentsForOrderProjectionFieldIndex.VivId);}
		}
		
		/// <summary>Creates a new VesInventoryByComponentsForOrderProjectionEntity.VivName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivName
		{
			// Changing a returned field object, for example giving it an alias for a self-join,
			// affects only that instance as far as this class is concerned. The next read of
			// VivName asks the factory again and does not see the earlier change unless the
			// factory itself shares instances.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryByComponentsForOrderProjectionFieldIndex.VivName);}
		}
		
		/// <summary>Creates a new VesInventoryByComponentsForOrderProjectionEntity.VivMakersRef field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivMakersRef
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryByComponentsForOrderProjectionFieldIndex.VivMakersRef);}
		}
		
		/// <summary>Creates a new VesInventoryByComponentsForOrderProjectionEntity.VivDrawingPos field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivDrawingPos
		{
			// VivDrawingPos and VivPlateSheetNumber follow the same pattern. If either enum member
			// were removed or renamed, this file would stop compiling, which is the only check
			// linking these properties to the index enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryByComponentsForOrderProjectionFieldIndex.VivDrawingPos);}
		}
		
		/// <summary>Creates a new VesInventoryByComponentsForOrderProjectionEntity.VivPlateSheetNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivPlateSheetNumber
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryByComponentsForOrderProjectionFieldIndex.VivPlateSheetNumber);}
		}
		
		/// <summary>Creates a new VesInventoryByComponentsForOrderProjectionEntity.MunId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MunId
		{
			// MunId sits among the Viv-prefixed properties but is built in exactly the same way.
			// Its column type, nullability and source name come entirely from the factory's
			// definition for this index; nothing here states or overrides them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryByComponentsForOrderProjectionFieldIndex.MunId);}
		}
		
		/// <summary>Creates a new VesInventoryByComponentsForOrderProjectionEntity.VivCritical field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivCritical
		{
			// Renaming this property breaks callers that refer to VivCritical by name, but the
			// query it produces does not change. Renaming only the enum member breaks this getter
			// at compile time instead.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryByComponentsForOrderProjectionFieldIndex.VivCritical);}
		}
		
		/// <summary>Creates a new VesInventoryByComponentsForOrderProjectionEntity.VivTechnicalMinStock field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivTechnicalMinStock
		{
			// VivTechnicalMinStock and VivOperationalMinStock use two different enum members.
			// Passing the same member to both getters would still compile, and any filter built on
			// one would then silently test the other's column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryByComponentsForOrderProjectionFieldIndex.VivTechnicalMinStock);}
		}
		
		/// <summary>Creates a new VesInventoryByComponentsForOrderProjectionEntity.VivOperationalMinStock field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivOperationalMinStock
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryByComponentsForOrderProjectionFieldIndex.VivOperationalMinStock);}
		}
		
		/// <summary>Creates a new VesInventoryByComponentsForOrderProjectionEntity.VivRob field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivRob
		{
			// Because each read is a fresh factory call, a caller that builds many predicates on
			// VivRob inside a loop can keep the returned field in a local variable instead of
			// reading this property on every pass.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryByComponentsForOrderProjectionFieldIndex.VivRob);}
		}
		
		/// <summary>Creates a new VesInventoryByComponentsForOrderProjectionEntity.VivMaxStock field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivMaxStock
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryByComponentsForOrderProjectionFieldIndex.VivMaxStock);}
		}
		
		/// <summary>Creates a new VesInventoryByComponentsForOrderProjectionEntity.VivMinStock field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivMinStock
		{
			// VivMinStock, VivMaxStock and VivMaxReorderLevel are three separate columns with
			// nothing linking them in this class. Any rule that relates their values, such as an
			// ordering between minimum and maximum, is not enforced or checked here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryByComponentsForOrderProjectionFieldIndex.VivMinStock);}
		}
		
		/// <summary>Creates a new VesInventoryByComponentsForOrderProjectionEntity.VivMaxReorderLevel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivMaxReorderLevel
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryByComponentsForOrderProjectionFieldIndex.VivMaxReorderLevel);}
		}
		
		/// <summary>Creates a new VesInventoryByComponentsForOrderProjectionEntity.VivRecommendedRob field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivRecommendedRob
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryByComponentsForOrderProjectionFieldIndex.VivRecommendedRob);}
		}
		
		/// <summary>Creates a new VesInventoryByComponentsForOrderProjectionEntity.PilEstPrice field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PilEstPrice
		{
			// This property supplies only field metadata. The numeric type of the values a query
			// returns for PilEstPrice comes from the factory's definition for this index, not from
			// anything declared in this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryByComponentsForOrderProjectionFieldIndex.PilEstPrice);}
		}
		
		/// <summary>Creates a new VesInventoryByComponentsForOrderProjectionEntity.PendingOrders field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PendingOrders
		{
			// PendingOrders is read through the factory in the same way as a stored column.
			// Whether the underlying value is stored or calculated is not visible from this class
			// and does not change how the field is obtained.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryByComponentsForOrderProjectionFieldIndex.PendingOrders);}
		}
		
		/// <summary>Creates a new VesInventoryByComponentsForOrderProjectionEntity.ReqTechMin field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqTechMin
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryByComponentsForOrderProjectionFieldIndex.ReqTechMin);}
		}
		
		/// <summary>Creates a new VesInventoryByComponentsForOrderProjectionEntity.ReqOprMin field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqOprMin
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryByComponentsForOrderProjectionFieldIndex.ReqOprMin);}
		}
		
		/// <summary>Creates a new VesInventoryByComponentsForOrderProjectionEntity.LastPurchaseCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastPurchaseCost
		{
			// If a new column is added to the entity, it needs a matching new member in
			// VesInventoryByComponentsForOrderProjectionFieldIndex and a new getter here. Reusing
			// an existing member for the new getter would produce a second property that returns
			// the old column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryByComponentsForOrderProjectionFieldIndex.LastPurchaseCost);}
		}
		
		/// <summary>Creates a new VesInventoryByComponentsForOrderProjectionEntity.ExtraStock field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExtraStock
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryByComponentsForOrderProjectionFieldIndex.ExtraStock);}
		}
		
		/// <summary>Creates a new VesInventoryByComponentsForOrderProjectionEntity.NewQty field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NewQty
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryByComponentsForOrderProjectionFieldIndex.NewQty);}
		}
		
		/// <summary>Creates a new VesInventoryByComponentsForOrderProjectionEntity.ReconditionedQty field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReconditionedQty
		{
			// NewQty and ReconditionedQty are independent fields. Selecting one in a projection
			// does not bring in the other, so a caller that needs both must reference both
			// properties.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryByComponentsForOrderProjectionFieldIndex.ReconditionedQty);}
		}
		
		/// <summary>Creates a new VesInventoryByComponentsForOrderProjectionEntity.ModelName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModelName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryByComponentsForOrderProjectionFieldIndex.ModelName);}
		}
		
		/// <summary>Creates a new VesInventoryByComponentsForOrderProjectionEntity.VivTechnical field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivTechnical
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryByComponentsForOrderProjectionFieldIndex.VivTechnical);}
		}
		
		/// <summary>Creates a new VesInventoryByComponentsForOrderProjectionEntity.VivOperational field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivOperational
		{
			// VivTechnical and VivOperational are separate from VivTechnicalMinStock and
			// VivOperationalMinStock above, even though the names are similar. Each pair is tied
			// only to the enum member named in its own getter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryByComponentsForOrderProjectionFieldIndex.VivOperational);}
		}
		
		/// <summary>Creates a new VesInventoryByComponentsForOrderProjectionEntity.VivDangerousGoods field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivDangerousGoods
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryByComponentsForOrderProjectionFieldIndex.VivDangerousGoods);}
		}
		
		/// <summary>Creates a new VesInventoryByComponentsForOrderProjectionEntity.DglDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DglDescription
		{
			// DglDescription is requested from the factory like any other field. Nothing in this
			// class ties it to VivDangerousGoods, so a filter on one column never constrains the
			// other unless the caller combines them explicitly.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryByComponentsForOrderProjectionFieldIndex.DglDescription);}
		}
		
		/// <summary>Creates a new VesInventoryByComponentsForOrderProjectionEntity.CatalogueItemId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatalogueItemId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryByComponentsForOrderProjectionFieldIndex.CatalogueItemId);}
		}
		
		/// <summary>Creates a new VesInventoryByComponentsForOrderProjectionEntity.CatalogueId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatalogueId
		{
			// CatalogueItemId and CatalogueId are members of the same enum. Swapping them between
			// these two getters would compile, and a filter meant for one identifier would
			// silently compare against the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryByComponentsForOrderProjectionFieldIndex.CatalogueId);}
		}
		
		/// <summary>Creates a new VesInventoryByComponentsForOrderProjectionEntity.CatalogueName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatalogueName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryByComponentsForOrderProjectionFieldIndex.CatalogueName);}
		}
		
		/// <summary>Creates a new VesInventoryByComponentsForOrderProjectionEntity.BaseSupplierUnitCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BaseSupplierUnitCost
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryByComponentsForOrderProjectionFieldIndex.BaseSupplierUnitCost);}
		}
		
		/// <summary>Creates a new VesInventoryByComponentsForOrderProjectionEntity.Suppliers field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Suppliers
		{
			// Suppliers is exposed as a single field on the entity, the same as the scalar
			// columns. Whatever the column holds, this class returns one field object for it and
			// does no splitting or parsing.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryByComponentsForOrderProjectionFieldIndex.Suppliers);}
		}
		
		/// <summary>Creates a new VesInventoryByComponentsForOrderProjectionEntity.BelvitoCategoryId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BelvitoCategoryId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryByComponentsForOrderProjectionFieldIndex.BelvitoCategoryId);}
		}
		
		/// <summary>Creates a new VesInventoryByComponentsForOrderProjectionEntity.VlkIdCatalogSource field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkIdCatalogSource
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryByComponentsForOrderProjectionFieldIndex.VlkIdCatalogSource);}
		}
		
		/// <summary>Creates a new VesInventoryByComponentsForOrderProjectionEntity.CatalogItemSourceId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatalogItemSourceId
		{
			// VlkIdCatalogSource and CatalogItemSourceId are both source-related identifiers but
			// come from distinct enum members. A caller filtering by catalog source must pick the
			// getter whose column matches the value being compared.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryByComponentsForOrderProjectionFieldIndex.CatalogItemSourceId);}
		}
		
		/// <summary>Creates a new VesInventoryByComponentsForOrderProjectionEntity.OperationalImpactName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OperationalImpactName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryByComponentsForOrderProjectionFieldIndex.OperationalImpactName);}
		}
		
		/// <summary>Creates a new VesInventoryByComponentsForOrderProjectionEntity.OperationalImpactDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OperationalImpactDesc
		{
			// OperationalImpactDesc is the last property in this class. A column added after it in
			// the enum has no accessor here until a matching getter is written in the same form.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesInventoryByComponentsForOrderProjectionFieldIndex.OperationalImpactDesc);}
		}
	}
}
