/*
 * Lists form parent tables in a tab, fetching them again each time the tab is selected, and opens
 * a dialog for adding. GetAllTemplates takes the helper's FormParentTableLight list and wraps each
 * item in a FormParentTableOverviewWrapper. Each wrapper carries a callback to the same method, so
 * a row can ask for the whole list to be reloaded. AddTemplate opens the EditFormTemplateView
 * dialog with that callback as well. A handler on the view model's own PropertyChanged derives
 * IsParentSelected from SelectedEntity and re-queries the add command after every change.
 */
namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.GeneratedFormsMaintainer;

using EvraTo.Contracts.Custom.Common;
using Microsoft.Practices.Unity;
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using System.ComponentModel;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Module.ViewModel.Forms.Data;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.GeneratedFormsMaintainer.Data;
using EvraTo.Framework.Resource.Helpers;

    public sealed class ParentTablesTabViewModel : TabItemViewModel
    {
        #region Properties

        /// <summary>
        /// Backing field for Entities. It becomes null when the helper returns null and is replaced
        /// wholesale on each successful load.
        /// </summary>
        private SpecialisedObservableCollection<FormParentTableOverviewWrapper> _entities;

        public SpecialisedObservableCollection<FormParentTableOverviewWrapper> Entities
        {
            get => _entities;
            set => Set(() => Entities, ref _entities, value);
        }

        private FormParentTableOverviewWrapper _selectedEntity;

        /// <summary>
        /// The property-changed handler sets IsParentSelected to whether this is non-null; for
        /// example, clearing the selection turns the flag back to false.
        /// </summary>
        public FormParentTableOverviewWrapper SelectedEntity
        {
            get => _selectedEntity;
            set => Set(() => SelectedEntity, ref _selectedEntity, value);
        }


        private bool _isParentSelected;

        public bool IsParentSelected
        {
            get => _isParentSelected;
            set => Set(() => IsParentSelected, ref _isParentSelected, value);
        }


        #endregion

        #region Commands

        private RelayCommand _addCommand;
        /// <summary>
        /// Lazily created and cached. After Cleanup sets the field to null, the next access,
        /// including the one in the property-changed handler, creates a new command.
        /// </summary>
        public RelayCommand AddCommand => _addCommand ?? (_addCommand = new RelayCommand(AddTemplate, CanAddTemplate));

        #endregion

        #region Constructor

        public ParentTablesTabViewModel(INavigationContext context) : base(
            context,
            "Parent Tables Overview",
            false)
        {
            // The view model subscribes to its own notifications so that the selection flag
            // follows SelectedEntity no matter which code sets it.
            PropertyChanged += ParentTablesTabViewModel_PropertyChanged;
            VisiblityChanged += ParentTablesTabViewModel_VisiblityChanged;
        }

        private void ParentTablesTabViewModel_VisiblityChanged(object? sender, EventArgs e)
        {
        }

        private void ParentTablesTabViewModel_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(SelectedEntity):
                    IsParentSelected = SelectedEntity is not null;
                    break;
                default:
                    break;
            }

            // Executed for every property name. CanAddTemplate returns true, so bindings re-query
            // the command and it remains enabled.
            AddCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Parameterless constructor for the designer. It passes a design navigation context and an
        /// empty title and attaches no handlers.
        /// </summary>
        public ParentTablesTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "", false)
        {
            if (IsInDesignMode)
            {
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Fetches the parent table entries through GetAllFormAssignemntParents and rebuilds
        /// Entities from them. A cancelled fetch is caught and ignored, leaving the earlier
        /// collection shown.
        /// </summary>
        private async Task GetAllTemplates()
        {
            try
            {
                List<FormParentTableLight> formTemplates = await GeneratedFormsHelper.GetAllFormAssignemntParents();

                if (formTemplates is not null)
                    Entities = new SpecialisedObservableCollection<FormParentTableOverviewWrapper>(formTemplates.Select(x => new FormParentTableOverviewWrapper(x, async () => await GetAllTemplates(), NavigationContext)));
                else Entities = null;
            }
            catch (OperationCanceledException) { }
        }

        /// <summary>
        /// Opens the edit dialog with a new, empty FormTemplateLight and a callback that reloads
        /// this tab's entries.
        /// </summary>
        private void AddTemplate()
        {
            FormTemplateLight model = new();
            EditFormTemplateViewModelParameters parameters = new(async () => await GetAllTemplates(), model);
            // The dictionary keys act as Unity parameter overrides matched by constructor
            // parameter name, so renaming a parameter on the receiving type breaks the match.
            ParameterOverrides overrides =
                new()
                {
                    { "parameters", parameters },
                    { "navigationContext", NavigationContext }
                };

            VMService.DialogService.ShowInContext("Common", "EditFormTemplateView", overrides, NavigationContext);
        }

        private bool CanAddTemplate()
        {
            return true;
        }


        #endregion

        #region Event

        protected override void OnSelected()
        {
            // Discarding the task lets base.OnSelected run without waiting for the fetch to
            // finish.
            _ = GetAllTemplates();
            base.OnSelected();
        }

        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            // Releases only the cached command; handlers attached in the constructor remain
            // subscribed.
            if (_addCommand is not null) { _addCommand = null; }
        }

        #endregion
    }
