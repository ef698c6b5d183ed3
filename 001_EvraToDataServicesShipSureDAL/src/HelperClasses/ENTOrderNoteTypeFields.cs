/*
 * Supplies the order note type entity's fields as static EntityField2 properties. Each is made by
 * passing a member of ENTOrderNoteTypeFieldIndex to EntityFieldFactory.Create and casting the
 * result, and the class holds no state.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	/// <summary>Field Creation Class for entity OrderNoteTypeEntity</summary>
	public class ENTOrderNoteTypeFields
	{
		public static EntityField2 EnyCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderNoteTypeFieldIndex.EnyCreatedBy);}}
		public static EntityField2 EnyCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderNoteTypeFieldIndex.EnyCreatedOn);}}
		public static EntityField2 EnyDefault { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderNoteTypeFieldIndex.EnyDefault);}}
		/// <summary>
		/// EnyId here comes from ENTOrderNoteTypeFieldIndex, unlike the property of the same name
		/// in ENTOrderNoteFields, which uses that class's index enum.
		/// </summary>
		public static EntityField2 EnyId { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderNoteTypeFieldIndex.EnyId);}}
		public static EntityField2 EnyMessage { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderNoteTypeFieldIndex.EnyMessage);}}
		public static EntityField2 EnyName { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderNoteTypeFieldIndex.EnyName);}}
		public static EntityField2 EnyReplyRequested { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderNoteTypeFieldIndex.EnyReplyRequested);}}
		public static EntityField2 EnyUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderNoteTypeFieldIndex.EnyUpdatedBy);}}
		public static EntityField2 EnyUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderNoteTypeFieldIndex.EnyUpdatedOn);}}
		/// <summary>
		/// As in the other field classes, a read fails with InvalidCastException at the point of
		/// access if the factory answers with an object that is not an EntityField2.
		/// </summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderNoteTypeFieldIndex.Rowguid);}}
	}

}
