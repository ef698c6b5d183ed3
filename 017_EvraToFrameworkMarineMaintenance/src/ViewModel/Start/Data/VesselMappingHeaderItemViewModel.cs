/*
 * Bindable header entry holding a display name and a parent flag, both written through the base
 * Set helper.
 */
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class VesselMappingHeaderItemViewModel : BaseViewModel
    {

        private string _name;

        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                Set(() => this.Name, ref this._name, value);
            }
        }

        private bool _isParent;

        public bool IsParent
        {
            get
            {
                return this._isParent;
            }
            set
            {
                Set(() => this.IsParent, ref this._isParent, value);
            }
        }


        /// <summary>
        /// isParent defaults to false, so passing only a name gives a non-parent header. Values go
        /// through the property setters, not the fields, so the Set path runs during construction
        /// as well.
        /// </summary>
        public VesselMappingHeaderItemViewModel(string name, bool isParent = false)
        {
            this.Name = name;
            this.IsParent = isParent;
        }
    }
}
