/*
 * Shows the vessel allocations of forms in a tab, reloads them every time the tab is selected, and
 * opens a selection dialog to add one. GetAllAllocations sends a newly created
 * FormAllocationRequest to the helper and wraps each returned FormVesselAllocation. Each wrapper
 * carries a callback back to GetAllAllocations, so an action on a row can refresh the whole list.
 * The add command opens the SelectFormAllocationView dialog with the same callback. A handler on
 * the view model's own PropertyChanged keeps IsAllocationSelected in step with FormAllocation and
 * re-queries the add command after every change.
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
using EvraTo.Framework.Common.Module.ViewModel.Forms.Data;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.GeneratedFormsMaintainer.Data;
using EvraTo.Framework.Resource.Helpers;
using System.Collections.Generic;
using System.ComponentModel;
using GalaSoft.MvvmLight.Command;

    public sealed class VesselAllocationTabViewModel : TabItemViewModel
    {
        #region Properties

        /// <summary>
        /// Null when the helper returned null. Otherwise it is replaced by a new collection on each
        /// load rather than updated item by item.
        /// </summary>
        private SpecialisedObservableCollection<FormVesselAllocationWrapper> _formAllocations;

        public SpecialisedObservableCollection<FormVesselAllocationWrapper> FormAllocations
        {
            get => _formAllocations;
            set => Set(() => FormAllocations, ref _formAllocations, value);
        }

        private FormVesselAllocationWrapper _formAllocation;

        /// <summary>
        /// Selected allocation row. IsAllocationSelected is derived from it by the property-changed
        /// handler, true while non-null and false once cleared.
        /// </summary>
        public FormVesselAllocationWrapper FormAllocation
        {
            get => _formAllocation;
            set => Set(() => FormAllocation, ref _formAllocation, value);
        }


        private bool _isAllocationSelected;

        public bool IsAllocationSelected
        {
            get => _isAllocationSelected;
            set => Set(() => IsAllocationSelected, ref _isAllocationSelected, value);
        }

        #endregion

        #region Commands

        private RelayCommand _addCommand;
        /// <summary>
        /// Created on first access and cached. Cleanup nulls the field, and the next access then
        /// builds a new command.
        /// </summary>
        public RelayCommand AddCommand => _addCommand ?? (_addCommand = new RelayCommand(AddAllocation, CanAddAllocation));

        #endregion

        #region Constructor

        public VesselAllocationTabViewModel(INavigationContext context) : base(
            context,
            "Vessel Allocation",
            false)
        {
            // The view model handles its own change notifications so that whichever code sets
            // FormAllocation, the flag and the command state follow.
            PropertyChanged += VesselAllocationTabViewModel_PropertyChanged;
            VisiblityChanged += VesselAllocationTabViewModel_VisiblityChanged;
        }

        private void VesselAllocationTabViewModel_VisiblityChanged(object? sender, EventArgs e)
        {
        }

        private void VesselAllocationTabViewModel_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(FormAllocation):
                    // Setting IsAllocationSelected raises its own notification, which re-enters
                    // this handler and ends in the default branch.
                    if (FormAllocation is not null)
                    {
                        IsAllocationSelected = true;
                    }
                    else
                    {
                        IsAllocationSelected = false;
                    }
                    break;
                default:
                    break;
            }

            // Called for every property name. CanAddAllocation returns true, so the command is
            // re-queried and stays enabled.
            AddCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Design-time constructor using a design navigation context and an empty title. It
        /// subscribes to none of the events the other constructor wires up.
        /// </summary>
        public VesselAllocationTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "", false)
        {
            if (IsInDesignMode)
            {
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Requests allocations with a default FormAllocationRequest and rebuilds FormAllocations
        /// from the answer. A cancelled request is swallowed, so the previous collection remains
        /// visible.
        /// </summary>
        private async Task GetAllAllocations()
        {
            try
            {
                // The request is created with no properties set here, so the helper receives it in
                // its default state.
                FormAllocationRequest request = new();

                List<FormVesselAllocation> formAllocations = await GeneratedFormsHelper.GetFormVesselAllocations(request);

                if (formAllocations is not null)
                {
                    // Every wrapper carries a callback that awaits this method, so one row's
                    // action reloads all rows. The new collection holds new wrapper objects, and
                    // FormAllocation is not reset here.
                    FormAllocations = new SpecialisedObservableCollection<FormVesselAllocationWrapper>(
                        formAllocations.Select(x => new FormVesselAllocationWrapper(x, async () => await GetAllAllocations(), NavigationContext)));
                }
                else { FormAllocations = null; }
            }
            catch (OperationCanceledException) { }
        }

        /// <summary>
        /// Opens the allocation selection dialog rather than an edit form. The reload callback lets
        /// the list be fetched again from inside the dialog.
        /// </summary>
        private void AddAllocation()
        {
            EditFormAllocationViewModelParameters parameters = new(async () => await GetAllAllocations(), "");
            // Unity parameter overrides match constructor parameters by name, so these keys must
            // stay equal to the parameter names of the type they are applied to.
            ParameterOverrides overrides =
                new ParameterOverrides
                {
                    { "parameters", parameters },
                    { "navigationContext", NavigationContext }
                };

            VMService.DialogService.ShowInContext("Common", "SelectFormAllocationView", overrides, NavigationContext);
        }

        private bool CanAddAllocation()
        {
            return true;
        }


        #endregion

        #region Event

        protected override void OnSelected()
        {
            // The fetch starts without being awaited, and base.OnSelected continues immediately.
            _ = GetAllAllocations();
            base.OnSelected();
        }

        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            // Only the cached command is released; the constructor's event subscriptions remain
            // attached.
            if (_addCommand is not null) { _addCommand = null; }
        }

        #endregion
    }
