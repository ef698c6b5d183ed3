/*
 * Runs the "Approve Risk Assessment" dialog. Refresh takes the MOC parameter and builds a tab
 * collection holding a preselected risk assessment mapping tab and an approval tab. It then
 * refreshes that collection with the parameter. SaveCommand is enabled only while the navigation
 * context has unsaved changes. Saving delegates to the approval tab, which closes the dialog
 * through its SaveSuccessful callback.
 */
#region Using Directives

using GalaSoft.MvvmLight.Command;
using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;

#endregion Using Directives

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start
{
    public class ApproveRiskAssessmentDialogViewModel : BaseNavigationViewModel
    {
        #region Variable declaration

        /// <summary>
        ///
        /// </summary>
        private ManagementOfChangeParameter _parameter;

        /// <summary>
        ///
        /// </summary>
        private ManagementOfChangeDetailResponseViewModel _response;

        /// <summary>
        ///
        /// </summary>
        private ApproveRiskAssessmentTabViewModel _approveTab;

        #endregion Variable declaration

        #region Properties

        /// <summary>
        ///
        /// </summary>
        private TabCollectionViewModel _tabItemCollection;

        /// <summary>
        ///
        /// </summary>
        public TabCollectionViewModel TabItemCollection
        {
            get => _tabItemCollection;
            set
            {
                Set(() => TabItemCollection, ref _tabItemCollection, value);
            }
        }

        #endregion Properties

        #region Commands

        /// <summary>
        ///
        /// </summary>
        private RelayCommand _saveCommand = null;

        /// <summary>
        ///
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        #endregion Commands

        #region Constructor

        /// <summary>
        ///
        /// </summary>
        public ApproveRiskAssessmentDialogViewModel()
            : base(
                "Approve Risk Assessment",
                "Approve Risk Assessment",
                new ResourceIcon("ManagementOfChangeGeometry"))
        {
        }

        #endregion Constructor

        #region Public Methods

        /// <summary>
        ///
        /// </summary>
        /// <param name="parameter"></param>
        protected override void Refresh(object parameter)
        {
            // A parameter of another type leaves _parameter null; InitialiseData still builds the
            // tabs, and the collection is then refreshed with null.
            _parameter = parameter as ManagementOfChangeParameter;
            if (_parameter != null)
            {
                _response = _parameter.SharedObject as ManagementOfChangeDetailResponseViewModel;
            }

            // The tabs are rebuilt before base.Refresh runs.
            InitialiseData();
            base.Refresh(parameter);
        }

        /// <summary>
        ///
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Re-evaluates CanSave; the approval tab triggers this through its PropertyChange
            // callback, wired in InitialiseData.
            SaveCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        ///
        /// </summary>
        /// <returns></returns>
        private bool CanSave()
        {
            // Requires unsaved changes in the navigation context and an approval tab, which exists
            // once Refresh has run InitialiseData.
            return NavigationContext != null && NavigationContext.IsDirty && _approveTab != null;
        }

        /// <summary>
        ///
        /// </summary>
        private void Save()
        {
            // CanSave is checked again at execution time, and the save task is started without
            // being awaited.
            if (CanSave())
            {
                _ = SaveAsync();
            }
        }

        /// <summary>
        ///
        /// </summary>
        /// <returns></returns>
        private async Task SaveAsync()
        {
            AddIsBusy();

            // The tab reports success through SaveSuccessful, which is wired to Close, so the
            // dialog closes from there and not here.
            await _approveTab.SaveMOCRAApprovalDetailAsync();

            RemoveIsBusy();
        }

        /// <summary>
        ///
        /// </summary>
        private void InitialiseData()
        {
            // Each refresh replaces the approval tab and the whole collection with new instances.
            _approveTab = new ApproveRiskAssessmentTabViewModel(NavigationContext);
            _approveTab.PropertyChange = RaiseCommandChanges;
            _approveTab.SaveSuccessful = Close;

            // The risk assessment mapping tab comes first and opens selected, and the approval tab
            // follows it.
            TabItemCollection = new TabCollectionViewModel(NavigationContext,
                new MapRiskAssessmentTabViewModel(NavigationContext)
                {
                    IsSelected = true,
                },
                _approveTab);

            TabItemCollection.Refresh(_parameter);
        }

        #endregion Private Methods

        #region Overrides

        /// <summary>
        ///
        /// </summary>
        public override void Cleanup()
        {
            // Nulling _saveCommand makes SaveCommand build a new command on next access. Only the
            // tab collection gets a Cleanup call; the other references are just dropped.
            if (_saveCommand != null)
            {
                _saveCommand = null;
            }

            if (TabItemCollection != null)
            {
                TabItemCollection.Cleanup();
                TabItemCollection = null;
            }

            if (_parameter != null)
            {
                _parameter = null;
            }

            if (_response != null)
            {
                _response = null;
            }

            if (_approveTab != null)
            {
                _approveTab = null;
            }

            base.Cleanup();
        }

        #endregion Overrides
    }
}
