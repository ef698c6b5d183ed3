/*
 * Shows form template overviews in a tab, reloads them each time the tab is selected, and opens an
 * edit dialog for a new template. OnSelected starts GetAllTemplates without awaiting it.
 * GetAllTemplates wraps each item the helper returns, and every wrapper gets a callback that
 * reruns the same load, so the whole list can be refreshed from a row. The edit dialog gets the
 * same callback. A handler on the view model's own PropertyChanged keeps IsTemplateSelected in
 * step with FormTemplate and re-queries the add command after any property change.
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
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.GeneratedFormsMaintainer.Data;
using EvraTo.Framework.Resource.Helpers;
using System.Collections.Generic;
using System.ComponentModel;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Module.ViewModel.Forms.Data;

    public sealed class CategoriesTabViewModel : TabItemViewModel
    {
        #region Properties

        /// <summary>
        /// Holds null when the helper returned null. Each load replaces it with a new collection
        /// rather than changing it in place.
        /// </summary>
        private SpecialisedObservableCollection<FormTemplateOverviewWrapper> _formTemplates;

        public SpecialisedObservableCollection<FormTemplateOverviewWrapper> FormTemplates
        {
            get => _formTemplates;
            set => Set(() => FormTemplates, ref _formTemplates, value);
        }

        private FormTemplateOverviewWrapper _formTemplate;

        /// <summary>
        /// Currently selected row. The property-changed handler sets IsTemplateSelected to true
        /// while this is non-null and to false once it is cleared.
        /// </summary>
        public FormTemplateOverviewWrapper FormTemplate
        {
            get => _formTemplate;
            set => Set(() => FormTemplate, ref _formTemplate, value);
        }


        private bool _isTemplateSelected;

        public bool IsTemplateSelected
        {
            get => _isTemplateSelected;
            set => Set(() => IsTemplateSelected, ref _isTemplateSelected, value);
        }

        #endregion

        #region Commands

        private RelayCommand _addCommand;
        /// <summary>
        /// Built lazily on first access, which can be the first property change reaching the
        /// handler below. After Cleanup clears the field, the next access builds a fresh command.
        /// </summary>
        public RelayCommand AddCommand => _addCommand ?? (_addCommand = new RelayCommand(AddTemplate, CanAddTemplate));

        #endregion

        #region Constructor

        public CategoriesTabViewModel(INavigationContext context) : base(
            context,
            "Categories Overview",
            false)
        {
            // Listening to its own notifications lets the view model react to its own property
            // changes, so the selection flag and the command are updated whatever sets
            // FormTemplate.
            PropertyChanged += CategoriesTabViewModel_PropertyChanged;
            VisiblityChanged += CategoriesTabViewModel_VisiblityChanged;
        }

        private void CategoriesTabViewModel_VisiblityChanged(object? sender, EventArgs e)
        {
        }

        private void CategoriesTabViewModel_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(FormTemplate):
                    if (FormTemplate is not null)
                    {
                        IsTemplateSelected = true;
                    }
                    else
                    {
                        IsTemplateSelected = false;
                    }
                    break;
                default:
                    break;
            }

            // Runs for every property name, not only FormTemplate. CanAddTemplate returns true, so
            // bindings re-query the command and find it still enabled.
            AddCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Parameterless constructor for design time. It passes a design navigation context and an
        /// empty title and, unlike the other constructor, subscribes to no events.
        /// </summary>
        public CategoriesTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "", false)
        {
            if (IsInDesignMode)
            {
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Fetches the overviews with a null argument to the helper and rebuilds FormTemplates from
        /// the result. A cancelled fetch is swallowed, which leaves the previous collection in
        /// place.
        /// </summary>
        private async Task GetAllTemplates()
        {
            try
            {
                List<FormTemplateOverview> formTemplates = await GeneratedFormsHelper.GetAllFormTemplateOverviews(null);

                if (formTemplates is not null)
                    FormTemplates = new SpecialisedObservableCollection<FormTemplateOverviewWrapper>(formTemplates.Select(x => new FormTemplateOverviewWrapper(x, async () => await GetAllTemplates(), NavigationContext)));
                else FormTemplates = null;
            }
            catch (OperationCanceledException) { }
        }

        /// <summary>
        /// Starts from a new, empty FormTemplateLight and hands the edit dialog a reload callback,
        /// so the list can be fetched again from inside the dialog.
        /// </summary>
        private void AddTemplate()
        {
            FormTemplateLight model = new();
            EditFormTemplateViewModelParameters parameters = new(async () => await GetAllTemplates(), model);
            // Unity parameter overrides are matched by constructor parameter name. These keys must
            // keep matching the parameter names of the type they are applied to.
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
            // The returned task is discarded, so base.OnSelected runs straight away while the load
            // is still in progress.
            _ = GetAllTemplates();
            base.OnSelected();
        }

        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            // Only drops the cached command. The event subscriptions made in the constructor stay
            // attached.
            if (_addCommand is not null) { _addCommand = null; }
        }

        #endregion
    }
