/*
 * Loads the vessels whose responsibility belongs to one office into a selectable collection, and
 * offers a "Change Responsibility" context-menu command for the selected row. Refresh calls the
 * vessel service with SelectedOffice.Identifier, so the office must be assigned before any
 * refresh. Refresh appends results to the collection, and callers reset it first. The command's
 * enabled state depends on the selected row, and RaiseCommandChanges re-evaluates it.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.ProcurementMaintenance.View.Start.VesselResponsibility;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.VesselResponsibility
{
    public partial class VesselResponsibilityCollectionViewModel : BaseEntityCollection<VesselResponsibleUserViewModel>
    {
        private LookupViewModel _selectedOffice;
        public LookupViewModel SelectedOffice
        {
            get => _selectedOffice;
            set
            {
                // MvvmLight's Set returns true only when the stored value actually changes, so
                // commands are re-evaluated only on a real change.
                if (Set(() => SelectedOffice, ref _selectedOffice, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public VesselResponsibilityCollectionViewModel(INavigationContext navigationContext) : base(navigationContext)
        {
            // Gives the designer a sample office so Refresh has an identifier to query with at
            // design time.
            if (IsInDesignMode)
            {
                SelectedOffice = new LookupViewModel()
                {
                    Identifier = "1001",
                    Description = "Office1"
                };
            }
        }

        private RelayCommand _changeResponsibilityCommand;
        public RelayCommand ChangeResponsibilityCommand =>
            _changeResponsibilityCommand ?? (_changeResponsibilityCommand = new RelayCommand(ChangeResponsibility, CanChangeResponsibility));

        protected override List<MenuItem> InitialiseContextMenu()
        {
            var items = new List<MenuItem>();
            items.Add(new MenuItem() { Label = "Change Responsibility", Command = ChangeResponsibilityCommand, Icon = new ResourceIcon("ChangeSupplierGeometry") });

            return items;
        }

        protected override async Task Refresh(System.Threading.CancellationToken token)
        {
            // Reads SelectedOffice.Identifier directly, so a null office cannot reach this line.
            var vesselList = await VMService.DataService.VesselServiceCoreAPI.GetVesResponsibilityByOffice(SelectedOffice.Identifier, token);
            // A null or empty reply adds nothing and leaves any existing rows in place.
            if (vesselList != null && vesselList.Any())
            {
                AddRange(vesselList.Select(x => new VesselResponsibleUserViewModel(x, NavigationContext)).ToList());

            }
            // Cleared after the first refresh whether or not any vessels came back.
            if (IsInitialLoad)
                IsInitialLoad = false;
        }

        protected override void RaiseCommandChanges()
        {
            ChangeResponsibilityCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        private bool CanChangeResponsibility()
        {
            // A selected row with a VesselManagementIdentifier of "" or "  " leaves the command
            // disabled, the same as having no selection.
            return SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.VesselManagementIdentifier);
        }

        public override void Cleanup()
        {
            // The command is dropped here and rebuilt lazily by its getter if it is read again.
            _changeResponsibilityCommand = null;
            if (SelectedOffice != null)
            {
                SelectedOffice = null;
            }
            base.Cleanup();
        }
    }
}
