using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>ProjectionFields for the 'CrewAllotmentDetailsById' view. This class is used to improve code-readability when specifying values for IPredicate's, which are passed on to FieldCompareRangePredicate's.</summary>
	public class CrewAllotmentDetailsByIdProjectionFields
	{
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllotmentDetailsById.AllotmentId'.<br/><br/></summary>
		public static EntityField2 AllotmentId
		{
			// Each read calls the factory again, so every access yields a separate EntityField2
			// instance rather than a shared static one, and a caller may set an alias or
			// expression on it without touching other queries.
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllotmentDetailsByIdProjectionFieldIndex.AllotmentId)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllotmentDetailsById.CrewId'.<br/><br/></summary>
		public static EntityField2 CrewId
		{
			// The cast to EntityField2 matches the adapter-style field type this class exposes;
			// the index enum value picks the view column, so reordering or renaming that enum
			// changes which column every property maps to.
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllotmentDetailsByIdProjectionFieldIndex.CrewId)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllotmentDetailsById.Nokid'.<br/><br/></summary>
		public static EntityField2 Nokid
		{
			// Nokid is used as it stands; the property name, the index name and the view column
			// must stay in step, since the factory resolves the column only through the index.
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllotmentDetailsByIdProjectionFieldIndex.Nokid)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllotmentDetailsById.AccountNo'.<br/><br/></summary>
		public static EntityField2 AccountNo
		{
			// Filters built on this field compare against the view column directly, so a predicate
			// here narrows rows at the database rather than after loading.
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllotmentDetailsByIdProjectionFieldIndex.AccountNo)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllotmentDetailsById.Description'.<br/><br/></summary>
		public static EntityField2 Description
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllotmentDetailsByIdProjectionFieldIndex.Description)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllotmentDetailsById.AlloteeName'.<br/><br/></summary>
		public static EntityField2 AlloteeName
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllotmentDetailsByIdProjectionFieldIndex.AlloteeName)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllotmentDetailsById.BankId'.<br/><br/></summary>
		public static EntityField2 BankId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllotmentDetailsByIdProjectionFieldIndex.BankId)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllotmentDetailsById.BankName'.<br/><br/></summary>
		public static EntityField2 BankName
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllotmentDetailsByIdProjectionFieldIndex.BankName)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllotmentDetailsById.BankIbancode'.<br/><br/></summary>
		public static EntityField2 BankIbancode
		{
			// BankIbancode, BankSortCode and the two BankCodeType fields are separate view
			// columns; a query that needs several of them projects each field on its own.
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllotmentDetailsByIdProjectionFieldIndex.BankIbancode)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllotmentDetailsById.BankSortCode'.<br/><br/></summary>
		public static EntityField2 BankSortCode
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllotmentDetailsByIdProjectionFieldIndex.BankSortCode)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllotmentDetailsById.BankBranch'.<br/><br/></summary>
		public static EntityField2 BankBranch
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllotmentDetailsByIdProjectionFieldIndex.BankBranch)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllotmentDetailsById.BankAddress'.<br/><br/></summary>
		public static EntityField2 BankAddress
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllotmentDetailsByIdProjectionFieldIndex.BankAddress)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllotmentDetailsById.BankTown'.<br/><br/></summary>
		public static EntityField2 BankTown
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllotmentDetailsByIdProjectionFieldIndex.BankTown)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllotmentDetailsById.BankPostalCode'.<br/><br/></summary>
		public static EntityField2 BankPostalCode
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllotmentDetailsByIdProjectionFieldIndex.BankPostalCode)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllotmentDetailsById.CorrespondentInstructions'.<br/><br/></summary>
		public static EntityField2 CorrespondentInstructions
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllotmentDetailsByIdProjectionFieldIndex.CorrespondentInstructions)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllotmentDetailsById.ForwardInstructions'.<br/><br/></summary>
		public static EntityField2 ForwardInstructions
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllotmentDetailsByIdProjectionFieldIndex.ForwardInstructions)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllotmentDetailsById.IsFixedAllotment'.<br/><br/></summary>
		public static EntityField2 IsFixedAllotment
		{
			// IsFixedAllotment comes from the view like any other column; whatever decides fixed
			// versus variable allotments lives in the view definition, not in this accessor.
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllotmentDetailsByIdProjectionFieldIndex.IsFixedAllotment)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllotmentDetailsById.DeductionPriority'.<br/><br/></summary>
		public static EntityField2 DeductionPriority
		{
			// DeductionPriority is exposed only as a column to sort or filter on; ordering by it
			// is up to the query that uses this field.
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllotmentDetailsByIdProjectionFieldIndex.DeductionPriority)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllotmentDetailsById.Amount'.<br/><br/></summary>
		public static EntityField2 Amount
		{
			// Amount and CurrencyCode are separate fields, so a query that sums or compares
			// amounts across rows should also group or filter on CurrencyCode.
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllotmentDetailsByIdProjectionFieldIndex.Amount)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllotmentDetailsById.CurrencyCode'.<br/><br/></summary>
		public static EntityField2 CurrencyCode
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllotmentDetailsByIdProjectionFieldIndex.CurrencyCode)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllotmentDetailsById.IsSalaryAccount'.<br/><br/></summary>
		public static EntityField2 IsSalaryAccount
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllotmentDetailsByIdProjectionFieldIndex.IsSalaryAccount)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllotmentDetailsById.CountryId'.<br/><br/></summary>
		public static EntityField2 CountryId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllotmentDetailsByIdProjectionFieldIndex.CountryId)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllotmentDetailsById.IsActive'.<br/><br/></summary>
		public static EntityField2 IsActive
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllotmentDetailsByIdProjectionFieldIndex.IsActive)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllotmentDetailsById.AccountCurrency'.<br/><br/></summary>
		public static EntityField2 AccountCurrency
		{
			// AccountCurrency is a distinct column from CurrencyCode; the two are not assumed
			// equal anywhere in this class.
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllotmentDetailsByIdProjectionFieldIndex.AccountCurrency)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllotmentDetailsById.BankCodeType1'.<br/><br/></summary>
		public static EntityField2 BankCodeType1
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllotmentDetailsByIdProjectionFieldIndex.BankCodeType1)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllotmentDetailsById.BankCodeType2'.<br/><br/></summary>
		public static EntityField2 BankCodeType2
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllotmentDetailsByIdProjectionFieldIndex.BankCodeType2)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllotmentDetailsById.IsExpenseAccount'.<br/><br/></summary>
		public static EntityField2 IsExpenseAccount
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllotmentDetailsByIdProjectionFieldIndex.IsExpenseAccount)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllotmentDetailsById.AmountApprovedBy'.<br/><br/></summary>
		public static EntityField2 AmountApprovedBy
		{
			// AmountApprovedBy, AmountApprovedByName and AmountApprovedOn are read-only view
			// fields; being a view, changes to approval data are not written back through these
			// fields.
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllotmentDetailsByIdProjectionFieldIndex.AmountApprovedBy)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllotmentDetailsById.AmountApprovedByName'.<br/><br/></summary>
		public static EntityField2 AmountApprovedByName
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllotmentDetailsByIdProjectionFieldIndex.AmountApprovedByName)); }
		}
		
		/// <summary>Gets an EntityField2 instance which represents the view field 'CrewAllotmentDetailsById.AmountApprovedOn'.<br/><br/></summary>
		public static EntityField2 AmountApprovedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create((CrewAllotmentDetailsByIdProjectionFieldIndex.AmountApprovedOn)); }
		}
	}
}
