using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ClientChartOfAccount
{
    /// <summary>
    /// The accounts mapped to a client chart posting account; rows are added by the owner and
    /// removed through the grid, and removed rows are kept in DeletedAccountMasters so that the
    /// owner can send their removal on save.
    /// </summary>
    public class ClientChartMapLinkMainEditableCollectionViewModel : BaseEditableCollection<ClientChartMapLinkMainViewModel>
    {
        #region Private Variable

        private readonly Action _onChanged;

        #endregion

        #region Constructor

        public ClientChartMapLinkMainEditableCollectionViewModel(INavigationContext navigationContext)
            : this(navigationContext, null, null)
        {
        }

        public ClientChartMapLinkMainEditableCollectionViewModel(INavigationContext navigationContext, VesselEntityType? vesselEntityType, Action onChanged)
            : base(navigationContext)
        {
            VesselEntityType = vesselEntityType;
            _onChanged = onChanged;
            DeletedAccountMasters = new List<ClientChartMapLinkMainViewModel>();
        }

        #endregion

        #region Public Variable

        /// <summary>
        /// The vessel or entity chart of the mapped accounts.
        /// </summary>
        public VesselEntityType? VesselEntityType { get; }

        /// <summary>
        /// The rows removed from the list since it was loaded.
        /// </summary>
        public List<ClientChartMapLinkMainViewModel> DeletedAccountMasters { get; }

        #endregion

        #region Public Method

        /// <summary>
        /// Nothing to load: the owner fills the list.
        /// </summary>
        public override Task RefreshItems(CancellationToken token)
        {
            return Task.FromResult(true);
        }

        /// <summary>
        /// The selected row leaves the list and is kept as removed.
        /// </summary>
        protected override void ExecuteDelete()
        {
            if (SelectedItem != null)
            {
                DeletedAccountMasters.Add(SelectedItem);
                Remove(SelectedItem);
                AddIsDirty();
                _onChanged?.Invoke();
            }
        }

        #endregion
    }
}
