using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A tax code and rate, as its views show and edit it.
    /// </summary>
    public class TaxCodeAndRateViewModel : BaseEntityWrapper<TaxCodeAndRate>
    {
        #region Constructors

        public TaxCodeAndRateViewModel(TaxCodeAndRate entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="TaxCodeAndRate.TaxCodeId"/>
        /// </summary>
        public string TaxCodeId
        {
            get { return Entity?.TaxCodeId; }
            set
            {
                if (Entity != null && !Equals(Entity.TaxCodeId, value))
                {
                    Entity.TaxCodeId = value;
                    RaisePropertyChanged(() => TaxCodeId);
                }
            }
        }

        #endregion
    }
}
