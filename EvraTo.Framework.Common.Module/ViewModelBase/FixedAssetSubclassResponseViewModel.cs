/*
 * Wraps a FixedAssetSubclassResponse entity and exposes ten string fields for binding: nine named
 * ...Account, plus FaSubclassId. Every property is a plain pass-through. The getter returns the
 * entity's value, or null when there is no entity. The setter acts only when an entity exists and
 * the new string differs; it then stores the value, raises PropertyChanged for that property and
 * calls AddConditionalIsDirty. No setter touches any other property, so each account field changes
 * on its own. Entity is either supplied to the second constructor or left to the base class's
 * parameterless constructor.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A fixed asset subclass response, as its views show and edit it.
    /// </summary>
    public class FixedAssetSubclassResponseViewModel : BaseEntityWrapper<FixedAssetSubclassResponse>
    {
        #region Constructors

        /// <summary>
        /// Relies on the base parameterless constructor; while no entity is present, every property
        /// reads null and every write is dropped.
        /// </summary>
        public FixedAssetSubclassResponseViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing response, passing false as the base's third argument and forwarding
        /// both flags, which default to true.
        /// </summary>
        public FixedAssetSubclassResponseViewModel(FixedAssetSubclassResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FixedAssetSubclassResponse.AdditionsAccount"/>
        /// </summary>
        public string AdditionsAccount
        {
            get { return Entity?.AdditionsAccount; }
            set
            {
                // Equals compares the strings by ordinal value, so an identical string, or null
                // over null, causes no write, no PropertyChanged and no AddConditionalIsDirty
                // call.
                if (Entity != null && !Equals(Entity.AdditionsAccount, value))
                {
                    // The value is stored before the notification so that handlers reading
                    // AdditionsAccount see the new value.
                    Entity.AdditionsAccount = value;
                    RaisePropertyChanged(() => AdditionsAccount);
                    // Called only after a real change; an unchanged write, or one made with no
                    // entity, never reaches it.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetSubclassResponse.DisposalsAccount"/>
        /// </summary>
        public string DisposalsAccount
        {
            get { return Entity?.DisposalsAccount; }
            set
            {
                if (Entity != null && !Equals(Entity.DisposalsAccount, value))
                {
                    Entity.DisposalsAccount = value;
                    RaisePropertyChanged(() => DisposalsAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetSubclassResponse.ReleaseOnDispAccount"/>
        /// </summary>
        public string ReleaseOnDispAccount
        {
            get { return Entity?.ReleaseOnDispAccount; }
            set
            {
                if (Entity != null && !Equals(Entity.ReleaseOnDispAccount, value))
                {
                    Entity.ReleaseOnDispAccount = value;
                    RaisePropertyChanged(() => ReleaseOnDispAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetSubclassResponse.IntercoTransAccount"/>
        /// </summary>
        public string IntercoTransAccount
        {
            get { return Entity?.IntercoTransAccount; }
            set
            {
                // With Entity null the value is not kept anywhere, so it is lost rather than
                // applied once an entity appears.
                if (Entity != null && !Equals(Entity.IntercoTransAccount, value))
                {
                    Entity.IntercoTransAccount = value;
                    RaisePropertyChanged(() => IntercoTransAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetSubclassResponse.DepnIntercoTransAccount"/>
        /// </summary>
        public string DepnIntercoTransAccount
        {
            get { return Entity?.DepnIntercoTransAccount; }
            set
            {
                if (Entity != null && !Equals(Entity.DepnIntercoTransAccount, value))
                {
                    // DepnIntercoTransAccount and IntercoTransAccount are separate entity fields;
                    // setting one neither copies into nor notifies the other.
                    Entity.DepnIntercoTransAccount = value;
                    RaisePropertyChanged(() => DepnIntercoTransAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetSubclassResponse.LossOrProfitAccount"/>
        /// </summary>
        public string LossOrProfitAccount
        {
            get { return Entity?.LossOrProfitAccount; }
            set
            {
                if (Entity != null && !Equals(Entity.LossOrProfitAccount, value))
                {
                    Entity.LossOrProfitAccount = value;
                    RaisePropertyChanged(() => LossOrProfitAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetSubclassResponse.ImpairmentAccount"/>
        /// </summary>
        public string ImpairmentAccount
        {
            get { return Entity?.ImpairmentAccount; }
            set
            {
                if (Entity != null && !Equals(Entity.ImpairmentAccount, value))
                {
                    // ImpairmentAccount and AccumulatedImpairmentAccount are likewise set and
                    // notified each on its own.
                    Entity.ImpairmentAccount = value;
                    RaisePropertyChanged(() => ImpairmentAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetSubclassResponse.AccumulatedImpairmentAccount"/>
        /// </summary>
        public string AccumulatedImpairmentAccount
        {
            get { return Entity?.AccumulatedImpairmentAccount; }
            set
            {
                if (Entity != null && !Equals(Entity.AccumulatedImpairmentAccount, value))
                {
                    Entity.AccumulatedImpairmentAccount = value;
                    RaisePropertyChanged(() => AccumulatedImpairmentAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetSubclassResponse.ICLossOrProfitAccount"/>
        /// </summary>
        public string ICLossOrProfitAccount
        {
            get { return Entity?.ICLossOrProfitAccount; }
            set
            {
                if (Entity != null && !Equals(Entity.ICLossOrProfitAccount, value))
                {
                    // ICLossOrProfitAccount is kept apart from LossOrProfitAccount in the same
                    // way.
                    Entity.ICLossOrProfitAccount = value;
                    RaisePropertyChanged(() => ICLossOrProfitAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetSubclassResponse.FaSubclassId"/>
        /// </summary>
        public string FaSubclassId
        {
            // Gives the same null result as the ?. getters above; FaSubclassId follows the same
            // setter path as the account fields.
            get { return Entity != null ? Entity.FaSubclassId : default(string); }
            set
            {
                // The comparison is case-sensitive: changing "x1" to "X1" is written and goes on
                // to AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.FaSubclassId, value))
                {
                    Entity.FaSubclassId = value;
                    RaisePropertyChanged(() => FaSubclassId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
