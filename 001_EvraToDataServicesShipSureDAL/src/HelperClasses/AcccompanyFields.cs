using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity AcccompanyEntity
	/// </summary>
	public class AcccompanyFields
	{
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.AbsId as the persisted field to bind to</summary>
		public static EntityField2 AbsId 
		{ 
			// The getter calls the factory on every read, so each access yields a separate field
			// object. Changing an alias, an expression or an aggregate on one returned instance
			// leaves later reads of this property unaffected. Store the result in a local if the
			// same configured field must be used in both a filter and a sort.
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.AbsId);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.AscId as the persisted field to bind to</summary>
		public static EntityField2 AscId 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.AscId);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.ChhId as the persisted field to bind to</summary>
		public static EntityField2 ChhId 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.ChhId);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.ClhId as the persisted field to bind to</summary>
		public static EntityField2 ClhId 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.ClhId);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyAgentsLedgerCutoff as the persisted field to bind to</summary>
		public static EntityField2 CoyAgentsLedgerCutoff 
		{ 
			// CoyAgentsLedgerCutoff and CoyAgentsLedgerCutoffDate bind to two distinct persisted
			// fields. Choose by the enum value, not by how similar the names look, or a predicate
			// will compare against the wrong column.
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyAgentsLedgerCutoff);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyAgentsLedgerCutoffDate as the persisted field to bind to</summary>
		public static EntityField2 CoyAgentsLedgerCutoffDate 
		{ 
			// This is the date counterpart of CoyAgentsLedgerCutoff and is a separate field index.
			// Filters that need both must reference both properties.
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyAgentsLedgerCutoffDate);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyAllowApinvoices as the persisted field to bind to</summary>
		public static EntityField2 CoyAllowApinvoices 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyAllowApinvoices);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyAllowEntityPayments as the persisted field to bind to</summary>
		public static EntityField2 CoyAllowEntityPayments 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyAllowEntityPayments);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyAltInvAddress as the persisted field to bind to</summary>
		public static EntityField2 CoyAltInvAddress 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyAltInvAddress);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyApsupplierGroup as the persisted field to bind to</summary>
		public static EntityField2 CoyApsupplierGroup 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyApsupplierGroup);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyAuxiliaryCode as the persisted field to bind to</summary>
		public static EntityField2 CoyAuxiliaryCode 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyAuxiliaryCode);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyBankAccount as the persisted field to bind to</summary>
		public static EntityField2 CoyBankAccount 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyBankAccount);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyBudgetcalctype as the persisted field to bind to</summary>
		public static EntityField2 CoyBudgetcalctype 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyBudgetcalctype);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyClient as the persisted field to bind to</summary>
		public static EntityField2 CoyClient 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyClient);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyClientCurr as the persisted field to bind to</summary>
		public static EntityField2 CoyClientCurr 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyClientCurr);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyClientGrp1 as the persisted field to bind to</summary>
		public static EntityField2 CoyClientGrp1 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyClientGrp1);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyClientGrp2 as the persisted field to bind to</summary>
		public static EntityField2 CoyClientGrp2 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyClientGrp2);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyClientRate as the persisted field to bind to</summary>
		public static EntityField2 CoyClientRate 
		{ 
			// CoyClientRate and CoyClientRates differ only by a trailing letter, yet map to
			// different enum values. Swapping them compiles fine and silently queries another
			// column.
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyClientRate);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyClientRates as the persisted field to bind to</summary>
		public static EntityField2 CoyClientRates 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyClientRates);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyCloudActive as the persisted field to bind to</summary>
		public static EntityField2 CoyCloudActive 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyCloudActive);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyCmpName as the persisted field to bind to</summary>
		public static EntityField2 CoyCmpName 
		{ 
			// CoyCmpName is a field apart from CoyName further down. Sorting or filtering on one
			// does not involve the other.
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyCmpName);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyConsolidateDetItems as the persisted field to bind to</summary>
		public static EntityField2 CoyConsolidateDetItems 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyConsolidateDetItems);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyContractCompany as the persisted field to bind to</summary>
		public static EntityField2 CoyContractCompany 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyContractCompany);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyCoyType as the persisted field to bind to</summary>
		public static EntityField2 CoyCoyType 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyCoyType);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyCurr as the persisted field to bind to</summary>
		public static EntityField2 CoyCurr 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyCurr);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyDateDeactivated as the persisted field to bind to</summary>
		public static EntityField2 CoyDateDeactivated 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyDateDeactivated);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyDocForVoucherSubmitRequired as the persisted field to bind to</summary>
		public static EntityField2 CoyDocForVoucherSubmitRequired 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyDocForVoucherSubmitRequired);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyEnableExcel as the persisted field to bind to</summary>
		public static EntityField2 CoyEnableExcel 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyEnableExcel);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyEntityApvalid as the persisted field to bind to</summary>
		public static EntityField2 CoyEntityApvalid 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyEntityApvalid);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyEntityType as the persisted field to bind to</summary>
		public static EntityField2 CoyEntityType 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyEntityType);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyExcludeFromAutoScheduleClose as the persisted field to bind to</summary>
		public static EntityField2 CoyExcludeFromAutoScheduleClose 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyExcludeFromAutoScheduleClose);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyFinYearEnd as the persisted field to bind to</summary>
		public static EntityField2 CoyFinYearEnd 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyFinYearEnd);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyFinYearPeriod as the persisted field to bind to</summary>
		public static EntityField2 CoyFinYearPeriod 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyFinYearPeriod);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyFinYearPeriodLength as the persisted field to bind to</summary>
		public static EntityField2 CoyFinYearPeriodLength 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyFinYearPeriodLength);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyFinYearPeriodUnit as the persisted field to bind to</summary>
		public static EntityField2 CoyFinYearPeriodUnit 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyFinYearPeriodUnit);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyFinYearStart as the persisted field to bind to</summary>
		public static EntityField2 CoyFinYearStart 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyFinYearStart);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyFreightAccount as the persisted field to bind to</summary>
		public static EntityField2 CoyFreightAccount 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyFreightAccount);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyFreightBank as the persisted field to bind to</summary>
		public static EntityField2 CoyFreightBank 
		{ 
			// CoyFreightBank, CoyFreightBank2, CoyFreightBank3 and CoyFreightBank4 each bind to
			// their own index. The unnumbered property is not an alias for any of the numbered
			// ones.
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyFreightBank);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyFreightBank2 as the persisted field to bind to</summary>
		public static EntityField2 CoyFreightBank2 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyFreightBank2);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyFreightBank3 as the persisted field to bind to</summary>
		public static EntityField2 CoyFreightBank3 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyFreightBank3);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyFreightBank4 as the persisted field to bind to</summary>
		public static EntityField2 CoyFreightBank4 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyFreightBank4);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyGcode as the persisted field to bind to</summary>
		public static EntityField2 CoyGcode 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyGcode);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyGeneralLedgerCutoff as the persisted field to bind to</summary>
		public static EntityField2 CoyGeneralLedgerCutoff 
		{ 
			// The general, purchase, sales and agents ledgers each have their own cutoff and
			// cutoff-date pair in this class. A condition written for one ledger must be repeated
			// with the matching pair for another.
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyGeneralLedgerCutoff);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyGeneralLedgerCutoffDate as the persisted field to bind to</summary>
		public static EntityField2 CoyGeneralLedgerCutoffDate 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyGeneralLedgerCutoffDate);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyGrpIntCmpStlmntPart as the persisted field to bind to</summary>
		public static EntityField2 CoyGrpIntCmpStlmntPart 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyGrpIntCmpStlmntPart);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyHomeServer as the persisted field to bind to</summary>
		public static EntityField2 CoyHomeServer 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyHomeServer);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyId as the persisted field to bind to</summary>
		public static EntityField2 CoyId 
		{ 
			// CoyId is one of several identifier-style fields here, alongside CoyOwnerId,
			// CoySourceId and CoySupplierId. Use this property when the filter targets the company
			// row itself.
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyId);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyInactive as the persisted field to bind to</summary>
		public static EntityField2 CoyInactive 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyInactive);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyInvaddr1 as the persisted field to bind to</summary>
		public static EntityField2 CoyInvaddr1 
		{ 
			// The invoice address lines run from CoyInvaddr1 to CoyInvaddr6 as six separate
			// fields. A search across the whole address needs a predicate on each line, with the
			// terms combined.
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyInvaddr1);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyInvaddr2 as the persisted field to bind to</summary>
		public static EntityField2 CoyInvaddr2 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyInvaddr2);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyInvaddr3 as the persisted field to bind to</summary>
		public static EntityField2 CoyInvaddr3 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyInvaddr3);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyInvaddr4 as the persisted field to bind to</summary>
		public static EntityField2 CoyInvaddr4 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyInvaddr4);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyInvaddr5 as the persisted field to bind to</summary>
		public static EntityField2 CoyInvaddr5 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyInvaddr5);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyInvaddr6 as the persisted field to bind to</summary>
		public static EntityField2 CoyInvaddr6 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyInvaddr6);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyLastcashaccrual as the persisted field to bind to</summary>
		public static EntityField2 CoyLastcashaccrual 
		{ 
			// Several accrual fields have names that differ only by letter case or abbreviation,
			// such as CoyLastcashaccrual, CoyLastCrewAccrual, CoyLastcrwtaccrual and
			// CoyLastcrwwaccrual. Each one maps to its own enum value, so copy the exact property
			// name.
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyLastcashaccrual);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyLastCrewAccrual as the persisted field to bind to</summary>
		public static EntityField2 CoyLastCrewAccrual 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyLastCrewAccrual);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyLastcrwtaccrual as the persisted field to bind to</summary>
		public static EntityField2 CoyLastcrwtaccrual 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyLastcrwtaccrual);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyLastcrwwaccrual as the persisted field to bind to</summary>
		public static EntityField2 CoyLastcrwwaccrual 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyLastcrwwaccrual);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyLastDataTransfer as the persisted field to bind to</summary>
		public static EntityField2 CoyLastDataTransfer 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyLastDataTransfer);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyLastDataTransferDltoSs as the persisted field to bind to</summary>
		public static EntityField2 CoyLastDataTransferDltoSs 
		{ 
			// CoyLastDataTransferDltoSs and CoyLastDataTransferSstoDl are two fields with mirrored
			// names, both kept apart from CoyLastDataTransfer. Check which one is wanted before
			// reusing a filter.
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyLastDataTransferDltoSs);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyLastDataTransferSstoDl as the persisted field to bind to</summary>
		public static EntityField2 CoyLastDataTransferSstoDl 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyLastDataTransferSstoDl);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyLastDepreciationRun as the persisted field to bind to</summary>
		public static EntityField2 CoyLastDepreciationRun 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyLastDepreciationRun);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyLastDisbAccrual as the persisted field to bind to</summary>
		public static EntityField2 CoyLastDisbAccrual 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyLastDisbAccrual);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyLastFadepreciated as the persisted field to bind to</summary>
		public static EntityField2 CoyLastFadepreciated 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyLastFadepreciated);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyLastInsAccrual as the persisted field to bind to</summary>
		public static EntityField2 CoyLastInsAccrual 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyLastInsAccrual);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyLastInvAccrual as the persisted field to bind to</summary>
		public static EntityField2 CoyLastInvAccrual 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyLastInvAccrual);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyLastMiscAccrual as the persisted field to bind to</summary>
		public static EntityField2 CoyLastMiscAccrual 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyLastMiscAccrual);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyLastPoaccrual as the persisted field to bind to</summary>
		public static EntityField2 CoyLastPoaccrual 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyLastPoaccrual);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyLastReval as the persisted field to bind to</summary>
		public static EntityField2 CoyLastReval 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyLastReval);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyLastsdryaccrual as the persisted field to bind to</summary>
		public static EntityField2 CoyLastsdryaccrual 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyLastsdryaccrual);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyLocalCurr as the persisted field to bind to</summary>
		public static EntityField2 CoyLocalCurr 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyLocalCurr);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyLogoFileName as the persisted field to bind to</summary>
		public static EntityField2 CoyLogoFileName 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyLogoFileName);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyMgmtEnd as the persisted field to bind to</summary>
		public static EntityField2 CoyMgmtEnd 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyMgmtEnd);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyMgmtStart as the persisted field to bind to</summary>
		public static EntityField2 CoyMgmtStart 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyMgmtStart);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyMultiVessel as the persisted field to bind to</summary>
		public static EntityField2 CoyMultiVessel 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyMultiVessel);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyName as the persisted field to bind to</summary>
		public static EntityField2 CoyName 
		{ 
			// CoyName differs from CoyCmpName. Pick the one whose enum value matches the column
			// the query needs.
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyName);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyNoDrillDown as the persisted field to bind to</summary>
		public static EntityField2 CoyNoDrillDown 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyNoDrillDown);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyOfficeSubGroup as the persisted field to bind to</summary>
		public static EntityField2 CoyOfficeSubGroup 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyOfficeSubGroup);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyOwnerId as the persisted field to bind to</summary>
		public static EntityField2 CoyOwnerId 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyOwnerId);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyPeriodEndReportStatus as the persisted field to bind to</summary>
		public static EntityField2 CoyPeriodEndReportStatus 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyPeriodEndReportStatus);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyPledger as the persisted field to bind to</summary>
		public static EntityField2 CoyPledger 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyPledger);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyPofastTrack as the persisted field to bind to</summary>
		public static EntityField2 CoyPofastTrack 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyPofastTrack);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyPoreceivedOnly as the persisted field to bind to</summary>
		public static EntityField2 CoyPoreceivedOnly 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyPoreceivedOnly);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyPostFixtureDataLoy as the persisted field to bind to</summary>
		public static EntityField2 CoyPostFixtureDataLoy 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyPostFixtureDataLoy);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyPrchLineInv as the persisted field to bind to</summary>
		public static EntityField2 CoyPrchLineInv 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyPrchLineInv);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyPurchaseLedgerCutoff as the persisted field to bind to</summary>
		public static EntityField2 CoyPurchaseLedgerCutoff 
		{ 
			// The cutoff and cutoff-date split seen for the other ledgers applies here too.
			// CoyPurchaseLedgerCutoffDate follows as a separate field.
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyPurchaseLedgerCutoff);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyPurchaseLedgerCutoffDate as the persisted field to bind to</summary>
		public static EntityField2 CoyPurchaseLedgerCutoffDate 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyPurchaseLedgerCutoffDate);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyReportingOrAlternativeCode as the persisted field to bind to</summary>
		public static EntityField2 CoyReportingOrAlternativeCode 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyReportingOrAlternativeCode);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyReqApproval as the persisted field to bind to</summary>
		public static EntityField2 CoyReqApproval 
		{ 
			// CoyReqApproval and CoyReqApprovalBankVoucher are independent fields. A filter on one
			// does not imply anything about the other.
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyReqApproval);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyReqApprovalBankVoucher as the persisted field to bind to</summary>
		public static EntityField2 CoyReqApprovalBankVoucher 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyReqApprovalBankVoucher);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoySalesInvServicePeriodDates as the persisted field to bind to</summary>
		public static EntityField2 CoySalesInvServicePeriodDates 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoySalesInvServicePeriodDates);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoySalesLedgerCutoff as the persisted field to bind to</summary>
		public static EntityField2 CoySalesLedgerCutoff 
		{ 
			// This is the sales-ledger member of the cutoff pairs. CoySalesLedgerCutoffDate is its
			// separate date field.
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoySalesLedgerCutoff);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoySalesLedgerCutoffDate as the persisted field to bind to</summary>
		public static EntityField2 CoySalesLedgerCutoffDate 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoySalesLedgerCutoffDate);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoySecured as the persisted field to bind to</summary>
		public static EntityField2 CoySecured 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoySecured);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoySledger as the persisted field to bind to</summary>
		public static EntityField2 CoySledger 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoySledger);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoySourceId as the persisted field to bind to</summary>
		public static EntityField2 CoySourceId 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoySourceId);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoySplitFreight as the persisted field to bind to</summary>
		public static EntityField2 CoySplitFreight 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoySplitFreight);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoySupplierId as the persisted field to bind to</summary>
		public static EntityField2 CoySupplierId 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoySupplierId);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyUpdatedBy as the persisted field to bind to</summary>
		public static EntityField2 CoyUpdatedBy 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyUpdatedBy);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyUpdatedOn as the persisted field to bind to</summary>
		public static EntityField2 CoyUpdatedOn 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyUpdatedOn);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyVatdetails as the persisted field to bind to</summary>
		public static EntityField2 CoyVatdetails 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyVatdetails);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyVoucherSeq as the persisted field to bind to</summary>
		public static EntityField2 CoyVoucherSeq 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyVoucherSeq);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyVoucherSuffix as the persisted field to bind to</summary>
		public static EntityField2 CoyVoucherSuffix 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyVoucherSuffix);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.CoyVoyage as the persisted field to bind to</summary>
		public static EntityField2 CoyVoyage 
		{ 
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.CoyVoyage);}
		}
		
		/// <summary>Creates a new EntityField instance, using the enum value AcccompanyFieldIndex.Rowguid as the persisted field to bind to</summary>
		public static EntityField2 Rowguid 
		{ 
			// Like every property in this class, Rowguid builds a new field object on each read by
			// casting the factory result to EntityField2. The cast only succeeds when the factory
			// returns that type for this index.
			get	{ return (EntityField2)EntityFieldFactory.Create(AcccompanyFieldIndex.Rowguid);}
		}
	}
}
