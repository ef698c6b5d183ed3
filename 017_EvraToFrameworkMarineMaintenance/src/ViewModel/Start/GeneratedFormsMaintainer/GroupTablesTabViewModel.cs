/*
 * Lists form group tables in a tab, fetches them again each time the tab is selected, and opens a
 * dialog to add an entry. GetAllRecords wraps every FormGroupTableLight from the helper in a
 * FormGroupTableOverviewWrapper. Each wrapper carries a callback back to GetAllRecords, so a row
 * can trigger a full reload. Add opens the EditFormTemplateView dialog with a new
 * FormTemplateLight and the same reload callback. A handler on the view model's own
 * PropertyChanged sets IsGroupSelected from SelectedEntity and re-queries the add command on every
 * change.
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

    public sealed class GroupTablesTabViewModel : TabItemViewModel
    {
        #region Properties

        /// <summary>
        /// Backing field for Entity. It is set to null when the helper returns null, and each load
        /// replaces the collection instead of editing it.
        /// </summary>
        private SpecialisedObservableCollection<FormGroupTableOverviewWrapper> _entities;

        public SpecialisedObservableCollection<FormGroupTableOverviewWrapper> Entity
        {
            get => _entities;
            set => Set(() => Entity, ref _entities, value);
        }

        private FormGroupTableOverviewWrapper _selectedEntity;

        /// <summary>
        /// IsGroupSelected is true exactly while this is non-null; the property-changed handler
        /// keeps the two in step.
        /// </summary>
        public FormGroupTableOverviewWrapper SelectedEntity
        {
            get => _selectedEntity;
            set => Set(() => SelectedEntity, ref _selectedEntity, value);
        }


        private bool _isGroupSelected;

        public bool IsGroupSelected
        {
            get => _isGroupSelected;
            set => Set(() => IsGroupSelected, ref _isGroupSelected, value);
        }


        #endregion

        #region Commands

        private RelayCommand _addCommand;
        /// <summary>
        /// Created on first access and cached in the field. If Cleanup has nulled the field, the
        /// next access, such as a later property change, creates a new command.
        /// </summary>
        public RelayCommand AddCommand => _addCommand ?? (_addCommand = new RelayCommand(Add, CanAdd));

        #endregion

        #region Constructor

        public GroupTablesTabViewModel(INavigationContext context) : base(
            context,
            "Group Tables Overview",
            false)
        {
            // The view model subscribes to its own change notifications so that setting
            // SelectedEntity from anywhere updates IsGroupSelected.
            PropertyChanged += GroupTablesTabViewModel_PropertyChanged;
            VisiblityChanged += GroupTablesTabViewModel_VisiblityChanged;
        }

        private void GroupTablesTabViewModel_VisiblityChanged(object? sender, EventArgs e)
        {
        }

        private void GroupTablesTabViewModel_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(SelectedEntity):
                    // Selecting a row gives true, and clearing the selection gives false. Setting
                    // IsGroupSelected raises another notification that comes back through this
                    // handler and falls into the default branch.
                    IsGroupSelected = SelectedEntity is not null;
                    break;
                default:
                    break;
            }

            // Runs after every property change. CanAdd always returns true, so the command stays
            // enabled.
            AddCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Design-time constructor. It uses a design navigation context and an empty title and
        /// wires up no handlers.
        /// </summary>
        public GroupTablesTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "", false)
        {
            if (IsInDesignMode)
            {
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Rebuilds Entity from the helper's full list. A cancelled fetch is caught and ignored, so
        /// the previously shown collection stays in place.
        /// </summary>
        private async Task GetAllRecords()
        {
            try
            {
                List<FormGroupTableLight> entities = await GeneratedFormsHelper.GetAllFormGroupTables();

                if (entities is not null)
                    Entity = new SpecialisedObservableCollection<FormGroupTableOverviewWrapper>(entities.Select(x => new FormGroupTableOverviewWrapper(x, async () => await GetAllRecords(), NavigationContext)));
                else Entity = null;
            }
            catch (OperationCanceledException) { }
        }

        /// <summary>
        /// Builds the dialog parameters around a new, empty FormTemplateLight and a callback that
        /// reloads this tab's list.
        /// </summary>
        private void Add()
        {
            FormTemplateLight model = new();
            EditFormTemplateViewModelParameters parameters = new(async () => await GetAllRecords(), model);
            // Unity parameter overrides are matched by constructor parameter name, so "parameters"
            // and "navigationContext" must match the names expected by the type being resolved.
            ParameterOverrides overrides =
                 new()
                 {
                     { "parameters", parameters },
                     { "navigationContext", NavigationContext }
                 };

            VMService.DialogService.ShowInContext("Common", "EditFormTemplateView", overrides, NavigationContext);
        }

        private bool CanAdd()
        {
            return true;
        }


        #endregion

        #region Event

        protected override void OnSelected()
        {
            // The load is started but not awaited; the base selection logic runs while it is still
            // in progress.
            _ = GetAllRecords();
            base.OnSelected();
        }

        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            // Clears only the cached command; the constructor's event subscriptions are left in
            // place.
            if (_addCommand is not null) { _addCommand = null; }
        }

        #endregion
    }
