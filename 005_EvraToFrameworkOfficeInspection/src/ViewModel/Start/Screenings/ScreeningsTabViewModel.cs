/*
 * Shows the OMV screenings of the selected office inspection as a tab. Refresh stores the
 * inspection item and starts an asynchronous load that replaces the Screenings collection and its
 * count. Add and Edit open the shared add/edit dialog with a ScreeningDialogParameters whose close
 * callback is that same loader, so the list reloads when the dialog closes. Each command needs its
 * own context (a loaded inspection for Add, a selected screening for Edit) plus a security key
 * with permission, and every property change re-evaluates both.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.OfficeInspection;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.Unity;

namespace EvraTo.Framework.OfficeInspection.ViewModel.Start.Screenings
{
    public sealed class ScreeningsTabViewModel : TabItemViewModel<OfficeInspectionItemViewModel>
    {
        #region Properties
        /// <summary>
        /// Kept from the last non-null Refresh; its entity supplies the inspection and vessel ids
        /// used for loading and for new screenings.
        /// </summary>
        private OfficeInspectionItemViewModel _parameter;
        private SpecialisedObservableCollection<InspectionOmvScreeningLite> _screenings;
        private InspectionOmvScreeningLite _screening;
        /// <summary>
        /// Updated only when a load returns a list; a null result clears Screenings but leaves the
        /// count at its previous value.
        /// </summary>
        private int _screeningsCount;

        public SpecialisedObservableCollection<InspectionOmvScreeningLite> Screenings
        {
            get { return _screenings; }
            set { Set(() => Screenings, ref _screenings, value); }
        }
        public InspectionOmvScreeningLite Screening
        {
            get { return _screening; }
            set { Set(() => Screening, ref _screening, value); }
        }
        public int ScreeningsCount
        {
            get { return _screeningsCount; }
            set { Set(() => ScreeningsCount, ref _screeningsCount, value); }
        }

        public RelayCommand AddScreeningCommand
        {
            get
            {
                return _addScreeningCommand ?? (_addScreeningCommand = new RelayCommand(AddScreening, CanAddScreening));
            }
        }
        public RelayCommand EditScreeningCommand
        {
            get
            {
                return _editScreeningCommand ?? (_editScreeningCommand = new RelayCommand(EditScreening, CanEditScreening));
            }
        }
        #endregion

        #region Fields
        RelayCommand _addScreeningCommand = null;
        RelayCommand _editScreeningCommand = null;
        #endregion

        #region Constructors
        /// <summary>
        /// Hooks its own PropertyChanged so that selecting a screening or reloading the list
        /// re-evaluates whether Add and Edit can run.
        /// </summary>
        public ScreeningsTabViewModel(INavigationContext context) : base(context, "SCREENINGS", false)
        {
            PropertyChanged += ScreeningsTabViewModel_PropertyChanged;
            VisiblityChanged += ScreeningsTabViewModel_VisiblityChanged;
        }
        private void ScreeningsTabViewModel_VisiblityChanged(object sender, System.EventArgs e)
        {
        }
        private void ScreeningsTabViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            AddScreeningCommand.RaiseCanExecuteChanged();
            EditScreeningCommand.RaiseCanExecuteChanged();
        }
        /// <summary>
        /// Design-time constructor using the design navigation context; in design mode it refreshes
        /// with an empty menu item so the tab has a parameter.
        /// </summary>
        public ScreeningsTabViewModel() : base(Common.Services.Default.NavigationContext.DesignContext(), "", false)
        {
            if (IsInDesignMode)
            {
                Refresh(new OfficeInspectionItemViewModel(new OfficeInspectionMenuItem(), NavigationContext));
            }
        }
        #endregion

        #region API calls

        /// <summary>
        /// async void, started from Refresh and used as the dialog close callback. It reads
        /// _parameter.Entity.InspectionId, so it must run only after Refresh has stored a
        /// parameter. Each successful load builds a new collection rather than updating the old
        /// one, and only cancellation is caught.
        /// </summary>
        private async void CallGetInspectionScreeningsByInspectionId()
        {
            var token = new System.Threading.CancellationToken();
            try
            {
                List<InspectionOmvScreeningLite> screenings = await VMService.DataService.OfficeInspectionService.GetInspectionOmvScreeningsByInspectionId(_parameter.Entity.InspectionId, token);
                if (screenings != null)
                {
                    Screenings = new SpecialisedObservableCollection<InspectionOmvScreeningLite>(screenings);
                    ScreeningsCount = Screenings.Count;
                }
                else
                    Screenings = null;
            }
            catch (OperationCanceledException)
            {
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// The new screening carries only the vessel and inspection ids, so the dialog finds no
        /// OmvScreeningId and stays in add mode with Save and Continue visible.
        /// </summary>
        private void AddScreening()
        {
            var parameters = new ScreeningDialogParameters(CallGetInspectionScreeningsByInspectionId,
                new InspectionOmvScreeningLite() { VesselId = _parameter.Entity.VesselId, InspectionId = _parameter.Entity.InspectionId });
            ParameterOverrides overrides = new ParameterOverrides()
                .Add("parameters", parameters);

            VMService.DialogService.ShowInContext("OfficeInspection", "OfficeInspectionScreeningsAddEditView", overrides, NavigationContext);
        }
        /// <summary>
        /// Enabled once an inspection has been loaded and the add security key grants permission;
        /// the key is looked up again each time this is evaluated.
        /// </summary>
        private bool CanAddScreening()
        {
            return _parameter != null && VMService.ModuleService.GetSecurityKey("OfficeInspection", "5830835D-F932-4F59-B14F-77E419811F23").Permission == true;
        }
        /// <summary>
        /// Passes the selected screening object itself, so the dialog's Save writes its changes
        /// into the same instance the list holds until the reload replaces the collection.
        /// </summary>
        private void EditScreening()
        {
            var parameters = new ScreeningDialogParameters(CallGetInspectionScreeningsByInspectionId, _screening);
            ParameterOverrides overrides = new ParameterOverrides()
                .Add("parameters", parameters);

            VMService.DialogService.ShowInContext("OfficeInspection", "OfficeInspectionScreeningsAddEditView", overrides, NavigationContext);
        }
        private bool CanEditScreening()
        {
            return _screening != null && VMService.ModuleService.GetSecurityKey("OfficeInspection", "24187DDF5-ABED-4A56-A7D0-F8BC1ADE807D").Permission == true;
        }
        #endregion

        #region Overrides
        /// <summary>
        /// A null parameter clears the list and keeps the previous _parameter; otherwise the load
        /// starts without being awaited, before the base refresh runs.
        /// </summary>
        public override void Refresh(OfficeInspectionItemViewModel parameter)
        {
            if (parameter == null)
            {
                Screenings = null;
                return;
            }
            _parameter = parameter;
            CallGetInspectionScreeningsByInspectionId();
            base.Refresh(parameter);
        }
        /// <summary>
        /// Drops the cached commands and the parameter reference, so a later access creates new
        /// commands.
        /// </summary>
        public override void Cleanup()
        {
            if (_addScreeningCommand != null)
                _addScreeningCommand = null;
            if (_editScreeningCommand != null)
                _editScreeningCommand = null;
            if (_parameter != null)
                _parameter = null;
        }
        #endregion
    }

}
