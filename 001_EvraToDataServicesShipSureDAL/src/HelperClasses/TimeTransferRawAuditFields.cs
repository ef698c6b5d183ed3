/*
 * Gives query code a typed handle for each column of TimeTransferRawAuditEntity. Every static
 * property passes the TimeTransferRawAuditFieldIndex member of the same name to
 * EntityFieldFactory.Create and casts the result to LLBLGen's EntityField2. The class has no
 * fields and keeps no state, so the properties can be read in any order. Each read goes back to
 * the factory rather than reusing an earlier result. Callers combine the returned field objects
 * into predicates, sort clauses and projections aimed at that entity.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity TimeTransferRawAuditEntity</summary>
	public class TimeTransferRawAuditFields
	{
		/// <summary>Creates a new TimeTransferRawAuditFields.Aptype field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Aptype
		{
			// The explicit cast runs on every read, so if the factory returns an object that is
			// not an EntityField2 for this index, the read itself throws InvalidCastException.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.Aptype); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.Aux2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Aux2
		{
			// Aux2 and Aux3 come from distinct index members, so a predicate built on this field
			// constrains only the Aux2 column and leaves Aux3 untouched.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.Aux2); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.Aux3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Aux3
		{
			// The property body refers to the enum member by name, so renaming or removing
			// TimeTransferRawAuditFieldIndex.Aux3 breaks compilation here rather than failing at
			// run time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.Aux3); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.Cnote field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Cnote
		{
			// Nothing is cached, so two reads of Cnote make two factory calls; a query that must
			// refer to one and the same field object twice should read it once and keep the
			// reference.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.Cnote); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.Comparator field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Comparator
		{
			// Comparator is only a column handle; it is not itself a comparison, and a predicate
			// still has to be built from it, e.g. with LLBLGen's overloaded operators.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.Comparator); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.Currency field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Currency
		{
			// Reading Currency builds only a field description; no row data or database access is
			// involved until the field is used in a query that runs.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.Currency); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.Cussupp field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Cussupp
		{
			// Cussupp, CussuppAccount and their two Valid counterparts are four separate indices,
			// so each needs its own predicate when a query cares about more than one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.Cussupp); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.CussuppAccount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CussuppAccount
		{
			// Like every getter here, this one takes no arguments, so the only way to vary which
			// column is returned is to read a different property.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.CussuppAccount); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.CussuppAccountValid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CussuppAccountValid
		{
			// Kept apart from CussuppAccount: a filter on the account value does not filter on
			// this Valid column, and the reverse also holds.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.CussuppAccountValid); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.CussuppValid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CussuppValid
		{
			// Pairs with Cussupp the same way CussuppAccountValid pairs with CussuppAccount; each
			// Valid field maps to its own index member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.CussuppValid); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.CustomerCmpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomerCmpId
		{
			// CustomerCmpId and PostingCmpId are different indices; swapping them in a filter
			// compiles without complaint but queries the wrong column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.CustomerCmpId); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.Department field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Department
		{
			// Properties are listed alphabetically by name, so their position in this class says
			// nothing about the column order in the entity or table.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.Department); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.Document field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Document
		{
			// Document is resolved only through its index member; the property name and that
			// member name must stay identical for this getter to compile.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.Document); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.DueDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DueDate
		{
			// DueDate, InvoiceDate, ServiceDate, UpdateDate and UploadDate each resolve to their
			// own index, so a date-range filter needs the specific property it targets.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.DueDate); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.FileName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FileName
		{
			// Used like any other field here; the static access needs no instance of
			// TimeTransferRawAuditFields or of the entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.FileName); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.Freight field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Freight
		{
			// Freight, LineValue, LineVat and TotalValue are separate fields; no value here is
			// derived from the others by this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.Freight); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.Id field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Id
		{
			// Reading Id goes through the same factory call as every other property; this class
			// gives it no special handling.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.Id); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.InhId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhId
		{
			// InhId is passed on as it stands to the factory via
			// TimeTransferRawAuditFieldIndex.InhId; nothing else is computed in the getter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.InhId); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.InvoiceDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoiceDate
		{
			// A sort can be written as TimeTransferRawAuditFields.InvoiceDate |
			// SortOperator.Ascending, which uses the field object returned here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.InvoiceDate); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.InvoiceNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoiceNo
		{
			// A filter such as TimeTransferRawAuditFields.InvoiceNo == value yields a predicate
			// through LLBLGen's operator overloads on the returned field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.InvoiceNo); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.InvText field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvText
		{
			// InvText and LineText are different columns; text searches must pick the one that
			// matches the level being filtered.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.InvText); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.InvType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvType
		{
			// InvType and Ttype come from unrelated index members; similar names do not make them
			// interchangeable in a query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.InvType); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.LineText field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineText
		{
			// Each read returns the result of a fresh factory call; changing properties on that
			// object affects only the query it is used in.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.LineText); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.LineValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineValue
		{
			// LineValue feeds predicates and projections only through the object returned here;
			// the class performs no arithmetic on values.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.LineValue); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.LineVat field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineVat
		{
			// Same cast-and-return pattern as LineValue, keyed on the LineVat index member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.LineVat); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.OrderNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderNo
		{
			// OrderNo, SsOrder and SupOrdNo map to three separate index members, so a lookup by
			// order number must choose the right one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.OrderNo); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.PostingAccount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostingAccount
		{
			// PostingAccount and PostingAccountValid are separate fields, matching the Cussupp
			// pairs above.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.PostingAccount); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.PostingAccountValid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostingAccountValid
		{
			// Mirrors CussuppAccountValid: the Valid column is addressed on its own and is not
			// implied by filtering PostingAccount.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.PostingAccountValid); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.PostingCmpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostingCmpId
		{
			// Works like CustomerCmpId but resolves the PostingCmpId index; the two can be used
			// together in one predicate expression.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.PostingCmpId); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.PostingEntity field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostingEntity
		{
			// PostingEntity and PostingEntityValid form another value and Valid pair, each with
			// its own index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.PostingEntity); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.PostingEntityValid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostingEntityValid
		{
			// Like the other Valid fields, this one is fetched on demand and never stored, so
			// reading it in a loop makes one factory call per pass.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.PostingEntityValid); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.Process field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Process
		{
			// Process is passed as it stands to the factory; no validation or mapping happens in
			// this getter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.Process); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.Row field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Row
		{
			// Row is a column handle like the rest; its name has no special meaning to this class
			// or to the cast.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.Row); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.ServiceDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServiceDate
		{
			// ServiceDate resolves its own index and is independent of the other date fields
			// listed here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.ServiceDate); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.SsOrder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SsOrder
		{
			// See OrderNo for how SsOrder differs from the other order-number fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.SsOrder); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.SupOrdNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SupOrdNo
		{
			// SupOrdNo follows the same single-expression getter, with no setter, so callers
			// cannot replace the field definition.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.SupOrdNo); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.TaskCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TaskCode
		{
			// TaskCode is read-only at class level; only the returned field object can be
			// configured further by the caller.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.TaskCode); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.TotalValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalValue
		{
			// TotalValue is a stored column exposed as it is; it is not summed from LineValue or
			// LineVat here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.TotalValue); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.Treference field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Treference
		{
			// Treference keeps its name as it stands; the property must match
			// TimeTransferRawAuditFieldIndex.Treference exactly.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.Treference); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.Ttype field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Ttype
		{
			// See InvType; Ttype is the separate type column with its own index member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.Ttype); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.UpdateDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdateDate
		{
			// UpdateDate differs from UpDateType below only in letter case and suffix; C# names
			// are case-sensitive, so pick the intended one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.UpdateDate); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.UpDateType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpDateType
		{
			// Capital D in UpDateType matches its index member; writing UpdateType would not
			// compile, since no such member is referenced here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.UpDateType); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.UploadBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UploadBy
		{
			// UploadBy and UploadDate are separate fields, so filtering by uploader and by upload
			// time needs two predicates.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.UploadBy); }
		}

		/// <summary>Creates a new TimeTransferRawAuditFields.UploadDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UploadDate
		{
			// Last property of the class; adding a column means adding a matching index member and
			// another getter written the same way.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(TimeTransferRawAuditFieldIndex.UploadDate); }
		}

	}
}
