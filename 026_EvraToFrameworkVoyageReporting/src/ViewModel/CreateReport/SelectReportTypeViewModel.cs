/*
 * Presents the choice of activity to add through three lazily created commands; cancel closes the
 * view through the base Close. Cleanup drops the cached commands before the base cleanup, so any
 * later get builds new ones.
 */
using GalaSoft.MvvmLight.Command;
using System;
using Microsoft.Practices.Unity;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.CreateReport
{
    [Obsolete("This class is not used anymore.")]
    public class SelectReportTypeViewModel : BaseNavigationViewModel
    {
        private RelayCommand _cancelCommand;
        private RelayCommand _createSeaPassageCommand;
        private RelayCommand _createPortCallLocationCommand;

        public RelayCommand CancelCommand
        {
            // Built on the first get and reused until Cleanup clears the field.
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel)); }
        }

        public RelayCommand CreateSeaPassageCommand
        {
            get { return _createSeaPassageCommand ?? (_createSeaPassageCommand = new RelayCommand(CreateSeaPassage)); }
        }

        public RelayCommand CreatePortCallLocationCommand
        {
            get { return _createPortCallLocationCommand ?? (_createPortCallLocationCommand = new RelayCommand(CreatePortCallLocation)); }
        }


        public SelectReportTypeViewModel() : base("Add New Activity", "Select the activity", new ResourceIcon("VesselDetailsView"))
        {

        }

        protected void CreateSeaPassage()
        {
            // A Unity ParameterOverrides collection maps a constructor parameter name to the value
            // to inject for it; here it is built only as a local.
            ParameterOverrides overrides = new ParameterOverrides()
            {
                { "vesselId","SING00001849" }
            };
        }

        private void CreatePortCallLocation()
        {
            
        }

        private void Save()
        {
            
        }

        private bool CanSave()
        {
            return true;
        }

        private void Cancel()
        {
            Close();
        }

        /// <summary>
        /// Clearing only when the field is non-null gives the same result as clearing it outright;
        /// no command is disposed.
        /// </summary>
        public override void Cleanup()
        {
            if (_cancelCommand != null)
            {
                _cancelCommand = null;
            }
            if (_createSeaPassageCommand != null)
            {
                _createSeaPassageCommand = null;
            }
            if (_createPortCallLocationCommand != null)
            {
                _createPortCallLocationCommand = null;
            }

            base.Cleanup();
        }
    }
}
