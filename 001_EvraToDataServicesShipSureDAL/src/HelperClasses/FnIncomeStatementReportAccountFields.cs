using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.Serialization;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class which is used for providing information about available fields in the entity.</summary>
	public class FnIncomeStatementReportAccountFields
	{
		/// <summary>Returns a new IEntityField2 object which maps onto the Isa_AccDescription field in the Fn_IncomeStatementReportAccount table.</summary>
		public static EntityField2 IsaAccDescription
		{
			// Every read of this property builds a fresh field object through the factory, so a
			// caller may set an alias or an expression on the result without changing the field
			// that another query gets.
			get { return (EntityField2)EntityFieldFactory.Create(FnIncomeStatementReportAccountFieldIndex.IsaAccDescription);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the Isa_AccId field in the Fn_IncomeStatementReportAccount table.</summary>
		public static EntityField2 IsaAccId
		{
			// The cast to EntityField2 is needed because the factory returns a more general field
			// type, and the predicate and sort helpers used on these properties work on
			// EntityField2.
			get { return (EntityField2)EntityFieldFactory.Create(FnIncomeStatementReportAccountFieldIndex.IsaAccId);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the Isa_CreatedBy field in the Fn_IncomeStatementReportAccount table.</summary>
		public static EntityField2 IsaCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnIncomeStatementReportAccountFieldIndex.IsaCreatedBy);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the Isa_CreatedOn field in the Fn_IncomeStatementReportAccount table.</summary>
		public static EntityField2 IsaCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnIncomeStatementReportAccountFieldIndex.IsaCreatedOn);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the Isa_HasCellBorder field in the Fn_IncomeStatementReportAccount table.</summary>
		public static EntityField2 IsaHasCellBorder
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnIncomeStatementReportAccountFieldIndex.IsaHasCellBorder);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the Isa_Id field in the Fn_IncomeStatementReportAccount table.</summary>
		public static EntityField2 IsaId
		{
			// The factory takes the field index enum value, so this property and the
			// FnIncomeStatementReportAccountFieldIndex member must keep the same name and meaning;
			// a renamed or reordered index would quietly point at another column.
			get { return (EntityField2)EntityFieldFactory.Create(FnIncomeStatementReportAccountFieldIndex.IsaId);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the Isa_IsAccountCodeLine field in the Fn_IncomeStatementReportAccount table.</summary>
		public static EntityField2 IsaIsAccountCodeLine
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnIncomeStatementReportAccountFieldIndex.IsaIsAccountCodeLine);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the Isa_IsaIdForFormula field in the Fn_IncomeStatementReportAccount table.</summary>
		public static EntityField2 IsaIsaIdForFormula
		{
			// This maps the Isa_IsaIdForFormula column, which holds an Isa id and is separate from
			// the row's own key, IsaId.
			get { return (EntityField2)EntityFieldFactory.Create(FnIncomeStatementReportAccountFieldIndex.IsaIsaIdForFormula);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the Isa_IsBold field in the Fn_IncomeStatementReportAccount table.</summary>
		public static EntityField2 IsaIsBold
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnIncomeStatementReportAccountFieldIndex.IsaIsBold);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the Isa_IsDeleted field in the Fn_IncomeStatementReportAccount table.</summary>
		public static EntityField2 IsaIsDeleted
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnIncomeStatementReportAccountFieldIndex.IsaIsDeleted);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the Isa_IsFormulaLine field in the Fn_IncomeStatementReportAccount table.</summary>
		public static EntityField2 IsaIsFormulaLine
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnIncomeStatementReportAccountFieldIndex.IsaIsFormulaLine);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the Isa_IsPrecededByNewLine field in the Fn_IncomeStatementReportAccount table.</summary>
		public static EntityField2 IsaIsPrecededByNewLine
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnIncomeStatementReportAccountFieldIndex.IsaIsPrecededByNewLine);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the Isa_SequenceNumber field in the Fn_IncomeStatementReportAccount table.</summary>
		public static EntityField2 IsaSequenceNumber
		{
			// When report lines are ordered by this field, a field object made per call means one
			// sort clause never shares state with a filter on the same column.
			get { return (EntityField2)EntityFieldFactory.Create(FnIncomeStatementReportAccountFieldIndex.IsaSequenceNumber);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the Isa_UpdatedBy field in the Fn_IncomeStatementReportAccount table.</summary>
		public static EntityField2 IsaUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnIncomeStatementReportAccountFieldIndex.IsaUpdatedBy);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the Isa_UpdatedOn field in the Fn_IncomeStatementReportAccount table.</summary>
		public static EntityField2 IsaUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnIncomeStatementReportAccountFieldIndex.IsaUpdatedOn);}
		}

		/// <summary>Returns a new IEntityField2 object which maps onto the rowguid field in the Fn_IncomeStatementReportAccount table.</summary>
		public static EntityField2 Rowguid
		{
			// The database name rowguid is lower case, while the property is Rowguid; queries
			// should go through this property rather than a typed column name.
			get { return (EntityField2)EntityFieldFactory.Create(FnIncomeStatementReportAccountFieldIndex.Rowguid);}
		}
	}
}
