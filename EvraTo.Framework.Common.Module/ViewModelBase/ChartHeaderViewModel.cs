using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A chart header, as its views show and edit it.
    /// </summary>
    public class ChartHeaderViewModel : BaseEntityWrapper<ChartHeader>
    {
        #region Constructors

        public ChartHeaderViewModel(ChartHeader entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public ChartHeaderViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ChartHeader.ChhAccAccruedVoyExp"/>
        /// </summary>
        public string ChhAccAccruedVoyExp
        {
            get { return Entity != null ? Entity.ChhAccAccruedVoyExp : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAccAccruedVoyExp, value))
                {
                    Entity.ChhAccAccruedVoyExp = value;
                    RaisePropertyChanged(() => ChhAccAccruedVoyExp);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccAgentAccruals"/>
        /// </summary>
        public string ChhAccAgentAccruals
        {
            get { return Entity != null ? Entity.ChhAccAgentAccruals : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAccAgentAccruals, value))
                {
                    Entity.ChhAccAgentAccruals = value;
                    RaisePropertyChanged(() => ChhAccAgentAccruals);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccAgents"/>
        /// </summary>
        public string ChhAccAgents
        {
            get { return Entity != null ? Entity.ChhAccAgents : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAccAgents, value))
                {
                    Entity.ChhAccAgents = value;
                    RaisePropertyChanged(() => ChhAccAgents);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccBunkerInvent"/>
        /// </summary>
        public string ChhAccBunkerInvent
        {
            get { return Entity != null ? Entity.ChhAccBunkerInvent : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAccBunkerInvent, value))
                {
                    Entity.ChhAccBunkerInvent = value;
                    RaisePropertyChanged(() => ChhAccBunkerInvent);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccBunkerUsage"/>
        /// </summary>
        public string ChhAccBunkerUsage
        {
            get { return Entity != null ? Entity.ChhAccBunkerUsage : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAccBunkerUsage, value))
                {
                    Entity.ChhAccBunkerUsage = value;
                    RaisePropertyChanged(() => ChhAccBunkerUsage);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccCharges"/>
        /// </summary>
        public string ChhAccCharges
        {
            get { return Entity != null ? Entity.ChhAccCharges : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAccCharges, value))
                {
                    Entity.ChhAccCharges = value;
                    RaisePropertyChanged(() => ChhAccCharges);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccClearCob"/>
        /// </summary>
        public string ChhAccClearCob
        {
            get { return Entity != null ? Entity.ChhAccClearCob : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAccClearCob, value))
                {
                    Entity.ChhAccClearCob = value;
                    RaisePropertyChanged(() => ChhAccClearCob);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccClientRecharge"/>
        /// </summary>
        public string ChhAccClientRecharge
        {
            get { return Entity != null ? Entity.ChhAccClientRecharge : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAccClientRecharge, value))
                {
                    Entity.ChhAccClientRecharge = value;
                    RaisePropertyChanged(() => ChhAccClientRecharge);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccCreditors"/>
        /// </summary>
        public string ChhAccCreditors
        {
            get { return Entity != null ? Entity.ChhAccCreditors : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAccCreditors, value))
                {
                    Entity.ChhAccCreditors = value;
                    RaisePropertyChanged(() => ChhAccCreditors);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccDebtorControl"/>
        /// </summary>
        public string ChhAccDebtorControl
        {
            get { return Entity != null ? Entity.ChhAccDebtorControl : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAccDebtorControl, value))
                {
                    Entity.ChhAccDebtorControl = value;
                    RaisePropertyChanged(() => ChhAccDebtorControl);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccDebtors"/>
        /// </summary>
        public string ChhAccDebtors
        {
            get { return Entity != null ? Entity.ChhAccDebtors : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAccDebtors, value))
                {
                    Entity.ChhAccDebtors = value;
                    RaisePropertyChanged(() => ChhAccDebtors);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccEarlyDiscount"/>
        /// </summary>
        public string ChhAccEarlyDiscount
        {
            get { return Entity != null ? Entity.ChhAccEarlyDiscount : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAccEarlyDiscount, value))
                {
                    Entity.ChhAccEarlyDiscount = value;
                    RaisePropertyChanged(() => ChhAccEarlyDiscount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccEntitySuspense"/>
        /// </summary>
        public string ChhAccEntitySuspense
        {
            get { return Entity != null ? Entity.ChhAccEntitySuspense : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAccEntitySuspense, value))
                {
                    Entity.ChhAccEntitySuspense = value;
                    RaisePropertyChanged(() => ChhAccEntitySuspense);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccExchDiff"/>
        /// </summary>
        public string ChhAccExchDiff
        {
            get { return Entity != null ? Entity.ChhAccExchDiff : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAccExchDiff, value))
                {
                    Entity.ChhAccExchDiff = value;
                    RaisePropertyChanged(() => ChhAccExchDiff);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccFreight"/>
        /// </summary>
        public string ChhAccFreight
        {
            get { return Entity != null ? Entity.ChhAccFreight : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAccFreight, value))
                {
                    Entity.ChhAccFreight = value;
                    RaisePropertyChanged(() => ChhAccFreight);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccGroupCrcontrol"/>
        /// </summary>
        public string ChhAccGroupCrcontrol
        {
            get { return Entity != null ? Entity.ChhAccGroupCrcontrol : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAccGroupCrcontrol, value))
                {
                    Entity.ChhAccGroupCrcontrol = value;
                    RaisePropertyChanged(() => ChhAccGroupCrcontrol);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccGroupDrcontrol"/>
        /// </summary>
        public string ChhAccGroupDrcontrol
        {
            get { return Entity != null ? Entity.ChhAccGroupDrcontrol : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAccGroupDrcontrol, value))
                {
                    Entity.ChhAccGroupDrcontrol = value;
                    RaisePropertyChanged(() => ChhAccGroupDrcontrol);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccGroupRecharge"/>
        /// </summary>
        public string ChhAccGroupRecharge
        {
            get { return Entity != null ? Entity.ChhAccGroupRecharge : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAccGroupRecharge, value))
                {
                    Entity.ChhAccGroupRecharge = value;
                    RaisePropertyChanged(() => ChhAccGroupRecharge);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccInterCmpBnkAcc"/>
        /// </summary>
        public string ChhAccInterCmpBnkAcc
        {
            get { return Entity != null ? Entity.ChhAccInterCmpBnkAcc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAccInterCmpBnkAcc, value))
                {
                    Entity.ChhAccInterCmpBnkAcc = value;
                    RaisePropertyChanged(() => ChhAccInterCmpBnkAcc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccInvAccr"/>
        /// </summary>
        public string ChhAccInvAccr
        {
            get { return Entity != null ? Entity.ChhAccInvAccr : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAccInvAccr, value))
                {
                    Entity.ChhAccInvAccr = value;
                    RaisePropertyChanged(() => ChhAccInvAccr);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccOrdAccr"/>
        /// </summary>
        public string ChhAccOrdAccr
        {
            get { return Entity != null ? Entity.ChhAccOrdAccr : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAccOrdAccr, value))
                {
                    Entity.ChhAccOrdAccr = value;
                    RaisePropertyChanged(() => ChhAccOrdAccr);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccPackaging"/>
        /// </summary>
        public string ChhAccPackaging
        {
            get { return Entity != null ? Entity.ChhAccPackaging : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAccPackaging, value))
                {
                    Entity.ChhAccPackaging = value;
                    RaisePropertyChanged(() => ChhAccPackaging);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccPfpayables"/>
        /// </summary>
        public string ChhAccPfpayables
        {
            get { return Entity != null ? Entity.ChhAccPfpayables : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAccPfpayables, value))
                {
                    Entity.ChhAccPfpayables = value;
                    RaisePropertyChanged(() => ChhAccPfpayables);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccRetEarn"/>
        /// </summary>
        public string ChhAccRetEarn
        {
            get { return Entity != null ? Entity.ChhAccRetEarn : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAccRetEarn, value))
                {
                    Entity.ChhAccRetEarn = value;
                    RaisePropertyChanged(() => ChhAccRetEarn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccVatin"/>
        /// </summary>
        public string ChhAccVatin
        {
            get { return Entity != null ? Entity.ChhAccVatin : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAccVatin, value))
                {
                    Entity.ChhAccVatin = value;
                    RaisePropertyChanged(() => ChhAccVatin);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccVatout"/>
        /// </summary>
        public string ChhAccVatout
        {
            get { return Entity != null ? Entity.ChhAccVatout : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAccVatout, value))
                {
                    Entity.ChhAccVatout = value;
                    RaisePropertyChanged(() => ChhAccVatout);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccVesselRecharge"/>
        /// </summary>
        public string ChhAccVesselRecharge
        {
            get { return Entity != null ? Entity.ChhAccVesselRecharge : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAccVesselRecharge, value))
                {
                    Entity.ChhAccVesselRecharge = value;
                    RaisePropertyChanged(() => ChhAccVesselRecharge);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccVoyagesIp"/>
        /// </summary>
        public string ChhAccVoyagesIp
        {
            get { return Entity != null ? Entity.ChhAccVoyagesIp : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAccVoyagesIp, value))
                {
                    Entity.ChhAccVoyagesIp = value;
                    RaisePropertyChanged(() => ChhAccVoyagesIp);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccagentsuspense"/>
        /// </summary>
        public string ChhAccagentsuspense
        {
            get { return Entity != null ? Entity.ChhAccagentsuspense : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAccagentsuspense, value))
                {
                    Entity.ChhAccagentsuspense = value;
                    RaisePropertyChanged(() => ChhAccagentsuspense);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAcccashaccrual"/>
        /// </summary>
        public string ChhAcccashaccrual
        {
            get { return Entity != null ? Entity.ChhAcccashaccrual : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAcccashaccrual, value))
                {
                    Entity.ChhAcccashaccrual = value;
                    RaisePropertyChanged(() => ChhAcccashaccrual);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAcccrwintermediary"/>
        /// </summary>
        public string ChhAcccrwintermediary
        {
            get { return Entity != null ? Entity.ChhAcccrwintermediary : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAcccrwintermediary, value))
                {
                    Entity.ChhAcccrwintermediary = value;
                    RaisePropertyChanged(() => ChhAcccrwintermediary);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAcccrwtaccrual"/>
        /// </summary>
        public string ChhAcccrwtaccrual
        {
            get { return Entity != null ? Entity.ChhAcccrwtaccrual : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAcccrwtaccrual, value))
                {
                    Entity.ChhAcccrwtaccrual = value;
                    RaisePropertyChanged(() => ChhAcccrwtaccrual);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAcccrwwaccrual"/>
        /// </summary>
        public string ChhAcccrwwaccrual
        {
            get { return Entity != null ? Entity.ChhAcccrwwaccrual : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAcccrwwaccrual, value))
                {
                    Entity.ChhAcccrwwaccrual = value;
                    RaisePropertyChanged(() => ChhAcccrwwaccrual);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccdisbaccrual"/>
        /// </summary>
        public string ChhAccdisbaccrual
        {
            get { return Entity != null ? Entity.ChhAccdisbaccrual : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAccdisbaccrual, value))
                {
                    Entity.ChhAccdisbaccrual = value;
                    RaisePropertyChanged(() => ChhAccdisbaccrual);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccluboilinventory"/>
        /// </summary>
        public string ChhAccluboilinventory
        {
            get { return Entity != null ? Entity.ChhAccluboilinventory : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAccluboilinventory, value))
                {
                    Entity.ChhAccluboilinventory = value;
                    RaisePropertyChanged(() => ChhAccluboilinventory);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccnonApprSales"/>
        /// </summary>
        public string ChhAccnonApprSales
        {
            get { return Entity != null ? Entity.ChhAccnonApprSales : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAccnonApprSales, value))
                {
                    Entity.ChhAccnonApprSales = value;
                    RaisePropertyChanged(() => ChhAccnonApprSales);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccpaintinventory"/>
        /// </summary>
        public string ChhAccpaintinventory
        {
            get { return Entity != null ? Entity.ChhAccpaintinventory : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAccpaintinventory, value))
                {
                    Entity.ChhAccpaintinventory = value;
                    RaisePropertyChanged(() => ChhAccpaintinventory);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccsafetyservice"/>
        /// </summary>
        public string ChhAccsafetyservice
        {
            get { return Entity != null ? Entity.ChhAccsafetyservice : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAccsafetyservice, value))
                {
                    Entity.ChhAccsafetyservice = value;
                    RaisePropertyChanged(() => ChhAccsafetyservice);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccsafetystores"/>
        /// </summary>
        public string ChhAccsafetystores
        {
            get { return Entity != null ? Entity.ChhAccsafetystores : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAccsafetystores, value))
                {
                    Entity.ChhAccsafetystores = value;
                    RaisePropertyChanged(() => ChhAccsafetystores);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccsdryaccrual"/>
        /// </summary>
        public string ChhAccsdryaccrual
        {
            get { return Entity != null ? Entity.ChhAccsdryaccrual : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAccsdryaccrual, value))
                {
                    Entity.ChhAccsdryaccrual = value;
                    RaisePropertyChanged(() => ChhAccsdryaccrual);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAcctax1"/>
        /// </summary>
        public string ChhAcctax1
        {
            get { return Entity != null ? Entity.ChhAcctax1 : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAcctax1, value))
                {
                    Entity.ChhAcctax1 = value;
                    RaisePropertyChanged(() => ChhAcctax1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAcctax2"/>
        /// </summary>
        public string ChhAcctax2
        {
            get { return Entity != null ? Entity.ChhAcctax2 : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAcctax2, value))
                {
                    Entity.ChhAcctax2 = value;
                    RaisePropertyChanged(() => ChhAcctax2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAcctax3"/>
        /// </summary>
        public string ChhAcctax3
        {
            get { return Entity != null ? Entity.ChhAcctax3 : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAcctax3, value))
                {
                    Entity.ChhAcctax3 = value;
                    RaisePropertyChanged(() => ChhAcctax3);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccvesselcash"/>
        /// </summary>
        public string ChhAccvesselcash
        {
            get { return Entity != null ? Entity.ChhAccvesselcash : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAccvesselcash, value))
                {
                    Entity.ChhAccvesselcash = value;
                    RaisePropertyChanged(() => ChhAccvesselcash);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhCharttype"/>
        /// </summary>
        public string ChhCharttype
        {
            get { return Entity != null ? Entity.ChhCharttype : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhCharttype, value))
                {
                    Entity.ChhCharttype = value;
                    RaisePropertyChanged(() => ChhCharttype);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhCoyGroup"/>
        /// </summary>
        public string ChhCoyGroup
        {
            get { return Entity != null ? Entity.ChhCoyGroup : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhCoyGroup, value))
                {
                    Entity.ChhCoyGroup = value;
                    RaisePropertyChanged(() => ChhCoyGroup);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhCoyType"/>
        /// </summary>
        public string ChhCoyType
        {
            get { return Entity != null ? Entity.ChhCoyType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhCoyType, value))
                {
                    Entity.ChhCoyType = value;
                    RaisePropertyChanged(() => ChhCoyType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhDeleted"/>
        /// </summary>
        public Nullable<bool> ChhDeleted
        {
            get { return Entity != null ? Entity.ChhDeleted : default(Nullable<bool>); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhDeleted, value))
                {
                    Entity.ChhDeleted = value;
                    RaisePropertyChanged(() => ChhDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhDesc"/>
        /// </summary>
        public string ChhDesc
        {
            get { return Entity != null ? Entity.ChhDesc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhDesc, value))
                {
                    Entity.ChhDesc = value;
                    RaisePropertyChanged(() => ChhDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhId"/>
        /// </summary>
        public string ChhId
        {
            get { return Entity != null ? Entity.ChhId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhId, value))
                {
                    Entity.ChhId = value;
                    RaisePropertyChanged(() => ChhId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhPurchasePriceVariance"/>
        /// </summary>
        public string ChhPurchasePriceVariance
        {
            get { return Entity != null ? Entity.ChhPurchasePriceVariance : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhPurchasePriceVariance, value))
                {
                    Entity.ChhPurchasePriceVariance = value;
                    RaisePropertyChanged(() => ChhPurchasePriceVariance);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhStock"/>
        /// </summary>
        public string ChhStock
        {
            get { return Entity != null ? Entity.ChhStock : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhStock, value))
                {
                    Entity.ChhStock = value;
                    RaisePropertyChanged(() => ChhStock);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhUnrealizedGainLoss"/>
        /// </summary>
        public string ChhUnrealizedGainLoss
        {
            get { return Entity != null ? Entity.ChhUnrealizedGainLoss : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhUnrealizedGainLoss, value))
                {
                    Entity.ChhUnrealizedGainLoss = value;
                    RaisePropertyChanged(() => ChhUnrealizedGainLoss);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
