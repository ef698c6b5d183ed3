/*
 * Collects a vessel from a lookup and a built year, and enables Select only when both are set.
 * Select broadcasts an EntityChangedMessage that carries this view model, addressed with the
 * parent navigation context's ID, so the receiver reads the vessel and year from it before the
 * dialog closes. Initialise creates the lookup, whose callback re-checks Select whenever the
 * lookup changes. Cleanup releases the lookup.
 */
using System;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.ExistingBudgets
{
    /// <summary>
    /// Dialog of the new vessel budget: the vessel and its built year. Select sends the choice to
    /// the existing budgets screen and closes.
    /// </summary>
    public class SelectVesselViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Created in Initialise and released in Cleanup; it is null before Initialise and after
        /// Cleanup.
        /// </summary>
        private VesselLookupControlViewModel _vesselLookup;
        private DateTime? _builtYear;
        private RelayCommand _selectCommand;
        private RelayCommand _cancelCommand;

        public SelectVesselViewModel()
            : base("Select Vessel")
        {
        }

        /// <summary>
        /// The vessel lookup (accounting company id and vessel name).
        /// </summary>
        public VesselLookupControlViewModel VesselLookup
        {
            get { return _vesselLookup; }
            set { Set(() => VesselLookup, ref _vesselLookup, value); }
        }

        public DateTime? BuiltYear
        {
            get { return _builtYear; }
            set
            {
                if (Set(() => BuiltYear, ref _builtYear, value))
                {
                    // Select is re-checked only when the year actually changes.
                    RaiseCommandChanges();
                }
            }
        }

        public RelayCommand SelectCommand
        {
            // Created on first get; CanSelect decides whether it is enabled.
            get { return _selectCommand ?? (_selectCommand = new RelayCommand(Select, CanSelect)); }
        }

        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Close)); }
        }

        private bool CanSelect()
        {
            // For example, a vessel picked but no year gives false, and a year with no lookup
            // selection also gives false.
            return VesselLookup != null && VesselLookup.SelectedItem != null && BuiltYear.HasValue;
        }

        private void Select()
        {
            // MvvmLight's default Messenger delivers synchronously, so receivers read the vessel
            // and year from this instance before CloseAfterSave runs and Cleanup drops the lookup.
            Messenger.Default.Send(new EntityChangedMessage<SelectVesselViewModel>(this, ChangeTypes.Updated, NavigationContext.ParentNavigationContext.ID));
            CloseAfterSave();
        }

        protected override void Initialise()
        {
            // Each change in the lookup calls RaiseCommandChanges, so Select follows the vessel
            // selection.
            VesselLookup = new VesselLookupControlViewModel(NavigationContext, x => RaiseCommandChanges(), true);
        }

        public override void RaiseCommandChanges()
        {
            // Select is the only command here whose state can change, so it is the only one
            // re-checked before the base.
            _selectCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            if (_vesselLookup != null)
            {
                // The lookup is cleaned up before the field is cleared, and the null check makes a
                // second Cleanup call harmless.
                _vesselLookup.Cleanup();
                _vesselLookup = null;
            }
            base.Cleanup();
        }
    }
}
