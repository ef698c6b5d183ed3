/*
 * Prepares an add-or-edit dialog for an MOC task template. RefreshAsync reads a parent id and an
 * optional template entity from the navigation parameter, picks the title from whether an entity
 * arrived, makes sure an entity exists, and then builds two tabs that both edit that same entity
 * instance. Edits inside the tabs call back into RaiseCommandChanges, so command states follow
 * changes made there. Cleanup tears down the tab collection and drops every reference, so a later
 * refresh would build fresh tabs.
 */
#region namespaces

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;


#endregion

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.MOCTaskTemplateMaintainer
{
    /// <summary>
    /// MOC Task Template Dialog ViewModel
    /// </summary>
    public class AddEditMOCTaskTemplateDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        //private fields       
        private MOCTemplateDetailsTabViewModel _detailsTab;
        /// <summary>
        /// Both tab fields are kept so Cleanup can drop them; they are also the two members handed
        /// to the Items collection.
        /// </summary>
        private MOCTemplateTaskDetailsTabViewModel _taskDetailsTab;
        private string _parentId;
        private TabCollectionViewModel _items;
        /// <summary>
        /// Shared by both tabs; it stays null in add mode until GetMocDetailsAsync fills it in.
        /// </summary>
        private MOCTemplateDummyEntity _mocTaskTemplate;

        #endregion

        #region Properties
        //public properties
        public TabCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }
        #endregion
        #region public Properties

        public MOCTemplateDummyEntity MocTaskTemplate
        {
            get
            {
                return _mocTaskTemplate;
            }
            set
            {
                Set(() => MocTaskTemplate, ref _mocTaskTemplate, value);
            }
        }


        #endregion
        #region Constructor

        #region public

        /// <summary>
        /// Constructor
        /// </summary>
        public AddEditMOCTaskTemplateDialogViewModel()
            : base("Add MOC Task Template", "Add Task Template", null)
        {

        }
        #endregion
        #endregion
        #region Override


        /// <summary>
        /// Initialise
        /// </summary>
        protected override void Initialise()
        {
            base.Initialise();
        }

        /// <summary>
        /// Load Async
        /// </summary>
        /// <param name="parameter"></param>

        public override async Task RefreshAsync(object parameter)
        {
            // Order matters: the title must be chosen from the parameter before GetMocDetailsAsync
            // replaces a null template with a new one, otherwise every dialog would be titled as
            // an edit; tabs are built last so they receive the final entity.
            ExtractParameters(parameter);
            SetDialogTitle();
            await GetMocDetailsAsync();
            InitialiseTabs();
        }

        /// <summary>
        /// to get MOC Details based on Edit or Add
        /// </summary>
        /// <returns></returns>
        private async Task GetMocDetailsAsync()
        {

            // Add mode: gives the tabs a fresh empty entity to bind to.
            if (_mocTaskTemplate == null)
            {
                _mocTaskTemplate = new MOCTemplateDummyEntity();
            }

        }

        /// <summary>
        /// Set the Window Title
        /// </summary>
        private void SetDialogTitle()
        {
            // A template passed in the parameter means edit; no template keeps the add title.
            if (MocTaskTemplate != null)
            {
                Title = "Edit MOC Task Template";
            }
            else
            {
                Title = "Add MOC Task Template";
            }
        }

        /// <summary>
        /// Extract Parameter
        /// </summary>
        /// <param name="parameter"></param>
        private void ExtractParameters(object parameter)
        {
            // Any other parameter type, including null, leaves the previous field values in place.
            if (parameter is Dictionary<string, object>)
            {
                var parameters = parameter as Dictionary<string, object>;
                if (parameters != null)
                {
                    // A missing key gives null; a key present with a null value gives an empty
                    // string through Convert.ToString.
                    _parentId = parameters.ContainsKey("ParentId") ? Convert.ToString(parameters["ParentId"]) : null;
                    // The direct cast throws InvalidCastException if the value under this key is
                    // of another type; a null value passes through as null.
                    _mocTaskTemplate = parameters.ContainsKey("MOCTaskTemplate") ? (MOCTemplateDummyEntity)parameters["MOCTaskTemplate"] : null;
                }
            }
        }

        /// <summary>
        /// inititalize all tabs
        /// </summary>
        private void InitialiseTabs()
        {
            // Tabs are built only once; a later refresh keeps the existing tabs bound to the
            // entity they were created with.
            if (_items == null)
            {
                // Each tab gets the same entity reference, so edits made in one tab are seen by
                // the other.
                this._detailsTab = new MOCTemplateDetailsTabViewModel(base.NavigationContext, _mocTaskTemplate)
                { ExternalChanges = RaiseCommandChanges };

                this._taskDetailsTab = new MOCTemplateTaskDetailsTabViewModel(base.NavigationContext, _mocTaskTemplate)
                { ExternalChanges = RaiseCommandChanges };

                Items = new TabCollectionViewModel(NavigationContext, true,
                    _detailsTab,
                    _taskDetailsTab);
            }

        }

        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            // Releasing the collection and nulling _items lets InitialiseTabs build new tabs if
            // this instance is refreshed again.
            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }

            if (_mocTaskTemplate != null)
            {
                _mocTaskTemplate = null;
            }
            if (this._detailsTab != null)
            {
                this._detailsTab = null;
            }
            if (this._taskDetailsTab != null)
            {
                this._taskDetailsTab = null;
            }

            // Base cleanup runs last, after this class has released its own references.
            base.Cleanup();
        }
        #endregion
    }
}
