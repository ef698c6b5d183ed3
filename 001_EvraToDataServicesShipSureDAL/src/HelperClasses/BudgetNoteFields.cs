using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetNoteEntity</summary>
	public class BudgetNoteFields
	{
		/// <summary>Creates a new BudgetNoteEntity.BudIdField instance</summary>
		public static EntityField2 BudId { get { return (EntityField2)EntityFieldFactory.Create(BudgetNoteFieldIndex.BudId);}}
		/// <summary>Creates a new BudgetNoteEntity.NotCreatedByField instance</summary>
		public static EntityField2 NotCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(BudgetNoteFieldIndex.NotCreatedBy);}}
		/// <summary>Creates a new BudgetNoteEntity.NotCreatedOnField instance</summary>
		public static EntityField2 NotCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(BudgetNoteFieldIndex.NotCreatedOn);}}
		/// <summary>Creates a new BudgetNoteEntity.NotIdField instance</summary>
		public static EntityField2 NotId { get { return (EntityField2)EntityFieldFactory.Create(BudgetNoteFieldIndex.NotId);}}
		/// <summary>Creates a new BudgetNoteEntity.NotNotesField instance</summary>
		public static EntityField2 NotNotes { get { return (EntityField2)EntityFieldFactory.Create(BudgetNoteFieldIndex.NotNotes);}}
		/// <summary>Creates a new BudgetNoteEntity.NotTypeField instance</summary>
		public static EntityField2 NotType { get { return (EntityField2)EntityFieldFactory.Create(BudgetNoteFieldIndex.NotType);}}
		/// <summary>Creates a new BudgetNoteEntity.NotUpdatedByField instance</summary>
		public static EntityField2 NotUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(BudgetNoteFieldIndex.NotUpdatedBy);}}
		/// <summary>Creates a new BudgetNoteEntity.NotUpdatedOnField instance</summary>
		public static EntityField2 NotUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(BudgetNoteFieldIndex.NotUpdatedOn);}}
		/// <summary>Creates a new BudgetNoteEntity.RowguidField instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(BudgetNoteFieldIndex.Rowguid);}}
	}
}
