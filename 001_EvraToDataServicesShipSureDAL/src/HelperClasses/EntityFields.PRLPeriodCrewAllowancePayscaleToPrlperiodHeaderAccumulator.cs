/*
 * Supplies static, typed field handles for five payroll-period entities, so query code can name
 * columns without literal strings. Each class has one read-only static property per column. Every
 * getter passes the matching member of that entity's field index enum to EntityFieldFactory.Create
 * and casts the result to EntityField2, the adapter-model field type that LLBLGen Pro uses in
 * predicates, sort clauses and projections. The classes hold no state, so properties can be read
 * in any order, and each read goes to the factory again. Several column names recur across the
 * classes, yet each property resolves only through its own entity's index enum.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses { 
	/// <summary>Field Creation Class for entity PRLPeriodCrewAllowancePayscaleEntity</summary>
	public class PRLPeriodCrewAllowancePayscaleFields
	{
		/// <summary>
		/// The cast is explicit. If the factory returned an object that is not an EntityField2,
		/// reading this property would throw InvalidCastException rather than yield null. Every
		/// getter in the five classes uses the same pattern, so the same holds for all of them.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcdId
		{
			// Which column comes back depends only on the PRLPeriodCrewAllowancePayscaleFieldIndex
			// member passed here. The properties are listed alphabetically, and that order plays
			// no part in the mapping, so moving or renaming a property leaves the column
			// unchanged. Changing the enum argument, by contrast, silently points the property at
			// a different column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodCrewAllowancePayscaleFieldIndex.PcdId);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcpAllowanceCostPerDay
		{
			// This getter works like every other handle in the class. For example,
			// PRLPeriodCrewAllowancePayscaleFields.PcpAllowanceCostPerDay can appear on one side
			// of a comparison predicate or as the key of a sort clause for this entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodCrewAllowancePayscaleFieldIndex.PcpAllowanceCostPerDay);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcpCancelled
		{
			// Each of the five entities has a cancelled column under its own prefix: PcpCancelled,
			// PpeCancelled, PecCancelled, PphCancelled and PeaCancelled. A filter on cancelled
			// rows must use the one that belongs to the entity being queried.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodCrewAllowancePayscaleFieldIndex.PcpCancelled);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcpCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodCrewAllowancePayscaleFieldIndex.PcpCreatedBy);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcpCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodCrewAllowancePayscaleFieldIndex.PcpCreatedOn);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcpId
		{
			// Nothing in this class marks PcpId, or any other field, as a key or as nullable. The
			// getter only maps a property name to an enum member, and further details about the
			// field come from wherever the factory gets them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodCrewAllowancePayscaleFieldIndex.PcpId);}
		}
		/// <summary>
		/// The getter returns a field handle, not a boolean. To test the flag, the handle has to be
		/// placed in a predicate that a query then evaluates.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcpIsAllowance
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodCrewAllowancePayscaleFieldIndex.PcpIsAllowance);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcpUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodCrewAllowancePayscaleFieldIndex.PcpUpdatedBy);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcpUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodCrewAllowancePayscaleFieldIndex.PcpUpdatedOn);}
		}
		/// <summary>
		/// PcpValue and PcpAllowanceCostPerDay are separate enum members and so separate columns.
		/// This class does not relate them, so any arithmetic between them has to be written by the
		/// caller.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcpValue
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodCrewAllowancePayscaleFieldIndex.PcpValue);}
		}
		/// <summary>
		/// PsnId also appears in PrlPeriodExtraCrewInputFields and
		/// PrlperiodHeaderAccumulatorFields. Each version resolves through its own entity's enum,
		/// so take the property from the class of the entity the predicate targets; otherwise the
		/// field belongs to a different entity.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsnId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodCrewAllowancePayscaleFieldIndex.PsnId);}
		}
		/// <summary>
		/// Each of the five classes ends with a Rowguid field built the same way. Like the rest, it
		/// is not cached here, so two reads make two separate factory calls. Keep the result in a
		/// local if one configured handle must be reused.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodCrewAllowancePayscaleFieldIndex.Rowguid);}
		}
	}
	/// <summary>Field Creation Class for entity PrlPeriodExtraCrewInputEntity</summary>
	public class PrlPeriodExtraCrewInputFields
	{
		/// <summary>
		/// This PecId is the input entity's own column. PrlPeriodExtraCrewTranHeaderFields also has
		/// a PecId, so when both entities appear in one query, each side of a comparison must be
		/// taken from its own class.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PecId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodExtraCrewInputFieldIndex.PecId);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpeCancelled
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodExtraCrewInputFieldIndex.PpeCancelled);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpeCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodExtraCrewInputFieldIndex.PpeCreatedBy);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpeCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodExtraCrewInputFieldIndex.PpeCreatedOn);}
		}
		/// <summary>
		/// This entity names the column PpeEstContractualEarningValue, while the transaction header
		/// uses PecEstContractedEarnings. Code that matches fields by name across the two entities
		/// has to handle both spellings.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpeEstContractualEarningValue
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodExtraCrewInputFieldIndex.PpeEstContractualEarningValue);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpeId
		{
			// PpeId is built from PrlPeriodExtraCrewInputFieldIndex.PpeId, the same way as every
			// field in this class. Only that enum argument ties it to the input entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodExtraCrewInputFieldIndex.PpeId);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpeUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodExtraCrewInputFieldIndex.PpeUpdatedBy);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpeUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodExtraCrewInputFieldIndex.PpeUpdatedOn);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpeValue
		{
			// PpeValue follows the same pattern as PcpValue in the payscale class. The two live in
			// different enums, so they are never interchangeable, even though they fill similar
			// places in a query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodExtraCrewInputFieldIndex.PpeValue);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsnId
		{
			// The PsnId shared with two other classes; here it is built from
			// PrlPeriodExtraCrewInputFieldIndex.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodExtraCrewInputFieldIndex.PsnId);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodExtraCrewInputFieldIndex.Rowguid);}
		}
	}
	/// <summary>Field Creation Class for entity PrlPeriodExtraCrewTranHeaderEntity</summary>
	public class PrlPeriodExtraCrewTranHeaderFields
	{
		/// <summary>
		/// CrwId and PayId appear both here and in PRLPeriodHeaderFields. When both entities are
		/// filtered together, take each one from the class of the entity it belongs to.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodExtraCrewTranHeaderFieldIndex.CrwId);}
		}
		/// <summary>
		/// PalIdStatus is the only field in the five classes that carries this name. Like the
		/// others, it goes to the factory through this entity's own enum.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PalIdStatus
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodExtraCrewTranHeaderFieldIndex.PalIdStatus);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PayId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodExtraCrewTranHeaderFieldIndex.PayId);}
		}
		/// <summary>
		/// PecBasicPay has no counterpart in the other classes. As with every getter, the factory
		/// call is repeated on each read of the property.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PecBasicPay
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodExtraCrewTranHeaderFieldIndex.PecBasicPay);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PecCancelled
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodExtraCrewTranHeaderFieldIndex.PecCancelled);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PecCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodExtraCrewTranHeaderFieldIndex.PecCreatedBy);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PecCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodExtraCrewTranHeaderFieldIndex.PecCreatedOn);}
		}
		/// <summary>
		/// Compare the input entity's PpeEstContractualEarningValue: the similar meaning is carried
		/// under a different name and enum in each class.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PecEstContractedEarnings
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodExtraCrewTranHeaderFieldIndex.PecEstContractedEarnings);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PecId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodExtraCrewTranHeaderFieldIndex.PecId);}
		}
		/// <summary>
		/// The getter returns a field handle for the flag. To exclude or include rows, put the
		/// handle in a predicate; reading the property alone changes no query.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PecIsExcluded
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodExtraCrewTranHeaderFieldIndex.PecIsExcluded);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PecPayslipPassword
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodExtraCrewTranHeaderFieldIndex.PecPayslipPassword);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PecPayslipVersion
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodExtraCrewTranHeaderFieldIndex.PecPayslipVersion);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PecUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodExtraCrewTranHeaderFieldIndex.PecUpdatedBy);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PecUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodExtraCrewTranHeaderFieldIndex.PecUpdatedOn);}
		}
		/// <summary>
		/// PphId appears in this class, in PRLPeriodHeaderFields and in
		/// PrlperiodHeaderAccumulatorFields. All three are built from different enums, so the one
		/// taken from this class refers only to the transaction header entity.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PphId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodExtraCrewTranHeaderFieldIndex.PphId);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlPeriodExtraCrewTranHeaderFieldIndex.Rowguid);}
		}
	}
	/// <summary>Field Creation Class for entity PRLPeriodHeaderEntity</summary>
	public class PRLPeriodHeaderFields
	{
		/// <summary>
		/// Same CrwId name as in PrlPeriodExtraCrewTranHeaderFields, but resolved through
		/// PRLPeriodHeaderFieldIndex. Swapping the two classes compiles without error yet targets
		/// the other entity.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodHeaderFieldIndex.CrwId);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PayId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodHeaderFieldIndex.PayId);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PphCancelled
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodHeaderFieldIndex.PphCancelled);}
		}
		/// <summary>
		/// Opening and closing balance are separate enum members here. This class does not relate
		/// them, so a query that compares them needs both handles, for example PphOpeningBalance
		/// and PphClosingBalance in one field-to-field comparison.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PphClosingBalance
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodHeaderFieldIndex.PphClosingBalance);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PphCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodHeaderFieldIndex.PphCreatedBy);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PphCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodHeaderFieldIndex.PphCreatedOn);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PphId
		{
			// In this class PphId is built from PRLPeriodHeaderFieldIndex. The copies in the
			// transaction header and accumulator classes use their own enums.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodHeaderFieldIndex.PphId);}
		}
		/// <summary>
		/// PphIsExtraCrew and PphIsLeaver are independent columns. Filtering on both requires two
		/// predicates combined by the caller, because nothing here joins them.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PphIsExtraCrew
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodHeaderFieldIndex.PphIsExtraCrew);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PphIsLeaver
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodHeaderFieldIndex.PphIsLeaver);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PphOpeningBalance
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodHeaderFieldIndex.PphOpeningBalance);}
		}
		/// <summary>
		/// The remarks field is handed out like every numeric or flag field; the return type is
		/// EntityField2 whatever the column's data type.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PphRemarks
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodHeaderFieldIndex.PphRemarks);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PphUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodHeaderFieldIndex.PphUpdatedBy);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PphUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodHeaderFieldIndex.PphUpdatedOn);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PRLPeriodHeaderFieldIndex.Rowguid);}
		}
	}
	/// <summary>Field Creation Class for entity PrlperiodHeaderAccumulatorEntity</summary>
	public class PrlperiodHeaderAccumulatorFields
	{
		/// <summary>
		/// Each property in this class passes a PrlperiodHeaderAccumulatorFieldIndex member. The
		/// class and enum are spelled Prlperiod, unlike the PRLPeriod used by the header classes,
		/// so both spellings must be typed exactly.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PeaCancelled
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlperiodHeaderAccumulatorFieldIndex.PeaCancelled);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PeaComments
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlperiodHeaderAccumulatorFieldIndex.PeaComments);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PeaCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlperiodHeaderAccumulatorFieldIndex.PeaCreatedBy);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PeaCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlperiodHeaderAccumulatorFieldIndex.PeaCreatedOn);}
		}
		/// <summary>
		/// PeaFormula and PeaFormulaValue map to two distinct enum members. This class neither
		/// evaluates the formula nor links it to the stored value.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PeaFormula
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlperiodHeaderAccumulatorFieldIndex.PeaFormula);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PeaFormulaValue
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlperiodHeaderAccumulatorFieldIndex.PeaFormulaValue);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PeaId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlperiodHeaderAccumulatorFieldIndex.PeaId);}
		}
		/// <summary>
		/// PeaInitialBalance and PeaValue are separate columns. Any relation between them is not
		/// expressed in this class.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PeaInitialBalance
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlperiodHeaderAccumulatorFieldIndex.PeaInitialBalance);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PeaIsManualAdjustment
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlperiodHeaderAccumulatorFieldIndex.PeaIsManualAdjustment);}
		}
		/// <summary>
		/// PeaIsPaid and PeaPaidOn are independent handles. A query that needs both must reference
		/// each one, because reading one property never yields the other.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PeaIsPaid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlperiodHeaderAccumulatorFieldIndex.PeaIsPaid);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PeaPaidOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlperiodHeaderAccumulatorFieldIndex.PeaPaidOn);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PeaUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlperiodHeaderAccumulatorFieldIndex.PeaUpdatedBy);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PeaUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlperiodHeaderAccumulatorFieldIndex.PeaUpdatedOn);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PeaValue
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlperiodHeaderAccumulatorFieldIndex.PeaValue);}
		}
		/// <summary>
		/// PphId in this class is built from PrlperiodHeaderAccumulatorFieldIndex.PphId. Use
		/// PRLPeriodHeaderFields.PphId for the header side of any comparison between the two
		/// entities.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PphId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlperiodHeaderAccumulatorFieldIndex.PphId);}
		}
		/// <summary>
		/// This is the third class with a PsnId, again resolved through this entity's own enum
		/// rather than shared with the payscale or input classes.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsnId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlperiodHeaderAccumulatorFieldIndex.PsnId);}
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// The last getter in the file, and the same pattern: the factory result is cast to
			// EntityField2, and an InvalidCastException is thrown if that type does not match.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlperiodHeaderAccumulatorFieldIndex.Rowguid);}
		}
	}
}
