/////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.8
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity PartCostHistoryEntity
	/// </summary>
	public class PartCostHistoryFields
	{
		/// <summary>
		/// Creates a new PartCostHistoryEntity.CoyId field instance</summary>
		public static EntityField2 CoyId
		{
			// Every read calls the factory again and returns a new field object, so an alias set
			// for a join or a subquery applies only to the instance that was changed.
			get { return (EntityField2)EntityFieldFactory.Create(PartCostHistoryFieldIndex.CoyId);}
		}

		/// <summary>
		/// Creates a new PartCostHistoryEntity.CurId field instance</summary>
		public static EntityField2 CurId
		{
			get { return (EntityField2)EntityFieldFactory.Create(PartCostHistoryFieldIndex.CurId);}
		}

		/// <summary>
		/// Creates a new PartCostHistoryEntity.EquipmentModel field instance</summary>
		public static EntityField2 EquipmentModel
		{
			get { return (EntityField2)EntityFieldFactory.Create(PartCostHistoryFieldIndex.EquipmentModel);}
		}

		/// <summary>
		/// Creates a new PartCostHistoryEntity.EquipmentName field instance</summary>
		public static EntityField2 EquipmentName
		{
			get { return (EntityField2)EntityFieldFactory.Create(PartCostHistoryFieldIndex.EquipmentName);}
		}

		/// <summary>
		/// Creates a new PartCostHistoryEntity.EquipmentSerNo field instance</summary>
		public static EntityField2 EquipmentSerNo
		{
			get { return (EntityField2)EntityFieldFactory.Create(PartCostHistoryFieldIndex.EquipmentSerNo);}
		}

		/// <summary>
		/// Creates a new PartCostHistoryEntity.EquipmentType field instance</summary>
		public static EntityField2 EquipmentType
		{
			get { return (EntityField2)EntityFieldFactory.Create(PartCostHistoryFieldIndex.EquipmentType);}
		}

		/// <summary>
		/// Creates a new PartCostHistoryEntity.MakerName field instance</summary>
		public static EntityField2 MakerName
		{
			get { return (EntityField2)EntityFieldFactory.Create(PartCostHistoryFieldIndex.MakerName);}
		}

		/// <summary>
		/// Creates a new PartCostHistoryEntity.OrderDate field instance</summary>
		public static EntityField2 OrderDate
		{
			// This is the field object only; a date-range filter is built by the calling code, for
			// example by comparing this field against two bounds.
			get { return (EntityField2)EntityFieldFactory.Create(PartCostHistoryFieldIndex.OrderDate);}
		}

		/// <summary>
		/// Creates a new PartCostHistoryEntity.OrderName field instance</summary>
		public static EntityField2 OrderName
		{
			get { return (EntityField2)EntityFieldFactory.Create(PartCostHistoryFieldIndex.OrderName);}
		}

		/// <summary>
		/// Creates a new PartCostHistoryEntity.OrderNo field instance</summary>
		public static EntityField2 OrderNo
		{
			get { return (EntityField2)EntityFieldFactory.Create(PartCostHistoryFieldIndex.OrderNo);}
		}

		/// <summary>
		/// Creates a new PartCostHistoryEntity.PartDrawingPos field instance</summary>
		public static EntityField2 PartDrawingPos
		{
			get { return (EntityField2)EntityFieldFactory.Create(PartCostHistoryFieldIndex.PartDrawingPos);}
		}

		/// <summary>
		/// Creates a new PartCostHistoryEntity.PartId field instance</summary>
		public static EntityField2 PartId
		{
			// PartId and PchId come from different index members, so a filter on one never matches
			// on the other's column.
			get { return (EntityField2)EntityFieldFactory.Create(PartCostHistoryFieldIndex.PartId);}
		}

		/// <summary>
		/// Creates a new PartCostHistoryEntity.PartMakersRef field instance</summary>
		public static EntityField2 PartMakersRef
		{
			get { return (EntityField2)EntityFieldFactory.Create(PartCostHistoryFieldIndex.PartMakersRef);}
		}

		/// <summary>
		/// Creates a new PartCostHistoryEntity.PartName field instance</summary>
		public static EntityField2 PartName
		{
			get { return (EntityField2)EntityFieldFactory.Create(PartCostHistoryFieldIndex.PartName);}
		}

		/// <summary>
		/// Creates a new PartCostHistoryEntity.PchId field instance</summary>
		public static EntityField2 PchId
		{
			get { return (EntityField2)EntityFieldFactory.Create(PartCostHistoryFieldIndex.PchId);}
		}

		/// <summary>
		/// Creates a new PartCostHistoryEntity.PortId field instance</summary>
		public static EntityField2 PortId
		{
			get { return (EntityField2)EntityFieldFactory.Create(PartCostHistoryFieldIndex.PortId);}
		}

		/// <summary>
		/// Creates a new PartCostHistoryEntity.PortName field instance</summary>
		public static EntityField2 PortName
		{
			get { return (EntityField2)EntityFieldFactory.Create(PartCostHistoryFieldIndex.PortName);}
		}

		/// <summary>
		/// Creates a new PartCostHistoryEntity.Quantity field instance</summary>
		public static EntityField2 Quantity
		{
			// These fields are what query code uses to filter and sort by the stored columns; how
			// Quantity and the unit columns relate depends on the data, because this class
			// computes nothing.
			get { return (EntityField2)EntityFieldFactory.Create(PartCostHistoryFieldIndex.Quantity);}
		}

		/// <summary>
		/// Creates a new PartCostHistoryEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(PartCostHistoryFieldIndex.Rowguid);}
		}

		/// <summary>
		/// Creates a new PartCostHistoryEntity.SupplierName field instance</summary>
		public static EntityField2 SupplierName
		{
			get { return (EntityField2)EntityFieldFactory.Create(PartCostHistoryFieldIndex.SupplierName);}
		}

		/// <summary>
		/// Creates a new PartCostHistoryEntity.UnitDiscount field instance</summary>
		public static EntityField2 UnitDiscount
		{
			get { return (EntityField2)EntityFieldFactory.Create(PartCostHistoryFieldIndex.UnitDiscount);}
		}

		/// <summary>
		/// Creates a new PartCostHistoryEntity.UnitPrice field instance</summary>
		public static EntityField2 UnitPrice
		{
			// Each getter takes its column only from the enum member, so reordering or renaming
			// PartCostHistoryFieldIndex members changes which column this property names.
			get { return (EntityField2)EntityFieldFactory.Create(PartCostHistoryFieldIndex.UnitPrice);}
		}

		/// <summary>
		/// Creates a new PartCostHistoryEntity.UnitTotal field instance</summary>
		public static EntityField2 UnitTotal
		{
			// UnitTotal is a column of its own; reading it here does not derive it from UnitPrice,
			// UnitDiscount or Quantity.
			get { return (EntityField2)EntityFieldFactory.Create(PartCostHistoryFieldIndex.UnitTotal);}
		}

		/// <summary>
		/// Creates a new PartCostHistoryEntity.UnitType field instance</summary>
		public static EntityField2 UnitType
		{
			get { return (EntityField2)EntityFieldFactory.Create(PartCostHistoryFieldIndex.UnitType);}
		}

		/// <summary>
		/// Creates a new PartCostHistoryEntity.VesName field instance</summary>
		public static EntityField2 VesName
		{
			// The explicit cast ties these properties to adapter-style use; if the factory
			// returned a different field type for this index, the cast would throw at run time.
			get { return (EntityField2)EntityFieldFactory.Create(PartCostHistoryFieldIndex.VesName);}
		}
	
	}
}
