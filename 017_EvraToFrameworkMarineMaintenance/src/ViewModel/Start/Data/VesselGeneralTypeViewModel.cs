/*
 * Bindable item for a vessel general type: an identifier, a description and an IsPartial flag,
 * each backed by a private field and written through the base Set helper. The only constructor
 * takes no arguments, so callers fill in the properties after creation.
 */
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class VesselGeneralTypeViewModel : BaseViewModel
    {
        /// <summary>
        /// False until set.
        /// </summary>
        private bool _isPartial;

        public bool IsPartial
        {
            get { return _isPartial; }
            set { Set(() => this.IsPartial, ref this._isPartial, value); }
        }

        private string _vesselGeneralTypeIdentifier;

        public string VesselGeneralTypeIdentifier
        {
            get
            {
                return _vesselGeneralTypeIdentifier;
            }
            set
            {
                Set(() => this.VesselGeneralTypeIdentifier, ref _vesselGeneralTypeIdentifier, value);
            }
        }

        private string _vesselGeneralTypeDescription;

        public string VesselGeneralTypeDescription
        {
            get
            {
                return _vesselGeneralTypeDescription;
            }
            set
            {
                Set(() => this.VesselGeneralTypeDescription, ref _vesselGeneralTypeDescription, value);
            }
        }


        /// <summary>
        /// Calls the parameterless base constructor, so unlike SQLTableRowItem no navigation
        /// context is passed.
        /// </summary>
        public VesselGeneralTypeViewModel() { }
    }
}
