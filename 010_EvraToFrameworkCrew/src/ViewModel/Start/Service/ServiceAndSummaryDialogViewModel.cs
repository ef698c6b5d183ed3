using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    /// <summary>
    /// The expander beside the service list that shows a crew service record (its service
    /// details and leave management), read-only in view mode. The service list opens it for the
    /// selected record and hands it the next record with <see cref="InitialCompanyRecord"/>.
    /// </summary>
    public class ServiceAndSummaryDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        private string _crewId;
        private string _crewServiceId;
        private string _serviceId;
        private bool _isOnBoardOrOnLeave;
        private bool _isView;
        private bool _isExpanded;
        private CrewServiceDetailsEntity _serviceDetails;

        #endregion

        #region Constructor

        public ServiceAndSummaryDialogViewModel(INavigationContext navigationContext, string crewId, string crewServiceId, bool isOnBoardOrOnLeave, bool isView = false, string serviceId = null)
            : base("Service Details", "Service Details", navigationContext, null)
        {
            InitialCompanyRecord(crewId, crewServiceId, isOnBoardOrOnLeave, isView, serviceId);
        }

        #endregion

        #region Properties

        public bool IsExpanded
        {
            get { return _isExpanded; }
            set { Set(() => IsExpanded, ref _isExpanded, value); }
        }

        /// <summary>
        /// Whether the record is the crew's current on-board or on-leave service.
        /// </summary>
        public bool IsOnBoardOrOnLeave
        {
            get { return _isOnBoardOrOnLeave; }
            set { Set(() => IsOnBoardOrOnLeave, ref _isOnBoardOrOnLeave, value); }
        }

        public bool IsView
        {
            get { return _isView; }
            set { Set(() => IsView, ref _isView, value); }
        }

        /// <summary>
        /// The service record shown.
        /// </summary>
        public CrewServiceDetailsEntity ServiceDetails
        {
            get { return _serviceDetails; }
            set { Set(() => ServiceDetails, ref _serviceDetails, value); }
        }

        public string CrewId => _crewId;

        public string ServiceId => _serviceId;

        #endregion

        #region Methods

        /// <summary>
        /// Shows the given service record of the crew.
        /// </summary>
        public void InitialCompanyRecord(string crewId, string crewServiceId, bool isOnBoardOrOnLeave, bool isView, string serviceId)
        {
            _crewId = crewId;
            _crewServiceId = crewServiceId;
            _serviceId = serviceId;
            IsOnBoardOrOnLeave = isOnBoardOrOnLeave;
            IsView = isView;
            _ = LoadServiceDetailsAsync();
        }

        private async Task LoadServiceDetailsAsync()
        {
            ServiceDetails = null;
            if (string.IsNullOrWhiteSpace(_crewServiceId))
            {
                return;
            }

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                ServiceDetails = await VMService.DataService.CrewingDataserviceAPI.GetCrewServiceDetail(token, _crewServiceId);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        #endregion
    }
}
