/*
 * Drives a single tab for editing a chart header's default posting accounts. Refresh checks
 * permissions and builds one account lookup per account slot, each filtered to active posting
 * accounts of the current chart. It then starts GetHeader, which fetches the header from the
 * accounts service, wraps it in ChartHeader and puts each stored account into its lookup. When a
 * user picks an account, that lookup's SelectedItemChanged handler writes the id and description
 * back into ChartHeader. Save sends ChartHeader.Entity to the service and, on success, broadcasts
 * an update message; Cancel reloads through Refresh, and Cleanup releases the header wrapper and
 * the lookups.
 */
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.ComponentModel;
using EvraTo.Contracts.Custom.Accounts;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Messaging;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts
{
    /// <summary>
    /// Tab view model whose state is rebuilt on each Refresh: the lookup fields are replaced with
    /// new instances and ChartHeader is replaced once the asynchronous fetch in GetHeader
    /// completes. The lookup handlers write into ChartHeader, so every handler assumes a header has
    /// already been loaded.
    /// </summary>
    public class ChartHeaderTabViewModel : TabItemViewModel<ChartHeaderResponseViewModel>
    {
        /// <summary>
        /// Backs IsLookupEnabled; Refresh sets it to the inverse of the parameter's
        /// ChartHeaderDeleted flag.
        /// </summary>
        private bool _isLookupEnabled;

        /// <summary>
        /// Set from the fetched header's ChhCoyType at the end of GetHeader. This is separate from
        /// _isChartCoyTypeVessel, which comes from the Refresh parameter.
        /// </summary>
        private bool _isVesselChart;
        /// <summary>
        /// Lookup fields, one per account slot on the header. Refresh assigns them through their
        /// properties, GetHeader seeds their selections, and Cleanup releases them.
        /// </summary>
        private ChartDetailAccountLookupControlViewModel _voyagesInProgressCodeLookup;
        private ChartDetailAccountLookupControlViewModel _agentsAccrualsCodeLookup;
        private ChartDetailAccountLookupControlViewModel _bunkerInventoryCodeLookup;
        private ChartDetailAccountLookupControlViewModel _bunkerUsageCodeLookup;
        private ChartDetailAccountLookupControlViewModel _freightCodeLookup;
        private ChartDetailAccountLookupControlViewModel _bankChargesCodeLookup;
        private ChartDetailAccountLookupControlViewModel _ordAccrualsCodeLookup;
        private ChartDetailAccountLookupControlViewModel _invAccrualsCodeLookup;
        private ChartDetailAccountLookupControlViewModel _exchDiffCodeLookup;
        private ChartDetailAccountLookupControlViewModel _purchaseLedgerCodeLookup;
        private ChartDetailAccountLookupControlViewModel _salesLedgerControlCodeLookup;
        private ChartDetailAccountLookupControlViewModel _crewWagesAccrualsCodeLookup;
        private ChartDetailAccountLookupControlViewModel _groupCompCRControlCodeLookup;
        private ChartDetailAccountLookupControlViewModel _crewTravelAccrualsCodeLookup;
        private ChartDetailAccountLookupControlViewModel _disbursementAccrualsCodeLookup;
        private ChartDetailAccountLookupControlViewModel _groupCompDRControlCodeLookup;
        private ChartDetailAccountLookupControlViewModel _vesselCashAccrualsCodeLookup;
        private ChartDetailAccountLookupControlViewModel _vesselRechargeCodeLookup;
        private ChartDetailAccountLookupControlViewModel _interCoRechargeCodeLookup;
        private ChartDetailAccountLookupControlViewModel _inputVatCodeLookup;
        private ChartDetailAccountLookupControlViewModel _clientRechargeCodeLookup;
        private ChartDetailAccountLookupControlViewModel _outputVatCodeLookup;
        private ChartDetailAccountLookupControlViewModel _crewWagesIntermediaryCodeLookup;
        private ChartDetailAccountLookupControlViewModel _entitySuspenseCodeLookup;
        private ChartDetailAccountLookupControlViewModel _entityICNonApprovedLookup;
        private ChartDetailAccountLookupControlViewModel _vesselCashCodeLookup;
        private ChartDetailAccountLookupControlViewModel _ownersAccountCodeLookup;
        private ChartDetailAccountLookupControlViewModel _unrealizedGainLossCodeLookup;
        private ChartDetailAccountLookupControlViewModel _cashOnBoardClearingCodeLookup;
        private ChartDetailAccountLookupControlViewModel _retEarningsCodeLookup;
        private ChartDetailAccountLookupControlViewModel _purchasePriceVarianceCodeLookup;
        private ChartDetailAccountLookupControlViewModel _sundryAccrualsCodeLookup;
        private ChartDetailAccountLookupControlViewModel _agentsAdvancesCodeLookup;
        private ChartDetailAccountLookupControlViewModel _pFAccountsPayableCodeLookup;
        private ChartDetailAccountLookupControlViewModel _agentsBalancesCodeLookup;
        private ChartDetailAccountLookupControlViewModel _accruetalteFenCodeLookup;
        private ChartDetailAccountLookupControlViewModel _tax1CodeLookup;
        private ChartDetailAccountLookupControlViewModel _tax2CodeLookup;
        private ChartDetailAccountLookupControlViewModel _tax3CodeLookup;
        private ChartDetailAccountLookupControlViewModel _safetyStoresCodeLookup;
        private ChartDetailAccountLookupControlViewModel _lubOilInventoryCodeLookup;
        private ChartDetailAccountLookupControlViewModel _paintInventoryCodeLookup;
        private ChartDetailAccountLookupControlViewModel _safetyServiceCodeLookup;
        private ChartDetailAccountLookupControlViewModel _earlyDiscountCodeLookup;
        private ChartDetailAccountLookupControlViewModel _packageHandlingCodeLookup;
        private ChartDetailAccountLookupControlViewModel _stockLookup;
        /// <summary>
        /// Editable wrapper around the fetched header. GetHeader replaces it, the selection
        /// handlers write into it, and Save sends its Entity.
        /// </summary>
        private ChartHeaderWrapperViewModel _chartHeader;
        /// <summary>
        /// True only when the Refresh parameter's ChhCoyType is exactly "V". It chooses which
        /// security key decides CanProcessChart and is also required for IsCyvoFenClient.
        /// </summary>
        private bool _isChartCoyTypeVessel;
        /// <summary>
        /// Holds the permission read in Refresh from one of two security keys.
        /// _isChartCoyTypeVessel decides which key is read.
        /// </summary>
        private bool _canProcessChart;
        private ChartDetailAccountLookupControlViewModel _vesselInterCompanyCodeLookup;
        /// <summary>
        /// True only when the chart type test is true and a separate security key grants
        /// permission.
        /// </summary>
        private bool _isCyvoFenClient;
        private RelayCommand _cancelCommand;

        /// <summary>
        /// Set through MvvmLight's Set, which raises PropertyChanged only when the value actually
        /// changes. The same holds for every Set-based property below.
        /// </summary>
        public bool IsLookupEnabled
        {
            get
            {
                return _isLookupEnabled;
            }
            set
            {
                this.Set(() => IsLookupEnabled, ref _isLookupEnabled, value);
            }
        }

        /// <summary>
        /// Derived from the loaded header: true when its ChhCoyType equals the key value of
        /// VesselInFleet or VesselNotInFleet, and false when no header was loaded.
        /// </summary>
        public bool IsVesselChart
        {
            get
            {
                return this._isVesselChart;
            }
            set
            {
                this.Set(() => this.IsVesselChart, ref this._isVesselChart, value);
            }
        }

        /// <summary>
        /// Seeded from header.AccVoyagesIp, and its handler writes the choice back to
        /// ChhAccVoyagesIp. It uses the default posting-account filter.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel VoyagesInProgressCodeLookup
        {
            get
            {
                return this._voyagesInProgressCodeLookup;
            }
            set
            {
                this.Set(() => this.VoyagesInProgressCodeLookup, ref this._voyagesInProgressCodeLookup, value);
            }
        }

        /// <summary>
        /// Seeded from header.AccAgentAccruals, and its handler writes to ChhAccAgentAccruals. It
        /// uses the default posting-account filter.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel AgentsAccrualsCodeLookup
        {
            get
            {
                return this._agentsAccrualsCodeLookup;
            }
            set
            {
                this.Set(() => this.AgentsAccrualsCodeLookup, ref this._agentsAccrualsCodeLookup, value);
            }
        }

        /// <summary>
        /// Seeded from header.AccBunkerInvent, and its handler writes to ChhAccBunkerInvent.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel BunkerInventoryCodeLookup
        {
            get
            {
                return this._bunkerInventoryCodeLookup;
            }
            set
            {
                this.Set(() => this.BunkerInventoryCodeLookup, ref this._bunkerInventoryCodeLookup, value);
            }
        }

        /// <summary>
        /// Seeded from header.AccBunkerUsage, and its handler writes to ChhAccBunkerUsage.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel BunkerUsageCodeLookup
        {
            get
            {
                return this._bunkerUsageCodeLookup;
            }
            set
            {
                this.Set(() => this.BunkerUsageCodeLookup, ref this._bunkerUsageCodeLookup, value);
            }
        }

        /// <summary>
        /// Seeded from header.AccFreight, and its handler writes to ChhAccFreight.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel FreightCodeLookup
        {
            get
            {
                return this._freightCodeLookup;
            }
            set
            {
                this.Set(() => this.FreightCodeLookup, ref this._freightCodeLookup, value);
            }
        }

        /// <summary>
        /// Seeded from header.AccCharges, and its handler writes to ChhAccCharges. It is the first
        /// lookup Refresh builds.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel BankChargesCodeLookup
        {
            get
            {
                return this._bankChargesCodeLookup;
            }
            set
            {
                this.Set(() => this.BankChargesCodeLookup, ref this._bankChargesCodeLookup, value);
            }
        }

        /// <summary>
        /// Seeded from header.AccOrdAccr, and its handler writes to ChhAccOrdAccr.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel OrdAccrualsCodeLookup
        {
            get
            {
                return this._ordAccrualsCodeLookup;
            }
            set
            {
                this.Set(() => this.OrdAccrualsCodeLookup, ref this._ordAccrualsCodeLookup, value);
            }
        }

        /// <summary>
        /// Seeded from header.AccInvAccr, and its handler writes to ChhAccInvAccr.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel InvAccrualsCodeLookup
        {
            get
            {
                return this._invAccrualsCodeLookup;
            }
            set
            {
                this.Set(() => this.InvAccrualsCodeLookup, ref this._invAccrualsCodeLookup, value);
            }
        }

        /// <summary>
        /// Seeded from header.AccExchDiff, and its handler writes to ChhAccExchDiff. On top of the
        /// default filter, Refresh sets ChartAccountType to Exchange, so it lists only
        /// exchange-type accounts.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel ExchDiffCodeLookup
        {
            get
            {
                return this._exchDiffCodeLookup;
            }
            set
            {
                this.Set(() => this.ExchDiffCodeLookup, ref this._exchDiffCodeLookup, value);
            }
        }

        /// <summary>
        /// The names do not match here: the lookup is seeded from header.AccCreditors and its
        /// handler writes to ChhAccCreditors.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel PurchaseLedgerCodeLookup
        {
            get
            {
                return this._purchaseLedgerCodeLookup;
            }
            set
            {
                this.Set(() => this.PurchaseLedgerCodeLookup, ref this._purchaseLedgerCodeLookup, value);
            }
        }

        /// <summary>
        /// Paired with header.AccDebtorControl and ChhAccDebtorControl, not with a field named
        /// after sales ledger.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel SalesLedgerControlCodeLookup
        {
            get
            {
                return this._salesLedgerControlCodeLookup;
            }
            set
            {
                this.Set(() => this.SalesLedgerControlCodeLookup, ref this._salesLedgerControlCodeLookup, value);
            }
        }

        /// <summary>
        /// Seeded from header.Acccrwwaccrual, and its handler writes to ChhAcccrwwaccrual.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel CrewWagesAccrualsCodeLookup
        {
            get
            {
                return this._crewWagesAccrualsCodeLookup;
            }
            set
            {
                this.Set(() => this.CrewWagesAccrualsCodeLookup, ref this._crewWagesAccrualsCodeLookup, value);
            }
        }

        /// <summary>
        /// Seeded from header.AccGroupCrcontrol, and its handler writes to ChhAccGroupCrcontrol.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel GroupCompCRControlCodeLookup
        {
            get
            {
                return this._groupCompCRControlCodeLookup;
            }
            set
            {
                this.Set(() => this.GroupCompCRControlCodeLookup, ref this._groupCompCRControlCodeLookup, value);
            }
        }

        /// <summary>
        /// Seeded from header.Acccrwtaccrual, and its handler writes to ChhAcccrwtaccrual.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel CrewTravelAccrualsCodeLookup
        {
            get
            {
                return this._crewTravelAccrualsCodeLookup;
            }
            set
            {
                this.Set(() => this.CrewTravelAccrualsCodeLookup, ref this._crewTravelAccrualsCodeLookup, value);
            }
        }

        /// <summary>
        /// Seeded from header.Accdisbaccrual, and its handler writes to ChhAccdisbaccrual.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel DisbursementAccrualsCodeLookup
        {
            get
            {
                return this._disbursementAccrualsCodeLookup;
            }
            set
            {
                this.Set(() => this.DisbursementAccrualsCodeLookup, ref this._disbursementAccrualsCodeLookup, value);
            }
        }

        /// <summary>
        /// Seeded from header.AccGroupDrcontrol, and its handler writes to ChhAccGroupDrcontrol.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel GroupCompDRControlCodeLookup
        {
            get
            {
                return this._groupCompDRControlCodeLookup;
            }
            set
            {
                this.Set(() => this.GroupCompDRControlCodeLookup, ref this._groupCompDRControlCodeLookup, value);
            }
        }

        /// <summary>
        /// Seeded from header.Acccashaccrual, and its handler writes to ChhAcccashaccrual.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel VesselCashAccrualsCodeLookup
        {
            get
            {
                return this._vesselCashAccrualsCodeLookup;
            }
            set
            {
                this.Set(() => this.VesselCashAccrualsCodeLookup, ref this._vesselCashAccrualsCodeLookup, value);
            }
        }

        /// <summary>
        /// Seeded from header.AccVesselRecharge, and its handler writes to ChhAccVesselRecharge.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel VesselRechargeCodeLookup
        {
            get
            {
                return this._vesselRechargeCodeLookup;
            }
            set
            {
                this.Set(() => this.VesselRechargeCodeLookup, ref this._vesselRechargeCodeLookup, value);
            }
        }

        /// <summary>
        /// Paired with header.AccGroupRecharge and ChhAccGroupRecharge, so the header field names
        /// do not follow the lookup name.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel InterCoRechargeCodeLookup
        {
            get
            {
                return this._interCoRechargeCodeLookup;
            }
            set
            {
                this.Set(() => this.InterCoRechargeCodeLookup, ref this._interCoRechargeCodeLookup, value);
            }
        }

        /// <summary>
        /// Seeded from header.AccVatin, and its handler writes to ChhAccVatin.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel InputVatCodeLookup
        {
            get
            {
                return this._inputVatCodeLookup;
            }
            set
            {
                this.Set(() => this.InputVatCodeLookup, ref this._inputVatCodeLookup, value);
            }
        }

        /// <summary>
        /// Seeded from header.AccClientRecharge, and its handler writes to ChhAccClientRecharge.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel ClientRechargeCodeLookup
        {
            get
            {
                return this._clientRechargeCodeLookup;
            }
            set
            {
                this.Set(() => this.ClientRechargeCodeLookup, ref this._clientRechargeCodeLookup, value);
            }
        }

        /// <summary>
        /// Seeded from header.AccVatout, and its handler writes to ChhAccVatout.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel OutputVatCodeLookup
        {
            get
            {
                return this._outputVatCodeLookup;
            }
            set
            {
                this.Set(() => this.OutputVatCodeLookup, ref this._outputVatCodeLookup, value);
            }
        }

        /// <summary>
        /// Seeded from header.Acccrwintermediary, and its handler writes to ChhAcccrwintermediary.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel CrewWagesIntermediaryCodeLookup
        {
            get
            {
                return this._crewWagesIntermediaryCodeLookup;
            }
            set
            {
                this.Set(() => this.CrewWagesIntermediaryCodeLookup, ref this._crewWagesIntermediaryCodeLookup, value);
            }
        }

        /// <summary>
        /// Seeded from header.AccEntitySuspense, and its handler writes to ChhAccEntitySuspense.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel EntitySuspenseCodeLookup
        {
            get
            {
                return this._entitySuspenseCodeLookup;
            }
            set
            {
                this.Set(() => this.EntitySuspenseCodeLookup, ref this._entitySuspenseCodeLookup, value);
            }
        }

        /// <summary>
        /// Reads from header.AccNonApprovedSales but writes the id to ChhAccnonApprSales, whose
        /// spelling differs from the nested object's name.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel EntityICNonApprovedLookup
        {
            get
            {
                return this._entityICNonApprovedLookup;
            }
            set
            {
                this.Set(() => this.EntityICNonApprovedLookup, ref this._entityICNonApprovedLookup, value);
            }
        }

        /// <summary>
        /// Seeded from header.Accvesselcash, and its handler writes to ChhAccvesselcash.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel VesselCashCodeLookup
        {
            get
            {
                return this._vesselCashCodeLookup;
            }
            set
            {
                this.Set(() => this.VesselCashCodeLookup, ref this._vesselCashCodeLookup, value);
            }
        }

        /// <summary>
        /// Paired with header.Accagentssuspense, and its handler writes the id to
        /// ChhAccagentsuspense, which drops the extra "s".
        /// </summary>
        public ChartDetailAccountLookupControlViewModel OwnersAccountCodeLookup
        {
            get
            {
                return this._ownersAccountCodeLookup;
            }
            set
            {
                this.Set(() => this.OwnersAccountCodeLookup, ref this._ownersAccountCodeLookup, value);
            }
        }

        /// <summary>
        /// Seeded from header.AccUnrealizedGainLoss, and its handler writes to
        /// ChhUnrealizedGainLoss, which has no "Acc" in the column name.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel UnrealizedGainLossCodeLookup
        {
            get
            {
                return this._unrealizedGainLossCodeLookup;
            }
            set
            {
                this.Set(() => this.UnrealizedGainLossCodeLookup, ref this._unrealizedGainLossCodeLookup, value);
            }
        }

        /// <summary>
        /// Seeded from header.AccClearCob, and its handler writes to ChhAccClearCob.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel CashOnBoardClearingCodeLookup
        {
            get
            {
                return this._cashOnBoardClearingCodeLookup;
            }
            set
            {
                this.Set(() => this.CashOnBoardClearingCodeLookup, ref this._cashOnBoardClearingCodeLookup, value);
            }
        }

        /// <summary>
        /// Seeded from header.AccRetEarn, and its handler writes to ChhAccRetEarn.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel RetEarningsCodeLookup
        {
            get
            {
                return this._retEarningsCodeLookup;
            }
            set
            {
                this.Set(() => this.RetEarningsCodeLookup, ref this._retEarningsCodeLookup, value);
            }
        }

        /// <summary>
        /// Seeded from header.AccPurchasePriceVariance, and its handler writes to
        /// ChhPurchasePriceVariance.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel PurchasePriceVarianceCodeLookup
        {
            get
            {
                return this._purchasePriceVarianceCodeLookup;
            }
            set
            {
                this.Set(() => this.PurchasePriceVarianceCodeLookup, ref this._purchasePriceVarianceCodeLookup, value);
            }
        }

        /// <summary>
        /// Seeded from header.Accsdryaccrual, and its handler writes to ChhAccsdryaccrual.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel SundryAccrualsCodeLookup
        {
            get
            {
                return this._sundryAccrualsCodeLookup;
            }
            set
            {
                this.Set(() => this.SundryAccrualsCodeLookup, ref this._sundryAccrualsCodeLookup, value);
            }
        }

        /// <summary>
        /// Paired with header.AccAgents and ChhAccAgents.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel AgentsAdvancesCodeLookup
        {
            get
            {
                return this._agentsAdvancesCodeLookup;
            }
            set
            {
                this.Set(() => this.AgentsAdvancesCodeLookup, ref this._agentsAdvancesCodeLookup, value);
            }
        }

        /// <summary>
        /// Seeded from header.AccPfpayables, and its handler writes to ChhAccPfpayables.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel PFAccountsPayableCodeLookup
        {
            get
            {
                return this._pFAccountsPayableCodeLookup;
            }
            set
            {
                this.Set(() => this.PFAccountsPayableCodeLookup, ref this._pFAccountsPayableCodeLookup, value);
            }
        }

        /// <summary>
        /// Paired with header.AccDebtors and ChhAccDebtors, not with a field named after agents
        /// balances.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel AgentsBalancesCodeLookup
        {
            get
            {
                return this._agentsBalancesCodeLookup;
            }
            set
            {
                this.Set(() => this.AgentsBalancesCodeLookup, ref this._agentsBalancesCodeLookup, value);
            }
        }

        /// <summary>
        /// Paired with header.AccAccruedVoyExp and ChhAccAccruedVoyExp.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel AccruetalteFenCodeLookup
        {
            get
            {
                return this._accruetalteFenCodeLookup;
            }
            set
            {
                this.Set(() => this.AccruetalteFenCodeLookup, ref this._accruetalteFenCodeLookup, value);
            }
        }

        /// <summary>
        /// Seeded from header.Acctax1, and its handler writes to ChhAcctax1.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel Tax1CodeLookup
        {
            get
            {
                return this._tax1CodeLookup;
            }
            set
            {
                this.Set(() => this.Tax1CodeLookup, ref this._tax1CodeLookup, value);
            }
        }

        /// <summary>
        /// Seeded from header.Acctax2, and its handler writes to ChhAcctax2.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel Tax2CodeLookup
        {
            get
            {
                return this._tax2CodeLookup;
            }
            set
            {
                this.Set(() => this.Tax2CodeLookup, ref this._tax2CodeLookup, value);
            }
        }

        /// <summary>
        /// Seeded from header.Acctax3, and its handler writes to ChhAcctax3.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel Tax3CodeLookup
        {
            get
            {
                return this._tax3CodeLookup;
            }
            set
            {
                this.Set(() => this.Tax3CodeLookup, ref this._tax3CodeLookup, value);
            }
        }

        /// <summary>
        /// Seeded from header.Accsafetystores, and its handler writes to ChhAccsafetystores.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel SafetyStoresCodeLookup
        {
            get
            {
                return this._safetyStoresCodeLookup;
            }
            set
            {
                this.Set(() => this.SafetyStoresCodeLookup, ref this._safetyStoresCodeLookup, value);
            }
        }

        /// <summary>
        /// Seeded from header.Accluboilinventory, and its handler writes to ChhAccluboilinventory.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel LubOilInventoryCodeLookup
        {
            get
            {
                return this._lubOilInventoryCodeLookup;
            }
            set
            {
                this.Set(() => this.LubOilInventoryCodeLookup, ref this._lubOilInventoryCodeLookup, value);
            }
        }

        /// <summary>
        /// Seeded from header.Accpaintinventory, and its handler writes to ChhAccpaintinventory.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel PaintInventoryCodeLookup
        {
            get
            {
                return this._paintInventoryCodeLookup;
            }
            set
            {
                this.Set(() => this.PaintInventoryCodeLookup, ref this._paintInventoryCodeLookup, value);
            }
        }

        /// <summary>
        /// Seeded from header.Accsafetyservice, and its handler writes to ChhAccsafetyservice.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel SafetyServiceCodeLookup
        {
            get
            {
                return this._safetyServiceCodeLookup;
            }
            set
            {
                this.Set(() => this.SafetyServiceCodeLookup, ref this._safetyServiceCodeLookup, value);
            }
        }

        /// <summary>
        /// Paired with header.AccountMasterEarlyDiscount and ChhAccEarlyDiscount. It is the only
        /// lookup whose filter sets IsExcludeBankAccounts.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel EarlyDiscountCodeLookup
        {
            get
            {
                return this._earlyDiscountCodeLookup;
            }
            set
            {
                this.Set(() => this.EarlyDiscountCodeLookup, ref this._earlyDiscountCodeLookup, value);
            }
        }

        /// <summary>
        /// Seeded from header.AccPackaging, and its handler writes to ChhAccPackaging.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel PackageHandlingCodeLookup
        {
            get
            {
                return this._packageHandlingCodeLookup;
            }
            set
            {
                this.Set(() => this.PackageHandlingCodeLookup, ref this._packageHandlingCodeLookup, value);
            }
        }

        /// <summary>
        /// Seeded from header.AccStock, and its handler writes to ChhStock. It is the last lookup
        /// seeded before the header's dirty tracking starts.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel StockLookup
        {
            get
            {
                return this._stockLookup;
            }
            set
            {
                this.Set(() => this.StockLookup, ref this._stockLookup, value);
            }
        }

        /// <summary>
        /// Replaced by GetHeader with a new wrapper whose PropertyChanged is hooked to
        /// RaiseCommandChanges. When Refresh gets no usable parameter, it sets this to null.
        /// </summary>
        public ChartHeaderWrapperViewModel ChartHeader
        {
            get
            {
                return this._chartHeader;
            }
            set
            {
                this.Set<ChartHeaderWrapperViewModel>(() => this.ChartHeader, ref this._chartHeader, value);
            }
        }

        /// <summary>
        /// Uses the Refresh parameter's type code, not the fetched header, so it is known before
        /// the asynchronous load finishes.
        /// </summary>
        public bool IsChartCoyTypeVessel
        {
            get
            {
                return _isChartCoyTypeVessel;
            }
            set
            {
                Set(() => this.IsChartCoyTypeVessel, ref _isChartCoyTypeVessel, value);
            }
        }

        /// <summary>
        /// Holds the permission flag from whichever security key the chart type chose in Refresh.
        /// </summary>
        public bool CanProcessChart
        {
            get
            {
                return _canProcessChart;
            }
            set
            {
                Set(() => this.CanProcessChart, ref _canProcessChart, value);
            }
        }

        /// <summary>
        /// Paired with header.AccInterCmpBnkAcc and ChhAccInterCmpBnkAcc.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel VesselInterCompanyCodeLookup
        {
            get
            {
                return _vesselInterCompanyCodeLookup;
            }
            set
            {
                Set(() => this.VesselInterCompanyCodeLookup, ref _vesselInterCompanyCodeLookup, value);
            }
        }

        /// <summary>
        /// Requires both the vessel type code and a granted security key; if either is missing, it
        /// is false.
        /// </summary>
        public bool IsCyvoFenClient
        {
            get
            {
                return _isCyvoFenClient;
            }
            set
            {
                Set(() => IsCyvoFenClient, ref _isCyvoFenClient, value);
            }
        }

        /// <summary>
        /// Created on first access and cached; Cleanup clears the cache so the next access builds a
        /// new command. It has no CanExecute, so it is always enabled.
        /// </summary>
        public RelayCommand CancelCommand
        {
            get
            {
                return this._cancelCommand ?? (this._cancelCommand = new RelayCommand(this.Cancel));
            }
        }

        private RelayCommand _saveCommand;
        /// <summary>
        /// Enabled through CanSave, which follows the navigation context's IsDirty flag.
        /// RaiseCommandChanges re-queries it whenever ChartHeader raises PropertyChanged.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return this._saveCommand ?? (this._saveCommand = new RelayCommand(this.Save, this.CanSave));
            }
        }

        private RelayCommand _deleteCommand;

        /// <summary>
        /// Cached like the other commands, and RaiseCommandChanges re-queries it with Save and
        /// Cancel.
        /// </summary>
        public RelayCommand DeleteCommand
        {
            get
            {
                return this._deleteCommand ?? (this._deleteCommand = new RelayCommand(this.Delete, this.CanDelete));
            }
        }

        private RelayCommand _addCommand;

        /// <summary>
        /// Lazily created and cached. RaiseCommandChanges does not re-query it.
        /// </summary>
        public RelayCommand AddCommand
        {
            get
            {
                return this._addCommand ?? (this._addCommand = new RelayCommand(this.Add, this.CanAdd));
            }
        }

        private RelayCommand _editCommand;

        /// <summary>
        /// Lazily created and cached. Cleanup resets this cache along with the Cancel, Save and
        /// Delete caches.
        /// </summary>
        public RelayCommand EditCommand
        {
            get
            {
                return this._editCommand ?? (this._editCommand = new RelayCommand(this.Edit, this.CanEdit));
            }
        }

        /// <summary>
        /// Runtime constructor: passes the tab title and two flags to the base tab. Nothing is
        /// loaded until Refresh is called.
        /// </summary>
        public ChartHeaderTabViewModel(INavigationContext navigationContext) : base(navigationContext, "CHART HEADER", true, true)
        {

        }

        /// <summary>
        /// Designer constructor: uses a design-time navigation context, and in design mode puts in
        /// a placeholder header so bindings have something to show.
        /// </summary>
        public ChartHeaderTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "CHART HEADER", false)
        {
            if (IsInDesignMode)
            {
                this._chartHeader = new ChartHeaderWrapperViewModel();
                this._chartHeader.ChhDesc = "d";
            }
        }

        /// <summary>
        /// Writes desc and acc into r, then gives the lookup a new ChartAccountDetailResponse with
        /// the same two values, wrapped for this navigation context. Because each call builds its
        /// own response, no two lookups share one selected object; r only receives a copy. For
        /// example, acc "1000" and desc "Bank" leave both r and the new selection holding
        /// "1000"/"Bank". CLookup must not be null, so Refresh has to build the lookups before
        /// GetHeader seeds them.
        /// </summary>
        private void SetSelectedItem(ChartDetailAccountLookupControlViewModel CLookup, ChartAccountDetailResponse r, string desc, string acc)
        {
            r.AccountId = acc;
            r.ChartDescription = desc;
            CLookup.SelectedItem = new ChartAccountDetailResponseViewModel(new ChartAccountDetailResponse()
            {
                ChartDescription = desc,
                AccountId = acc
            }, NavigationContext);
        }

        /// <summary>
        /// Loads the header for identifierValue and shows it. It is async void, so Refresh does not
        /// wait for it, and exceptions are handled inside. The old wrapper is cleaned up first, and
        /// the busy counter is raised for the service call.
        /// </summary>
        private async void GetHeader(string identifierValue)
        {
            if (ChartHeader != null)
            {
                ChartHeader.Cleanup();
            }
            this.AddIsBusy();
            ChartHeader header = null;

            try
            {
                // Cancels any earlier load still running before the new token is made, so a quick
                // second Refresh does not let an older response arrive after a newer one.
                this.ReleaseCurrentCancelationToken();
                var cancellationToken = CreateCurrentCancelationToken();

                // With a null identifier no call is made, header stays null, and the method falls
                // through to set IsVesselChart to false.
                if (identifierValue != null)
                {
                    header = await VMService.DataService.AccountsServiceCoreAPI.GetChartHeader(identifierValue, cancellationToken);
                }
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                // Any other service failure is reported on the UI thread. header stays null, so
                // nothing below replaces ChartHeader.
                VMService.DialogService.AlertOnUI(MessageType.Error, ex.Message);
            }

            // Reached on success, on cancellation and on error, because both catch blocks finish
            // normally, so the AddIsBusy above is always paired.
            this.RemoveIsBusy();

            if (header != null)
            {
                // The wrapper is replaced before the lookups are seeded, so the selection handlers
                // that write into ChartHeader act on the new header.
                ChartHeader = new ChartHeaderWrapperViewModel(header, this.NavigationContext);
                ChartHeader.PropertyChanged += ChartHeader_PropertyChanged;

                // A scratch response passed to every SetSelectedItem call; each call overwrites
                // its two fields.
                var r = new ChartAccountDetailResponse();

                // Each line copies one nested account's description and id from the header into
                // its lookup. Every nested account object (AccCharges and the rest) must be
                // non-null here. The pairs must match the writes in the *_SelectedItemChanged
                // handlers below.
                SetSelectedItem(this.BankChargesCodeLookup, r, header.AccCharges.AccDesc, header.AccCharges.AccId);
                SetSelectedItem(this.OrdAccrualsCodeLookup, r, header.AccOrdAccr.AccDesc, header.AccOrdAccr.AccId);
                SetSelectedItem(this.ExchDiffCodeLookup, r, header.AccExchDiff.AccDesc, header.AccExchDiff.AccId);
                SetSelectedItem(this.InvAccrualsCodeLookup, r, header.AccInvAccr.AccDesc, header.AccInvAccr.AccId);
                SetSelectedItem(this.PurchaseLedgerCodeLookup, r, header.AccCreditors.AccDesc, header.AccCreditors.AccId);
                SetSelectedItem(this.CrewTravelAccrualsCodeLookup, r, header.Acccrwtaccrual.AccDesc, header.Acccrwtaccrual.AccId);
                SetSelectedItem(this.SalesLedgerControlCodeLookup, r, header.AccDebtorControl.AccDesc, header.AccDebtorControl.AccId);
                SetSelectedItem(this.CrewWagesAccrualsCodeLookup, r, header.Acccrwwaccrual.AccDesc, header.Acccrwwaccrual.AccId);
                SetSelectedItem(this.GroupCompCRControlCodeLookup, r, header.AccGroupCrcontrol.AccDesc, header.AccGroupCrcontrol.AccId);
                SetSelectedItem(this.DisbursementAccrualsCodeLookup, r, header.Accdisbaccrual.AccDesc, header.Accdisbaccrual.AccId);
                SetSelectedItem(this.GroupCompDRControlCodeLookup, r, header.AccGroupDrcontrol.AccDesc, header.AccGroupDrcontrol.AccId);
                SetSelectedItem(this.VesselCashAccrualsCodeLookup, r, header.Acccashaccrual.AccDesc, header.Acccashaccrual.AccId);
                SetSelectedItem(this.VesselRechargeCodeLookup, r, header.AccVesselRecharge.AccDesc, header.AccVesselRecharge.AccId);
                SetSelectedItem(this.SundryAccrualsCodeLookup, r, header.Accsdryaccrual.AccDesc, header.Accsdryaccrual.AccId);
                SetSelectedItem(this.InterCoRechargeCodeLookup, r, header.AccGroupRecharge.AccDesc, header.AccGroupRecharge.AccId);
                SetSelectedItem(this.InputVatCodeLookup, r, header.AccVatin.AccDesc, header.AccVatin.AccId);
                SetSelectedItem(this.ClientRechargeCodeLookup, r, header.AccClientRecharge.AccDesc, header.AccClientRecharge.AccId);
                SetSelectedItem(this.OutputVatCodeLookup, r, header.AccVatout.AccDesc, header.AccVatout.AccId);
                SetSelectedItem(this.CrewWagesIntermediaryCodeLookup, r, header.Acccrwintermediary.AccDesc, header.Acccrwintermediary.AccId);
                SetSelectedItem(this.EntitySuspenseCodeLookup, r, header.AccEntitySuspense.AccDesc, header.AccEntitySuspense.AccId);
                SetSelectedItem(this.EntityICNonApprovedLookup, r, header.AccNonApprovedSales.AccDesc, header.AccNonApprovedSales.AccId);
                SetSelectedItem(this.VesselCashCodeLookup, r, header.Accvesselcash.AccDesc, header.Accvesselcash.AccId);
                SetSelectedItem(this.OwnersAccountCodeLookup, r, header.Accagentssuspense.AccDesc, header.Accagentssuspense.AccId);
                SetSelectedItem(this.CashOnBoardClearingCodeLookup, r, header.AccClearCob.AccDesc, header.AccClearCob.AccId);
                SetSelectedItem(this.RetEarningsCodeLookup, r, header.AccRetEarn.AccDesc, header.AccRetEarn.AccId);
                SetSelectedItem(this.AgentsAdvancesCodeLookup, r, header.AccAgents.AccDesc, header.AccAgents.AccId);
                SetSelectedItem(this.PFAccountsPayableCodeLookup, r, header.AccPfpayables.AccDesc, header.AccPfpayables.AccId);
                SetSelectedItem(this.AgentsBalancesCodeLookup, r, header.AccDebtors.AccDesc, header.AccDebtors.AccId);
                SetSelectedItem(this.AccruetalteFenCodeLookup, r, header.AccAccruedVoyExp.AccDesc, header.AccAccruedVoyExp.AccId);
                SetSelectedItem(this.Tax1CodeLookup, r, header.Acctax1.AccDesc, header.Acctax1.AccId);
                SetSelectedItem(this.Tax2CodeLookup, r, header.Acctax2.AccDesc, header.Acctax2.AccId);
                SetSelectedItem(this.Tax3CodeLookup, r, header.Acctax3.AccDesc, header.Acctax3.AccId);
                SetSelectedItem(this.SafetyServiceCodeLookup, r, header.Accsafetyservice.AccDesc, header.Accsafetyservice.AccId);
                SetSelectedItem(this.FreightCodeLookup, r, header.AccFreight.AccDesc, header.AccFreight.AccId);
                SetSelectedItem(this.SafetyStoresCodeLookup, r, header.Accsafetystores.AccDesc, header.Accsafetystores.AccId);
                SetSelectedItem(this.LubOilInventoryCodeLookup, r, header.Accluboilinventory.AccDesc, header.Accluboilinventory.AccId);
                SetSelectedItem(this.PaintInventoryCodeLookup, r, header.Accpaintinventory.AccDesc, header.Accpaintinventory.AccId);
                SetSelectedItem(this.BunkerInventoryCodeLookup, r, header.AccBunkerInvent.AccDesc, header.AccBunkerInvent.AccId);
                SetSelectedItem(this.BunkerUsageCodeLookup, r, header.AccBunkerUsage.AccDesc, header.AccBunkerUsage.AccId);
                SetSelectedItem(this.AgentsAccrualsCodeLookup, r, header.AccAgentAccruals.AccDesc, header.AccAgentAccruals.AccId);
                SetSelectedItem(this.VoyagesInProgressCodeLookup, r, header.AccVoyagesIp.AccDesc, header.AccVoyagesIp.AccId);
                SetSelectedItem(this.EarlyDiscountCodeLookup, r, header.AccountMasterEarlyDiscount.AccDesc, header.AccountMasterEarlyDiscount.AccId);
                SetSelectedItem(this.PurchasePriceVarianceCodeLookup, r, header.AccPurchasePriceVariance.AccDesc, header.AccPurchasePriceVariance.AccId);
                SetSelectedItem(this.UnrealizedGainLossCodeLookup, r, header.AccUnrealizedGainLoss.AccDesc, header.AccUnrealizedGainLoss.AccId);
                SetSelectedItem(this.PackageHandlingCodeLookup, r, header.AccPackaging.AccDesc, header.AccPackaging.AccId);
                SetSelectedItem(this.VesselInterCompanyCodeLookup, r, header.AccInterCmpBnkAcc.AccDesc, header.AccInterCmpBnkAcc.AccId);
                SetSelectedItem(this.StockLookup, r, header.AccStock.AccDesc, header.AccStock.AccId);
                // Called only after all the seeding assignments above, so whatever they set off
                // has already happened before the wrapper starts its dirty tracking.
                ChartHeader.SetStartMarkDirty();
            }

            // Checked against the fetched header's type code: a match with either vessel enum key
            // gives true, and a failed or skipped load gives false.
            this.IsVesselChart = header != null && (header.ChhCoyType == EnumsHelper.GetKeyValue(AccountingCompanyType.VesselInFleet) || header.ChhCoyType == EnumsHelper.GetKeyValue(AccountingCompanyType.VesselNotInFleet));
        }

        /// <summary>
        /// Any property change on the wrapper can change IsDirty, so the command states are
        /// re-queried.
        /// </summary>
        private void ChartHeader_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Builds a fresh filter per lookup: posting accounts (AccountType.P key) of the current
        /// chart, active only, with IsZPDiscarded false. The chart id comes from this.Parameter,
        /// not from a Refresh argument, so Parameter must already hold the chart being shown.
        /// Passing true also excludes bank accounts; EarlyDiscountCodeLookup is the only one that
        /// does.
        /// </summary>
        private void AccountLookUpSetFilter(ChartDetailAccountLookupControlViewModel account, bool isExcludeBankAccounts = false)
        {
            account.Filter = new ChartAccountDetailRequest()
            {
                ChartHeaderId = this.Parameter.ChartHeaderId,
                ChdPosting = EnumsHelper.GetKeyValue(AccountType.P),
                FetchOnlyActiveAccounts = true,
                IsZPDiscarded = false
            };

            if (isExcludeBankAccounts)
            {
                account.Filter.IsExcludeBankAccounts = true;
            }
        }

        /// <summary>
        /// Runs only when the parameter and its ChartHeaderId are present. It decides permission
        /// flags, builds all lookups with their filters and handlers, sets IsLookupEnabled, then
        /// starts GetHeader without waiting. Lookups are built before GetHeader so its seeding
        /// finds them. Cancel also calls this method to reload.
        /// </summary>
        public override void Refresh(ChartHeaderResponseViewModel parameter)
        {
            if (parameter != null && parameter.ChartHeaderId != null)
            {
                // Strict comparison with "V": null or any other code gives false.
                IsChartCoyTypeVessel = parameter.ChhCoyType == "V" ? true : false;

                // Both the permission and the vessel test must be true; for example, a granted key
                // on a chart whose type is not "V" still gives false.
                if (VMService.ModuleService.GetSecurityKey("AccountMaintenance", "43534464-3B13-447A-8A59-0026B512669A").Permission == true && IsChartCoyTypeVessel)
                {
                    IsCyvoFenClient = true;
                }
                else
                {
                    IsCyvoFenClient = false;
                }

                // Reads the backing field set just above. Vessel-type charts and other charts are
                // checked against different security keys.
                if (_isChartCoyTypeVessel)
                {
                    CanProcessChart = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "E7C4341B-54EA-4105-B976-49DA016B8705").Permission;
                }
                else
                {
                    CanProcessChart = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "149255EB-BFEA-43F0-B971-3A61FF876CFA").Permission;
                }

                // Each lookup is built with the navigation context, the handler that copies its
                // selection into ChartHeader, and a name string matching the property. Assigning
                // through the property raises PropertyChanged, so bound controls pick up the new
                // instance.
                this.BankChargesCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.BankChargesCodeLookup_SelectedItemChanged, "BankChargesCodeLookup");
                AccountLookUpSetFilter(
                    this.BankChargesCodeLookup);

                this.OrdAccrualsCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.OrdAccrualsCodeLookup_SelectedItemChanged, "OrdAccrualsCodeLookup");
                AccountLookUpSetFilter(
                    this.OrdAccrualsCodeLookup);

                this.ExchDiffCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.ExchDiffCodeLookup_SelectedItemChanged, "ExchDiffCodeLookup");
                AccountLookUpSetFilter(
                    this.ExchDiffCodeLookup);
                // Runs after AccountLookUpSetFilter because that call replaces Filter with a new
                // object, which would drop this extra condition.
                this.ExchDiffCodeLookup.Filter.ChartAccountType = ChartDetailAccountType.Exchange;

                this.InvAccrualsCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.InvAccrualsCodeLookup_SelectedItemChanged, "InvAccrualsCodeLookup");
                AccountLookUpSetFilter(
                    this.InvAccrualsCodeLookup);

                this.PurchaseLedgerCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.PurchaseLedgerCodeLookup_SelectedItemChanged, "PurchaseLedgerCodeLookup");
                AccountLookUpSetFilter(
                    this.PurchaseLedgerCodeLookup);

                this.CrewTravelAccrualsCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.CrewTravelAccrualsCodeLookup_SelectedItemChanged, "CrewTravelAccrualsCodeLookup");
                AccountLookUpSetFilter(
                    this.CrewTravelAccrualsCodeLookup);

                this.SalesLedgerControlCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.SalesLedgerControlCodeLookup_SelectedItemChanged, "SalesLedgerControlCodeLookup");
                AccountLookUpSetFilter(
                    this.SalesLedgerControlCodeLookup);

                this.CrewWagesAccrualsCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.CrewWagesAccrualsCodeLookup_SelectedItemChanged, "CrewWagesAccrualsCodeLookup");
                AccountLookUpSetFilter(
                    this.CrewWagesAccrualsCodeLookup);

                this.GroupCompCRControlCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.GroupCompCRControlCodeLookup_SelectedItemChanged, "GroupCompCRControlCodeLookup");
                AccountLookUpSetFilter(
                    this.GroupCompCRControlCodeLookup);

                this.DisbursementAccrualsCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.DisbursementAccrualsCodeLookup_SelectedItemChanged, "DisbursementAccrualsCodeLookup");
                AccountLookUpSetFilter(
                    this.DisbursementAccrualsCodeLookup);

                this.GroupCompDRControlCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.GroupCompDRControlCodeLookup_SelectedItemChanged, "GroupCompDRControlCodeLookup");
                AccountLookUpSetFilter(
                    this.GroupCompDRControlCodeLookup);

                this.VesselCashAccrualsCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.VesselCashAccrualsCodeLookup_SelectedItemChanged, "VesselCashAccrualsCodeLookup");
                AccountLookUpSetFilter(
                    this.VesselCashAccrualsCodeLookup);

                this.VesselRechargeCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.VesselRechargeCodeLookup_SelectedItemChanged, "VesselRechargeCodeLookup");
                AccountLookUpSetFilter(
                    this.VesselRechargeCodeLookup);

                this.SundryAccrualsCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.SundryAccrualsCodeLookup_SelectedItemChanged, "SundryAccrualsCodeLookup");
                AccountLookUpSetFilter(
                    this.SundryAccrualsCodeLookup);

                this.InterCoRechargeCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.InterCoRechargeCodeLookup_SelectedItemChanged, "InterCoRechargeCodeLookup");
                AccountLookUpSetFilter(
                    this.InterCoRechargeCodeLookup);

                this.InputVatCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.InputVatCodeLookup_SelectedItemChanged, "InputVatCodeLookup");
                AccountLookUpSetFilter(
                    this.InputVatCodeLookup);

                this.ClientRechargeCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.ClientRechargeCodeLookup_SelectedItemChanged, "ClientRechargeCodeLookup");
                AccountLookUpSetFilter(
                    this.ClientRechargeCodeLookup);

                this.OutputVatCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.OutputVatCodeLookup_SelectedItemChanged, "OutputVatCodeLookup");
                AccountLookUpSetFilter(
                    this.OutputVatCodeLookup);

                this.CrewWagesIntermediaryCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.CrewWagesIntermediaryCodeLookup_SelectedItemChanged, "CrewWagesIntermediaryCodeLookup");
                AccountLookUpSetFilter(
                    this.CrewWagesIntermediaryCodeLookup);

                this.EntitySuspenseCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.EntitySuspenseCodeLookup_SelectedItemChanged, "EntitySuspenseCodeLookup");
                AccountLookUpSetFilter(
                    this.EntitySuspenseCodeLookup);

                this.EntityICNonApprovedLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.EntityICNonApprovedLookup_SelectedItemChanged, "EntityICNonApprovedLookup");
                AccountLookUpSetFilter(
                    this.EntityICNonApprovedLookup);

                this.VesselCashCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.VesselCashCodeLookup_SelectedItemChanged, "VesselCashCodeLookup");
                AccountLookUpSetFilter(
                    this.VesselCashCodeLookup);

                this.OwnersAccountCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.OwnersAccountCodeLookup_SelectedItemChanged, "OwnersAccountCodeLookup");
                AccountLookUpSetFilter(
                    this.OwnersAccountCodeLookup);

                this.CashOnBoardClearingCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.CashOnBoardClearingCodeLookup_SelectedItemChanged, "CashOnBoardClearingCodeLookup");
                AccountLookUpSetFilter(
                    this.CashOnBoardClearingCodeLookup);

                this.RetEarningsCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.RetEarningsCodeLookup_SelectedItemChanged, "RetEarningsCodeLookup");
                AccountLookUpSetFilter(
                    this.RetEarningsCodeLookup);

                this.AgentsAdvancesCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.AgentsAdvancesCodeLookup_SelectedItemChanged, "AgentsAdvancesCodeLookup");
                AccountLookUpSetFilter(
                    this.AgentsAdvancesCodeLookup);

                this.PFAccountsPayableCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.PFAccountsPayableCodeLookup_SelectedItemChanged, "PFAccountsPayableCodeLookup");
                AccountLookUpSetFilter(
                    this.PFAccountsPayableCodeLookup);

                this.AgentsBalancesCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.AgentsBalancesCodeLookup_SelectedItemChanged, "AgentsBalancesCodeLookup");
                AccountLookUpSetFilter(
                    this.AgentsBalancesCodeLookup);

                this.AccruetalteFenCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.AccruetalteFenCodeLookup_SelectedItemChanged, "AccruetalteFenCodeLookup");
                AccountLookUpSetFilter(
                    this.AccruetalteFenCodeLookup);

                this.Tax1CodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.Tax1CodeLookup_SelectedItemChanged, "Tax1CodeLookup");
                AccountLookUpSetFilter(
                    this.Tax1CodeLookup);

                this.Tax2CodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.Tax2CodeLookup_SelectedItemChanged, "Tax2CodeLookup");
                AccountLookUpSetFilter(
                    this.Tax2CodeLookup);

                this.PackageHandlingCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.PackageHandlingCodeLookup_SelectedItemChanged, "PackageHandlingCodeLookup");
                AccountLookUpSetFilter(
                    this.PackageHandlingCodeLookup);

                this.Tax3CodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.Tax3CodeLookup_SelectedItemChanged, "Tax3CodeLookup");
                AccountLookUpSetFilter(
                    this.Tax3CodeLookup);

                this.AgentsBalancesCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.AgentsBalancesCodeLookup_SelectedItemChanged, "AgentsBalancesCodeLookup");
                AccountLookUpSetFilter(
                    this.AgentsBalancesCodeLookup);

                this.PFAccountsPayableCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.PFAccountsPayableCodeLookup_SelectedItemChanged, "PFAccountsPayableCodeLookup");
                AccountLookUpSetFilter(
                    this.PFAccountsPayableCodeLookup);

                this.AgentsBalancesCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.AgentsBalancesCodeLookup_SelectedItemChanged, "AgentsBalancesCodeLookup");
                AccountLookUpSetFilter(
                    this.AgentsBalancesCodeLookup);

                this.SafetyServiceCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.SafetyServiceCodeLookup_SelectedItemChanged, "SafetyServiceCodeLookup");
                AccountLookUpSetFilter(
                    this.SafetyServiceCodeLookup);

                this.FreightCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.FreightCodeLookup_SelectedItemChanged, "FreightCodeLookup");
                AccountLookUpSetFilter(
                    this.FreightCodeLookup);

                this.SafetyStoresCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.SafetyStoresCodeLookup_SelectedItemChanged, "SafetyStoresCodeLookup");
                AccountLookUpSetFilter(
                    this.SafetyStoresCodeLookup);

                this.Tax1CodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.Tax1CodeLookup_SelectedItemChanged, "Tax1CodeLookup");
                AccountLookUpSetFilter(
                    this.Tax1CodeLookup);

                this.LubOilInventoryCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.LubOilInventoryCodeLookup_SelectedItemChanged, "LubOilInventoryCodeLookup");
                AccountLookUpSetFilter(
                    this.LubOilInventoryCodeLookup);

                this.PaintInventoryCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.PaintInventoryCodeLookup_SelectedItemChanged, "PaintInventoryCodeLookup");
                AccountLookUpSetFilter(
                    this.PaintInventoryCodeLookup);

                this.BunkerInventoryCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.BunkerInventoryCodeLookup_SelectedItemChanged, "BunkerInventoryCodeLookup");
                AccountLookUpSetFilter(
                    this.BunkerInventoryCodeLookup);

                this.BunkerUsageCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.BunkerUsageCodeLookup_SelectedItemChanged, "BunkerUsageCodeLookup");
                AccountLookUpSetFilter(
                    this.BunkerUsageCodeLookup);

                this.AgentsAccrualsCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.AgentsAccrualsCodeLookup_SelectedItemChanged, "AgentsAccrualsCodeLookup");
                AccountLookUpSetFilter(
                    this.AgentsAccrualsCodeLookup);

                this.VoyagesInProgressCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.VoyagesInProgressCodeLookup_SelectedItemChanged, "VoyagesInProgressCodeLookup");
                AccountLookUpSetFilter(
                    this.VoyagesInProgressCodeLookup);

                this.EarlyDiscountCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.EarlyDiscountCodeLookup_SelectedItemChanged, "EarlyDiscountCodeLookup");
                // The second argument is true, so this lookup alone drops bank accounts from its
                // list.
                AccountLookUpSetFilter(
                    this.EarlyDiscountCodeLookup, true);

                this.UnrealizedGainLossCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.UnrealizedGainLossCodeLookup_SelectedItemChanged, "UnrealizedGainLossCodeLookup");
                AccountLookUpSetFilter(
                    this.UnrealizedGainLossCodeLookup);

                this.PurchasePriceVarianceCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.PurchasePriceVarianceCodeLookup_SelectedItemChanged, "PurchasePriceVarianceCodeLookup");
                AccountLookUpSetFilter(
                    this.PurchasePriceVarianceCodeLookup);

                this.VesselInterCompanyCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.VesselInterCompanyCodeLookup_SelectedItemChanged, "VesselInterCompanyCodeLookup");
                AccountLookUpSetFilter(
                    this.VesselInterCompanyCodeLookup);

                this.StockLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, this.StockLookup_SelectedItemChanged, "StockLookup");
                AccountLookUpSetFilter(
                    this.StockLookup);

                // A deleted chart header keeps its lookups but disables them.
                IsLookupEnabled = !parameter.ChartHeaderDeleted;
                // Not awaited: Refresh returns while the header is still loading, and ChartHeader
                // changes later, when the fetch finishes.
                GetHeader(parameter.ChartHeaderId);
            }
            else
            {
                // With no usable parameter, the tab shows no header; the lookups keep whatever
                // instances they had.
                this.ChartHeader = null;
            }
        }

        /// <summary>
        /// Selection handlers share one pattern: the id goes into the Chh* column property, and the
        /// id and description go into the matching nested account object. A null selection sets all
        /// three to null through ?. operators. ChartHeader and the nested object must exist when a
        /// handler fires.
        /// </summary>
        private void VesselRechargeCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAccVesselRecharge = selectedItem?.AccountId;
            this.ChartHeader.AccVesselRecharge.AccId = selectedItem?.AccountId;
            this.ChartHeader.AccVesselRecharge.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Column ChhAccCharges and nested AccCharges get the chosen id; the nested object also
        /// gets the description.
        /// </summary>
        private void BankChargesCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAccCharges = selectedItem?.AccountId;
            this.ChartHeader.AccCharges.AccId = selectedItem?.AccountId;
            this.ChartHeader.AccCharges.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Updates ChhAccOrdAccr and AccOrdAccr together so the saved id and the shown description
        /// stay in step.
        /// </summary>
        private void OrdAccrualsCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAccOrdAccr = selectedItem?.AccountId;
            this.ChartHeader.AccOrdAccr.AccId = selectedItem?.AccountId;
            this.ChartHeader.AccOrdAccr.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Updates ChhAccExchDiff and AccExchDiff; the lookup only offers exchange-type accounts.
        /// </summary>
        private void ExchDiffCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAccExchDiff = selectedItem?.AccountId;
            this.ChartHeader.AccExchDiff.AccId = selectedItem?.AccountId;
            this.ChartHeader.AccExchDiff.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Updates ChhAccInvAccr and AccInvAccr.
        /// </summary>
        private void InvAccrualsCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAccInvAccr = selectedItem?.AccountId;
            this.ChartHeader.AccInvAccr.AccId = selectedItem?.AccountId;
            this.ChartHeader.AccInvAccr.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Writes into the creditors fields, which GetHeader also reads for this lookup.
        /// </summary>
        private void PurchaseLedgerCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAccCreditors = selectedItem?.AccountId;
            this.ChartHeader.AccCreditors.AccId = selectedItem?.AccountId;
            this.ChartHeader.AccCreditors.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Updates ChhAcccrwtaccrual and Acccrwtaccrual.
        /// </summary>
        private void CrewTravelAccrualsCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAcccrwtaccrual = selectedItem?.AccountId;
            this.ChartHeader.Acccrwtaccrual.AccId = selectedItem?.AccountId;
            this.ChartHeader.Acccrwtaccrual.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Writes into the debtor-control fields, which GetHeader also reads for this lookup.
        /// </summary>
        private void SalesLedgerControlCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAccDebtorControl = selectedItem?.AccountId;
            this.ChartHeader.AccDebtorControl.AccId = selectedItem?.AccountId;
            this.ChartHeader.AccDebtorControl.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Updates ChhAcccrwwaccrual and Acccrwwaccrual.
        /// </summary>
        private void CrewWagesAccrualsCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAcccrwwaccrual = selectedItem?.AccountId;
            this.ChartHeader.Acccrwwaccrual.AccId = selectedItem?.AccountId;
            this.ChartHeader.Acccrwwaccrual.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Updates ChhAccGroupCrcontrol and AccGroupCrcontrol.
        /// </summary>
        private void GroupCompCRControlCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAccGroupCrcontrol = selectedItem?.AccountId;
            this.ChartHeader.AccGroupCrcontrol.AccId = selectedItem?.AccountId;
            this.ChartHeader.AccGroupCrcontrol.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Updates ChhAccdisbaccrual and Accdisbaccrual.
        /// </summary>
        private void DisbursementAccrualsCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAccdisbaccrual = selectedItem?.AccountId;
            this.ChartHeader.Accdisbaccrual.AccId = selectedItem?.AccountId;
            this.ChartHeader.Accdisbaccrual.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Updates ChhAccGroupDrcontrol and AccGroupDrcontrol.
        /// </summary>
        private void GroupCompDRControlCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAccGroupDrcontrol = selectedItem?.AccountId;
            this.ChartHeader.AccGroupDrcontrol.AccId = selectedItem?.AccountId;
            this.ChartHeader.AccGroupDrcontrol.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Updates ChhAcccashaccrual and Acccashaccrual.
        /// </summary>
        private void VesselCashAccrualsCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAcccashaccrual = selectedItem?.AccountId;
            this.ChartHeader.Acccashaccrual.AccId = selectedItem?.AccountId;
            this.ChartHeader.Acccashaccrual.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Updates ChhAccsdryaccrual and Accsdryaccrual.
        /// </summary>
        private void SundryAccrualsCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAccsdryaccrual = selectedItem?.AccountId;
            this.ChartHeader.Accsdryaccrual.AccId = selectedItem?.AccountId;
            this.ChartHeader.Accsdryaccrual.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Writes into the group-recharge fields, which GetHeader also reads for this lookup.
        /// </summary>
        private void InterCoRechargeCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAccGroupRecharge = selectedItem?.AccountId;
            this.ChartHeader.AccGroupRecharge.AccId = selectedItem?.AccountId;
            this.ChartHeader.AccGroupRecharge.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Updates ChhAccVatin and AccVatin.
        /// </summary>
        private void InputVatCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAccVatin = selectedItem?.AccountId;
            this.ChartHeader.AccVatin.AccId = selectedItem?.AccountId;
            this.ChartHeader.AccVatin.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Updates ChhAccClientRecharge and AccClientRecharge.
        /// </summary>
        private void ClientRechargeCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAccClientRecharge = selectedItem?.AccountId;
            this.ChartHeader.AccClientRecharge.AccId = selectedItem?.AccountId;
            this.ChartHeader.AccClientRecharge.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Updates ChhAccVatout and AccVatout.
        /// </summary>
        private void OutputVatCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAccVatout = selectedItem?.AccountId;
            this.ChartHeader.AccVatout.AccId = selectedItem?.AccountId;
            this.ChartHeader.AccVatout.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Updates ChhAcccrwintermediary and Acccrwintermediary.
        /// </summary>
        private void CrewWagesIntermediaryCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAcccrwintermediary = selectedItem?.AccountId;
            this.ChartHeader.Acccrwintermediary.AccId = selectedItem?.AccountId;
            this.ChartHeader.Acccrwintermediary.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Updates ChhAccEntitySuspense and AccEntitySuspense.
        /// </summary>
        private void EntitySuspenseCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAccEntitySuspense = selectedItem?.AccountId;
            this.ChartHeader.AccEntitySuspense.AccId = selectedItem?.AccountId;
            this.ChartHeader.AccEntitySuspense.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// The id column is ChhAccnonApprSales while the nested object is AccNonApprovedSales; both
        /// must be updated together.
        /// </summary>
        private void EntityICNonApprovedLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAccnonApprSales = selectedItem?.AccountId;
            this.ChartHeader.AccNonApprovedSales.AccId = selectedItem?.AccountId;
            this.ChartHeader.AccNonApprovedSales.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Updates ChhAccvesselcash and Accvesselcash.
        /// </summary>
        private void VesselCashCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAccvesselcash = selectedItem?.AccountId;
            this.ChartHeader.Accvesselcash.AccId = selectedItem?.AccountId;
            this.ChartHeader.Accvesselcash.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Column ChhAccagentsuspense and nested Accagentssuspense are spelled differently but hold
        /// the same account.
        /// </summary>
        private void OwnersAccountCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAccagentsuspense = selectedItem?.AccountId;
            this.ChartHeader.Accagentssuspense.AccId = selectedItem?.AccountId;
            this.ChartHeader.Accagentssuspense.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Updates ChhAccClearCob and AccClearCob.
        /// </summary>
        private void CashOnBoardClearingCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAccClearCob = selectedItem?.AccountId;
            this.ChartHeader.AccClearCob.AccId = selectedItem?.AccountId;
            this.ChartHeader.AccClearCob.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Updates ChhAccRetEarn and AccRetEarn.
        /// </summary>
        private void RetEarningsCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAccRetEarn = selectedItem?.AccountId;
            this.ChartHeader.AccRetEarn.AccId = selectedItem?.AccountId;
            this.ChartHeader.AccRetEarn.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Updates ChhAccAgents and AccAgents.
        /// </summary>
        private void AgentsAdvancesCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAccAgents = selectedItem?.AccountId;
            this.ChartHeader.AccAgents.AccId = selectedItem?.AccountId;
            this.ChartHeader.AccAgents.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Writes into the debtors fields, which GetHeader also reads for this lookup.
        /// </summary>
        private void AgentsBalancesCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAccDebtors = selectedItem?.AccountId;
            this.ChartHeader.AccDebtors.AccId = selectedItem?.AccountId;
            this.ChartHeader.AccDebtors.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Writes into the accrued-voyage-expense fields, which GetHeader also reads for this
        /// lookup.
        /// </summary>
        private void AccruetalteFenCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAccAccruedVoyExp = selectedItem?.AccountId;
            this.ChartHeader.AccAccruedVoyExp.AccId = selectedItem?.AccountId;
            this.ChartHeader.AccAccruedVoyExp.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Updates ChhAccBunkerInvent and AccBunkerInvent.
        /// </summary>
        private void BunkerInventoryCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAccBunkerInvent = selectedItem?.AccountId;
            this.ChartHeader.AccBunkerInvent.AccId = selectedItem?.AccountId;
            this.ChartHeader.AccBunkerInvent.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Updates ChhAccVoyagesIp and AccVoyagesIp.
        /// </summary>
        private void VoyagesInProgressCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAccVoyagesIp = selectedItem?.AccountId;
            this.ChartHeader.AccVoyagesIp.AccId = selectedItem?.AccountId;
            this.ChartHeader.AccVoyagesIp.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Updates ChhAccBunkerUsage and AccBunkerUsage.
        /// </summary>
        private void BunkerUsageCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAccBunkerUsage = selectedItem?.AccountId;
            this.ChartHeader.AccBunkerUsage.AccId = selectedItem?.AccountId;
            this.ChartHeader.AccBunkerUsage.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Updates ChhAccAgentAccruals and AccAgentAccruals.
        /// </summary>
        private void AgentsAccrualsCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAccAgentAccruals = selectedItem?.AccountId;
            this.ChartHeader.AccAgentAccruals.AccId = selectedItem?.AccountId;
            this.ChartHeader.AccAgentAccruals.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Updates ChhAccsafetyservice and Accsafetyservice.
        /// </summary>
        private void SafetyServiceCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAccsafetyservice = selectedItem?.AccountId;
            this.ChartHeader.Accsafetyservice.AccId = selectedItem?.AccountId;
            this.ChartHeader.Accsafetyservice.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Updates ChhAccFreight and AccFreight.
        /// </summary>
        private void FreightCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAccFreight = selectedItem?.AccountId;
            this.ChartHeader.AccFreight.AccId = selectedItem?.AccountId;
            this.ChartHeader.AccFreight.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Updates ChhAccsafetystores and Accsafetystores.
        /// </summary>
        private void SafetyStoresCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAccsafetystores = selectedItem?.AccountId;
            this.ChartHeader.Accsafetystores.AccId = selectedItem?.AccountId;
            this.ChartHeader.Accsafetystores.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Updates ChhAcctax1 and Acctax1.
        /// </summary>
        private void Tax1CodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAcctax1 = selectedItem?.AccountId;
            this.ChartHeader.Acctax1.AccId = selectedItem?.AccountId;
            this.ChartHeader.Acctax1.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Updates ChhAccluboilinventory and Accluboilinventory.
        /// </summary>
        private void LubOilInventoryCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAccluboilinventory = selectedItem?.AccountId;
            this.ChartHeader.Accluboilinventory.AccId = selectedItem?.AccountId;
            this.ChartHeader.Accluboilinventory.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Updates ChhAcctax2 and Acctax2.
        /// </summary>
        private void Tax2CodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAcctax2 = selectedItem?.AccountId;
            this.ChartHeader.Acctax2.AccId = selectedItem?.AccountId;
            this.ChartHeader.Acctax2.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Updates ChhAccPackaging and AccPackaging.
        /// </summary>
        private void PackageHandlingCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAccPackaging = selectedItem?.AccountId;
            this.ChartHeader.AccPackaging.AccId = selectedItem?.AccountId;
            this.ChartHeader.AccPackaging.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Updates ChhAccpaintinventory and Accpaintinventory.
        /// </summary>
        private void PaintInventoryCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAccpaintinventory = selectedItem?.AccountId;
            this.ChartHeader.Accpaintinventory.AccId = selectedItem?.AccountId;
            this.ChartHeader.Accpaintinventory.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Updates ChhAcctax3 and Acctax3.
        /// </summary>
        private void Tax3CodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAcctax3 = selectedItem?.AccountId;
            this.ChartHeader.Acctax3.AccId = selectedItem?.AccountId;
            this.ChartHeader.Acctax3.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Updates ChhAccPfpayables and AccPfpayables.
        /// </summary>
        private void PFAccountsPayableCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAccPfpayables = selectedItem?.AccountId;
            this.ChartHeader.AccPfpayables.AccId = selectedItem?.AccountId;
            this.ChartHeader.AccPfpayables.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// The id column is ChhAccEarlyDiscount while the nested object is
        /// AccountMasterEarlyDiscount.
        /// </summary>
        private void EarlyDiscountCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAccEarlyDiscount = selectedItem?.AccountId;
            this.ChartHeader.AccountMasterEarlyDiscount.AccId = selectedItem?.AccountId;
            this.ChartHeader.AccountMasterEarlyDiscount.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// The id column ChhUnrealizedGainLoss has no Acc prefix, unlike the nested
        /// AccUnrealizedGainLoss.
        /// </summary>
        private void UnrealizedGainLossCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhUnrealizedGainLoss = selectedItem?.AccountId;
            this.ChartHeader.AccUnrealizedGainLoss.AccId = selectedItem?.AccountId;
            this.ChartHeader.AccUnrealizedGainLoss.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// The id column ChhPurchasePriceVariance has no Acc prefix, unlike the nested
        /// AccPurchasePriceVariance.
        /// </summary>
        private void PurchasePriceVarianceCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhPurchasePriceVariance = selectedItem?.AccountId;
            this.ChartHeader.AccPurchasePriceVariance.AccId = selectedItem?.AccountId;
            this.ChartHeader.AccPurchasePriceVariance.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Updates ChhAccInterCmpBnkAcc and AccInterCmpBnkAcc.
        /// </summary>
        private void VesselInterCompanyCodeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhAccInterCmpBnkAcc = selectedItem?.AccountId;
            this.ChartHeader.AccInterCmpBnkAcc.AccId = selectedItem?.AccountId;
            this.ChartHeader.AccInterCmpBnkAcc.AccDesc = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Updates ChhStock and AccStock.
        /// </summary>
        private void StockLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            this.ChartHeader.ChhStock = selectedItem?.AccountId;
            this.ChartHeader.AccStock.AccId = selectedItem?.AccountId;
            this.ChartHeader.AccStock.AccDesc = selectedItem?.ChartDescription;
        }

        private bool CanAdd()
        {
            return true;
        }

        private bool CanEdit()
        {
            return true;
        }

        private bool CanDelete()
        {
            return true;
        }

        /// <summary>
        /// Save is enabled only when a navigation context exists and its IsDirty is exactly true; a
        /// null IsDirty counts as not dirty.
        /// </summary>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty == true;
        }

        /// <summary>
        /// Does nothing unless a header is loaded and its Validate passes. The service returns null
        /// on success or a message text on failure. For example, a returned "X" shows an error
        /// dialog with "X" and leaves the header dirty for another try. A null return shows the
        /// success message, clears dirty state and broadcasts the change.
        /// </summary>
        private async void Save()
        {
            if (ChartHeader != null && ChartHeader.Validate())
            {
                string messages = null;

                try
                {
                    // Cancels any save still running and starts a new token before marking busy,
                    // so the finally block only removes a busy entry that was added.
                    this.ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();
                    this.AddIsBusy();
                    // RefetchAndSaveForEdit is false, so the request sends the wrapper's current
                    // Entity as it is.
                    var request = new SaveChartHeaderRequest
                    {
                        Chart = ChartHeader.Entity,
                        RefetchAndSaveForEdit = false
                    };
                    messages = await VMService.DataService.AccountsServiceCoreAPI.SaveChartHeader(request, token);
                }
                catch (OperationCanceledException)
                {
                    // A cancelled save ends quietly with no dialog; the finally block still clears
                    // the busy state.
                    return;
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                if (messages == null)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, string.Format("Chart header '{0}' saved successfully.", ChartHeader.ChhDesc));
                    // Clears dirty state only after a confirmed save, which in turn turns off
                    // SaveCommand through CanSave.
                    ChartHeader.ClearIsDirty();

                    // Broadcasts an Update for this chart on the default messenger, tagged with
                    // the navigation context ID. The message carries a newly built response
                    // holding only the id and description.
                    GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new EntityChangedMessage<ChartHeaderResponseViewModel>(new ChartHeaderResponseViewModel(new ChartHeaderResponse()
                    {
                        ChartHeaderId = ChartHeader.ChhId,
                        ChartHeaderDescription = ChartHeader.ChhDesc
                    }, this.NavigationContext)
                    {
                        // The type code is copied from the current Parameter because the newly
                        // built response above does not carry it.
                        ChhCoyType = this.Parameter.ChhCoyType
                    }, ChangeTypes.Update, this.NavigationContext.ID));
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, messages);
                }
            }
        }

        /// <summary>
        /// Throws away unsaved edits by running the full Refresh again: new lookups and a fresh
        /// fetch of the stored header.
        /// </summary>
        private void Cancel()
        {
            this.Refresh(this.Parameter);
        }

        private void Add()
        {
        }

        private void Edit()
        {
        }

        /// <summary>
        /// Only commands that have already been created are re-queried; ones never accessed are
        /// skipped because their getters have not run yet.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (this._saveCommand != null)
            {
                this._saveCommand.RaiseCanExecuteChanged();
            }

            if (this._cancelCommand != null)
            {
                this._cancelCommand.RaiseCanExecuteChanged();
            }

            if (this._deleteCommand != null)
            {
                this._deleteCommand.RaiseCanExecuteChanged();
            }
        }

        private void Delete()
        {
                string msg = "Are you sure you want to delete this chart?";
                var dialogParameters = new DialogParameters
                {
                    Content = msg,
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = (value) =>
                    {
                        if (Equals(value, true))
                        {
                            this.AddIsBusy();
                            this.RemoveIsBusy();
                        }
                    }
                };

                base.VMService.DialogService.Confirm(dialogParameters);
        }

        /// <summary>
        /// Releases the header wrapper and the lookup instances listed below, calling Cleanup on
        /// each before setting its field to null. The cached command fields are then cleared and
        /// the base tab cleans up last. Fields are used directly, so no PropertyChanged is raised
        /// during teardown.
        /// </summary>
        public override void Cleanup()
        {
            // The wrapper is cleaned up first; its PropertyChanged handler pointed at this tab.
            if (this._chartHeader != null)
            {
                this._chartHeader.Cleanup();
                this._chartHeader = null;
            }

            if (this._voyagesInProgressCodeLookup != null)
            {
                this._voyagesInProgressCodeLookup.Cleanup();
                this._voyagesInProgressCodeLookup = null;
            }

            if (this._agentsAccrualsCodeLookup != null)
            {
                this._agentsAccrualsCodeLookup.Cleanup();
                this._agentsAccrualsCodeLookup = null;
            }

            if (this._bunkerInventoryCodeLookup != null)
            {
                this._bunkerInventoryCodeLookup.Cleanup();
                this._bunkerInventoryCodeLookup = null;
            }

            if (this._bunkerUsageCodeLookup != null)
            {
                this._bunkerUsageCodeLookup.Cleanup();
                this._bunkerUsageCodeLookup = null;
            }

            if (this._freightCodeLookup != null)
            {
                this._freightCodeLookup.Cleanup();
                this._freightCodeLookup = null;
            }

            if (this._bankChargesCodeLookup != null)
            {
                this._bankChargesCodeLookup.Cleanup();
                this._bankChargesCodeLookup = null;
            }

            if (this._ordAccrualsCodeLookup != null)
            {
                this._ordAccrualsCodeLookup.Cleanup();
                this._ordAccrualsCodeLookup = null;
            }

            if (this._invAccrualsCodeLookup != null)
            {
                this._invAccrualsCodeLookup.Cleanup();
                this._invAccrualsCodeLookup = null;
            }

            if (this._exchDiffCodeLookup != null)
            {
                this._exchDiffCodeLookup.Cleanup();
                this._exchDiffCodeLookup = null;
            }

            if (this._purchaseLedgerCodeLookup != null)
            {
                this._purchaseLedgerCodeLookup.Cleanup();
                this._purchaseLedgerCodeLookup = null;
            }

            if (this._salesLedgerControlCodeLookup != null)
            {
                this._salesLedgerControlCodeLookup.Cleanup();
                this._salesLedgerControlCodeLookup = null;
            }

            if (this._crewWagesAccrualsCodeLookup != null)
            {
                this._crewWagesAccrualsCodeLookup.Cleanup();
                this._crewWagesAccrualsCodeLookup = null;
            }

            if (this._groupCompCRControlCodeLookup != null)
            {
                this._groupCompCRControlCodeLookup.Cleanup();
                this._groupCompCRControlCodeLookup = null;
            }

            if (this._crewTravelAccrualsCodeLookup != null)
            {
                this._crewTravelAccrualsCodeLookup.Cleanup();
                this._crewTravelAccrualsCodeLookup = null;
            }

            if (this._disbursementAccrualsCodeLookup != null)
            {
                this._disbursementAccrualsCodeLookup.Cleanup();
                this._disbursementAccrualsCodeLookup = null;
            }

            if (this._groupCompDRControlCodeLookup != null)
            {
                this._groupCompDRControlCodeLookup.Cleanup();
                this._groupCompDRControlCodeLookup = null;
            }

            if (this._vesselCashAccrualsCodeLookup != null)
            {
                this._vesselCashAccrualsCodeLookup.Cleanup();
                this._vesselCashAccrualsCodeLookup = null;
            }

            if (this._vesselRechargeCodeLookup != null)
            {
                this._vesselRechargeCodeLookup.Cleanup();
                this._vesselRechargeCodeLookup = null;
            }

            if (this._interCoRechargeCodeLookup != null)
            {
                this._interCoRechargeCodeLookup.Cleanup();
                this._interCoRechargeCodeLookup = null;
            }

            if (this._inputVatCodeLookup != null)
            {
                this._inputVatCodeLookup.Cleanup();
                this._inputVatCodeLookup = null;
            }

            if (this._clientRechargeCodeLookup != null)
            {
                this._clientRechargeCodeLookup.Cleanup();
                this._clientRechargeCodeLookup = null;
            }

            if (this._outputVatCodeLookup != null)
            {
                this._outputVatCodeLookup.Cleanup();
                this._outputVatCodeLookup = null;
            }

            if (this._crewWagesIntermediaryCodeLookup != null)
            {
                this._crewWagesIntermediaryCodeLookup.Cleanup();
                this._crewWagesIntermediaryCodeLookup = null;
            }

            if (this._entitySuspenseCodeLookup != null)
            {
                this._entitySuspenseCodeLookup.Cleanup();
                this._entitySuspenseCodeLookup = null;
            }

            if (this._vesselCashCodeLookup != null)
            {
                this._vesselCashCodeLookup.Cleanup();
                this._vesselCashCodeLookup = null;
            }

            if (this._ownersAccountCodeLookup != null)
            {
                this._ownersAccountCodeLookup.Cleanup();
                this._ownersAccountCodeLookup = null;
            }

            if (this._cashOnBoardClearingCodeLookup != null)
            {
                this._cashOnBoardClearingCodeLookup.Cleanup();
                this._cashOnBoardClearingCodeLookup = null;
            }

            if (this._retEarningsCodeLookup != null)
            {
                this._retEarningsCodeLookup.Cleanup();
                this._retEarningsCodeLookup = null;
            }

            if (this._sundryAccrualsCodeLookup != null)
            {
                this._sundryAccrualsCodeLookup.Cleanup();
                this._sundryAccrualsCodeLookup = null;
            }

            if (this._agentsAdvancesCodeLookup != null)
            {
                this._agentsAdvancesCodeLookup.Cleanup();
                this._agentsAdvancesCodeLookup = null;
            }

            if (this._pFAccountsPayableCodeLookup != null)
            {
                this._pFAccountsPayableCodeLookup.Cleanup();
                this._pFAccountsPayableCodeLookup = null;
            }

            if (this._agentsBalancesCodeLookup != null)
            {
                this._agentsBalancesCodeLookup.Cleanup();
                this._agentsBalancesCodeLookup = null;
            }

            if (this._accruetalteFenCodeLookup != null)
            {
                this._accruetalteFenCodeLookup.Cleanup();
                this._accruetalteFenCodeLookup = null;
            }

            if (this._tax1CodeLookup != null)
            {
                this._tax1CodeLookup.Cleanup();
                this._tax1CodeLookup = null;
            }

            if (this._tax2CodeLookup != null)
            {
                this._tax2CodeLookup.Cleanup();
                this._tax2CodeLookup = null;
            }

            if (this._tax3CodeLookup != null)
            {
                this._tax3CodeLookup.Cleanup();
                this._tax3CodeLookup = null;
            }

            if (this._safetyStoresCodeLookup != null)
            {
                this._safetyStoresCodeLookup.Cleanup();
                this._safetyStoresCodeLookup = null;
            }

            if (this._lubOilInventoryCodeLookup != null)
            {
                this._lubOilInventoryCodeLookup.Cleanup();
                this._lubOilInventoryCodeLookup = null;
            }

            if (this._paintInventoryCodeLookup != null)
            {
                this._paintInventoryCodeLookup.Cleanup();
                this._paintInventoryCodeLookup = null;
            }

            if (this._safetyServiceCodeLookup != null)
            {
                this._safetyServiceCodeLookup.Cleanup();
                this._safetyServiceCodeLookup = null;
            }

            if (this._earlyDiscountCodeLookup != null)
            {
                this._earlyDiscountCodeLookup.Cleanup();
                this._earlyDiscountCodeLookup = null;
            }

            if (this._unrealizedGainLossCodeLookup != null)
            {
                this._unrealizedGainLossCodeLookup.Cleanup();
                this._unrealizedGainLossCodeLookup = null;
            }

            if (this._purchasePriceVarianceCodeLookup != null)
            {
                this._purchasePriceVarianceCodeLookup.Cleanup();
                this._purchasePriceVarianceCodeLookup = null;
            }

            if (this._packageHandlingCodeLookup != null)
            {
                this._packageHandlingCodeLookup.Cleanup();
                this._packageHandlingCodeLookup = null;
            }

            if (this._vesselInterCompanyCodeLookup != null)
            {
                this._vesselInterCompanyCodeLookup.Cleanup();
                this._vesselInterCompanyCodeLookup = null;
            }

            if (this._stockLookup != null)
            {
                this._stockLookup.Cleanup();
                this._stockLookup = null;
            }

            // Clears the cached commands so that, if the tab is used again, the lazy getters build
            // new ones.
            this._cancelCommand = null;
            this._saveCommand = null;
            this._deleteCommand = null;
            this._editCommand = null;

            // Runs after this class's own teardown.
            base.Cleanup();
        }
    }
}
