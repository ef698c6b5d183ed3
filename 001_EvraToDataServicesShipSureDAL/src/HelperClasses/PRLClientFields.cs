/*
 * Exposes one static, read-only EntityField2 property for each PRLClientEntity field, so callers
 * can name a field of that entity without holding an entity instance. Every getter follows the
 * same path: it passes its own PRLClientFieldIndex member to EntityFieldFactory.Create and casts
 * the result to EntityField2. The class keeps no state and no getter caches its result, so each
 * read goes back to the factory and no order of calls is needed. The index member is the only
 * input the factory receives, so it alone separates one property's result from another's.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PRLClientEntity</summary>
	public class PRLClientFields
	{
		/// <summary>Creates a new PRLClientEntity.CenId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CenId
		{
			// Passes the CenId index member, the only argument Create gets. Because nothing is
			// cached, two reads of CenId are two separate factory calls, each followed by its own
			// cast.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CenId)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliAccountsActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliAccountsActive
		{
			// The index member passed here has to stay spelled exactly like the property. If it
			// named a different member, the code would still compile but would silently return
			// another column's field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliAccountsActive)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliActive
		{
			// As the class is static-only in use, callers reach this as PRLClientFields.CliActive
			// with no instance. The property has no setter, so the only thing a caller can do is
			// read it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliActive)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliActiveLeave field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliActiveLeave
		{
			// The explicit cast happens at runtime on each read. If Create ever returned an object
			// that is not an EntityField2, InvalidCastException would surface here on first access
			// rather than at compile time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliActiveLeave)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliAllotmentFileOption field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliAllotmentFileOption
		{
			// Casting a null reference to EntityField2 yields null without throwing, so a null
			// from Create would reach the caller unchanged through this getter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliAllotmentFileOption)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliAllowPreProcessEstimations field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliAllowPreProcessEstimations
		{
			// The property and the CliAllowPreProcessEstimations index member form a pair. Adding
			// a field to this class means adding both the index member and a property of the same
			// shape.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliAllowPreProcessEstimations)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliApproveDueDay field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliApproveDueDay
		{
			// Reads this field through the factory each time. Storing the returned EntityField2 in
			// a local variable avoids repeating the factory call and cast when the same field is
			// used several times.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliApproveDueDay)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliCheckPreviousMonthPosted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliCheckPreviousMonthPosted
		{
			// Type names are fully qualified throughout, so this line depends on no using
			// directive. Renaming the DAL namespace would require editing these paths in every
			// getter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliCheckPreviousMonthPosted)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliContractDatesDiff field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliContractDatesDiff
		{
			// CliContractDatesDiff and CliContractDaysDiff are distinct index members with
			// near-identical names. Each getter must pass its own one, or two properties would
			// yield the same field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliContractDatesDiff)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliContractDatesLock field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliContractDatesLock
		{
			// Hands CliContractDatesLock to the factory. Nothing but that index member varies
			// between this getter and its neighbours, so any difference in the result comes from
			// the factory's handling of it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliContractDatesLock)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliContractDaysDiff field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliContractDaysDiff
		{
			// Distinct from CliContractDatesDiff above. Keep the two index members paired with the
			// properties of the same name if either is ever renamed.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliContractDaysDiff)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliCreatedBy
		{
			// A static getter with no backing field: there is nothing to initialise first, so it
			// can be read at any point, even before any other member of the class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliCreatedBy)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliCreatedOn
		{
			// Resolves the CliCreatedOn index member through the factory and casts to
			// EntityField2. Reading the property does not touch any entity instance or its values.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliCreatedOn)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliCrewChangeInOffice field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliCrewChangeInOffice
		{
			// Each read is independent of earlier reads of this or any other property, since the
			// class holds no shared state between calls.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliCrewChangeInOffice)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliDescription
		{
			// Passes CliDescription. Like every getter here, it has a single expression body and
			// no branches, so the only runtime failure points are the factory call and the cast.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliDescription)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliEarningDeductionApplicable field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliEarningDeductionApplicable
		{
			// Index member and property share the name CliEarningDeductionApplicable. C# member
			// names are case-sensitive, so the casing must match exactly on both sides.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliEarningDeductionApplicable)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliEditInitial field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliEditInitial
		{
			// Forwards the CliEditInitial index member. Since the property is static, the result
			// does not depend on which caller or thread reads it, only on what Create returns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliEditInitial)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliEnableRateSeniority field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliEnableRateSeniority
		{
			// Pairs with CliEnableRateSeniority in the index. The getter adds nothing beyond the
			// cast, so any default or metadata on the returned field comes from the factory.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliEnableRateSeniority)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliEnableVesselEmail field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliEnableVesselEmail
		{
			// CliEnableVesselEmail is read-only here. Callers cannot replace the field this
			// property yields; they only receive whatever the factory produces on each call.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliEnableVesselEmail)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliEndDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliEndDate
		{
			// Supplies the CliEndDate index member to Create. A caller that needs this field and
			// CliStartDate together makes two separate factory calls.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliEndDate)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliExcludedFromPayments field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliExcludedFromPayments
		{
			// CliExcludedFromPayments and CliExcludeTravelDays differ only after the shared prefix
			// "CliExclude". Confusing the two index members would still compile, so the pairing
			// needs checking when editing.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliExcludedFromPayments)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliExcludeTravelDays field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliExcludeTravelDays
		{
			// Hands CliExcludeTravelDays to the factory. The outer parentheses around the argument
			// have no effect on evaluation.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliExcludeTravelDays)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliId
		{
			// Passes CliId. Nothing in this getter treats it differently from the other fields; it
			// goes through the same factory call and cast as the rest.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliId)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliImportExpenses field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliImportExpenses
		{
			// Resolves CliImportExpenses. Its place in the list has no effect at runtime; the
			// properties are simply ordered alphabetically, ignoring case.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliImportExpenses)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliImportOTHoursTA field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliImportOTHoursTA
		{
			// The index member CliImportOTHoursTA keeps its exact capitalisation, including the
			// upper-case letters inside the name, which must match the property's spelling.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliImportOTHoursTA)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliIncludeAllCrew field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliIncludeAllCrew
		{
			// Forwards CliIncludeAllCrew. Like its neighbours, the getter holds no lock and no
			// shared data, so concurrent reads only run concurrent factory calls.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliIncludeAllCrew)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliIncludeExtraCrewInPortage field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliIncludeExtraCrewInPortage
		{
			// CliIncludeExtraCrewInPortage and the next property share a long prefix. Each must
			// pass the index member carrying its own full name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliIncludeExtraCrewInPortage)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliIncludeExtraCrewInSummaryReport field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliIncludeExtraCrewInSummaryReport
		{
			// Passes CliIncludeExtraCrewInSummaryReport, the counterpart of the property above.
			// The two differ only in the final word of the name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliIncludeExtraCrewInSummaryReport)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliIncludeOnlyOnboardandTransit field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliIncludeOnlyOnboardandTransit
		{
			// The lower-case "and" in CliIncludeOnlyOnboardandTransit is part of the identifier.
			// The property and index member must keep it the same way.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliIncludeOnlyOnboardandTransit)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliInsertCertificatePayments field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliInsertCertificatePayments
		{
			// Resolves the CliInsertCertificatePayments member through the factory. The result is
			// cast, not converted, so no new object is produced by the cast itself.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliInsertCertificatePayments)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliIsFdsrequired field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliIsFdsrequired
		{
			// The lower-case "required" in CliIsFdsrequired appears in both the property and the
			// index member. Changing one side's casing breaks the build, because the other no
			// longer resolves.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliIsFdsrequired)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliIsFirstSetupTemplate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliIsFirstSetupTemplate
		{
			// Forwards CliIsFirstSetupTemplate. Reading the property has no side effect in this
			// class; any effect of the call would come from inside the factory.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliIsFirstSetupTemplate)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliIsLeisure field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliIsLeisure
		{
			// Passes CliIsLeisure. The getter's only dependency is the factory class, so it is
			// unaffected by the state of any PRLClientEntity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliIsLeisure)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliIsPensionFundApplicable field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliIsPensionFundApplicable
		{
			// CliIsPensionFundApplicable and CliIsPensionFundMatch share a prefix. Each getter
			// must keep its own index member, since a swap would compile cleanly.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliIsPensionFundApplicable)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliIsPensionFundMatch field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliIsPensionFundMatch
		{
			// Counterpart to the property above; it passes CliIsPensionFundMatch and differs only
			// in the last word of the index member name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliIsPensionFundMatch)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliIsPortageSplitByCategory field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliIsPortageSplitByCategory
		{
			// Hands CliIsPortageSplitByCategory to Create and casts the result. The getter
			// performs no validation of what comes back.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliIsPortageSplitByCategory)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliIsSignOffSignOnDateVisible field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliIsSignOffSignOnDateVisible
		{
			// Forwards the CliIsSignOffSignOnDateVisible index member. The long name must be
			// identical in both places, character for character.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliIsSignOffSignOnDateVisible)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliIsUnionFeesApplicable field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliIsUnionFeesApplicable
		{
			// Resolves CliIsUnionFeesApplicable. As with every property here, the value is
			// recomputed on each read instead of being kept in a static field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliIsUnionFeesApplicable)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliIsVesselOnboard field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliIsVesselOnboard
		{
			// Passes CliIsVesselOnboard. The type of the underlying column plays no part in this
			// getter; every property returns the same EntityField2 type.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliIsVesselOnboard)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliLeaveType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliLeaveType
		{
			// Forwards CliLeaveType through the factory. Adding validation or caching here would
			// make this getter behave unlike every other one in the class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliLeaveType)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliMaxOverTimeHours field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliMaxOverTimeHours
		{
			// CliMaxOverTimeHours and CliMaxTravelDays both begin with "CliMax". Each passes its
			// own index member, which keeps the two results apart.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliMaxOverTimeHours)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliMaxTravelDays field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliMaxTravelDays
		{
			// Passes CliMaxTravelDays. Any limit or range on the column's values is not enforced
			// here; the getter only yields the field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliMaxTravelDays)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliObsubmissionDay field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliObsubmissionDay
		{
			// The index member CliObsubmissionDay is used exactly as it is spelled, with a
			// lower-case "s" after "Ob", matching the property.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliObsubmissionDay)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliPayPeriodClosureBehaviour field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliPayPeriodClosureBehaviour
		{
			// Resolves CliPayPeriodClosureBehaviour. The getter is a pure pass-through of one
			// index member, followed by one cast.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliPayPeriodClosureBehaviour)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliPayslipFormat field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliPayslipFormat
		{
			// CliPayslipFormat spells "slip" in lower case, while the next two properties use
			// "Slip". Each index member must keep the casing of its own property.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliPayslipFormat)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliPaySlipToSeaFarer field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliPaySlipToSeaFarer
		{
			// Passes CliPaySlipToSeaFarer, with capital S in "Slip" and capital F in "Farer".
			// Different casing would name a different identifier.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliPaySlipToSeaFarer)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliPaySlipToVessel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliPaySlipToVessel
		{
			// Forwards CliPaySlipToVessel. It shares the "CliPaySlipTo" prefix with the property
			// above, so only the last word keeps the two apart.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliPaySlipToVessel)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliPaysplit field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliPaysplit
		{
			// Passes CliPaysplit with its lower-case "split". Its position after the PaySlip
			// properties follows the class's case-insensitive alphabetical order.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliPaysplit)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliPermitAllAdj field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliPermitAllAdj
		{
			// CliPermitAllAdj and CliPermitAllMovement share the "CliPermitAll" prefix. Each
			// getter must pass its own index member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliPermitAllAdj)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliPermitAllMovement field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliPermitAllMovement
		{
			// Resolves CliPermitAllMovement through the same factory call and cast as every
			// sibling property.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliPermitAllMovement)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliPfmaxContributionLimit field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliPfmaxContributionLimit
		{
			// Passes CliPfmaxContributionLimit. Any contribution limit is not applied here; the
			// getter only yields the field for use elsewhere.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliPfmaxContributionLimit)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliProcessOnVessel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliProcessOnVessel
		{
			// Forwards the CliProcessOnVessel index member. The result's type after the cast is
			// fixed, so callers never need a further cast.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliProcessOnVessel)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliReceiveDueDay field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliReceiveDueDay
		{
			// CliReceiveDueDay belongs with CliApproveDueDay and CliSendDueDay by name, but each
			// is fetched by its own independent factory call.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliReceiveDueDay)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliRestrictOverdueContracts field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliRestrictOverdueContracts
		{
			// Passes CliRestrictOverdueContracts. Nothing here checks contracts or dates; the
			// getter yields only the field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliRestrictOverdueContracts)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliSendDueDay field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliSendDueDay
		{
			// Resolves CliSendDueDay. As a static property it can be used inside static contexts,
			// such as static initialisers in calling code.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliSendDueDay)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliSingleVes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliSingleVes
		{
			// Forwards CliSingleVes. The index member name is used exactly as it stands.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliSingleVes)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliStartDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliStartDate
		{
			// Passes CliStartDate. Pairing it with CliEndDate in a caller requires two reads and
			// therefore two factory calls.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliStartDate)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliTimesheetAllowPartDays field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliTimesheetAllowPartDays
		{
			// CliTimesheetAllowPartDays and CliTimesheetApplicable share the "CliTimesheet"
			// prefix. Each getter must keep its own index member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliTimesheetAllowPartDays)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliTimesheetApplicable field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliTimesheetApplicable
		{
			// Resolves CliTimesheetApplicable, the counterpart of the property above, through the
			// factory and the cast.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliTimesheetApplicable)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliUpdatedBy
		{
			// Passes CliUpdatedBy. It is the counterpart of CliCreatedBy, and the two stay
			// distinct through their separate index members.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliUpdatedBy)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliUpdatedOn
		{
			// Forwards CliUpdatedOn. Reading it gives a field, not a timestamp value, so no time
			// is read or written here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliUpdatedOn)); }
		}
		/// <summary>Creates a new PRLClientEntity.CliVesselBased field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliVesselBased
		{
			// Resolves CliVesselBased. This is the last of the properties whose names begin with
			// "Cli"; the rest follow in alphabetical order.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CliVesselBased)); }
		}
		/// <summary>Creates a new PRLClientEntity.CmpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId
		{
			// Passes CmpId. Like every property here, it is built from the enclosing entity's
			// index, not from another entity's.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CmpId)); }
		}
		/// <summary>Creates a new PRLClientEntity.CoyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{
			// Forwards CoyId through the factory. Its spelling differs from CmpId, and each keeps
			// its own index member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CoyId)); }
		}
		/// <summary>Creates a new PRLClientEntity.CurId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId
		{
			// Passes CurId. Any relationship to other entities is not expressed here; the getter
			// returns a single field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.CurId)); }
		}
		/// <summary>Creates a new PRLClientEntity.GppId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GppId
		{
			// Resolves GppId by index member alone, with the same cast as its siblings.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.GppId)); }
		}
		/// <summary>Creates a new PRLClientEntity.PalIdStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PalIdStatus
		{
			// Passes PalIdStatus. Unlike most members here, the "Id" sits in the middle of the
			// name, and the index member must use the same order.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.PalIdStatus)); }
		}
		/// <summary>Creates a new PRLClientEntity.PdtIdTimesheetTemplate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PdtIdTimesheetTemplate
		{
			// Forwards PdtIdTimesheetTemplate. Its full name, not only the "PdtId" part, must
			// match the index member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.PdtIdTimesheetTemplate)); }
		}
		/// <summary>Creates a new PRLClientEntity.PpqId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpqId
		{
			// Passes PpqId. The getter is a single statement, so there is no intermediate state a
			// caller could observe.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.PpqId)); }
		}
		/// <summary>Creates a new PRLClientEntity.PstId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PstId
		{
			// Resolves PstId through the same path as every other property: one factory call, then
			// one cast.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.PstId)); }
		}
		/// <summary>Creates a new PRLClientEntity.PtpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtpId
		{
			// Forwards PtpId. It follows PstId only because of the alphabetical ordering; order
			// has no effect at runtime.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.PtpId)); }
		}
		/// <summary>Creates a new PRLClientEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Passes Rowguid, with its lower-case "guid", as both the property and the index
			// member spell it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.Rowguid)); }
		}
		/// <summary>Creates a new PRLClientEntity.RptId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RptId
		{
			// Resolves RptId by its own index member. Repeated reads make repeated factory calls.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.RptId)); }
		}
		/// <summary>Creates a new PRLClientEntity.SitId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitId
		{
			// Forwards SitId. Because the property has no setter, callers cannot redirect it to
			// another field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.SitId)); }
		}
		/// <summary>Creates a new PRLClientEntity.TpeId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TpeId
		{
			// Passes TpeId. TpeId and TppIdTravelPay share the "Tp" prefix, so their index members
			// must not be swapped.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.TpeId)); }
		}
		/// <summary>Creates a new PRLClientEntity.TppIdTravelPay field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TppIdTravelPay
		{
			// Resolves TppIdTravelPay. Its full name, including "TravelPay", must match the index
			// member exactly.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.TppIdTravelPay)); }
		}
		/// <summary>Creates a new PRLClientEntity.VesAccCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesAccCode
		{
			// Passes VesAccCode, the last property in the alphabetical list. A new field added
			// after it should follow the same pattern of index member, factory call and cast.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.PRLClientFieldIndex.VesAccCode)); }
		}
	}
}
