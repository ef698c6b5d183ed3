/*
 * Supplies the order note entity's fields as static EntityField2 properties. Each is built by
 * passing a member of ENTOrderNoteFieldIndex to EntityFieldFactory.Create and casting the result.
 * The class keeps no state, so every read goes back to the factory and properties can be used in
 * any order. It follows the same one-line getter pattern as the order line field class, differing
 * only in the index enum it passes.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	/// <summary>Field Creation Class for entity OrderNoteEntity</summary>
	public class ENTOrderNoteFields
	{
		/// <summary>
		/// The index enum type differs from the one in the order line class.
		/// ENTOrderNoteFields.CoyId and ENTOrderLineFields.CoyId are therefore separate members
		/// even though they share a name, and using one in place of the other still compiles.
		/// </summary>
		public static EntityField2 CoyId { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderNoteFieldIndex.CoyId);}}
		/// <summary>
		/// EnyId is also a property of ENTOrderNoteTypeFields. Here it is resolved through
		/// ENTOrderNoteFieldIndex, so this is the order note's own field rather than the note
		/// type's.
		/// </summary>
		public static EntityField2 EnyId { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderNoteFieldIndex.EnyId);}}
		public static EntityField2 EonCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderNoteFieldIndex.EonCreatedBy);}}
		public static EntityField2 EonCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderNoteFieldIndex.EonCreatedOn);}}
		public static EntityField2 EonDate { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderNoteFieldIndex.EonDate);}}
		public static EntityField2 EonFrom { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderNoteFieldIndex.EonFrom);}}
		public static EntityField2 EonId { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderNoteFieldIndex.EonId);}}
		public static EntityField2 EonIsBudgetExceed { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderNoteFieldIndex.EonIsBudgetExceed);}}
		public static EntityField2 EonJustification { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderNoteFieldIndex.EonJustification);}}
		public static EntityField2 EonMessage { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderNoteFieldIndex.EonMessage);}}
		public static EntityField2 EonReplyPending { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderNoteFieldIndex.EonReplyPending);}}
		public static EntityField2 EonTitle { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderNoteFieldIndex.EonTitle);}}
		public static EntityField2 EonTo { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderNoteFieldIndex.EonTo);}}
		public static EntityField2 EonToCompanyId { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderNoteFieldIndex.EonToCompanyId);}}
		public static EntityField2 EonToUserId { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderNoteFieldIndex.EonToUserId);}}
		public static EntityField2 EonUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderNoteFieldIndex.EonUpdatedBy);}}
		public static EntityField2 EonUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderNoteFieldIndex.EonUpdatedOn);}}
		/// <summary>
		/// Shares its name with ENTOrderLineFields.EpoOrderNo, but its index comes from this
		/// class's enum.
		/// </summary>
		public static EntityField2 EpoOrderNo { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderNoteFieldIndex.EpoOrderNo);}}
		public static EntityField2 RoleIdentifier { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderNoteFieldIndex.RoleIdentifier);}}
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderNoteFieldIndex.Rowguid);}}
	}

}
