/*
 * Holds a single vessel type name as a bindable string; the setter hands the value to the
 * inherited Set helper under the property's name.
 */
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
  public class VesselType : BaseViewModel
    {
        #region fields
        private string _vesselTypeName;
        #endregion

        #region Properties 
        public string VesselTypeName
        {
            get { return _vesselTypeName; }
            set { Set(() => VesselTypeName, ref _vesselTypeName, value); }
        }

       
        #endregion
    }
}
