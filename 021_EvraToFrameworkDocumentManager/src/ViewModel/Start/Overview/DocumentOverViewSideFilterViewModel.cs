/*
 * Builds a side filter for a document overview from the allowed file types passed to the
 * constructor. Each type becomes a lookup keyed by its extension, and when there is at least one,
 * a "Types" multi-selection group is built with an "All" entry plus one pre-checked checkbox per
 * type. The group goes into the Filters collection, and changes reported through the group's
 * callback are passed on to ApplyFilterAction. The checkbox callbacks keep "All" and the single
 * types in step. Cleanup drops the action, cleans up the group and collection, and clears the
 * lookups before the base cleanup runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.Overview
{
    public class DocumentOverViewSideFilterViewModel : BaseFilterViewModel
    {
        /*-------------------------------------------------------------*/
        #region THREADS AND ACTIONS

        public Action ApplyFilterAction;
        /// <summary>
        /// Invoked at the end of GetFilters, which runs from inside the constructor.
        /// </summary>
        public Action AfterFiltersListFill;

        #endregion THREADS AND ACTIONS
        /*-------------------------------------------------------------*/

        /*-------------------------------------------------------------*/
        #region PRIVATE VARIABLES

        private List<Lookup> _filterDocumentTypesList;
        /// <summary>
        /// Read by SetStatusList to build the lookups and released in Cleanup.
        /// </summary>
        private List<CloudEntityExtensionDetail> _allowedFileTypes;
        private SpecialisedObservableCollection<object> _filters;
        /// <summary>
        /// Stays null when there are no allowed file types, because SetupDocumentTypesFilter is
        /// then skipped.
        /// </summary>
        private MenuItemMultiSelection _documentTypesList;

        #endregion PRIVATE VARIABLES
        /*-------------------------------------------------------------*/

        /*-------------------------------------------------------------*/
        #region PUBLIC PROPERTIES

        public SpecialisedObservableCollection<object> Filters
        {
            get { return _filters; }
        }

        public MenuItemMultiSelection DocumentTypesList
        {
            get { return _documentTypesList; }
        }

        #endregion PUBLIC PROPERTIES
        /*-------------------------------------------------------------*/

        public DocumentOverViewSideFilterViewModel(INavigationContext context, List<CloudEntityExtensionDetail> allowedFileTypes) : base(context)
        {
            // Must be stored before Initialize, because SetStatusList reads it while the filters
            // are built.
            _allowedFileTypes = allowedFileTypes;
            Initialize();
        }

        private void Initialize()
        {
            // Created before GetFilters so the Types group has a collection to be added to.
            _filters = new SpecialisedObservableCollection<object>();
            GetFilters();
        }

        /*-------------------------------------------------------------*/
        #region INITIALISATION

        void GetFilters()
        {
            SetStatusList();

            if(_filterDocumentTypesList != null && _filterDocumentTypesList.Any())
            {
                SetupDocumentTypesFilter();
            }

			// Added even when SetupDocumentTypesFilter was skipped and the field is still null.
			_filters.Add(_documentTypesList);

            AfterFiltersListFill?.Invoke();
        }

        void SetStatusList()
        {
            if (_allowedFileTypes != null && _allowedFileTypes.Any())
            {
                // Maps each file type to a lookup; for example, extension "pdf" named "PDF
                // document" gives Identifier "pdf" and Description "PDF document". With no allowed
                // types the list stays null.
                _filterDocumentTypesList = _allowedFileTypes
                   .Select(fileType => new Lookup
                   {
                       Identifier = fileType.DetExtension,
                       Description = fileType.DetName
                   })
                   .ToList();
            }
        }

        /// <summary>
        /// Returns the extensions of every allowed type, whatever the checkbox state, and null
        /// rather than an empty list when there are none.
        /// </summary>
        public List<string> GetFilterDocumentTypeList()
        {
           return _filterDocumentTypesList == null || !_filterDocumentTypesList.Any() ? null :
              _filterDocumentTypesList.Select(x => x.Identifier).ToList();
        }

        #endregion INITIALISATION
        /*-------------------------------------------------------------*/

        /*-------------------------------------------------------------*/
        #region MULTI-CATEGORY FILTERS
        private void SetupDocumentTypesFilter()
        {
            // The "All" entry is created and checked while this constructor's arguments are
            // evaluated, before _documentTypesList is assigned.
            _documentTypesList = new MenuItemMultiSelection("Types",
                item => {
				    RaiseFilterChange();
				}, CreateAllDocumentTypes())

            { Icon = "FilterGeometry", DisplaySize = DisplaySize.Maxi };

            foreach (var type in _filterDocumentTypesList)
            {
                // Label shows the name and then the extension, e.g. "PDF document (pdf)".
                string optionName = string.Format("{0} ({1})", type.Description, type.Identifier);
                _documentTypesList.Items.Add(new MenuItemCheckbox<Lookup>(optionName, null, (item, boolValue) =>
                {
                    if (_documentTypesList != null)
                    {
                        if (boolValue)
                        {
                            // Checking the last unchecked type re-checks the first multi-select
                            // item, which is the "All" entry.
                            if (!_documentTypesList.Items.Any(x => !x.IsChecked))
                            {
                                var uncheckedMI = _documentTypesList.MultiSelectItems.FirstOrDefault();
                                uncheckedMI?.Check();
                            }
                        }
                        else
                            _documentTypesList.UnSelectMulti();
                    }
                })
                {
                    // Starts checked to match the "All" entry, which is checked when it is
                    // created.
                    Entity = type,
                    IsChecked = true
                });
            }
        }

        private MenuItemCheckbox CreateAllDocumentTypes()
        {
            // The entity is a new list holding the same Lookup references as the type checkboxes,
            // so the Contains test in the callback matches them.
            var allShipStatus = CreateTypeMultiCheckBoxItemDocumentTypesFilter("All", _filterDocumentTypesList);

            allShipStatus?.Check();

            return allShipStatus;
        }

        private MenuItemCheckbox CreateTypeMultiCheckBoxItemDocumentTypesFilter(string name, List<Lookup> types)
        {
            var typeMenuItem = new MenuItemCheckbox<List<Lookup>>(name, null, (menuItem, isChecked) =>
            {
                var items = _documentTypesList.Items.OfType<MenuItemCheckbox<Lookup>>().ToList();
                // Excludes the entry being toggled so that checking it does not uncheck itself.
                var multiSelectItems = _documentTypesList.MultiSelectItems.Where(x => !Equals(x, menuItem)).ToList();
                var itemEntity = ((MenuItemCheckbox<List<Lookup>>)menuItem).Entity;

                if (isChecked)
                {
                    if (multiSelectItems != null && multiSelectItems.Any())
                    {
                        foreach (var multiSelectItem in multiSelectItems)
                        {
                            multiSelectItem.UnCheck();
                        }
                    }

                    if (itemEntity != null && items != null && items.Any())
                    {
                        foreach (var item in items)
                        {
                            // For "All" every lookup is in the entity list, so checking it checks
                            // every single type.
                            if (itemEntity.Contains(item.Entity))
                            {
                                item.Check();
                            }
                            else
                            {
                                item.UnCheck();
                            }
                        }
                    }
                }
                else
                {
                    // Unchecking the combined entry unchecks every single type checkbox.
                    if (items != null && items.Any())
                    {
                        foreach (var item in items)
                        {
                            item.UnCheck();
                        }
                    }
                }
            })
            { Entity = types.ToList() };

            return typeMenuItem;
        }

        #endregion MULTI-CATEGORY FILTERS
        /*-------------------------------------------------------------*/
        
        protected override void RaiseFilterChange()
        {
            // Reached through the Types group's callback; nothing happens once Cleanup has cleared
            // the action.
            if (ApplyFilterAction != null)
            {
                ApplyFilterAction();
            }
        }

        /*-------------------------------------------------------------*/
        #region CLEANUP

        public override void Cleanup()
        {
            if (ApplyFilterAction != null)
            {
                ApplyFilterAction = null;
            }

            if (_documentTypesList != null)
            {
                _documentTypesList.Cleanup();
                _documentTypesList = null;
            }

            if (_filters != null)
            {
                _filters.Cleanup();
                _filters = null;
            }

			if (_filterDocumentTypesList != null)
			{
				_filterDocumentTypesList.Clear();
				_filterDocumentTypesList = null;
			}

            _allowedFileTypes = null;

            // Runs last, after this class has released its own group, collection and lookups.
            base.Cleanup();
        }

        #endregion CLEANUP
        /*-------------------------------------------------------------*/
    }
}
