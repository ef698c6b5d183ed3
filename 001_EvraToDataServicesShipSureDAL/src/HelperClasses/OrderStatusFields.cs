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
	/// Field Creation Class for entity OrderStatusEntity
	/// </summary>
	public class OrderStatusFields
	{
		/// <summary>
		/// Creates a new OrderStatusEntity.PsoApplicableForOrder field instance</summary>
		public static EntityField2 PsoApplicableForOrder
		{
			// The factory is called on every read, so a caller that changes this instance, for
			// example by setting an alias, changes only its own copy.
			get { return (EntityField2)EntityFieldFactory.Create(OrderStatusFieldIndex.PsoApplicableForOrder);}
		}

		/// <summary>
		/// Creates a new OrderStatusEntity.PsoApplicableForOrderLines field instance</summary>
		public static EntityField2 PsoApplicableForOrderLines
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderStatusFieldIndex.PsoApplicableForOrderLines);}
		}

		/// <summary>
		/// Creates a new OrderStatusEntity.PsoBitmask field instance</summary>
		public static EntityField2 PsoBitmask
		{
			// This returns the field object as the factory makes it; any bit tests against
			// PsoBitmask have to be written into the predicate by the calling code.
			get { return (EntityField2)EntityFieldFactory.Create(OrderStatusFieldIndex.PsoBitmask);}
		}

		/// <summary>
		/// Creates a new OrderStatusEntity.PsoId field instance</summary>
		public static EntityField2 PsoId
		{
			// The member of OrderStatusFieldIndex chooses the column, so the enum and this class
			// have to come from the same generation run to stay aligned.
			get { return (EntityField2)EntityFieldFactory.Create(OrderStatusFieldIndex.PsoId);}
		}

		/// <summary>
		/// Creates a new OrderStatusEntity.PsoName field instance</summary>
		public static EntityField2 PsoName
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderStatusFieldIndex.PsoName);}
		}

		/// <summary>
		/// Creates a new OrderStatusEntity.PsoUpdatedBy field instance</summary>
		public static EntityField2 PsoUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderStatusFieldIndex.PsoUpdatedBy);}
		}

		/// <summary>
		/// Creates a new OrderStatusEntity.PsoUpdatedOn field instance</summary>
		public static EntityField2 PsoUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderStatusFieldIndex.PsoUpdatedOn);}
		}

		/// <summary>
		/// Creates a new OrderStatusEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Each table's Rowguid property is its own field, tied to that table's index enum, so
			// Rowguid from one fields class cannot stand in for another's.
			get { return (EntityField2)EntityFieldFactory.Create(OrderStatusFieldIndex.Rowguid);}
		}
	
	}
}
