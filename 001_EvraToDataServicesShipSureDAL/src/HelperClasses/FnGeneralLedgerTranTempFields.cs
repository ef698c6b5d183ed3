using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FnGeneralLedgerTranTempEntity</summary>
	public class FnGeneralLedgerTranTempFields
	{
		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.AccId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId
		{
			// Each read goes through EntityFieldFactory.Create and returns a new field object, so
			// two reads never share one instance. A caller can set an alias or an object alias on
			// its copy without changing any other predicate or sort clause built from this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.AccId);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.AuoShortCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AuoShortCode
		{
			// The cast to EntityField2 assumes the factory builds adapter-style fields for this
			// index. If the factory were changed to return some other IEntityField type, the cast
			// would throw InvalidCastException on first read, not at compile time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.AuoShortCode);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.CmpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId
		{
			// The enum member passed to the factory is the only link to the column. Renaming or
			// reordering FnGeneralLedgerTranTempFieldIndex without regenerating the factory could
			// make this property silently map to a different column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.CmpId);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.CoyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{
			// CmpId and CoyId are separate indexes, so filters on one never match the other even
			// when their values look alike.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.CoyId);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.CurId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.CurId);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.FahId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FahId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.FahId);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.FarId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FarId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.FarId);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltAltRate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltAltRate
		{
			// Like every property here, this one only describes the column for building queries.
			// It carries no row value, so reading it costs an allocation and no database round
			// trip.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltAltRate);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltAmountBase field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltAmountBase
		{
			// The base, euro, USD, local and original amounts each have their own index. A filter
			// or sort must pick the amount column it means, because none of these properties
			// converts between them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltAmountBase);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltAmountBaseEuro field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltAmountBaseEuro
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltAmountBaseEuro);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltAmountBaseUsd field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltAmountBaseUsd
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltAmountBaseUsd);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltAmountLocal field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltAmountLocal
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltAmountLocal);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltAmountorigcurr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltAmountorigcurr
		{
			// GltAmountorigcurr and GltAmountOrig differ only in spelling and case, but they pass
			// different enum members and are distinct columns. Neither one stands in for the
			// other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltAmountorigcurr);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltAmountOrig field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltAmountOrig
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltAmountOrig);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltAuxGen1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltAuxGen1
		{
			// The aux-gen properties keep the casing of their enum members, GltAuxGen1 beside
			// GltAuxgen2 and GltAuxgen3. Changing the case here breaks the match with
			// FnGeneralLedgerTranTempFieldIndex and fails to compile.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltAuxGen1);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltAuxgen2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltAuxgen2
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltAuxgen2);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltAuxgen3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltAuxgen3
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltAuxgen3);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltAuxVessel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltAuxVessel
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltAuxVessel);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltClaims field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltClaims
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltClaims);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltContra field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltContra
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltContra);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltCreatedBy);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltCreatedOn
		{
			// GltCreatedOn and GltCreatedOn_ map to two separate enum members, so the trailing
			// underscore is part of the name. Dropping it would collide with the property above.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltCreatedOn);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltCreatedOn_ field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltCreatedOn_
		{
			// The trailing underscore must match FnGeneralLedgerTranTempFieldIndex.GltCreatedOn_
			// exactly, or this line no longer compiles.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltCreatedOn_);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltDateCleared field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltDateCleared
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltDateCleared);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltDateEntered field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltDateEntered
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltDateEntered);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltDateTran field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltDateTran
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltDateTran);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltDloyVoucher field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltDloyVoucher
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltDloyVoucher);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltDocAttached field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltDocAttached
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltDocAttached);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltEditable field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltEditable
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltEditable);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltExcludeFromFixedasset field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltExcludeFromFixedasset
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltExcludeFromFixedasset);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltExcptCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltExcptCost
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltExcptCost);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltHasRecoveryLines field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltHasRecoveryLines
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltHasRecoveryLines);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltHfmc1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltHfmc1
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltHfmc1);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltHfmc3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltHfmc3
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltHfmc3);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltId
		{
			// GltId is also exposed by FnGLPrepaymentMappingFields. The two are separate field
			// objects built from different index enums, so joins between the entities must name
			// each side's field explicitly.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltId);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltLinkedLine field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltLinkedLine
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltLinkedLine);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltLinkedLineType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltLinkedLineType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltLinkedLineType);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltLinkVoucher field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltLinkVoucher
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltLinkVoucher);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltMaintOpenItem field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltMaintOpenItem
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltMaintOpenItem);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltNationality field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltNationality
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltNationality);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltOpen field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltOpen
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltOpen);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltOrder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltOrder
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltOrder);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltOrigCurr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltOrigCurr
		{
			// GltOrigCurr is a third column, apart from GltAmountorigcurr and GltAmountOrig.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltOrigCurr);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltPaymethod field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltPaymethod
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltPaymethod);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltPayNoteNum field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltPayNoteNum
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltPayNoteNum);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltPayRun field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltPayRun
		{
			// GltPayRun and GltPayrunno are separate indexes, and a predicate on one does not
			// constrain the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltPayRun);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltPayrunno field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltPayrunno
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltPayrunno);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltPayType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltPayType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltPayType);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltRank field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltRank
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltRank);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltRechargeCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltRechargeCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltRechargeCode);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltRechargeToCmpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltRechargeToCmpId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltRechargeToCmpId);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltRechargeType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltRechargeType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltRechargeType);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltRecNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltRecNo
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltRecNo);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltRef field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltRef
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltRef);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltSeasonal field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltSeasonal
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltSeasonal);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltSortOrder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltSortOrder
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltSortOrder);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltStatus
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltStatus);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltText field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltText
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltText);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltUpdatedBy);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltUpdatedOn);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltVessel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltVessel
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltVessel);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltVoucher field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltVoucher
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltVoucher);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.GltVoyCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltVoyCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.GltVoyCode);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.JrnType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JrnType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.JrnType);}
		}

		/// <summary>Creates a new FnGeneralLedgerTranTempEntity.Roleidentifier field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Roleidentifier
		{
			// This is the last property in the class. Adding a column to the entity needs a
			// matching enum member in FnGeneralLedgerTranTempFieldIndex plus a property here, or
			// queries cannot name that column through this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGeneralLedgerTranTempFieldIndex.Roleidentifier);}
		}
	}
}
