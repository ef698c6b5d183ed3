using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting
{
    /// <summary>
    /// A voyage daily order fuel cons response, as its views show and edit it.
    /// </summary>
    public class VoyageDailyOrderFuelConsResponseViewModel : BaseEntityWrapper<VoyageDailyOrderFuelConsResponse>
    {
        #region Constructors

        public VoyageDailyOrderFuelConsResponseViewModel(VoyageDailyOrderFuelConsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public VoyageDailyOrderFuelConsResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new VoyageDailyOrderFuelConsResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VoyageDailyOrderFuelConsResponse.PLK_ID_FuelType"/>
        /// </summary>
        public string PLK_ID_FuelType
        {
            get { return Entity?.PLK_ID_FuelType; }
            set
            {
                if (Entity != null && !Equals(Entity.PLK_ID_FuelType, value))
                {
                    Entity.PLK_ID_FuelType = value;
                    RaisePropertyChanged(() => PLK_ID_FuelType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDailyOrderFuelConsResponse.VocValue"/>
        /// </summary>
        public decimal? VocValue
        {
            get { return Entity?.VocValue; }
            set
            {
                if (Entity != null && !Equals(Entity.VocValue, value))
                {
                    Entity.VocValue = value;
                    RaisePropertyChanged(() => VocValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDailyOrderFuelConsResponse.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity?.VesId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDailyOrderFuelConsResponse.FuelTypeDescription"/>
        /// </summary>
        public string FuelTypeDescription
        {
            get { return Entity?.FuelTypeDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.FuelTypeDescription, value))
                {
                    Entity.FuelTypeDescription = value;
                    RaisePropertyChanged(() => FuelTypeDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageDailyOrderFuelConsResponse.VodId"/>
        /// </summary>
        public string VodId
        {
            get { return Entity?.VodId; }
            set
            {
                if (Entity != null && !Equals(Entity.VodId, value))
                {
                    Entity.VodId = value;
                    RaisePropertyChanged(() => VodId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Grid state

        /// <summary>
        /// True when the fuel's value is shown as already reported (zero or missing, or the first visible fuel).
        /// </summary>
        public bool PreviousData { get; set; }

        /// <summary>
        /// True when the fuel has a positive value.
        /// </summary>
        public bool IsVisible { get; set; }

        /// <summary>
        /// Takes the value of the same fuel type from another order's fuel list.
        /// </summary>
        public void GetFuelCons(IEnumerable<VoyageDailyOrderFuelConsResponseViewModel> fuelConsumptions)
        {
            var source = fuelConsumptions?.FirstOrDefault(x => x.PLK_ID_FuelType == PLK_ID_FuelType);
            if (source != null)
            {
                VocValue = source.VocValue;
            }
        }

        /// <summary>
        /// True when the value differs from the order in force for the same fuel type.
        /// </summary>
        public bool IsValueChanged { get; set; }

        #endregion
    }
}
