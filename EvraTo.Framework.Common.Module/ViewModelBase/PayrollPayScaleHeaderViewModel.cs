/*
 * Wraps a PayrollPayScaleHeader so views can bind to its contract, contract detail, currency,
 * nationality and header ids and its two seniority numbers. Reads go straight to Entity and writes
 * straight back, with no state kept here. Each setter does nothing when Entity is null or the
 * value equals the stored one. Otherwise it writes, raises the change notice for that one property
 * and calls AddConditionalIsDirty. PayrollPayScaleHeaderViewModel_Split wraps the same entity type
 * with more of its fields and other constructors.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A payroll pay scale header, as its views show and edit it.
    /// </summary>
    public class PayrollPayScaleHeaderViewModel : BaseEntityWrapper<PayrollPayScaleHeader>
    {
        #region Constructors

        /// <summary>
        /// The fixed false takes the slot PayrollContractDetailsViewModel fills from isNew.
        /// isStartMarkingDirty and showDeleteConfirmation default to true and go to the base
        /// unchanged. Unlike the _Split wrapper, this one does not replace a null entity.
        /// </summary>
        public PayrollPayScaleHeaderViewModel(PayrollPayScaleHeader entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Provides no entity. If the base leaves Entity null, the properties read null or 0 and
        /// ignore writes.
        /// </summary>
        public PayrollPayScaleHeaderViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PayrollPayScaleHeader.ContractId"/>
        /// </summary>
        public string ContractId
        {
            get { return Entity != null ? Entity.ContractId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ContractId, value))
                {
                    Entity.ContractId = value;
                    RaisePropertyChanged(() => ContractId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayScaleHeader.CrewContractDetailId"/>
        /// </summary>
        public string CrewContractDetailId
        {
            get { return Entity != null ? Entity.CrewContractDetailId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewContractDetailId, value))
                {
                    Entity.CrewContractDetailId = value;
                    RaisePropertyChanged(() => CrewContractDetailId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayScaleHeader.CurrencyCode"/>
        /// </summary>
        public string CurrencyCode
        {
            get { return Entity != null ? Entity.CurrencyCode : default(string); }
            set
            {
                // The comparison is ordinal, so "usd" set over a stored "USD" counts as a change
                // and is written, notified and passed to AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.CurrencyCode, value))
                {
                    Entity.CurrencyCode = value;
                    RaisePropertyChanged(() => CurrencyCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayScaleHeader.NationalityId"/>
        /// </summary>
        public string NationalityId
        {
            get { return Entity != null ? Entity.NationalityId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.NationalityId, value))
                {
                    Entity.NationalityId = value;
                    RaisePropertyChanged(() => NationalityId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayScaleHeader.PayScaleHeaderId"/>
        /// </summary>
        public string PayScaleHeaderId
        {
            get { return Entity != null ? Entity.PayScaleHeaderId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PayScaleHeaderId, value))
                {
                    Entity.PayScaleHeaderId = value;
                    RaisePropertyChanged(() => PayScaleHeaderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayScaleHeader.SeniorityYear"/>
        /// </summary>
        public int SeniorityYear
        {
            // Reads 0 without an entity, which cannot be told apart from a stored 0.
            get { return Entity != null ? Entity.SeniorityYear : default(int); }
            set
            {
                // Equals boxes both ints and compares their values. Setting 5 over a stored 5
                // writes nothing, raises nothing and skips AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.SeniorityYear, value))
                {
                    Entity.SeniorityYear = value;
                    RaisePropertyChanged(() => SeniorityYear);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayScaleHeader.SeniorityType"/>
        /// </summary>
        public int SeniorityType
        {
            get { return Entity != null ? Entity.SeniorityType : default(int); }
            set
            {
                // Changing SeniorityType leaves SeniorityYear untouched; each setter notifies only
                // its own property.
                if (Entity != null && !Equals(Entity.SeniorityType, value))
                {
                    Entity.SeniorityType = value;
                    RaisePropertyChanged(() => SeniorityType);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
