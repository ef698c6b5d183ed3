/*
 * Exposes static properties that each hand back an LLBLGen Pro EntityField2 for one field of the
 * CrewWagesProjection entity, built by EntityFieldFactory.Create from the
 * CrewWagesProjectionFieldIndex member of the same name. The class holds no fields and caches
 * nothing, so every property read goes back to the factory and gives the caller its own field
 * object. Callers use these objects to build predicates, sort clauses and projections for fetches.
 * The properties do not depend on one another and can be read in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewWagesProjectionEntity</summary>
	public class CrewWagesProjectionFields
	{
		/// <summary>Creates a new CrewWagesProjectionEntity.BccIdField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BccId
		{
			// Reading this calls EntityFieldFactory.Create with
			// CrewWagesProjectionFieldIndex.BccId and casts the result. Nothing is stored, so two
			// reads make two separate factory calls.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewWagesProjectionFieldIndex.BccId); }
		}
		/// <summary>Creates a new CrewWagesProjectionEntity.RnkIdField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId
		{
			// The index member passed here must match the property name. A copied getter that kept
			// the previous member would return the BccId field under the RnkId name, and nothing
			// would fail at compile time.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewWagesProjectionFieldIndex.RnkId); }
		}
		/// <summary>Creates a new CrewWagesProjectionEntity.RnkDescriptionField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkDescription
		{
			// In a predicate, for example CrewWagesProjectionFields.RnkDescription == someText,
			// LLBLGen's operator overloads on EntityField2 build a field-compare-value predicate
			// instead of evaluating a bool.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewWagesProjectionFieldIndex.RnkDescription); }
		}
		/// <summary>Creates a new CrewWagesProjectionEntity.CcaSequenceNumberField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcaSequenceNumber
		{
			// This field can feed a sort expression such as CcaSequenceNumber |
			// SortOperator.Ascending, which LLBLGen's overloaded | operator turns into a sort
			// clause for the fetch.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewWagesProjectionFieldIndex.CcaSequenceNumber); }
		}
		/// <summary>Creates a new CrewWagesProjectionEntity.RnkSequenceNumberField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkSequenceNumber
		{
			// The explicit cast throws InvalidCastException if the factory returns something for
			// this index that is not an EntityField2.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewWagesProjectionFieldIndex.RnkSequenceNumber); }
		}
		/// <summary>Creates a new CrewWagesProjectionEntity.NatIdField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NatId
		{
			// The property is static and the class has no state, so no instance of
			// CrewWagesProjectionFields is needed and concurrent readers share nothing held here.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewWagesProjectionFieldIndex.NatId); }
		}
		/// <summary>Creates a new CrewWagesProjectionEntity.NatDescriptionField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NatDescription
		{
			// The global:: prefixes resolve the factory and index names from the root namespace.
			// This keeps a nested type named SD or EvraTo elsewhere from capturing them.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewWagesProjectionFieldIndex.NatDescription); }
		}
		/// <summary>Creates a new CrewWagesProjectionEntity.BccContractLengthField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BccContractLength
		{
			// A caller that sets an alias or an aggregate such as Sum on the returned object
			// changes only that object, provided the factory builds a new one on each call.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewWagesProjectionFieldIndex.BccContractLength); }
		}
		/// <summary>Creates a new CrewWagesProjectionEntity.PsyIdField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsyId
		{
			// If the factory returned null, the reference cast would pass it through as null
			// rather than throw; this getter adds no null check of its own.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewWagesProjectionFieldIndex.PsyId); }
		}
		/// <summary>Creates a new CrewWagesProjectionEntity.PsyYearField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsyYear
		{
			// A filter such as PsyYear == 5 produces a predicate object, not a Boolean. The
			// expression therefore belongs in a predicate bucket, not in an if statement.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewWagesProjectionFieldIndex.PsyYear); }
		}
		/// <summary>Creates a new CrewWagesProjectionEntity.CtdIdField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtdId
		{
			// Reading this has no side effect inside this class; it only forwards
			// CrewWagesProjectionFieldIndex.CtdId to the factory.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewWagesProjectionFieldIndex.CtdId); }
		}
		/// <summary>Creates a new CrewWagesProjectionEntity.AccountCodeField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountCode
		{
			// The property name, the index member and the field named in the summary all use
			// AccountCode. Keep all three in step when renaming.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewWagesProjectionFieldIndex.AccountCode); }
		}
		/// <summary>Creates a new CrewWagesProjectionEntity.CtdViewIdField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtdViewId
		{
			// CtdViewId and CtdId are separate index members. Each produces a field of its own
			// even though the names share a prefix.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewWagesProjectionFieldIndex.CtdViewId); }
		}
		/// <summary>Creates a new CrewWagesProjectionEntity.CtsIdField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsId
		{
			// The getter is a single return: the factory result goes straight back with no
			// validation, caching or logging added here.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewWagesProjectionFieldIndex.CtsId); }
		}
		/// <summary>Creates a new CrewWagesProjectionEntity.CtdDescriptionField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtdDescription
		{
			// Adding the returned field to a result fieldset for a projection makes the fetch
			// include CtdDescription alongside the other chosen fields.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewWagesProjectionFieldIndex.CtdDescription); }
		}
		/// <summary>Creates a new CrewWagesProjectionEntity.CtsDescriptionField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsDescription
		{
			// This pairs with CtsId above. A query that filters on one and reads the other needs
			// both fields, each obtained by its own property read.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewWagesProjectionFieldIndex.CtsDescription); }
		}
		/// <summary>Creates a new CrewWagesProjectionEntity.IsSplitUpField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsSplitUp
		{
			// Comparing this flag, for example IsSplitUp == true, goes through the same operator
			// overloads and yields a predicate.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewWagesProjectionFieldIndex.IsSplitUp); }
		}
		/// <summary>Creates a new CrewWagesProjectionEntity.IsPostingField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsPosting
		{
			// ExistingBudgetCostDetailsProjectionFields also has a property named IsPosting, but
			// it passes a different index enum. The two fields therefore belong to different
			// entities and are not interchangeable.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewWagesProjectionFieldIndex.IsPosting); }
		}
		/// <summary>Creates a new CrewWagesProjectionEntity.CcoIdField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcoId
		{
			// The factory input is the enum member CcoId. If that enum's values are renumbered,
			// the field produced changes without any edit here.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewWagesProjectionFieldIndex.CcoId); }
		}
		/// <summary>Creates a new CrewWagesProjectionEntity.CcoCostField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcoCost
		{
			// The getter applies no aggregate. To sum CcoCost in a grouped fetch, the caller must
			// set the aggregate on the object it receives.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewWagesProjectionFieldIndex.CcoCost); }
		}
		/// <summary>Creates a new CrewWagesProjectionEntity.RankTypeField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankType
		{
			// RankType has its own index member and yields its own field, separate from RnkId and
			// RnkDescription.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewWagesProjectionFieldIndex.RankType); }
		}
		/// <summary>Creates a new CrewWagesProjectionEntity.IsRateField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsRate
		{
			// No conversion or default is applied here. The field's type and nullability come from
			// whatever the factory sets up for CrewWagesProjectionFieldIndex.IsRate.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewWagesProjectionFieldIndex.IsRate); }
		}
		/// <summary>Creates a new CrewWagesProjectionEntity.CtdSeqField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtdSeq
		{
			// For ordering, CtdSeq | SortOperator.Descending gives a descending sort clause. The
			// direction lives in the clause, not in this property.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewWagesProjectionFieldIndex.CtdSeq); }
		}
		/// <summary>Creates a new CrewWagesProjectionEntity.CtsSequenceNoField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsSequenceNo
		{
			// CtsSequenceNo, CtdSeq and CcaSequenceNumber are three distinct index members.
			// Picking the wrong one in a sort changes row order without raising any error.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewWagesProjectionFieldIndex.CtsSequenceNo); }
		}
		/// <summary>Creates a new CrewWagesProjectionEntity.WageTypeField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WageType
		{
			// This returns a field definition, not a value. Getting an actual WageType requires a
			// fetch whose entity or projection includes this field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewWagesProjectionFieldIndex.WageType); }
		}
		/// <summary>Creates a new CrewWagesProjectionEntity.ColumnTypeField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ColumnType
		{
			// No property in this class reads or sets state used by another, so reading ColumnType
			// before or after any other property has no effect inside this class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewWagesProjectionFieldIndex.ColumnType); }
		}
		/// <summary>Creates a new CrewWagesProjectionEntity.BgdIdField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgdId
		{
			// BgdId, BgdYear and BgdBudAmount are three adjacent index members. The factory, not
			// this class, decides which column each one maps to.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewWagesProjectionFieldIndex.BgdId); }
		}
		/// <summary>Creates a new CrewWagesProjectionEntity.BgdYearField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgdYear
		{
			// A range filter needs two predicates, such as BgdYear >= low and BgdYear <= high,
			// combined in a predicate expression. Each side can use its own read of this property.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewWagesProjectionFieldIndex.BgdYear); }
		}
		/// <summary>Creates a new CrewWagesProjectionEntity.BgdBudAmountField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgdBudAmount
		{
			// The cast targets EntityField2, LLBLGen's adapter-style field type used with
			// DataAccessAdapter fetches.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewWagesProjectionFieldIndex.BgdBudAmount); }
		}
		/// <summary>Creates a new CrewWagesProjectionEntity.IsOfficerField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsOfficer
		{
			// The property is get-only, so callers cannot replace the field returned under this
			// name.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewWagesProjectionFieldIndex.IsOfficer); }
		}
		/// <summary>Creates a new CrewWagesProjectionEntity.IsCateringCrewField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCateringCrew
		{
			// IsOfficer and IsCateringCrew are separate fields. Filtering on both needs two
			// predicates joined explicitly with And or Or.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewWagesProjectionFieldIndex.IsCateringCrew); }
		}
		/// <summary>Creates a new CrewWagesProjectionEntity.CieIdField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CieId
		{
			// Being static, this is reached through the class name and cannot be overridden in a
			// subclass.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewWagesProjectionFieldIndex.CieId); }
		}
		/// <summary>Creates a new CrewWagesProjectionEntity.IsTemplateIncludedField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsTemplateIncluded
		{
			// If IsTemplateIncluded were removed from the index enum, this getter would stop
			// compiling, which keeps the class tied to the enum's members.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewWagesProjectionFieldIndex.IsTemplateIncluded); }
		}
		/// <summary>Creates a new CrewWagesProjectionEntity.IsSplitUpApplicableForCbaField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsSplitUpApplicableForCba
		{
			// This uses a different index member from IsSplitUp, so a predicate on one field does
			// not involve the other.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewWagesProjectionFieldIndex.IsSplitUpApplicableForCba); }
		}
		/// <summary>Creates a new CrewWagesProjectionEntity.IsNationalityApplicableField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsNationalityApplicable
		{
			// The value is forwarded as is. Whether results can hold null here depends on the
			// field definition the factory creates, not on this getter.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewWagesProjectionFieldIndex.IsNationalityApplicable); }
		}
		/// <summary>Creates a new CrewWagesProjectionEntity.IsAlreadyExsistsInDatabaseField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsAlreadyExsistsInDatabase
		{
			// The property and the index member share this exact spelling. Renaming one without
			// the other breaks compilation.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewWagesProjectionFieldIndex.IsAlreadyExsistsInDatabase); }
		}
		/// <summary>Creates a new CrewWagesProjectionEntity.IsAdditionalBonusColField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsAdditionalBonusCol
		{
			// This follows the same single factory call and cast as its neighbours, with
			// IsAdditionalBonusCol as the only input.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewWagesProjectionFieldIndex.IsAdditionalBonusCol); }
		}
		/// <summary>Creates a new CrewWagesProjectionEntity.CtsExcludeInAdditionalBonusCalculationField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsExcludeInAdditionalBonusCalculation
		{
			// The long property name mirrors the index member exactly. Callers refer to it through
			// CrewWagesProjectionFields, so the name's length matters only to readability.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewWagesProjectionFieldIndex.CtsExcludeInAdditionalBonusCalculation); }
		}
		/// <summary>Creates a new CrewWagesProjectionEntity.CtsCodeField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsCode
		{
			// CtsCode and CtsId are distinct index members, and each read yields a separate field
			// object.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewWagesProjectionFieldIndex.CtsCode); }
		}
		/// <summary>Creates a new CrewWagesProjectionEntity.CtsIsAfterOverlapPercentageField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsIsAfterOverlapPercentage
		{
			// Like every getter here it takes no arguments. The only thing that varies between
			// properties is the index member handed to the factory.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewWagesProjectionFieldIndex.CtsIsAfterOverlapPercentage); }
		}
		/// <summary>Creates a new CrewWagesProjectionEntity.CcoRemarksField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcoRemarks
		{
			// This is the last property in the class. Its getter has the same shape as the rest:
			// one factory call with CcoRemarks, one cast, one return.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewWagesProjectionFieldIndex.CcoRemarks); }
		}		
	}
}
