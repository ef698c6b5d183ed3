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
	/// Field Creation Class for entity OrderNoteTypeEntity
	/// </summary>
	public class OrderNoteTypeFields
	{
		/// <summary>
		/// Creates a new OrderNoteTypeEntity.OntDefault field instance</summary>
		public static EntityField2 OntDefault
		{
			// Each read calls the factory again and returns a new field object, so setting an
			// alias or an object alias on one instance does not carry over to later reads of this
			// property.
			get { return (EntityField2)EntityFieldFactory.Create(OrderNoteTypeFieldIndex.OntDefault);}
		}

		/// <summary>
		/// Creates a new OrderNoteTypeEntity.OntId field instance</summary>
		public static EntityField2 OntId
		{
			// The enum member passed to the factory picks the column; if the entity's field index
			// enum is regenerated and a member is renamed or removed, this line stops compiling.
			get { return (EntityField2)EntityFieldFactory.Create(OrderNoteTypeFieldIndex.OntId);}
		}

		/// <summary>
		/// Creates a new OrderNoteTypeEntity.OntMessage field instance</summary>
		public static EntityField2 OntMessage
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderNoteTypeFieldIndex.OntMessage);}
		}

		/// <summary>
		/// Creates a new OrderNoteTypeEntity.OntName field instance</summary>
		public static EntityField2 OntName
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderNoteTypeFieldIndex.OntName);}
		}

		/// <summary>
		/// Creates a new OrderNoteTypeEntity.OntReplyRequested field instance</summary>
		public static EntityField2 OntReplyRequested
		{
			// The cast to EntityField2 is the adapter-style field type; code that expects the
			// self-servicing field type cannot use what this returns.
			get { return (EntityField2)EntityFieldFactory.Create(OrderNoteTypeFieldIndex.OntReplyRequested);}
		}

		/// <summary>
		/// Creates a new OrderNoteTypeEntity.OntUpdatedBy field instance</summary>
		public static EntityField2 OntUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderNoteTypeFieldIndex.OntUpdatedBy);}
		}

		/// <summary>
		/// Creates a new OrderNoteTypeEntity.OntUpdatedOn field instance</summary>
		public static EntityField2 OntUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderNoteTypeFieldIndex.OntUpdatedOn);}
		}

		/// <summary>
		/// Creates a new OrderNoteTypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderNoteTypeFieldIndex.Rowguid);}
		}

		/// <summary>
		/// Creates a new OrderNoteTypeEntity.VesId field instance</summary>
		public static EntityField2 VesId
		{
			// Every property here follows the same pattern, so a filter built from two reads of
			// the same property holds two separate field objects.
			get { return (EntityField2)EntityFieldFactory.Create(OrderNoteTypeFieldIndex.VesId);}
		}
	
	}
}
