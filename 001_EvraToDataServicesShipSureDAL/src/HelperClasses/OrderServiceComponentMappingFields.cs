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
	/// Field Creation Class for entity OrderServiceComponentMappingEntity
	/// </summary>
	public class OrderServiceComponentMappingFields
	{
		/// <summary>
		/// Creates a new OrderServiceComponentMappingEntity.OrdOrderNo field instance</summary>
		public static EntityField2 OrdOrderNo
		{
			// A fresh field object is created on every read, which keeps one query's alias or
			// expression settings from leaking into another query that uses the same property.
			get { return (EntityField2)EntityFieldFactory.Create(OrderServiceComponentMappingFieldIndex.OrdOrderNo);}
		}

		/// <summary>
		/// Creates a new OrderServiceComponentMappingEntity.OscDeleted field instance</summary>
		public static EntityField2 OscDeleted
		{
			// Only the enum member differs from property to property; pairing a property with the
			// wrong index member would quietly filter on a different column.
			get { return (EntityField2)EntityFieldFactory.Create(OrderServiceComponentMappingFieldIndex.OscDeleted);}
		}

		/// <summary>
		/// Creates a new OrderServiceComponentMappingEntity.OscId field instance</summary>
		public static EntityField2 OscId
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderServiceComponentMappingFieldIndex.OscId);}
		}

		/// <summary>
		/// Creates a new OrderServiceComponentMappingEntity.OscUpdatedBy field instance</summary>
		public static EntityField2 OscUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderServiceComponentMappingFieldIndex.OscUpdatedBy);}
		}

		/// <summary>
		/// Creates a new OrderServiceComponentMappingEntity.OscUpdatedOn field instance</summary>
		public static EntityField2 OscUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderServiceComponentMappingFieldIndex.OscUpdatedOn);}
		}

		/// <summary>
		/// Creates a new OrderServiceComponentMappingEntity.PtrId field instance</summary>
		public static EntityField2 PtrId
		{
			// PtrId and PtrIdPurchOrder point at two distinct index members, so each one yields
			// its own column even though the names share a prefix.
			get { return (EntityField2)EntityFieldFactory.Create(OrderServiceComponentMappingFieldIndex.PtrId);}
		}

		/// <summary>
		/// Creates a new OrderServiceComponentMappingEntity.PtrIdPurchOrder field instance</summary>
		public static EntityField2 PtrIdPurchOrder
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderServiceComponentMappingFieldIndex.PtrIdPurchOrder);}
		}

		/// <summary>
		/// Creates a new OrderServiceComponentMappingEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderServiceComponentMappingFieldIndex.Rowguid);}
		}

		/// <summary>
		/// Creates a new OrderServiceComponentMappingEntity.VivIdService field instance</summary>
		public static EntityField2 VivIdService
		{
			// The explicit cast assumes the factory returns an adapter-style field for this index;
			// a different field type here would fail with an invalid cast at run time.
			get { return (EntityField2)EntityFieldFactory.Create(OrderServiceComponentMappingFieldIndex.VivIdService);}
		}
	
	}
}
