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
	/// Field Creation Class for entity OrderTypeSparePartMappingEntity
	/// </summary>
	public class OrderTypeSparePartMappingFields
	{
		/// <summary>
		/// Creates a new OrderTypeSparePartMappingEntity.OspCreatedBy field instance</summary>
		public static EntityField2 OspCreatedBy
		{
			// Each read makes a new EntityField2, so callers may set an alias or an expression on
			// what they get back without changing other users of this property.
			get { return (EntityField2)EntityFieldFactory.Create(OrderTypeSparePartMappingFieldIndex.OspCreatedBy);}
		}

		/// <summary>
		/// Creates a new OrderTypeSparePartMappingEntity.OspCreatedOn field instance</summary>
		public static EntityField2 OspCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderTypeSparePartMappingFieldIndex.OspCreatedOn);}
		}

		/// <summary>
		/// Creates a new OrderTypeSparePartMappingEntity.OspId field instance</summary>
		public static EntityField2 OspId
		{
			// The field object's column is fixed by the OrderTypeSparePartMappingFieldIndex member
			// passed in; a name shared with another table's property does not make the two
			// interchangeable.
			get { return (EntityField2)EntityFieldFactory.Create(OrderTypeSparePartMappingFieldIndex.OspId);}
		}

		/// <summary>
		/// Creates a new OrderTypeSparePartMappingEntity.OspIsDeleted field instance</summary>
		public static EntityField2 OspIsDeleted
		{
			// The returned field has no predicate attached; any filter on OspIsDeleted has to be
			// added explicitly by the query that uses it.
			get { return (EntityField2)EntityFieldFactory.Create(OrderTypeSparePartMappingFieldIndex.OspIsDeleted);}
		}

		/// <summary>
		/// Creates a new OrderTypeSparePartMappingEntity.OspOrderType field instance</summary>
		public static EntityField2 OspOrderType
		{
			// OspOrderType and OspPatIdOrderType use separate index members and so yield separate
			// columns.
			get { return (EntityField2)EntityFieldFactory.Create(OrderTypeSparePartMappingFieldIndex.OspOrderType);}
		}

		/// <summary>
		/// Creates a new OrderTypeSparePartMappingEntity.OspPatIdOrderType field instance</summary>
		public static EntityField2 OspPatIdOrderType
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderTypeSparePartMappingFieldIndex.OspPatIdOrderType);}
		}

		/// <summary>
		/// Creates a new OrderTypeSparePartMappingEntity.OspUpdatedBy field instance</summary>
		public static EntityField2 OspUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderTypeSparePartMappingFieldIndex.OspUpdatedBy);}
		}

		/// <summary>
		/// Creates a new OrderTypeSparePartMappingEntity.OspUpdatedOn field instance</summary>
		public static EntityField2 OspUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderTypeSparePartMappingFieldIndex.OspUpdatedOn);}
		}

		/// <summary>
		/// Creates a new OrderTypeSparePartMappingEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderTypeSparePartMappingFieldIndex.Rowguid);}
		}

		/// <summary>
		/// Creates a new OrderTypeSparePartMappingEntity.SptId field instance</summary>
		public static EntityField2 SptId
		{
			// The cast to EntityField2 fixes this class to adapter-style use; a caller that needs
			// the self-servicing field type cannot use these properties.
			get { return (EntityField2)EntityFieldFactory.Create(OrderTypeSparePartMappingFieldIndex.SptId);}
		}
	
	}
}
