/*
 * Exposes each column of the ProcFNGetEntSalesLedgerWithCustomerDetailsResult row as a static
 * LLBLGen Pro EntityField2 for use in filters, sort clauses and projections. Every property takes
 * the same path: it passes its matching ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex
 * member to EntityFieldFactory.Create and casts the result to EntityField2. The class has no
 * fields, so nothing is cached or shared here, and the caller gets whatever the factory returns on
 * each access. No call order is needed, and no instance has to be created first.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Fields of entity ProcFNGetEntSalesLedgerWithCustomerDetailsResult, mainly used in the EntityFields class</summary>
	public class ProcFNGetEntSalesLedgerWithCustomerDetailsResultFields
	{
		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalCount
		{
			// The index member passed has the same name as the property. The compiler only checks
			// that the member exists, so pairing a getter with a differently named index would
			// still build but give callers the wrong column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.TotalCount);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ArMaxAccountNumber
		{
			// The cast is explicit. If the factory returns an object that is not an EntityField2,
			// this getter throws InvalidCastException. A null result passes through the cast as
			// null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArMaxAccountNumber);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ArDetailsCount
		{
			// Nothing here caches the returned field, so each read runs EntityFieldFactory.Create
			// again. Any change a caller makes to the object it holds is not stored in this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArDetailsCount);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ArInhId
		{
			// Callers write ProcFNGetEntSalesLedgerWithCustomerDetailsResultFields.ArInhId
			// directly, because the class has no instance state or setup.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArInhId);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ArDocumentId
		{
			// In LLBLGen Pro an EntityField2 can be compared with a value through its overloaded
			// operators. For example, ArDocumentId == someId builds a predicate that can be added
			// to a filter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArDocumentId);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SgrDescr
		{
			// Where SgrDescr sits among these properties has no effect. Its column comes only from
			// the index value handed to the factory.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.SgrDescr);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MgmtOffice
		{
			// If MgmtOffice is removed from the index enum, this getter no longer compiles, so the
			// enum and these properties must change together.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.MgmtOffice);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OwnerComp
		{
			// The getter is a single expression with no branching, so it has no special case for
			// empty, zero or duplicate input. Any failure comes from the factory call.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.OwnerComp);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GroupEffectiveClientCompany
		{
			// A projection can take GroupEffectiveClientCompany from here instead of spelling out
			// the index and factory call itself.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.GroupEffectiveClientCompany);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomerId
		{
			// Index member in, EntityField2 out; the only thing that tells one getter from another
			// is the index member it passes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.CustomerId);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomerName
		{
			// In LLBLGen Pro, combining the returned field with a SortOperator through the |
			// operator gives a sort clause for a fetch.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.CustomerName);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomerCoyId
		{
			// Reading CustomerCoyId has no side effect inside this class, so repeated reads touch
			// no state held here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.CustomerCoyId);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ArInvoiceDesc
		{
			// There is no setter, so the link between this name and its index cannot be changed at
			// run time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArInvoiceDesc);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ArInvoiceNumber
		{
			// Two reads of ArInvoiceNumber are two factory calls. Whether they return the same
			// object depends on EntityFieldFactory, not on this getter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArInvoiceNumber);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ArCurrencyId
		{
			// A getter without its index member will not compile. An index member without a getter
			// compiles but cannot be reached through this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArCurrencyId);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ArInvoiceAmt
		{
			// The result is an EntityField2 that describes the column, not a value from any row,
			// so it is for building queries rather than reading data.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArInvoiceAmt);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ArFunctionalAmt
		{
			// ArFunctionalAmt differs from ArInvoiceAmt only in the index member it passes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArFunctionalAmt);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ArInvDateSup
		{
			// The cast accepts EntityField2 or any subtype, so a subtype from the factory is
			// returned as it is.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArInvDateSup);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ArInvoiceDate
		{
			// Two comparisons of ArInvoiceDate joined with & in LLBLGen Pro form a compound
			// predicate, for example a date range.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArInvoiceDate);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ArPaidDate
		{
			// This class keeps no copy of the field, so a caller that sets an alias on the
			// returned instance must reuse that instance to keep the alias.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArPaidDate);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ArPayRunNo
		{
			// The getter name and the index member are spelled exactly the same, which is how
			// callers find a column by name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArPayRunNo);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ArPostDate
		{
			// Renaming this property breaks callers that use it by name, but leaves the index enum
			// unchanged.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArPostDate);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ArCustVoucherNo
		{
			// The code uses a direct cast rather than as, so a wrong type shows up at once instead
			// of as a later null reference.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArCustVoucherNo);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ArStatus
		{
			// ArStatus and ArStatusCode are separate index members, and this getter returns only
			// the ArStatus field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArStatus);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ArStatusCode
		{
			// Nothing is checked before the factory call, because the enum member is a
			// compile-time constant and there is no runtime input.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArStatusCode);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApCustStatus
		{
			// The Ap prefix changes nothing in how this field is produced; it takes the same path
			// as the Ar getters.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ApCustStatus);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApCustStatusCode
		{
			// A caller can read ApCustStatusCode once and reuse it in several predicates, or read
			// it again for each one. This getter allows both.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ApCustStatusCode);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApVoucherId
		{
			// These are properties, not static fields, so the factory runs when the property is
			// read, not when the class loads.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ApVoucherId);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ArInhAptype
		{
			// The casing of ArInhAptype is used exactly as it stands in the index member, so
			// references must match it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArInhAptype);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ArInhOrder
		{
			// Reading ArInhOrder does not order any result. Ordering happens only if the caller
			// turns the field into a sort clause.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArInhOrder);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApCoyId
		{
			// ApCoyId and ArCoyId are different index members. Using the wrong one in a filter
			// still compiles, so choose by the exact name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ApCoyId);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ArCoyId
		{
			// ArCoyId compared with a value gives one predicate, and several such predicates can
			// be combined into one expression.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArCoyId);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ArInhJournalType
		{
			// The body has no try/catch, so any exception from EntityFieldFactory.Create reaches
			// the caller unchanged.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArInhJournalType);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ArInhOutstandingFuncAmt
		{
			// This name differs from the next property only by Func, and the compiler will not
			// catch a mix-up between the two.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArInhOutstandingFuncAmt);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ArInhOutstandingAmt
		{
			// To aggregate this column in LLBLGen Pro, the caller sets an aggregate function on
			// the returned field; the getter itself sets none.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArInhOutstandingAmt);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustCmpAddress
		{
			// The CustCmp getters share only this pattern, and each resolves its own index member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.CustCmpAddress);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustCmpTown
		{
			// Static members cannot be overridden, so a subclass cannot change what CustCmpTown
			// returns; it can only hide it with new.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.CustCmpTown);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustCmpState
		{
			// Each access costs one factory call and one cast.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.CustCmpState);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustCmpPostCode
		{
			// There is no default or fallback value; whatever the factory produces for this index
			// is passed on.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.CustCmpPostCode);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustCmpCountryDesc
		{
			// The index enum is used by its simple name, so it must be reachable from this
			// namespace for these getters to compile.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.CustCmpCountryDesc);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustCmpVatTaxNumber
		{
			// EntityFieldFactory is written out with its full namespace, so it needs no using
			// directive.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.CustCmpVatTaxNumber);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustCmpAuxiliaryCode
		{
			// The getter takes no adapter or connection, so it can be read before any fetch is set
			// up.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.CustCmpAuxiliaryCode);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoicePromisedDate
		{
			// Name prefixes mean nothing to this code; InvoicePromisedDate is resolved the same
			// way as the Ar and CustCmp getters.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.InvoicePromisedDate);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ArInhPaidFuncAmt
		{
			// ArInhPaidFuncAmt has the same form as ArInhOutstandingFuncAmt and differs only in
			// the index member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArInhPaidFuncAmt);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ArInhPaidAmt
		{
			// Swapping ArInhPaidAmt and ArInhPaidFuncAmt in a query still compiles, so only the
			// exact name protects the choice.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.ArInhPaidAmt);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MemoExist
		{
			// Nothing in this class gives MemoExist's data type. The factory and the index member
			// decide it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.MemoExist);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtyDesc
		{
			// The getter does not depend on row data, so empty results do not change what it
			// returns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.VtyDesc);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AbsDesc
		{
			// The getter makes one call and one cast, with no other step that could fail partway.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.AbsDesc);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Reference1
		{
			// Reference1 to Reference3 are three separate index members, and the digit in each
			// getter must match the member it passes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.Reference1);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Reference2
		{
			// Reference2 passes Reference2. Copying a getter line to add a column is where a
			// mismatch like passing Reference1 could slip in.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.Reference2);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Reference3
		{
			// No loop or array sits behind the numbered set, so adding a fourth means one more
			// getter and index member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.Reference3);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CostCenter
		{
			// In LLBLGen Pro the returned field can be added to a GroupByCollection to group
			// results on CostCenter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.CostCenter);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TravelDate
		{
			// Two bounds compared against TravelDate and combined give a date-range filter, as
			// with any field here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.TravelDate);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AgentAccount
		{
			// AgentAccount and DocumentEttId are independent, so reading one never reads the
			// other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.AgentAccount);}
		}

		/// <summary>Member of EntityField class instances .</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocumentEttId
		{
			// This is the last getter, so the columns reachable through this class are exactly the
			// properties above.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntSalesLedgerWithCustomerDetailsResultFieldIndex.DocumentEttId);}
		}

	}
}
