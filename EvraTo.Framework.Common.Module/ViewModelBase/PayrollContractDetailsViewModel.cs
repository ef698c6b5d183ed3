/*
 * Wraps a crew member's PayrollContractDetails so views can bind to its item name, line value and
 * issue date. Every constructor hands the base a real object, substituting a fresh empty one when
 * none is given, so the setters always have an entity to write into. Each setter writes through
 * only on an actual change, then notifies and calls AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew member's payroll contract details, as the crew payroll pages list them.
    /// </summary>
    public class PayrollContractDetailsViewModel : BaseEntityWrapper<PayrollContractDetails>
    {
        #region Constructors

        /// <summary>
        /// A null entity is swapped for a new empty one rather than passed on. This overload never
        /// marks the wrapper as new; use the three-argument overload for that.
        /// </summary>
        public PayrollContractDetailsViewModel(PayrollContractDetails entity, INavigationContext context)
            : base(entity ?? new PayrollContractDetails(), context, false)
        {
        }

        public PayrollContractDetailsViewModel(PayrollContractDetails entity, INavigationContext context, bool isNew)
            : base(entity ?? new PayrollContractDetails(), context, isNew)
        {
        }

        /// <summary>
        /// A new, empty contract; the caller fills it in.
        /// </summary>
        public PayrollContractDetailsViewModel(INavigationContext context)
            : base(new PayrollContractDetails(), context, false)
        {
        }

        /// <summary>
        /// Starts with an empty contract and no navigation context, not marked as new.
        /// </summary>
        public PayrollContractDetailsViewModel()
            : base(new PayrollContractDetails(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PayrollContractDetails.ContractItemName"/>
        /// </summary>
        public string ContractItemName
        {
            get { return Entity != null ? Entity.ContractItemName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ContractItemName, value))
                {
                    Entity.ContractItemName = value;
                    RaisePropertyChanged(() => ContractItemName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollContractDetails.ContractLineValue"/>
        /// </summary>
        public string ContractLineValue
        {
            get { return Entity != null ? Entity.ContractLineValue : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ContractLineValue, value))
                {
                    Entity.ContractLineValue = value;
                    RaisePropertyChanged(() => ContractLineValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollContractDetails.DateIssued"/>
        /// </summary>
        public DateTime DateIssued
        {
            // With no entity this reads default(DateTime), which is DateTime.MinValue, not null. A
            // view cannot tell a missing entity from that date.
            get { return Entity != null ? Entity.DateIssued : default(DateTime); }
            set
            {
                // DateTime equality compares ticks only. A value that differs from the stored one
                // only in its Kind is taken as no change and is not written.
                if (Entity != null && !Equals(Entity.DateIssued, value))
                {
                    Entity.DateIssued = value;
                    RaisePropertyChanged(() => DateIssued);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
