/*
 * Holds a vessel's name, type and IMO number as three string properties for data binding. Each
 * setter hands its value to the inherited Set helper under the property's name. Nothing here
 * checks or formats the values, so an IMO number is stored exactly as entered.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
   public class ComponentMaintainerCopyToVesselEntityViewModel : BaseViewModel
    {
        #region fields

        private string _vesselName;
        private string _vesselType;
        private string _vesselIMONumber;
        #endregion

         #region Properties 
        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
        }

        public string VesselType
        {
            get { return _vesselType; }
            set { Set(() => VesselType, ref _vesselType, value); }
        }
        public string VesselIMONumber
        {
            get { return _vesselIMONumber; }
            set { Set(() => VesselIMONumber, ref _vesselIMONumber, value); }
        }
        #endregion
    }
}
