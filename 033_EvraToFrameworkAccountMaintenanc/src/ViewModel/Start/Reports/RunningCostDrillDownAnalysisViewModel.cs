/*
 * Holds a fixed list of two report lookups, the currently selected one, and a print command for a
 * navigation screen. The constructor fills the list once, and SelectedReport holds whichever entry
 * is chosen. The print command is created on first use and dropped again in Cleanup.
 */
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start;
using EvraTo.Framework.Common.ViewModel;



namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class RunningCostDrillDownAnalysisViewModel : BaseNavigationViewModel
    {
        #region Fields

        private List<Lookup> _report;
        private Lookup _selectedReport;
        private RelayCommand _printCommand;

        #endregion

        #region Properties

        public List<Lookup> Report
        {
            get { return _report; }
            set { Set(() => Report, ref _report, value); }
        }

        public Lookup SelectedReport
        {
            get { return _selectedReport; }
            set { Set(() => SelectedReport, ref _selectedReport, value); }
        }

        public RelayCommand PrintCommand
        {
            // The command is created on first access and then reused, so every binding shares one
            // instance until Cleanup clears it.
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print, CanPrint)); }
        }

        #endregion

        #region Constructor

        public RunningCostDrillDownAnalysisViewModel()
            : base("Running Costs - Drill Down", "Running Costs - Drill Down",null)
        {
            // The list is built once here. Assigning a new list to Report notifies through Set,
            // but adding items to the existing list raises no notification.
            Report = new List<Lookup>();
            Report.Add(new Lookup()
            {
                Description = "Brimemex client drill down report",
                LongDescription = "client",

            });

            Report.Add(new Lookup()
         {
             Description = "Evrato cost analysis new",
             LongDescription = "std",

         });



        }

        #endregion

        #region Methods

        public bool CanPrint()
        {
            return false;
        }

        public void Print()
        {
          
        }

        public override void Cleanup()
        {
            // Clearing the cached command means a later read of PrintCommand builds a fresh one.
            _printCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
