///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 4.2
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity TimeTransactionLogEntity</summary>
	public class TimeTransactionLogFields
	{
		/// <summary>Creates a new TimeTransactionLogFields Aptype field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Aptype
		{
			// Each access calls the factory again, so every read of a property returns a separate
			// field object. Settings made on one, such as an alias or an expression, stay on that
			// object and are not seen through later reads. Store the result in a local variable
			// when one configured field has to appear in several parts of a query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransactionLogFieldIndex.Aptype);}
		}

		/// <summary>Creates a new TimeTransactionLogFields Aux2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Aux2
		{
			// The field is located by its index value. If the enum and this property list are
			// regenerated separately, a name here could end up pointing at a different column with
			// no compile error. Regenerate both together.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransactionLogFieldIndex.Aux2);}
		}

		/// <summary>Creates a new TimeTransactionLogFields Aux3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Aux3
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransactionLogFieldIndex.Aux3);}
		}

		/// <summary>Creates a new TimeTransactionLogFields Cnote field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Cnote
		{
			// The cast to EntityField2 depends on the factory's return value for this index being
			// that type. A different return type throws InvalidCastException at runtime, not at
			// compile time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransactionLogFieldIndex.Cnote);}
		}

		/// <summary>Creates a new TimeTransactionLogFields Comparator field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Comparator
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransactionLogFieldIndex.Comparator);}
		}

		/// <summary>Creates a new TimeTransactionLogFields Currency field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Currency
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransactionLogFieldIndex.Currency);}
		}

		/// <summary>Creates a new TimeTransactionLogFields Cussupp field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Cussupp
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransactionLogFieldIndex.Cussupp);}
		}

		/// <summary>Creates a new TimeTransactionLogFields CussuppAccount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CussuppAccount
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransactionLogFieldIndex.CussuppAccount);}
		}

		/// <summary>Creates a new TimeTransactionLogFields CussuppAccountValid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CussuppAccountValid
		{
			// CussuppAccountValid is a separate column from CussuppAccount. A filter on one does
			// not restrict the other, so a query that needs both conditions has to add two
			// predicates.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransactionLogFieldIndex.CussuppAccountValid);}
		}

		/// <summary>Creates a new TimeTransactionLogFields CussuppValid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CussuppValid
		{
			// CussuppValid is stored apart from Cussupp, and each needs its own predicate in a
			// query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransactionLogFieldIndex.CussuppValid);}
		}

		/// <summary>Creates a new TimeTransactionLogFields CustomerCmpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomerCmpId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransactionLogFieldIndex.CustomerCmpId);}
		}

		/// <summary>Creates a new TimeTransactionLogFields Department field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Department
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransactionLogFieldIndex.Department);}
		}

		/// <summary>Creates a new TimeTransactionLogFields Document field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Document
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransactionLogFieldIndex.Document);}
		}

		/// <summary>Creates a new TimeTransactionLogFields DueDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DueDate
		{
			// DueDate, InvoiceDate, ServiceDate and UploadDate are separate columns. Sorting or
			// filtering on one puts no condition on the others.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransactionLogFieldIndex.DueDate);}
		}

		/// <summary>Creates a new TimeTransactionLogFields FileName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FileName
		{
			// The transfer-log accessors also have a FileName field. It is a different object
			// created from a different index enum, so a field from one class cannot replace the
			// field from the other in a predicate.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransactionLogFieldIndex.FileName);}
		}

		/// <summary>Creates a new TimeTransactionLogFields Freight field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Freight
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransactionLogFieldIndex.Freight);}
		}

		/// <summary>Creates a new TimeTransactionLogFields Id field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Id
		{
			// Id comes from the same factory as every other field here. Nothing in this class sets
			// key or identity behaviour, which belongs to the entity's field definitions.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransactionLogFieldIndex.Id);}
		}

		/// <summary>Creates a new TimeTransactionLogFields InhId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransactionLogFieldIndex.InhId);}
		}

		/// <summary>Creates a new TimeTransactionLogFields InvoiceDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoiceDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransactionLogFieldIndex.InvoiceDate);}
		}

		/// <summary>Creates a new TimeTransactionLogFields InvoiceNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoiceNo
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransactionLogFieldIndex.InvoiceNo);}
		}

		/// <summary>Creates a new TimeTransactionLogFields InvText field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvText
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransactionLogFieldIndex.InvText);}
		}

		/// <summary>Creates a new TimeTransactionLogFields InvType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransactionLogFieldIndex.InvType);}
		}

		/// <summary>Creates a new TimeTransactionLogFields LineText field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineText
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransactionLogFieldIndex.LineText);}
		}

		/// <summary>Creates a new TimeTransactionLogFields LineValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineValue
		{
			// LineValue, LineVat and TotalValue are exposed as separate columns. No relationship
			// between them is computed or enforced here, so a query that compares them has to
			// state the comparison itself.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransactionLogFieldIndex.LineValue);}
		}

		/// <summary>Creates a new TimeTransactionLogFields LineVat field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineVat
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransactionLogFieldIndex.LineVat);}
		}

		/// <summary>Creates a new TimeTransactionLogFields OrderNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderNo
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransactionLogFieldIndex.OrderNo);}
		}

		/// <summary>Creates a new TimeTransactionLogFields PostingAccount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostingAccount
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransactionLogFieldIndex.PostingAccount);}
		}

		/// <summary>Creates a new TimeTransactionLogFields PostingAccountValid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostingAccountValid
		{
			// PostingAccountValid is independent of PostingAccount, and each needs its own
			// predicate.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransactionLogFieldIndex.PostingAccountValid);}
		}

		/// <summary>Creates a new TimeTransactionLogFields PostingCmpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostingCmpId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransactionLogFieldIndex.PostingCmpId);}
		}

		/// <summary>Creates a new TimeTransactionLogFields PostingEntity field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostingEntity
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransactionLogFieldIndex.PostingEntity);}
		}

		/// <summary>Creates a new TimeTransactionLogFields PostingEntityValid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostingEntityValid
		{
			// PostingEntityValid is independent of PostingEntity, and each needs its own
			// predicate.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransactionLogFieldIndex.PostingEntityValid);}
		}

		/// <summary>Creates a new TimeTransactionLogFields Process field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Process
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransactionLogFieldIndex.Process);}
		}

		/// <summary>Creates a new TimeTransactionLogFields Row field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Row
		{
			// Row is used as it stands. Any ordering meaning comes from the stored data and is not
			// imposed by this accessor.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransactionLogFieldIndex.Row);}
		}

		/// <summary>Creates a new TimeTransactionLogFields ServiceDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServiceDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransactionLogFieldIndex.ServiceDate);}
		}

		/// <summary>Creates a new TimeTransactionLogFields SsOrder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SsOrder
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransactionLogFieldIndex.SsOrder);}
		}

		/// <summary>Creates a new TimeTransactionLogFields SupOrdNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SupOrdNo
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransactionLogFieldIndex.SupOrdNo);}
		}

		/// <summary>Creates a new TimeTransactionLogFields TaskCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TaskCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransactionLogFieldIndex.TaskCode);}
		}

		/// <summary>Creates a new TimeTransactionLogFields TotalValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalValue
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransactionLogFieldIndex.TotalValue);}
		}

		/// <summary>Creates a new TimeTransactionLogFields Treference field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Treference
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransactionLogFieldIndex.Treference);}
		}

		/// <summary>Creates a new TimeTransactionLogFields Ttype field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Ttype
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransactionLogFieldIndex.Ttype);}
		}

		/// <summary>Creates a new TimeTransactionLogFields UploadBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UploadBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransactionLogFieldIndex.UploadBy);}
		}

		/// <summary>Creates a new TimeTransactionLogFields UploadDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UploadDate
		{
			// Adding or removing a column needs the matching member in
			// TimeTransactionLogFieldIndex. Without it this line does not compile against the
			// enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(TimeTransactionLogFieldIndex.UploadDate);}
		}

	}
}
