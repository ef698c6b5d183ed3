using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A client chart map link main, as its views show and edit it.
    /// </summary>
    public class ClientChartMapLinkMainViewModel : BaseEntityWrapper<ClientChartMapLinkMain>
    {
        #region Constructors

        public ClientChartMapLinkMainViewModel(ClientChartMapLinkMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public ClientChartMapLinkMainViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new ClientChartMapLinkMain(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public ClientChartMapLinkMainViewModel()
        {
        }

        /// <summary>
        /// A mapped account row of a client chart posting account: parentList is the list that holds
        /// it, and onChanged is called whenever the row's dirty state changes.
        /// </summary>
        public ClientChartMapLinkMainViewModel(INavigationContext navigationContext, ClientChartMapLinkMain entity, bool isNew, VesselEntityType? vesselEntityType, BaseEditableCollection<ClientChartMapLinkMainViewModel> parentList, Action onChanged)
            : base(entity, navigationContext, isNew, true, true)
        {
            VesselEntityType = vesselEntityType;
            ParentList = parentList;
            _onChanged = onChanged;
        }

        #endregion

        #region Properties

        private readonly Action _onChanged;

        /// <summary>
        /// The vessel or entity chart the mapped account belongs to.
        /// </summary>
        public VesselEntityType? VesselEntityType { get; }

        /// <summary>
        /// The list that holds this row.
        /// </summary>
        public BaseEditableCollection<ClientChartMapLinkMainViewModel> ParentList { get; }

        protected override void OnIsDirtyChanged()
        {
            base.OnIsDirtyChanged();
            _onChanged?.Invoke();
        }

        #endregion
    }
}
