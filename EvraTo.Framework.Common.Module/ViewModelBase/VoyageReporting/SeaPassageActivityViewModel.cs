using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting
{
    /// <summary>
    /// A sea passage activity, as its views show and edit it.
    /// </summary>
    public class SeaPassageActivityViewModel : BaseEntityWrapper<SeaPassageActivity>
    {
        #region Constructors

        public SeaPassageActivityViewModel(SeaPassageActivity entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true, bool parameterSupport = false)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            ParameterSupport = parameterSupport;
            ActivityDetails = entity?.ActivityDetails?.Select(x => new SeaPassageReportDetailsViewModel(x, navigationContext, isStartMarkingDirty, showDeleteConfirmation)).ToList();
        }

        #endregion

        #region Properties

        /// <summary>
        /// The parameterSupport flag the view model was built with.
        /// </summary>
        public bool ParameterSupport { get; }

        /// <summary>
        /// The events of <see cref="SeaPassageActivity.ActivityDetails"/>, each in its view model.
        /// </summary>
        public List<SeaPassageReportDetailsViewModel> ActivityDetails { get; }

        /// <summary>
        /// The extra columns the events grid shows, with their footer totals.
        /// </summary>
        public SpecialisedObservableCollection<BunkeringFuelAdditionalColumn> AdditionalColumns { get; set; }

        /// <summary>
        /// True when the passage holds a full away on passage (FAOP) report.
        /// </summary>
        public bool HasFaopReport => ActivityDetails != null && ActivityDetails.Any(x => x.PositionListActivityType == SeaPassageActivityType.FAOP.GetKeyValue());

        /// <summary>
        /// <see cref="SeaPassageActivity.TotalOtherConsumption"/>
        /// </summary>
        public float? TotalOtherConsumption
        {
            get { return Entity?.TotalOtherConsumption; }
            set { if (Entity != null && !Equals(Entity.TotalOtherConsumption, value)) { Entity.TotalOtherConsumption = value; RaisePropertyChanged(() => TotalOtherConsumption); AddConditionalIsDirty(); } }
        }

        /// <summary>
        /// <see cref="SeaPassageActivity.AverageSpeed"/>
        /// </summary>
        public float? AverageSpeed
        {
            get { return Entity?.AverageSpeed; }
            set { if (Entity != null && !Equals(Entity.AverageSpeed, value)) { Entity.AverageSpeed = value; RaisePropertyChanged(() => AverageSpeed); AddConditionalIsDirty(); } }
        }

        /// <summary>
        /// <see cref="SeaPassageActivity.TotalDistance"/>
        /// </summary>
        public float? TotalDistance
        {
            get { return Entity?.TotalDistance; }
            set
            {
                if (Entity != null && !Equals(Entity.TotalDistance, value))
                {
                    Entity.TotalDistance = value;
                    RaisePropertyChanged(() => TotalDistance);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageActivity.TotalTime"/>
        /// </summary>
        public string TotalTime
        {
            get { return Entity?.TotalTime; }
            set
            {
                if (Entity != null && !Equals(Entity.TotalTime, value))
                {
                    Entity.TotalTime = value;
                    RaisePropertyChanged(() => TotalTime);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageActivity.StartPortName"/>
        /// </summary>
        public string StartPortName
        {
            get { return Entity != null ? Entity.StartPortName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.StartPortName, value))
                {
                    Entity.StartPortName = value;
                    RaisePropertyChanged(() => StartPortName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageActivity.StartPortCountryCode"/>
        /// </summary>
        public string StartPortCountryCode
        {
            get { return Entity != null ? Entity.StartPortCountryCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.StartPortCountryCode, value))
                {
                    Entity.StartPortCountryCode = value;
                    RaisePropertyChanged(() => StartPortCountryCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageActivity.EndPortName"/>
        /// </summary>
        public string EndPortName
        {
            get { return Entity != null ? Entity.EndPortName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EndPortName, value))
                {
                    Entity.EndPortName = value;
                    RaisePropertyChanged(() => EndPortName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageActivity.EndPortCountryCode"/>
        /// </summary>
        public string EndPortCountryCode
        {
            get { return Entity != null ? Entity.EndPortCountryCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EndPortCountryCode, value))
                {
                    Entity.EndPortCountryCode = value;
                    RaisePropertyChanged(() => EndPortCountryCode);
                    AddConditionalIsDirty();
                }
            }
        }

        private bool _isVesselLoadedFlag;
        /// <summary>
        /// True when the vessel sails loaded (the loaded charter requirements apply), else in ballast.
        /// </summary>
        public bool IsVesselLoadedFlag
        {
            get { return _isVesselLoadedFlag; }
            set { Set(() => IsVesselLoadedFlag, ref _isVesselLoadedFlag, value); }
        }

        /// <summary>
        /// The vessel of the sea passage.
        /// </summary>
        public string VesselId { get; set; }

        private string _totalBreakInTime;
        /// <summary>
        /// The passage's breaks in total, as shown ("5 hrs 30 min ").
        /// </summary>
        public string TotalBreakInTime
        {
            get { return _totalBreakInTime; }
            set { Set(() => TotalBreakInTime, ref _totalBreakInTime, value); }
        }
        #endregion
    }
}
