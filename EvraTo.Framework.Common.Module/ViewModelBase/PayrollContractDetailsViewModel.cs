using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A payroll contract details, as its views show and edit it.
    /// </summary>
    public class PayrollContractDetailsViewModel : BaseEntityWrapper<PayrollContractDetails>
    {
        #region Constructors

        public PayrollContractDetailsViewModel(PayrollContractDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public PayrollContractDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new PayrollContractDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PayrollContractDetails.DateIssued"/>
        /// </summary>
        public DateTime DateIssued
        {
            get { return Entity != null ? Entity.DateIssued : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.DateIssued, value))
                {
                    Entity.DateIssued = value;
                    RaisePropertyChanged(() => DateIssued);
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollContractDetails.ContractItemName"/>
        /// </summary>
        public string ContractItemName
        {
            get { return Entity?.ContractItemName; }
            set
            {
                if (Entity != null && !Equals(Entity.ContractItemName, value))
                {
                    Entity.ContractItemName = value;
                    RaisePropertyChanged(() => ContractItemName);
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollContractDetails.ContractLineValue"/>
        /// </summary>
        public string ContractLineValue
        {
            get { return Entity?.ContractLineValue; }
            set
            {
                if (Entity != null && !Equals(Entity.ContractLineValue, value))
                {
                    Entity.ContractLineValue = value;
                    RaisePropertyChanged(() => ContractLineValue);
                }
            }
        }

        #endregion
    }
}
