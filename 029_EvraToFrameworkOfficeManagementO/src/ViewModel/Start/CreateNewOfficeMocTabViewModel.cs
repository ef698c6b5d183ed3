/*
 * Holds the state of the "CREATE NEW MOC" tab: whether the user intends to create a new change
 * record and whether creating or editing is enabled. The three-argument constructor sets that
 * enablement from the owner and stores the owner's PropertyChange callback. Both constructors that
 * take a context use the same header and differ only in the last flag passed to the base tab.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using System;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start
{
    public class CreateNewOfficeMocTabViewModel : TabItemViewModel
    {
       
        #region Fields

        private bool _intendToCreate;
        private string _savedImoNo;
        private bool _isCreateEditEnabled;
        /// <summary>
        /// Callback supplied by the owner through the three-argument constructor; the other
        /// constructors leave it null.
        /// </summary>
        public Action PropertyChange;
        
        #endregion Fields

        #region Properties        
        public bool IntendToCreate
        {
            get { return _intendToCreate; }
            set { Set(() => IntendToCreate, ref _intendToCreate, value); }
        }

        public bool IsCreateEditEnabled
        {
            get { return _isCreateEditEnabled; }
            set { Set(() => IsCreateEditEnabled, ref _isCreateEditEnabled, value); }
        }
        #endregion Properties

        #region Constructor

        public CreateNewOfficeMocTabViewModel()
        {
        }

        public CreateNewOfficeMocTabViewModel(INavigationContext navigationContext) : base(navigationContext, "CREATE NEW MOC", true, true)
        {
        }

        /// <summary>
        /// Passes false instead of true as the last base flag, sets IsCreateEditEnabled through its
        /// setter, so a change notification is raised, and stores the callback.
        /// </summary>
        public CreateNewOfficeMocTabViewModel(INavigationContext navigationContext, bool isCreateEditEnabled, Action propertyChange)
          : base(navigationContext, "CREATE NEW MOC", true, false)
        {
            IsCreateEditEnabled = isCreateEditEnabled;
            PropertyChange = propertyChange;
        }

        #endregion Constructor

    }
}
