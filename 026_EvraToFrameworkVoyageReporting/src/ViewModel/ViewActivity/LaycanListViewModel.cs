/*
 * Shows a list of laycans, each a start port and date paired with an end port and date, for a
 * voyage, with commands to add, edit and delete them. Initialise fills the list with two fixed
 * entries whose dates are computed from today. Add and edit open the same AddEditLaycanDetailsView
 * through the dialog service in this navigation context. Edit passes the selected laycan as a
 * named parameter, while add passes none. Delete only shows a message.
 */
using System;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Windows;
using Telerik.Windows.Controls;
using Microsoft.Practices.Unity;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.VoyageReporting.ViewModel.ViewActivity
{
    [Obsolete("This class is not used anymore.")]
    public class LaycanListViewModel : BaseNavigationViewModel
    {

        #region Backing Fields

        private SpecialisedObservableCollection<LaycanModel> _laycans;
        private LaycanModel _selectedLaycan;

        private bool _isLaycanSelected;

        private String _voyageId;

        private RelayCommand _addLaycanCommand;

        private RelayCommand _editLaycanCommand;

        private RelayCommand _deleteLaycanCommand;

        #endregion

        #region Properties

        public SpecialisedObservableCollection<LaycanModel> Laycans
        {
            get
            {
                return this._laycans;
            }

            set
            {
                Set(() => Laycans, ref this._laycans, value);
            }
        }

        /// <summary>
        /// Every assignment, null included, sets IsLaycanSelected to true; nothing in this class
        /// sets it back to false.
        /// </summary>
        public LaycanModel SelectedLaycan
        {
            get
            {
                return this._selectedLaycan;
            }

            set
            {
                Set(() => SelectedLaycan, ref this._selectedLaycan, value);
                IsLaycanSelected = true;
            }
        }

        public Boolean IsLaycanSelected
        {
            get
            {
                return this._isLaycanSelected;
            }

            set
            {
                Set(() => IsLaycanSelected, ref this._isLaycanSelected, value);
            }
        }

        public String VoyageId
        {
            get
            {
                return this._voyageId;
            }

            set
            {
                Set(() => VoyageId, ref this._voyageId, value);
            }
        }

        #region Commands

        public RelayCommand AddLaycanCommand
        {
            get
            {
                return this._addLaycanCommand ?? (this._addLaycanCommand = new RelayCommand(this.AddLaycan));
            }
        }
        public RelayCommand EditLaycanCommand
        {
            get
            {
                return this._editLaycanCommand ?? (this._editLaycanCommand = new RelayCommand(this.EditLaycan));
            }
        }
        public RelayCommand DeleteLaycanCommand
        {
            get
            {
                return this._deleteLaycanCommand ?? (this._deleteLaycanCommand = new RelayCommand(DeleteLaycan));
            }
        }

        #endregion

        #endregion

        #region Constructors
        public LaycanListViewModel() : base("Laycan Requirements", "Displays a list of Laycan Requirements", new ResourceIcon("AccountMaintenanceGeometry"))
        {
        }

        protected override void Refresh(object parameter) {
            base.Refresh(parameter);
        }

        /// <summary>
        /// Example with today as day 0: the first entry runs from day 21 to day 31, and the second
        /// from day 31 to day 41. The list is assigned before base.Initialise runs.
        /// </summary>
        protected override void Initialise()
        {
            SpecialisedObservableCollection<LaycanModel> laycansDummy = new SpecialisedObservableCollection<LaycanModel>();

            laycansDummy.Add(new LaycanModel { EndPortId = "RSPORT005536", EndPortCountry = "GBR", EndPortName = "Achiltibuie", ToDate = DateTime.Today.AddDays(31), StartPortId = "RSPORT005551", StartPortCountry = "GBR", StartPortName = "Anstruther", FromDate = DateTime.Today.AddDays(21) });
            laycansDummy.Add(new LaycanModel { EndPortId = "SYST00001893", EndPortCountry = "GBR", EndPortName = "Ardrishaig", ToDate = DateTime.Today.AddDays(41), StartPortId = "RSPORT005561", StartPortCountry = "GBR", StartPortName = "Ardnamurchan", FromDate = DateTime.Today.AddDays(31) });
            Laycans = laycansDummy;
            base.Initialise();
            
        }

        #endregion

        #region Command Methodsa

        private void EditLaycan()
        {



            // The selected laycan is passed under the parameter name laycanModel. It may be null,
            // because EditLaycanCommand has no can-execute check.
            ParameterOverrides overrides = new ParameterOverrides ()
        {
        
                { "laycanModel", SelectedLaycan },


        };


            
            VMService.DialogService.ShowInContext("VoyageReporting", "AddEditLaycanDetailsView", overrides, NavigationContext);
        }

        private void AddLaycan()
        {
            // An empty override set means the dialog opens without a laycan to edit.
            ParameterOverrides overrides = new ParameterOverrides();
            
            VMService.DialogService.ShowInContext("VoyageReporting", "AddEditLaycanDetailsView", overrides,NavigationContext);
        }

        private void DeleteLaycan()
        {
            // string.Format produces the message "Laycan Details deleted successfully"; the
            // Laycans list is not changed here.
            VMService.DialogService.AlertOnUI(MessageType.Message, string.Format("{0} deleted successfully", "Laycan Details"));
        }

        #endregion

        #region Base Methods

        /// <summary>
        /// The collection is cleaned up before it is released. Clearing SelectedLaycan through its
        /// property still sets IsLaycanSelected to true.
        /// </summary>
        public override void Cleanup()
        {
            if (Laycans != null)
            {
                Laycans.Cleanup();
                Laycans = null;
            }

            if (SelectedLaycan != null)
            {
                SelectedLaycan = null;
            }

            if (_addLaycanCommand != null)
            {
                _addLaycanCommand = null;
            }

            if (_editLaycanCommand != null)
            {
                _editLaycanCommand = null;
            }

            if (_deleteLaycanCommand != null)
            {
                _deleteLaycanCommand = null;
            }

            base.Cleanup();

            
        }
        #endregion
    }

    /// <summary>
    /// A plain data holder for one laycan: start and end port id, name and country, plus the from
    /// and to dates with a decimal GMT shift for each.
    /// </summary>
    public class LaycanModel
    {
        public String StartPortId
        {
            get;
            set;
        }

        public String StartPortName
        {
            get;
            set;
        }

        public String StartPortCountry
        {
            get;
            set;
        }

        public DateTime FromDate
        {
            get;
            set;
        }

        /// <summary>
        /// Initialise does not set this value, so the seeded entries keep the decimal default of 0.
        /// </summary>
        public decimal FromGMTShift
        {
            get;
            set;
        }

        public String EndPortId
        {
            get;
            set;
        }

        public String EndPortName
        {
            get;
            set;
        }

        public String EndPortCountry
        {
            get;
            set;
        }

        public DateTime ToDate
        {
            get;
            set;
        }

        public decimal ToGMTShift
        {
            get;
            set;
        }
    }

}
