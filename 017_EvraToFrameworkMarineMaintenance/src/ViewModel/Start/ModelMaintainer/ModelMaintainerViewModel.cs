/*
 * Backs the model maintainer screen. It lists models through a scroll collection filtered to
 * active models by default, offers every StatusType value as a status choice, and sends Add to the
 * find-model view rather than straight to the form. It listens on the "AddEditModel" token, so the
 * list reloads after a model is saved elsewhere. Cleanup unregisters that listener and releases
 * the list and the status choices.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
#region NameSpaces

using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;

#endregion
namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ModelMaintainer
{
    /// <summary>
    /// View Model for Model Maintainer
    /// </summary>
    public class ModelMaintainerViewModel : BaseNavigationViewModel
    {
        #region Fields

        // Private Fields
        private bool _isModelAdd;
        /// <summary>
        /// Filled from all StatusType values in the constructor and used in Refresh to pick the
        /// default filter.
        /// </summary>
        private List<StatusType> _modelStatusList;
        private ModelDetailsScrollCollection _modelDetailsList;
        private RelayCommand _addModelCommand;

        #endregion

        #region Properties

        // Public Properties
        public bool IsModelAdd
        {
            get
            {
                return _isModelAdd;
            }
            set
            {
                Set(() => IsModelAdd, ref _isModelAdd, value);
            }
        }
        public List<StatusType> ModelStatusList
        {
            get
            {
                return _modelStatusList;
            }
            set
            {
                Set(() => ModelStatusList, ref _modelStatusList, value);
            }
        }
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
        /// Add New Data
        /// </summary>
        public RelayCommand AddModelCommand
        {
            get
            {
                return _addModelCommand ?? (_addModelCommand = new RelayCommand(AddModel));
            }
        }

        #endregion

        #region Constructor
        #region public
        /// <summary>
        /// Default Constructor
        /// </summary>
        public ModelMaintainerViewModel()
            : base("Model Maintainer", "Model Maintainer",new ResourceIcon("ModelGeometry"))
        {
            // Reloads the list whenever the add/edit view reports a successful save.
            Messenger.Default.Register<bool>(this, "AddEditModel", RefreshAddEditModel);
            if (IsInDesignMode)
            {
                HookContext(Common.Services.Default.NavigationContext.DesignContext());
                ModelDetailsList = new ModelDetailsScrollCollection();
                ModelStatusList = new List<StatusType>(Enum.GetValues(typeof(StatusType)).OfType<StatusType>());

            }
            // Filled outside the design-mode branch as well, so Refresh can always read it.
            ModelStatusList = new List<StatusType>(Enum.GetValues(typeof(StatusType)).OfType<StatusType>());            
            IsModelAdd = false;
        }
        #endregion
        #endregion

        #region Methods

        #region Private
        /// <summary>
        /// Refresh Add Edit Model
        /// </summary>
        /// <param name="slectedModel"></param>
        private void RefreshAddEditModel(bool slectedModel)
        {
            if (ModelDetailsList != null)
            {
                // Reloads the existing list instance rather than creating a new one.
                ModelDetailsList.Refresh();
            }
        }

        /// <summary>
        /// Add Model
        /// </summary>
        private void AddModel()
        {
            // Add starts at the find view, so the user searches for an existing model before the
            // add/edit form opens.
            base.VMService.ModuleNavigationService.MarineMaintenance.NavigateToFindModelView(base.NavigationContext);
        }

        #endregion
        #region Refresh
        /// <summary>
        /// Refresh Abstract implimentation
        /// </summary>
        /// <param name="parameter"></param>
        protected override void Refresh(object parameter)
        {
            // Each refresh builds a new list with the Active status preselected.
            ModelDetailsList = new ModelDetailsScrollCollection(base.NavigationContext);
            // FirstOrDefault picks Active out of the list built in the constructor.
            ModelDetailsList.SelectedStatus =
                ModelStatusList.FirstOrDefault(x => x == StatusType.Active);
            // Any bool parameter, true or false, opens the find view right away; the value itself
            // is not checked.
            if (parameter != null && parameter is bool)
            {
                AddModelCommand.Execute(null);
            }
        }
        #endregion
        #region Cleanup
        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, "AddEditModel", RefreshAddEditModel);
            if (_modelStatusList != null)
            {
                _modelStatusList.Clear();
                _modelStatusList = null;
            }
            if (_modelDetailsList != null)
            {
                _modelDetailsList.Cleanup();
                _modelDetailsList = null;
            }
            _addModelCommand = null;
            // Base cleanup runs after this class has unregistered and released its own state.
            base.Cleanup();
        }
        #endregion
        #endregion
    }
}
