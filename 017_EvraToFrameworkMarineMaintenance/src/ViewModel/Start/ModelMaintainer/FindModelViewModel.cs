/*
 * Backs a find-model screen that sits between the model maintainer and the add/edit form. Refresh
 * creates a scrollable model list and wires its callbacks: Add becomes available after the list
 * first loads, and Edit follows the current selection. Add opens the add/edit view with the typed
 * search name as a prefilled name, while Edit opens it with the selected model's id. When a save
 * succeeds there, the "AddEditModel" message closes this view.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
#region NameSpaces

using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
#endregion

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ModelMaintainer
{
    /// <summary>
    /// ViewModel for FindModel
    /// </summary>
    public class FindModelViewModel : BaseNavigationViewModel
    {
        #region Fields

        //Private fields
        private INavigationContext _parentNavigationContext;
        /// <summary>
        /// False until the list reports its first refresh, which keeps Add disabled while results
        /// are still loading.
        /// </summary>
        private bool _canAddModel;
        private ModelDetailsScrollCollection _modelDetailsList;
        private RelayCommand _addModelCommand;
        private RelayCommand _editModelCommand;
        #endregion

        #region Properties
        //Public properties
        public ModelDetailsScrollCollection ModelDetailsList
        {
            get
            {
                return _modelDetailsList;
            }
            set
            {
                Set(() => ModelDetailsList, ref _modelDetailsList, value);
            }
        }
        #endregion

        #region Commands
        /// <summary>
        /// Add Model
        /// </summary>
        public RelayCommand AddModelCommand
        {
            get
            {
                // Created once on first use; CanAddModel gates it.
                return _addModelCommand ?? (_addModelCommand = new RelayCommand(AddModel, CanAddModel));
            }
        }
        /// <summary>
        /// Edit Model
        /// </summary>
        public RelayCommand EditModelCommand
        {
            get
            {
                return _editModelCommand ?? (_editModelCommand = new RelayCommand(EditModel, CanEditModel));
            }
        }
        #endregion

        #region Constructor
        #region Public
        /// <summary>
        /// Default constructor
        /// </summary>
        public FindModelViewModel()
            : base("Find Model", "Find Model",null)
        {
            // Registers under the shared "AddEditModel" token, which
            // AddEditModelNavigationViewModel sends after a successful save.
            Messenger.Default.Register<bool>(this, "AddEditModel", RefreshAddEditModel);
            if (IsInDesignMode)
            {
                HookContext(Common.Services.Default.NavigationContext.DesignContext());
                this.ModelDetailsList = new ModelDetailsScrollCollection();

            }
        }

        #endregion
        #endregion

        #region Methods

        #region Private
        /// <summary>
        /// On completion
        /// </summary>
        private void OnRefreshComplete()
        {
            // Only this method sets the flag, so once the list has loaded, Add stays enabled;
            // raising command changes lets the button pick up the new state.
            _canAddModel = true;
            RaiseCommandChanges();
        }

        /// <summary>
        /// Check AddModel
        /// </summary>
        /// <returns></returns>
        private bool CanAddModel()
        {
            return _canAddModel;
        }
        /// <summary>
        /// AddModel Navigation
        /// </summary>
        private void AddModel()
        {
            // A null id selects the add path in the target view; the search name, if any, prefills
            // the new model's name.
            base.VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditModelNavigationView(base.NavigationContext, null, this.ModelDetailsList != null ? this.ModelDetailsList.ModelName : null, false);
        }

        /// <summary>
        /// Check Edit Model
        /// </summary>
        /// <returns></returns>
        private bool CanEditModel()
        {
            // Edit needs a selected row.
            return this.ModelDetailsList != null && this.ModelDetailsList.SelectedItem != null;
        }
        /// <summary>
        /// EditModel Navigation
        /// </summary>
        private void EditModel()
        {
            // Passing the selected PPTId selects the edit path; CanEditModel keeps the command
            // disabled while nothing is selected.
            base.VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditModelNavigationView(base.NavigationContext, this.ModelDetailsList.SelectedItem.PPTId, null, false);
        }
        /// <summary>
        /// Refresh Add Edit
        /// </summary>
        /// <param name="obj"></param>
        private void RefreshAddEditModel(bool obj)
        {
            // After a save in the add/edit view, this search view closes too; the bool value is
            // not used.
            CloseAfterSave();
        }


        #endregion
        #region Refresh
        /// <summary>
        /// Refresh Abstract implimentation
        /// </summary>
        /// <param name="parameter"></param>
        protected override void Refresh(object parameter)
        {

            // A non-null parameter that is not an INavigationContext still overwrites the field
            // with null through the as cast.
            if (parameter != null)
            {
                _parentNavigationContext = parameter as INavigationContext;
            }
            // Each refresh builds a new list, and the callbacks tie its load completion and its
            // selection changes to the commands.
            this.ModelDetailsList = new ModelDetailsScrollCollection(base.NavigationContext);
            this.ModelDetailsList.OnRefreshComplete = OnRefreshComplete;
            this.ModelDetailsList.OnSeletectedModelChanged = this.RaiseCommandChanges;
        }
        #endregion
        #region Raise Command Changes

        /// <summary>
        /// Raise command changes
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Both commands re-query their CanExecute methods.
            if (EditModelCommand != null) EditModelCommand.RaiseCanExecuteChanged();
            if (AddModelCommand != null) AddModelCommand.RaiseCanExecuteChanged();
        }
        #endregion
        #region Cleanup

        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            // Matches the registration made in the constructor.
            Messenger.Default.Unregister<bool>(this, "AddEditModel", RefreshAddEditModel);
            if (_modelDetailsList != null)
            {
                _modelDetailsList.Cleanup();
                _modelDetailsList = null;
            }
            _addModelCommand = null;
            _editModelCommand = null;
            base.Cleanup();
        }
        #endregion
        #endregion
    }
}
