/*
 * Provides the start page of the generated forms maintainer: a navigation view model that builds
 * its report menu and a two-tab collection (forms, then templates) when initialised. Initialise
 * creates both before calling base.Initialise, so they exist before the base setup runs. The scan
 * report command opens the marine maintenance scan report dialog. Cleanup unsubscribes the
 * property handler, cleans up and releases the menu and the tabs, and drops the command.
 */
using System.ComponentModel;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Documents;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.GeneratedFormsMaintainer
{
    public class FormsStartViewModel : BaseNavigationViewModel
    {
        #region Properties

        private MenuItem _reports;
        /// <summary>
        /// Root menu whose Items hold the Print and Export entries; assigned once by GetReports.
        /// </summary>
        public MenuItem Reports
        {
            get { return _reports; }
            set { Set(() => Reports, ref _reports, value); }
        }

        private TabCollectionViewModel _items;
        /// <summary>
        /// Set through the property, so the change notification fires both on creation and when
        /// Cleanup sets it to null.
        /// </summary>
        public TabCollectionViewModel Items
        {
            get { return _items; }
            set
            {
                Set(() => Items, ref _items, value);
            }
        }
        #endregion

        #region Commands

        private RelayCommand _scanReportCommand;
        /// <summary>
        /// Always enabled, because CanScanReport returns true; built lazily and discarded in
        /// Cleanup.
        /// </summary>
        public RelayCommand ScanReportCommand => _scanReportCommand ?? (_scanReportCommand = new RelayCommand(ScanReport, CanScanReport));

        #endregion
        public FormsStartViewModel()
        : base("Generated Forms Maintainer", "Generated forms maintainer start page", new ResourceIcon("InspectionGeometry"))
        {
            if (IsInDesignMode)
            {
            }
            // The handler is removed again in Cleanup so the subscription does not outlive the
            // page.
            PropertyChanged += StartViewModel_PropertyChanged;
        }


        private void StartViewModel_PropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            switch (eventArgs.PropertyName)
            {
            }
        }

        #region Helpers

        /// <summary>
        /// Builds an empty root MenuItem with two children, Print first and then Export, and
        /// assigns it through the property so bindings see it.
        /// </summary>
        private void GetReports()
        {
            MenuItem reports = new MenuItem();
            MenuItem print = new MenuItem("Print", "Print", "PrintGeometry", null)
            {
                DisplaySize = DisplaySize.Large,
                EllipseSize = 18,
            };
            MenuItem export = new MenuItem("Export", "Export", "ExcelExportGeometry", null)
            {
                DisplaySize = DisplaySize.Large
            };

            reports.Items.Add(print);
            reports.Items.Add(export);

            Reports = reports;
        }

        private void InitialiseItems()
        {
            // Tab order follows argument order: forms first, templates second.
            Items = new TabCollectionViewModel(NavigationContext, new FormsTabViewModel(NavigationContext), new TemplatesTabViewModel(NavigationContext));
        }

        private bool CanScanReport()
        {
            return true;
        }

        private void ScanReport()
        {
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToScanReportDialogView(NavigationContext);
        }
        #endregion

        #region Initialisation

        /// <summary>
        /// Menu and tabs are created before the base initialisation runs.
        /// </summary>
        protected override void Initialise()
        {
            GetReports();
            InitialiseItems();

            base.Initialise();
        }

        protected override void Refresh(object parameter)
        {
          
            // Adds nothing to the base refresh.
            base.Refresh(parameter);
          
        }

        /// <summary>
        /// Unsubscribes first, then cleans up the menu and the tabs, and calls base.Cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            PropertyChanged -= StartViewModel_PropertyChanged;
          
            if (_reports != null)
            {
                _reports.Cleanup();
                _reports = null;
            }

            // The menu is cleared through its field, but the tabs go through the Items property,
            // which raises a change notification.
            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }

            _scanReportCommand = null;
            
            base.Cleanup();
        }

        #endregion
    }
}
