using EvraTo.DataServices.Shared.Contracts.Belvito;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A belvito supplier detail, as its views show and edit it.
    /// </summary>
    public class BelvitoSupplierDetailViewModel : BaseEntityWrapper<BelvitoSupplierDetail>
    {
        #region Constructors

        public BelvitoSupplierDetailViewModel(BelvitoSupplierDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public BelvitoSupplierDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BelvitoSupplierDetail.PreferredSupplier"/>
        /// </summary>
        public string PreferredSupplier
        {
            get { return Entity?.PreferredSupplier; }
            set
            {
                if (Entity != null && !Equals(Entity.PreferredSupplier, value))
                {
                    Entity.PreferredSupplier = value;
                    RaisePropertyChanged(() => PreferredSupplier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BelvitoSupplierDetail.PreferredSupplierReason"/>
        /// </summary>
        public string PreferredSupplierReason
        {
            get { return Entity?.PreferredSupplierReason; }
            set
            {
                if (Entity != null && !Equals(Entity.PreferredSupplierReason, value))
                {
                    Entity.PreferredSupplierReason = value;
                    RaisePropertyChanged(() => PreferredSupplierReason);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BelvitoSupplierDetail.SupplierId"/>
        /// </summary>
        public string SupplierId
        {
            get { return Entity?.SupplierId; }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierId, value))
                {
                    Entity.SupplierId = value;
                    RaisePropertyChanged(() => SupplierId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BelvitoSupplierDetail.SupplierCurrency"/>
        /// </summary>
        public string SupplierCurrency
        {
            get { return Entity?.SupplierCurrency; }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierCurrency, value))
                {
                    Entity.SupplierCurrency = value;
                    RaisePropertyChanged(() => SupplierCurrency);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
