using System;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A procurement landing page item, as its views show and edit it.
    /// </summary>
    public class ProcurementLandingPageItemViewModel : BaseEntityWrapper<ProcurementLandingPageItem>
    {
        #region Constructors

        public ProcurementLandingPageItemViewModel()
        {
        }

        public ProcurementLandingPageItemViewModel(ProcurementLandingPageItem entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ProcurementLandingPageItem.SummaryListType"/>
        /// </summary>
        public UserMenuItemType SummaryListType
        {
            get { return Entity != null ? Entity.SummaryListType : default(UserMenuItemType); }
            set
            {
                if (Entity != null && !Equals(Entity.SummaryListType, value))
                {
                    Entity.SummaryListType = value;
                    RaisePropertyChanged(() => SummaryListType);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Tells the views that every property of the row may have changed.
        /// </summary>
        public void UpdateProperties()
        {
            RaisePropertyChanged(string.Empty);
        }

        /// <summary>
        /// <see cref="ProcurementLandingPageItem.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId => Entity?.AccountingCompanyId;

        private bool _isActionsOpen;
        /// <summary>
        /// Whether the row's actions menu is open.
        /// </summary>
        public bool IsActionsOpen
        {
            get { return _isActionsOpen; }
            set { Set(() => IsActionsOpen, ref _isActionsOpen, value); }
        }

        #endregion
    }
}
