/*
 * Edits laycan details held in a LaycanModel, with two port lookups for the start and end ports.
 * The constructor that takes a model chains to the parameterless one. It then builds both lookups
 * on the navigation context and preselects each port whose id is set. Refresh picks an edit or add
 * title depending on whether a parameter was passed. Save only shows a confirmation alert and
 * closes; the model is not written anywhere.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.AddActivity
{
    using System;

    using GalaSoft.MvvmLight.Command;

    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Resource;
    using EvraTo.Framework.VoyageReporting.ViewModel.ViewActivity;


    /// <summary>
    /// This class is not used anymore.
    /// </summary>
    [Obsolete("This class is not used anymore.")]
    public class AddEditLaycanDetailsViewModel : BaseNavigationViewModel
    {
        private LaycanModel _laycanModel;

        private PortLookupControlViewModel _startPortLookupControl;
        private PortLookupControlViewModel _endPortLookupControl;

        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;

        public LaycanModel LaycanModel
        {
            get => this._laycanModel;
            set => this.Set(() => this.LaycanModel, ref this._laycanModel, value);
        }

        public PortLookupControlViewModel StartPortLookup
        {
            get => this._startPortLookupControl;
            set => this.Set(() => this.StartPortLookup, ref this._startPortLookupControl, value);
        }

        public PortLookupControlViewModel EndPortLookup
        {
            get => this._endPortLookupControl;
            set => this.Set(() => this.EndPortLookup, ref this._endPortLookupControl, value);
        }


        public RelayCommand SaveCommand => this._saveCommand ?? (this._saveCommand = new RelayCommand(this.Save, this.CanSave));

        public RelayCommand CancelCommand => this._cancelCommand ?? (this._cancelCommand = new RelayCommand(this.Cancel));

        /// <summary>
        /// Title and description start empty; Refresh sets them.
        /// </summary>
        public AddEditLaycanDetailsViewModel()
            :
            base("",
                "",
                new ResourceIcon("AccountMaintenanceGeometry"))
        {
            if (this.IsInDesignMode)
            {
            }
        }

        /// <summary>
        /// laycanModel must not be null, because its port ids are read directly.
        /// </summary>
        public AddEditLaycanDetailsViewModel(LaycanModel laycanModel):this()
        {
            this.LaycanModel = laycanModel;
            // Both lookups start with no wrapper and no extra arguments; a selection comes only
            // from UpdateSelectionFromId below.
            this.StartPortLookup = new PortLookupControlViewModel(this.NavigationContext, (PortLookupWrapper)null, null, null);
            this.EndPortLookup = new PortLookupControlViewModel(this.NavigationContext, (PortLookupWrapper)null, null, null);
            // A null id leaves that lookup unselected. For example, with StartPortId set and
            // EndPortId null, only the start port is preselected.
            if(laycanModel.StartPortId != null)
            {
                this.StartPortLookup.UpdateSelectionFromId(laycanModel.StartPortId);
            }
            if (laycanModel.EndPortId != null)
            {
                this.EndPortLookup.UpdateSelectionFromId(laycanModel.EndPortId);
            }
        }

        protected override void Refresh(object parameter)
        {
            // Any non-null parameter counts as edit, whatever it contains.
            if (parameter != null)
            {
                this.Description = this.Title = "Edit Laycan Requirement";
            }
            else
            {
                this.Description = this.Title = "Add Laycan Requirement";
            }

            base.Refresh(parameter);
        }

        private void Save()
        {
            // The text is fixed and resolves to "Laycan Details saved successfully".
            this.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Ok, string.Format($"{"Laycan Details"} saved successfully"));
            this.Close();
        }

        private bool CanSave()
        {
            return true;
        }

        private void Cancel()
        {
            this.Close();
        }

        /// <summary>
        /// Each lookup is cleaned up before its reference is cleared, and base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (this.LaycanModel != null)
            {
                this.LaycanModel = null;
            }
            if (this.StartPortLookup != null)
            {
                this.StartPortLookup.Cleanup();
                this.StartPortLookup = null;
            }
            if (this.EndPortLookup != null)
            {
                this.EndPortLookup.Cleanup();
                this.EndPortLookup = null;
            }

            base.Cleanup();
        }
    }
}
