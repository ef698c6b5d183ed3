using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity BudgetBidRequestEntity
	/// </summary>
	public class BudgetBidRequestFields
	{
		/// <summary>
		/// Creates a new BchId field instance
		/// </summary>
		public static EntityField2 BchId
		{
			// The factory runs on every read of this property and nothing is cached here, so each
			// use in a filter, sort or projection gets whatever Create returns at that moment.
			// Read the property once into a local variable when the same handle must be changed
			// and reused, for example when giving it an alias.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BchId);}
		}
		
		/// <summary>
		/// Creates a new BclId field instance
		/// </summary>
		public static EntityField2 BclId
		{
			// The cast to EntityField2 is checked at run time. If Create returns an object of
			// another type for this index, every read throws InvalidCastException instead of
			// handing back null.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BclId);}
		}
		
		/// <summary>
		/// Creates a new BidAdditionalRemarks field instance
		/// </summary>
		public static EntityField2 BidAdditionalRemarks
		{
			// Each property must pass the index member with its own name. If an index is pasted
			// under the wrong property, queries still compile but quietly filter or sort on a
			// different column.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidAdditionalRemarks);}
		}
		
		/// <summary>
		/// Creates a new BidAeMaker field instance
		/// </summary>
		public static EntityField2 BidAeMaker
		{
			// All properties are static and hold no state, so they can be read from any thread
			// without a shared instance.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidAeMaker);}
		}
		
		/// <summary>
		/// Creates a new BidAeMcr field instance
		/// </summary>
		public static EntityField2 BidAeMcr
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidAeMcr);}
		}
		
		/// <summary>
		/// Creates a new BidAeModel field instance
		/// </summary>
		public static EntityField2 BidAeModel
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidAeModel);}
		}
		
		/// <summary>
		/// Creates a new BidBidRequestNo field instance
		/// </summary>
		public static EntityField2 BidBidRequestNo
		{
			// BidBidRequestNo repeats "Bid" because the index member has that name. Keep the name
			// exactly as it is so it still matches BudgetBidRequestFieldIndex.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidBidRequestNo);}
		}
		
		/// <summary>
		/// Creates a new BidBidRequestType field instance
		/// </summary>
		public static EntityField2 BidBidRequestType
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidBidRequestType);}
		}
		
		/// <summary>
		/// Creates a new BidBudgetComment field instance
		/// </summary>
		public static EntityField2 BidBudgetComment
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidBudgetComment);}
		}
		
		/// <summary>
		/// Creates a new BidBudgetMonth field instance
		/// </summary>
		public static EntityField2 BidBudgetMonth
		{
			// BidBudgetMonth and BidBudgetYear are separate columns. A filter on a budget period
			// has to name both handles, one predicate for each.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidBudgetMonth);}
		}
		
		/// <summary>
		/// Creates a new BidBudgetYear field instance
		/// </summary>
		public static EntityField2 BidBudgetYear
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidBudgetYear);}
		}
		
		/// <summary>
		/// Creates a new BidBuilt field instance
		/// </summary>
		public static EntityField2 BidBuilt
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidBuilt);}
		}
		
		/// <summary>
		/// Creates a new BidBuiltLocation field instance
		/// </summary>
		public static EntityField2 BidBuiltLocation
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidBuiltLocation);}
		}
		
		/// <summary>
		/// Creates a new BidCba field instance
		/// </summary>
		public static EntityField2 BidCba
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidCba);}
		}
		
		/// <summary>
		/// Creates a new BidClientName field instance
		/// </summary>
		public static EntityField2 BidClientName
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidClientName);}
		}
		
		/// <summary>
		/// Creates a new BidCreatedBy field instance
		/// </summary>
		public static EntityField2 BidCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidCreatedBy);}
		}
		
		/// <summary>
		/// Creates a new BidCreatedOn field instance
		/// </summary>
		public static EntityField2 BidCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidCreatedOn);}
		}
		
		/// <summary>
		/// Creates a new BidCrewComplement field instance
		/// </summary>
		public static EntityField2 BidCrewComplement
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidCrewComplement);}
		}
		
		/// <summary>
		/// Creates a new BidDueDate field instance
		/// </summary>
		public static EntityField2 BidDueDate
		{
			// BidDueDate, BidFromDate, BidToDate and BidSubmissionDate each map to their own
			// column. A date range needs one predicate on the start field and one on the end
			// field, each built from its own read.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidDueDate);}
		}
		
		/// <summary>
		/// Creates a new BidDwt field instance
		/// </summary>
		public static EntityField2 BidDwt
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidDwt);}
		}
		
		/// <summary>
		/// Creates a new BidFromDate field instance
		/// </summary>
		public static EntityField2 BidFromDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidFromDate);}
		}
		
		/// <summary>
		/// Creates a new BidGroupServiceExcluded field instance
		/// </summary>
		public static EntityField2 BidGroupServiceExcluded
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidGroupServiceExcluded);}
		}
		
		/// <summary>
		/// Creates a new BidHullValue field instance
		/// </summary>
		public static EntityField2 BidHullValue
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidHullValue);}
		}
		
		/// <summary>
		/// Creates a new BidId field instance
		/// </summary>
		public static EntityField2 BidId
		{
			// BidId is read through the same factory as every other column. Nothing in this class
			// marks it as the key, so any key handling comes from the entity definition behind the
			// index.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidId);}
		}
		
		/// <summary>
		/// Creates a new BidImonumber field instance
		/// </summary>
		public static EntityField2 BidImonumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidImonumber);}
		}
		
		/// <summary>
		/// Creates a new BidIsDirectEmployment field instance
		/// </summary>
		public static EntityField2 BidIsDirectEmployment
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidIsDirectEmployment);}
		}
		
		/// <summary>
		/// Creates a new BidIsNewOpportunity field instance
		/// </summary>
		public static EntityField2 BidIsNewOpportunity
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidIsNewOpportunity);}
		}
		
		/// <summary>
		/// Creates a new BidIsWon field instance
		/// </summary>
		public static EntityField2 BidIsWon
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidIsWon);}
		}
		
		/// <summary>
		/// Creates a new BidManagementFees field instance
		/// </summary>
		public static EntityField2 BidManagementFees
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidManagementFees);}
		}
		
		/// <summary>
		/// Creates a new BidMeMaker field instance
		/// </summary>
		public static EntityField2 BidMeMaker
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidMeMaker);}
		}
		
		/// <summary>
		/// Creates a new BidMeMcr field instance
		/// </summary>
		public static EntityField2 BidMeMcr
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidMeMcr);}
		}
		
		/// <summary>
		/// Creates a new BidMeModel field instance
		/// </summary>
		public static EntityField2 BidMeModel
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidMeModel);}
		}
		
		/// <summary>
		/// Creates a new BidNameOfVessel field instance
		/// </summary>
		public static EntityField2 BidNameOfVessel
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidNameOfVessel);}
		}
		
		/// <summary>
		/// Creates a new BidNoOfVessels field instance
		/// </summary>
		public static EntityField2 BidNoOfVessels
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidNoOfVessels);}
		}
		
		/// <summary>
		/// Creates a new BidSalesForceLink field instance
		/// </summary>
		public static EntityField2 BidSalesForceLink
		{
			// BidSalesForceLink and BidSalesforceLinkText differ in letter case. The capitals must
			// match the index member exactly, or the code will not compile.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidSalesForceLink);}
		}
		
		/// <summary>
		/// Creates a new BidSalesforceLinkText field instance
		/// </summary>
		public static EntityField2 BidSalesforceLinkText
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidSalesforceLinkText);}
		}
		
		/// <summary>
		/// Creates a new BidSfaeMcr field instance
		/// </summary>
		public static EntityField2 BidSfaeMcr
		{
			// Members with "Sf" after "Bid" sit next to similarly named members without it, such
			// as BidSfaeMcr and BidAeMcr. They are separate index entries, so a query that picks
			// the wrong one reads a different column.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidSfaeMcr);}
		}
		
		/// <summary>
		/// Creates a new BidSfalternativeOfficeLocations field instance
		/// </summary>
		public static EntityField2 BidSfalternativeOfficeLocations
		{
			// This property uses the index member name exactly as spelled, including the lowercase
			// letter after "Sf". Renaming it here without renaming the enum member breaks the
			// build.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidSfalternativeOfficeLocations);}
		}
		
		/// <summary>
		/// Creates a new BidSfbidRequestId field instance
		/// </summary>
		public static EntityField2 BidSfbidRequestId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidSfbidRequestId);}
		}
		
		/// <summary>
		/// Creates a new BidSfbudgetYear field instance
		/// </summary>
		public static EntityField2 BidSfbudgetYear
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidSfbudgetYear);}
		}
		
		/// <summary>
		/// Creates a new BidSfbuilt field instance
		/// </summary>
		public static EntityField2 BidSfbuilt
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidSfbuilt);}
		}
		
		/// <summary>
		/// Creates a new BidSfcba field instance
		/// </summary>
		public static EntityField2 BidSfcba
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidSfcba);}
		}
		
		/// <summary>
		/// Creates a new BidSfclientId field instance
		/// </summary>
		public static EntityField2 BidSfclientId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidSfclientId);}
		}
		
		/// <summary>
		/// Creates a new BidSfcreatedByName field instance
		/// </summary>
		public static EntityField2 BidSfcreatedByName
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidSfcreatedByName);}
		}
		
		/// <summary>
		/// Creates a new BidSfcreatedDate field instance
		/// </summary>
		public static EntityField2 BidSfcreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidSfcreatedDate);}
		}
		
		/// <summary>
		/// Creates a new BidSfcrewComplement field instance
		/// </summary>
		public static EntityField2 BidSfcrewComplement
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidSfcrewComplement);}
		}
		
		/// <summary>
		/// Creates a new BidSfdueDate field instance
		/// </summary>
		public static EntityField2 BidSfdueDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidSfdueDate);}
		}
		
		/// <summary>
		/// Creates a new BidSfdwt field instance
		/// </summary>
		public static EntityField2 BidSfdwt
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidSfdwt);}
		}
		
		/// <summary>
		/// Creates a new BidSfflagId field instance
		/// </summary>
		public static EntityField2 BidSfflagId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidSfflagId);}
		}
		
		/// <summary>
		/// Creates a new BidSffromDate field instance
		/// </summary>
		public static EntityField2 BidSffromDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidSffromDate);}
		}
		
		/// <summary>
		/// Creates a new BidSfhullValue field instance
		/// </summary>
		public static EntityField2 BidSfhullValue
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidSfhullValue);}
		}
		
		/// <summary>
		/// Creates a new BidSfisDirectEmployment field instance
		/// </summary>
		public static EntityField2 BidSfisDirectEmployment
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidSfisDirectEmployment);}
		}
		
		/// <summary>
		/// Creates a new BidSfmanagementFees field instance
		/// </summary>
		public static EntityField2 BidSfmanagementFees
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidSfmanagementFees);}
		}
		
		/// <summary>
		/// Creates a new BidSfmanagementType field instance
		/// </summary>
		public static EntityField2 BidSfmanagementType
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidSfmanagementType);}
		}
		
		/// <summary>
		/// Creates a new BidSfmeMcr field instance
		/// </summary>
		public static EntityField2 BidSfmeMcr
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidSfmeMcr);}
		}
		
		/// <summary>
		/// Creates a new BidSfNoOfVessels field instance
		/// </summary>
		public static EntityField2 BidSfNoOfVessels
		{
			// BidSfNoOfVessels capitalises "No" after "Sf", while the other "Sf" members use
			// lowercase. The property name follows the enum member, so keep the casing unchanged.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidSfNoOfVessels);}
		}
		
		/// <summary>
		/// Creates a new BidSfopportunityOwner field instance
		/// </summary>
		public static EntityField2 BidSfopportunityOwner
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidSfopportunityOwner);}
		}
		
		/// <summary>
		/// Creates a new BidSfownerName field instance
		/// </summary>
		public static EntityField2 BidSfownerName
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidSfownerName);}
		}
		
		/// <summary>
		/// Creates a new BidSfprefferedOfficeLocation field instance
		/// </summary>
		public static EntityField2 BidSfprefferedOfficeLocation
		{
			// "Preffered" is spelled the way the index member spells it. Correcting the spelling
			// only here would no longer compile against BudgetBidRequestFieldIndex.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidSfprefferedOfficeLocation);}
		}
		
		/// <summary>
		/// Creates a new BidSfprojectNumber field instance
		/// </summary>
		public static EntityField2 BidSfprojectNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidSfprojectNumber);}
		}
		
		/// <summary>
		/// Creates a new BidSfrequestType field instance
		/// </summary>
		public static EntityField2 BidSfrequestType
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidSfrequestType);}
		}
		
		/// <summary>
		/// Creates a new BidSfsubmissionDate field instance
		/// </summary>
		public static EntityField2 BidSfsubmissionDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidSfsubmissionDate);}
		}
		
		/// <summary>
		/// Creates a new BidSfsubVesselType field instance
		/// </summary>
		public static EntityField2 BidSfsubVesselType
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidSfsubVesselType);}
		}
		
		/// <summary>
		/// Creates a new BidSftoDate field instance
		/// </summary>
		public static EntityField2 BidSftoDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidSftoDate);}
		}
		
		/// <summary>
		/// Creates a new BidSftradingArea field instance
		/// </summary>
		public static EntityField2 BidSftradingArea
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidSftradingArea);}
		}
		
		/// <summary>
		/// Creates a new BidSfvesselType field instance
		/// </summary>
		public static EntityField2 BidSfvesselType
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidSfvesselType);}
		}
		
		/// <summary>
		/// Creates a new BidSubmissionDate field instance
		/// </summary>
		public static EntityField2 BidSubmissionDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidSubmissionDate);}
		}
		
		/// <summary>
		/// Creates a new BidToDate field instance
		/// </summary>
		public static EntityField2 BidToDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidToDate);}
		}
		
		/// <summary>
		/// Creates a new BidUpdatedBy field instance
		/// </summary>
		public static EntityField2 BidUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidUpdatedBy);}
		}
		
		/// <summary>
		/// Creates a new BidUpdatedOn field instance
		/// </summary>
		public static EntityField2 BidUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BidUpdatedOn);}
		}
		
		/// <summary>
		/// Creates a new BolIdAlternateLoc field instance
		/// </summary>
		public static EntityField2 BolIdAlternateLoc
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BolIdAlternateLoc);}
		}
		
		/// <summary>
		/// Creates a new BolIdPrefferedLoc field instance
		/// </summary>
		public static EntityField2 BolIdPrefferedLoc
		{
			// BolIdPrefferedLoc uses the same spelling as the enum member. Keep the two identical.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BolIdPrefferedLoc);}
		}
		
		/// <summary>
		/// Creates a new BrsId field instance
		/// </summary>
		public static EntityField2 BrsId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BrsId);}
		}
		
		/// <summary>
		/// Creates a new BrtId field instance
		/// </summary>
		public static EntityField2 BrtId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BrtId);}
		}
		
		/// <summary>
		/// Creates a new BtaId field instance
		/// </summary>
		public static EntityField2 BtaId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.BtaId);}
		}
		
		/// <summary>
		/// Creates a new CmpId field instance
		/// </summary>
		public static EntityField2 CmpId
		{
			// The Id properties from here to the end of the class are also built by the factory,
			// one column each. Joins to other entities need relation objects, because these
			// handles name columns only.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.CmpId);}
		}
		
		/// <summary>
		/// Creates a new CntId field instance
		/// </summary>
		public static EntityField2 CntId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.CntId);}
		}
		
		/// <summary>
		/// Creates a new CoyId field instance
		/// </summary>
		public static EntityField2 CoyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.CoyId);}
		}
		
		/// <summary>
		/// Creates a new CurId field instance
		/// </summary>
		public static EntityField2 CurId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.CurId);}
		}
		
		/// <summary>
		/// Creates a new FlagId field instance
		/// </summary>
		public static EntityField2 FlagId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.FlagId);}
		}
		
		/// <summary>
		/// Creates a new Rowguid field instance
		/// </summary>
		public static EntityField2 Rowguid
		{
			// Rowguid is exposed like any other column. This class sets no rules for reading or
			// writing it; it only creates the handle.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.Rowguid);}
		}
		
		/// <summary>
		/// Creates a new SflId field instance
		/// </summary>
		public static EntityField2 SflId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.SflId);}
		}
		
		/// <summary>
		/// Creates a new VesId field instance
		/// </summary>
		public static EntityField2 VesId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.VesId);}
		}
		
		/// <summary>
		/// Creates a new VmoId field instance
		/// </summary>
		public static EntityField2 VmoId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.VmoId);}
		}
		
		/// <summary>
		/// Creates a new VtgId field instance
		/// </summary>
		public static EntityField2 VtgId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.VtgId);}
		}
		
		/// <summary>
		/// Creates a new VtyId field instance
		/// </summary>
		public static EntityField2 VtyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.VtyId);}
		}
		
		/// <summary>
		/// Creates a new WatId field instance
		/// </summary>
		public static EntityField2 WatId
		{
			// Properties are kept in alphabetical order, not in enum order. A new column can go
			// anywhere in the class, but it still needs a matching BudgetBidRequestFieldIndex
			// member to compile.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetBidRequestFieldIndex.WatId);}
		}
		
	}
}
