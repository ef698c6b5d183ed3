/*
 * Exposes the columns of six result and projection entities as LLBLGen Pro EntityField2 objects,
 * with one static property per column, so query code can name a column without building the field
 * itself. Every getter takes the same path: it passes a member of that entity's own FieldIndex
 * enum to EntityFieldFactory.Create and casts the result to EntityField2. No property has a
 * backing field, so the classes keep no shared state, need no setup and require no order of calls.
 * The six classes differ only in the enum they pass and the columns they list.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity GroupInterCompanyTotalsResult</summary>
	public class GroupInterCompanyTotalsResultFields
	{
		/// <summary>Creates a new GroupInterCompanyTotalsResult.CoyId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{
			// Each read calls the factory again and caches nothing. Whether two reads of CoyId
			// return the same object therefore depends on EntityFieldFactory, not on this class,
			// so callers should not compare the results by reference.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.GroupInterCompanyTotalsResultFieldIndex.CoyId); }
		}

		/// <summary>Creates a new GroupInterCompanyTotalsResult.CoyName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyName
		{
			// The global:: prefix makes the library type, the factory and the index enum resolve
			// from the root namespace. A type or namespace named SD or EvraTo nested inside this
			// namespace therefore cannot capture these names.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.GroupInterCompanyTotalsResultFieldIndex.CoyName); }
		}

		/// <summary>Creates a new GroupInterCompanyTotalsResult.InhStatus field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhStatus
		{
			// The explicit cast converts the factory's return value to EntityField2. If the
			// factory returned some other field type, this read would throw InvalidCastException;
			// a null return would pass through unchanged as null.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.GroupInterCompanyTotalsResultFieldIndex.InhStatus); }
		}

		/// <summary>Creates a new GroupInterCompanyTotalsResult.CurId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId
		{
			// The enum argument alone selects the column, here
			// GroupInterCompanyTotalsResultFieldIndex.CurId. The property name plays no part at
			// run time, so renaming the property keeps the same field, while changing the enum
			// member changes the column returned.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.GroupInterCompanyTotalsResultFieldIndex.CurId); }
		}

		/// <summary>Creates a new GroupInterCompanyTotalsResult.Aarp field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Aarp
		{
			// Aarp and the members after it use the enum's own spelling. A property and its enum
			// member must stay paired, because a copied getter with the wrong member still
			// compiles and quietly returns another column of the same entity.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.GroupInterCompanyTotalsResultFieldIndex.Aarp); }
		}

		/// <summary>Creates a new GroupInterCompanyTotalsResult.Uarp field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Uarp
		{
			// Uarp is static like every member here, so reading it needs no instance of
			// GroupInterCompanyTotalsResultFields, and nothing in these classes ever creates one.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.GroupInterCompanyTotalsResultFieldIndex.Uarp); }
		}

		/// <summary>Creates a new GroupInterCompanyTotalsResult.Aapup field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Aapup
		{
			// Aapup and Aapp differ by one letter, as do Uapup and Uapp below. When editing,
			// compare the enum member with the property name, because swapping one pair causes no
			// compile error.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.GroupInterCompanyTotalsResultFieldIndex.Aapup); }
		}

		/// <summary>Creates a new GroupInterCompanyTotalsResult.Aapp field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Aapp
		{
			// Each getter is one expression with no branch, so it behaves the same for every
			// caller. The only way a read can fail is inside the factory or in the cast.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.GroupInterCompanyTotalsResultFieldIndex.Aapp); }
		}

		/// <summary>Creates a new GroupInterCompanyTotalsResult.Uapup field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Uapup
		{
			// Uapup passes GroupInterCompanyTotalsResultFieldIndex.Uapup. If the factory has an
			// overload for another entity's enum, passing that enum by mistake would also compile
			// and return the other entity's column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.GroupInterCompanyTotalsResultFieldIndex.Uapup); }
		}

		/// <summary>Creates a new GroupInterCompanyTotalsResult.Uapp field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Uapp
		{
			// Uapp is the last of the ten columns exposed for GroupInterCompanyTotalsResult. A new
			// column needs both a matching enum member and a getter written in this same shape.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.GroupInterCompanyTotalsResultFieldIndex.Uapp); }
		}
	}

	/// <summary>Field Creation Class for entity MTSFileTransactionHistoryProjection</summary>
	public class MTSFileTransactionHistoryProjectionFields
	{
		/// <summary>Creates a new MTSFileTransactionHistoryProjection.TotalRecord field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecord
		{
			// Projection columns use MTSFileTransactionHistoryProjectionFieldIndex, which is a
			// separate enum from the one used by the result classes. A same-named property in
			// another class therefore never returns this projection's field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.MTSFileTransactionHistoryProjectionFieldIndex.TotalRecord); }
		}

		/// <summary>Creates a new MTSFileTransactionHistoryProjection.PostingEntity field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostingEntity
		{
			// PostingEntity follows the one-line factory pattern. The data type, name and other
			// metadata of the returned field come from the factory's definition for this index,
			// not from this class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.MTSFileTransactionHistoryProjectionFieldIndex.PostingEntity); }
		}

		/// <summary>Creates a new MTSFileTransactionHistoryProjection.InvoiceNo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoiceNo
		{
			// InvoiceNo is read-only; no setter exists. Code that needs an altered field, for
			// example with an alias, must change the object it received, and whether other reads
			// see that change depends on the factory's caching.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.MTSFileTransactionHistoryProjectionFieldIndex.InvoiceNo); }
		}

		/// <summary>Creates a new MTSFileTransactionHistoryProjection.InhId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhId
		{
			// InhId is this projection's own field. InhStatus in
			// GroupInterCompanyTotalsResultFields shares the prefix but belongs to a different
			// entity enum and cannot stand in for it.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.MTSFileTransactionHistoryProjectionFieldIndex.InhId); }
		}

		/// <summary>Creates a new MTSFileTransactionHistoryProjection.AccId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId
		{
			// AccId appears in this projection and in all four Opcosts result classes. Each getter
			// passes its own class's enum, so the five AccId properties return fields of five
			// different entities.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.MTSFileTransactionHistoryProjectionFieldIndex.AccId); }
		}

		/// <summary>Creates a new MTSFileTransactionHistoryProjection.Currency field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Currency
		{
			// Currency is selected by the MTSFileTransactionHistoryProjectionFieldIndex.Currency
			// member. As elsewhere, the cast fixes only the static type, not the column's value
			// type.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.MTSFileTransactionHistoryProjectionFieldIndex.Currency); }
		}

		/// <summary>Creates a new MTSFileTransactionHistoryProjection.GltAmountOrig field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltAmountOrig
		{
			// GltAmountOrig and GltAmountBaseUsd are two distinct enum members and two distinct
			// columns. Picking one in a query does not include or convert the other, because no
			// computation happens here.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.MTSFileTransactionHistoryProjectionFieldIndex.GltAmountOrig); }
		}

		/// <summary>Creates a new MTSFileTransactionHistoryProjection.GltAmountBaseUsd field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltAmountBaseUsd
		{
			// GltAmountBaseUsd is read through the factory on every access, like all its
			// neighbours. Reading it in a loop makes one factory call per iteration.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.MTSFileTransactionHistoryProjectionFieldIndex.GltAmountBaseUsd); }
		}

		/// <summary>Creates a new MTSFileTransactionHistoryProjection.Ttype field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Ttype
		{
			// Ttype keeps the enum member's exact spelling. Matching the property name to the enum
			// member keeps a search for either one pointing at the same column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.MTSFileTransactionHistoryProjectionFieldIndex.Ttype); }
		}

		/// <summary>Creates a new MTSFileTransactionHistoryProjection.Treference field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Treference
		{
			// Treference uses the same factory path as Ttype. The two differ only in the enum
			// member passed, and that member is the single thing tying the property to its column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.MTSFileTransactionHistoryProjectionFieldIndex.Treference); }
		}

		/// <summary>Creates a new MTSFileTransactionHistoryProjection.InhApcoy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhApcoy
		{
			// InhApcoy is passed straight through to the factory. No check or default here stands
			// between the enum value and the returned field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.MTSFileTransactionHistoryProjectionFieldIndex.InhApcoy); }
		}

		/// <summary>Creates a new MTSFileTransactionHistoryProjection.GltRecNo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltRecNo
		{
			// GltRecNo closes the twelve columns of this projection. Declaration order in the
			// class has no effect on which field any property returns, because selection comes
			// from the enum member only.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.MTSFileTransactionHistoryProjectionFieldIndex.GltRecNo); }
		}
	}

	/// <summary>Field Creation Class for entity OpcostsLevel0Result</summary>
	public class OpcostsLevel0ResultFields
	{
		/// <summary>Creates a new OpcostsLevel0Result.AccId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId
		{
			// Starts the first of three Opcosts result classes whose thirteen members match in
			// name and order. Each class still passes only its own Level0, Level1 or Level2 enum.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel0ResultFieldIndex.AccId); }
		}

		/// <summary>Creates a new OpcostsLevel0Result.ChdParent field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChdParent
		{
			// ChdParent is read through OpcostsLevel0ResultFieldIndex.ChdParent. Copying this
			// getter into a sibling class without changing the enum prefix would still compile if
			// the factory accepts Level0 indexes, and would return a Level0 field there.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel0ResultFieldIndex.ChdParent); }
		}

		/// <summary>Creates a new OpcostsLevel0Result.RddLevel field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddLevel
		{
			// RddLevel is a plain column accessor. The class only names this column; it does not
			// filter or group by level.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel0ResultFieldIndex.RddLevel); }
		}

		/// <summary>Creates a new OpcostsLevel0Result.RddDesc field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddDesc
		{
			// RddDesc is returned as an EntityField2 built by the factory. No text handling or
			// trimming happens in this class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel0ResultFieldIndex.RddDesc); }
		}

		/// <summary>Creates a new OpcostsLevel0Result.RphCoyId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphCoyId
		{
			// RphCoyId uses the same factory call and cast as every member of the class. It adds
			// no check on the company value the column holds.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel0ResultFieldIndex.RphCoyId); }
		}

		/// <summary>Creates a new OpcostsLevel0Result.RphRepId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphRepId
		{
			// RphRepId maps to OpcostsLevel0ResultFieldIndex.RphRepId. Like every getter here, it
			// accepts no parameters, so one report or company cannot be chosen at this level.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel0ResultFieldIndex.RphRepId); }
		}

		/// <summary>Creates a new OpcostsLevel0Result.RphDateTo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphDateTo
		{
			// RphDateTo's value type comes from the factory's field definition. The cast to
			// EntityField2 makes no date conversion.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel0ResultFieldIndex.RphDateTo); }
		}

		/// <summary>Creates a new OpcostsLevel0Result.RphChartType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphChartType
		{
			// RphChartType is another pass-through to the factory. Any meaning of the chart type
			// values lies outside these classes.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel0ResultFieldIndex.RphChartType); }
		}

		/// <summary>Creates a new OpcostsLevel0Result.Accrual field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Accrual
		{
			// Accrual, Actual, Total, Budget and Variance are five separate columns. None is
			// worked out from the others here, so a query must select each one it needs.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel0ResultFieldIndex.Accrual); }
		}

		/// <summary>Creates a new OpcostsLevel0Result.Actual field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Actual
		{
			// Actual is read from the factory like Accrual. Nothing in this class enforces any
			// arithmetic link between the amount columns.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel0ResultFieldIndex.Actual); }
		}

		/// <summary>Creates a new OpcostsLevel0Result.Total field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Total
		{
			// Total is its own enum member and column. It is not the sum of Accrual and Actual
			// computed in code, because the getter only asks the factory for the field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel0ResultFieldIndex.Total); }
		}

		/// <summary>Creates a new OpcostsLevel0Result.Budget field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Budget
		{
			// Budget follows the same pattern. Each read calls EntityFieldFactory.Create afresh.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel0ResultFieldIndex.Budget); }
		}

		/// <summary>Creates a new OpcostsLevel0Result.Variance field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Variance
		{
			// Variance ends the Level0 list of thirteen members. Its getter passes
			// OpcostsLevel0ResultFieldIndex.Variance, not an index from another level.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel0ResultFieldIndex.Variance); }
		}
	}

	/// <summary>Field Creation Class for entity OpcostsLevel1Result</summary>
	public class OpcostsLevel1ResultFields
	{
		/// <summary>Creates a new OpcostsLevel1Result.AccId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId
		{
			// Level1 repeats the Level0 member list one for one. Diffing the two classes is a
			// quick way to spot a getter whose enum prefix was left unchanged after copying.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel1ResultFieldIndex.AccId); }
		}

		/// <summary>Creates a new OpcostsLevel1Result.ChdParent field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChdParent
		{
			// ChdParent here passes OpcostsLevel1ResultFieldIndex.ChdParent. It is a different
			// field object from OpcostsLevel0ResultFields.ChdParent despite the matching name.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel1ResultFieldIndex.ChdParent); }
		}

		/// <summary>Creates a new OpcostsLevel1Result.RddLevel field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddLevel
		{
			// RddLevel for Level1 comes from the Level1 enum. The class name and enum prefix must
			// agree on every line of the class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel1ResultFieldIndex.RddLevel); }
		}

		/// <summary>Creates a new OpcostsLevel1Result.RddDesc field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddDesc
		{
			// RddDesc is returned after the usual cast. If the factory had no entry for this
			// index, the failure would occur in Create, before the cast.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel1ResultFieldIndex.RddDesc); }
		}

		/// <summary>Creates a new OpcostsLevel1Result.RphCoyId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphCoyId
		{
			// RphCoyId is static and parameterless. Callers get the field definition itself, not a
			// value for any particular company.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel1ResultFieldIndex.RphCoyId); }
		}

		/// <summary>Creates a new OpcostsLevel1Result.RphRepId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphRepId
		{
			// RphRepId keeps the same enum member name across the levels, which keeps query code
			// structurally alike between Level0, Level1 and Level2.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel1ResultFieldIndex.RphRepId); }
		}

		/// <summary>Creates a new OpcostsLevel1Result.RphDateTo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphDateTo
		{
			// RphDateTo passes the Level1 index. How the field's value type is defined is left to
			// the factory.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel1ResultFieldIndex.RphDateTo); }
		}

		/// <summary>Creates a new OpcostsLevel1Result.RphChartType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphChartType
		{
			// RphChartType follows the same factory call and cast as its siblings; only the enum
			// member differs.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel1ResultFieldIndex.RphChartType); }
		}

		/// <summary>Creates a new OpcostsLevel1Result.Accrual field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Accrual
		{
			// Accrual for Level1 is a separate column from the Level0 Accrual. Combining levels in
			// one query means naming each class's property explicitly.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel1ResultFieldIndex.Accrual); }
		}

		/// <summary>Creates a new OpcostsLevel1Result.Actual field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Actual
		{
			// Actual comes straight from the factory. No rounding, currency or sign handling
			// happens in this class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel1ResultFieldIndex.Actual); }
		}

		/// <summary>Creates a new OpcostsLevel1Result.Total field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Total
		{
			// Total is a stored or projected column selected by its index, not a value derived
			// from Accrual and Actual here.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel1ResultFieldIndex.Total); }
		}

		/// <summary>Creates a new OpcostsLevel1Result.Budget field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Budget
		{
			// Budget reads OpcostsLevel1ResultFieldIndex.Budget. Each access is an independent
			// factory call.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel1ResultFieldIndex.Budget); }
		}

		/// <summary>Creates a new OpcostsLevel1Result.Variance field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Variance
		{
			// Variance ends the Level1 list and mirrors the last member of Level0.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel1ResultFieldIndex.Variance); }
		}
	}

	/// <summary>Field Creation Class for entity OpcostsLevel2Result</summary>
	public class OpcostsLevel2ResultFields
	{
		/// <summary>Creates a new OpcostsLevel2Result.AccId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId
		{
			// Level2 is the third class with the same thirteen members. Every getter in it must
			// pass an OpcostsLevel2ResultFieldIndex member.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel2ResultFieldIndex.AccId); }
		}

		/// <summary>Creates a new OpcostsLevel2Result.ChdParent field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChdParent
		{
			// ChdParent maps to the Level2 enum. Keeping the lists aligned across the three levels
			// is a matter of convention only, since nothing ties them together in code.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel2ResultFieldIndex.ChdParent); }
		}

		/// <summary>Creates a new OpcostsLevel2Result.RddLevel field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddLevel
		{
			// RddLevel is exposed unchanged from the factory, with no per-level value attached by
			// this class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel2ResultFieldIndex.RddLevel); }
		}

		/// <summary>Creates a new OpcostsLevel2Result.RddDesc field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddDesc
		{
			// RddDesc uses the same getter shape; the explicit cast fixes the static type that
			// callers see.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel2ResultFieldIndex.RddDesc); }
		}

		/// <summary>Creates a new OpcostsLevel2Result.RphCoyId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphCoyId
		{
			// RphCoyId for Level2 is chosen by its enum member. Renaming the property would not
			// affect which column is read.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel2ResultFieldIndex.RphCoyId); }
		}

		/// <summary>Creates a new OpcostsLevel2Result.RphRepId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphRepId
		{
			// RphRepId passes OpcostsLevel2ResultFieldIndex.RphRepId on every read.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel2ResultFieldIndex.RphRepId); }
		}

		/// <summary>Creates a new OpcostsLevel2Result.RphDateTo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphDateTo
		{
			// RphDateTo is another single-expression getter with no caching and no branches.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel2ResultFieldIndex.RphDateTo); }
		}

		/// <summary>Creates a new OpcostsLevel2Result.RphChartType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphChartType
		{
			// RphChartType keeps the Level2 prefix like every other member of the class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel2ResultFieldIndex.RphChartType); }
		}

		/// <summary>Creates a new OpcostsLevel2Result.Accrual field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Accrual
		{
			// Accrual begins the five amount columns for Level2, each fetched separately.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel2ResultFieldIndex.Accrual); }
		}

		/// <summary>Creates a new OpcostsLevel2Result.Actual field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Actual
		{
			// Actual is a direct factory lookup. Its relation to Budget or Variance is not
			// computed here.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel2ResultFieldIndex.Actual); }
		}

		/// <summary>Creates a new OpcostsLevel2Result.Total field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Total
		{
			// Total is its own index and not a sum built in code.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel2ResultFieldIndex.Total); }
		}

		/// <summary>Creates a new OpcostsLevel2Result.Budget field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Budget
		{
			// Budget follows the same path: the enum member goes to the factory and the result is
			// cast.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel2ResultFieldIndex.Budget); }
		}

		/// <summary>Creates a new OpcostsLevel2Result.Variance field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Variance
		{
			// Variance closes Level2. Its member list, like Level0's and Level1's, has thirteen
			// entries.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel2ResultFieldIndex.Variance); }
		}
	}

	/// <summary>Field Creation Class for entity OpcostsLevel3Result</summary>
	public class OpcostsLevel3ResultFields
	{
		/// <summary>Creates a new OpcostsLevel3Result.AccId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId
		{
			// Level3 has nineteen members: the thirteen shared with the other levels plus
			// RphCoyName, RphVessName, RphRcfrom, RphRcto, RphRcdays and RphCurr. Its declaration
			// order also differs, which has no effect because only the enum member selects each
			// field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel3ResultFieldIndex.AccId); }
		}

		/// <summary>Creates a new OpcostsLevel3Result.RphCoyName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphCoyName
		{
			// RphCoyName is one of the members found only at Level3. The other Opcosts classes
			// have no property for it, so queries on them cannot select it through these helpers.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel3ResultFieldIndex.RphCoyName); }
		}

		/// <summary>Creates a new OpcostsLevel3Result.RphVessName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphVessName
		{
			// RphVessName is another Level3-only column, read through
			// OpcostsLevel3ResultFieldIndex.RphVessName.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel3ResultFieldIndex.RphVessName); }
		}

		/// <summary>Creates a new OpcostsLevel3Result.RphCoyId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphCoyId
		{
			// RphCoyId sits third here but earlier in the other levels. Moving a property within
			// the class changes nothing at run time.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel3ResultFieldIndex.RphCoyId); }
		}

		/// <summary>Creates a new OpcostsLevel3Result.RphRcfrom field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphRcfrom
		{
			// RphRcfrom and RphRcto are separate enum members and separate columns. Neither getter
			// refers to the other.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel3ResultFieldIndex.RphRcfrom); }
		}

		/// <summary>Creates a new OpcostsLevel3Result.RphDateTo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphDateTo
		{
			// RphDateTo appears at every level; this one passes the Level3 index.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel3ResultFieldIndex.RphDateTo); }
		}

		/// <summary>Creates a new OpcostsLevel3Result.RphRcto field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphRcto
		{
			// RphRcto is fetched independently of RphRcfrom. The class does not check that the
			// pair is ordered.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel3ResultFieldIndex.RphRcto); }
		}

		/// <summary>Creates a new OpcostsLevel3Result.RphRcdays field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphRcdays
		{
			// RphRcdays is its own column and is not worked out here from RphRcfrom and RphRcto.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel3ResultFieldIndex.RphRcdays); }
		}

		/// <summary>Creates a new OpcostsLevel3Result.RphCurr field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphCurr
		{
			// RphCurr is a Level3-only column returned as-is from the factory.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel3ResultFieldIndex.RphCurr); }
		}

		/// <summary>Creates a new OpcostsLevel3Result.ChdParent field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChdParent
		{
			// ChdParent comes later in Level3 than in the other levels, but still passes the
			// Level3 enum member.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel3ResultFieldIndex.ChdParent); }
		}

		/// <summary>Creates a new OpcostsLevel3Result.RddLevel field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddLevel
		{
			// RddLevel is selected by its OpcostsLevel3ResultFieldIndex member, like every other
			// getter in this class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel3ResultFieldIndex.RddLevel); }
		}

		/// <summary>Creates a new OpcostsLevel3Result.RddDesc field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RddDesc
		{
			// RddDesc follows the shared getter shape; the only thing specific to it is the enum
			// member.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel3ResultFieldIndex.RddDesc); }
		}

		/// <summary>Creates a new OpcostsLevel3Result.RphRepId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphRepId
		{
			// RphRepId is declared after RddDesc here, unlike the other levels. This has no effect
			// on the field returned.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel3ResultFieldIndex.RphRepId); }
		}

		/// <summary>Creates a new OpcostsLevel3Result.RphChartType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphChartType
		{
			// RphChartType completes the Level3 members that are not amounts and passes the Level3
			// index.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel3ResultFieldIndex.RphChartType); }
		}

		/// <summary>Creates a new OpcostsLevel3Result.Accrual field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Accrual
		{
			// Accrual begins the same five amount columns that close every Opcosts class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel3ResultFieldIndex.Accrual); }
		}

		/// <summary>Creates a new OpcostsLevel3Result.Actual field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Actual
		{
			// Actual is a direct factory lookup with no computation.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel3ResultFieldIndex.Actual); }
		}

		/// <summary>Creates a new OpcostsLevel3Result.Total field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Total
		{
			// Total is selected by index and is not summed in this class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel3ResultFieldIndex.Total); }
		}

		/// <summary>Creates a new OpcostsLevel3Result.Budget field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Budget
		{
			// Budget reads OpcostsLevel3ResultFieldIndex.Budget through a fresh factory call.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel3ResultFieldIndex.Budget); }
		}

		/// <summary>Creates a new OpcostsLevel3Result.Variance field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Variance
		{
			// Variance is the last of Level3's nineteen members and of the six classes here.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.OpcostsLevel3ResultFieldIndex.Variance); }
		}
	}
}
