/*
 * Turns crew search results into list rows and forwards working-list search criteria to listeners.
 * The row wrapper works out its display state once, in its constructor: the days until the vessel
 * end date and their colour, the PCN colour, the employment icon and the not-to-be-re-employed
 * icon. When its command runs, it loads planning previews for a crew id, using a cancellation
 * token for each call. The side list never returns rows of its own. Instead it turns its load
 * parameter into a selection message on the default messenger, scoped to its navigation context
 * ID. A grid template selector picks an add or edit status cell template, depending on whether a
 * status description exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    /// <summary>
    /// A list row around a search result. It also serves as a carrier for search criteria, through
    /// PoolId, CrewOnShoreStatus and IsIncludeInactive.
    /// </summary>
    public class CrewSearchViewModelWrapper : BaseScrollItem<CrewSearchResultViewModel>
    {
        #region Fields

        private string _employementIcon;
        private string _notToBeReEmployedIcon;
        private KPI _daysForegroundColor;
        private KPI _pcnForegroundColor;
        private KPI _employmentIconColor;
        private string _employementIconDescription;
        private SpecialisedObservableCollection<CrewPlanningPreviewViewModel> _crewPlanningPreviewList;
        private string _poolId;
        private string _crewOnShoreStatus;
        private bool? _isIncludeInactive;
        private RelayCommand<string> _getPlanningStatusCommand;

        #endregion

        #region Dependancy Properties

        /// <summary>
        /// Crew Employment Type Image
        /// </summary>
        public string EmployementIcon
        {
            get => _employementIcon;
            set => Set(() => EmployementIcon, ref _employementIcon, value);
        }

        /// <summary>
        /// Not To Be Re-Employed
        /// </summary>
        public string NotToBeReEmployedIcon
        {
            get => _notToBeReEmployedIcon;
            set => Set(() => NotToBeReEmployedIcon, ref _notToBeReEmployedIcon, value);
        }

        /// <summary>
        /// List Grid Days ForegroundColor
        /// </summary>
        public KPI DaysForegroundColor
        {
            get => _daysForegroundColor;
            set => Set(() => DaysForegroundColor, ref _daysForegroundColor, value);
        }

        /// <summary>
        /// List Grid PCN ForegroundColor
        /// </summary>
        public KPI PcnForegroundColor
        {
            get => _pcnForegroundColor;
            set => Set(() => PcnForegroundColor, ref _pcnForegroundColor, value);
        }

        /// <summary>
        /// Employment Type Image Color
        /// </summary>
        public KPI EmploymentIconColor
        {
            get => _employmentIconColor;
            set => Set(() => EmploymentIconColor, ref _employmentIconColor, value);
        }

        /// <summary>
        /// Employment Icon Description
        /// </summary>
        public string EmployementIconDescription
        {
            get => _employementIconDescription;
            set => Set(() => EmployementIconDescription, ref _employementIconDescription, value);
        }

        /// <summary>
        /// Crew Planning Preview List
        /// </summary>
        public SpecialisedObservableCollection<CrewPlanningPreviewViewModel> CrewPlanningPreviewList
        {
            get => _crewPlanningPreviewList;
            set => Set(() => CrewPlanningPreviewList, ref _crewPlanningPreviewList, value);
        }

        /// <summary>
        /// Pool Id
        /// </summary>
        public string PoolId
        {
            get => _poolId;
            set => Set(() => PoolId, ref _poolId, value);
        }

        /// <summary>
        ///     On Shore Status
        /// </summary>
        public string CrewOnShoreStatus
        {
            get => _crewOnShoreStatus;
            set
            {
                Set(() => CrewOnShoreStatus, ref _crewOnShoreStatus, value);
            }
        }

        /// <summary>
        ///     Inactive Included
        /// </summary>
        public bool? IsIncludeInactive
        {
            get => _isIncludeInactive;
            set
            {
                Set(() => IsIncludeInactive, ref _isIncludeInactive, value);
            }
        }

        #endregion

        #region Commands

        /// <summary>
        /// Get Planning Status Command
        /// </summary>
        public RelayCommand<string> GetPlanningStatusCommand =>
          _getPlanningStatusCommand ?? (_getPlanningStatusCommand = new RelayCommand<string>(GetPlanningStatus));

        #endregion

        #region Constructors

        public CrewSearchViewModelWrapper()
        {

        }

        /// <summary>
        /// The display state is worked out only here, so later changes to Entity do not refresh the
        /// colours or icons.
        /// </summary>
        public CrewSearchViewModelWrapper(CrewSearchResultViewModel entity)
          : base(entity)
        {
            // Add Days to expiry in days
            if (Entity.VesselEndDate != null)
            {
                // This overwrites the entity's string with whole days between the two dates, with
                // times dropped. For example, an end date of the 10th viewed on the 12th gives
                // "-2". With no end date, the entity's existing string is kept.
                Entity.CrewEndDateToCurrentDateDays = (Entity.VesselEndDate.Value.Date - DateTime.Now.Date).Days.ToString();
            }

            // Only a parseable negative number turns red. Zero, positive values, null, empty or
            // non-numeric strings all fall to Default.
            if (int.TryParse(Entity.CrewEndDateToCurrentDateDays, out var crewEndDateToCurrentDateDaysInt) && crewEndDateToCurrentDateDaysInt < 0)
            {
                DaysForegroundColor = KPI.Red;
            }
            else
            {
                DaysForegroundColor = KPI.Default;
            }

            // PCN Red if Empty/Null
            if (string.IsNullOrWhiteSpace(Entity.PersonalCompanyNumber))
            {
                PcnForegroundColor = KPI.Red;
            }
            else
            {
                PcnForegroundColor = KPI.Default;
            }

            // Employment Type Icons
            if (Entity.EmploymentType == CrewEmploymentType.Sineline.GetKeyValue())
            {
                // Only the three employment types (Sineline, Relief, Temporary) get an icon, a
                // description and a red colour. Any other type leaves these three properties
                // unassigned.
                EmployementIcon = EmploymentIcons.S.GetKeyValue();
                EmployementIconDescription = EmploymentIcons.S.GetDescription();
                EmploymentIconColor = KPI.Red;
            }
            else if (Entity.EmploymentType == CrewEmploymentType.Relief.GetKeyValue())
            {
                EmployementIcon = EmploymentIcons.R.GetKeyValue();
                EmployementIconDescription = EmploymentIcons.R.GetDescription();
                EmploymentIconColor = KPI.Red;
            }
            else if (Entity.EmploymentType == CrewEmploymentType.Temporary.GetKeyValue())
            {
                EmployementIcon = EmploymentIcons.T.GetKeyValue();
                EmployementIconDescription = EmploymentIcons.T.GetDescription();
                EmploymentIconColor = KPI.Red;
            }

            if (Entity.NotToBeReEmployedId == NotToBeReEmployedId.Red.GetKeyValue())
            {
                // Any other id leaves NotToBeReEmployedIcon unassigned.
                NotToBeReEmployedIcon = NotToBeReEmployedIdIcon.Red.GetKeyValue();
            }

            // Null is normalised to false, so later readers of the entity see a definite value.
            Entity.ReadyForPromotion = Entity.ReadyForPromotion.HasValue ? Entity.ReadyForPromotion.Value : false;
        }

        /// <summary>
        /// Get Planning Status
        /// </summary>
        private async void GetPlanningStatus(string crewId)
        {
            // A fresh collection replaces the old one before loading, so previews from an earlier
            // crew disappear at once.
            CrewPlanningPreviewList = new SpecialisedObservableCollection<CrewPlanningPreviewViewModel>();

            // Setup the async calback stuffs
            ReleaseCurrentCancelationToken();
            // The current token is released before a new one is created, so each call works with
            // its own token, which is passed to the data request.
            var token = CreateCurrentCancelationToken();
            List<CrewPlanningPreview> data = new List<CrewPlanningPreview>();

            CrewPlanningPreviewList.AddIsBusy();

            try
            {
                // If the request is cancelled, data stays the empty list, so the method ends in
                // the clearing branch. Only OperationCanceledException is caught here.
                data = await VMService.DataService.CrewingDataserviceAPI.GetPlanningDetailsByCrewId(crewId, token);
            }
            catch (OperationCanceledException) { }

            // The null check is there because Cleanup can set the list to null while the await is
            // pending.
            CrewPlanningPreviewList?.RemoveIsBusy();

            if (data != null && data.Any())
            {
                // The result replaces the busy collection with a new one instead of adding to it,
                // so consumers bound to the property see a new instance.
                CrewPlanningPreviewList = new SpecialisedObservableCollection<CrewPlanningPreviewViewModel>(data
                    .Select(x => new CrewPlanningPreviewViewModel(x, NavigationContext, false)).ToList());
            }
            else
            {
                // A null or empty result leaves an empty list.
                CrewPlanningPreviewList?.Clear();
            }
        }
           

        /// <summary>
        /// Clean up when disposing
        /// </summary>
        public override void Cleanup()
        {
            // The list is cleared before being set to null, so anything still holding the old
            // collection also sees it empty.
            if (CrewPlanningPreviewList != null)
            {
                CrewPlanningPreviewList.Clear();
                CrewPlanningPreviewList = null;
            }

            // Dropping the cached command means the next access to GetPlanningStatusCommand
            // creates a new one.
            _getPlanningStatusCommand = null;

            base.Cleanup();
        }

        #endregion
    }

    /// <summary>
    ///     Custom side list for the working list
    /// </summary>
    public class CrewWorkingListItemsViewModel : SideListViewModel<CrewSearchViewModelWrapper>
    {
        /// <summary>
        /// The base class receives the fixed title "Working List".
        /// </summary>
        public CrewWorkingListItemsViewModel(INavigationContext context) : base(context, "Working List")
        {
        }

        /// <summary>
        /// Every path returns an empty page, so this list shows no rows. Its work is to publish a
        /// SelectionMessage tagged with NavigationContext?.ID.
        /// </summary>
        protected override async Task<ScrollResult<List<CrewSearchViewModelWrapper>>> GetItems(PagedRequest request,
            object parameter, CancellationToken token)
        {
            // With a null parameter, the message carries a null wrapper, because the as-cast of
            // null yields null.
            if (parameter == null)
            {
                // Publish the selection message
                var message = new SelectionMessage<CrewSearchViewModelWrapper>(parameter as CrewSearchViewModelWrapper,
                    NavigationContext?.ID, null);
                Messenger.Default.Send(message);
            }
            else if (parameter is Dictionary<string, object>)
            {
                // The dictionary must contain all three keys, or the indexer throws
                // KeyNotFoundException. A value of the wrong type becomes null through the
                // as-casts. Parameters of any other type send no message.
                var parameters = parameter as Dictionary<string, object>;

                // The parameterless constructor skips all the Entity-based derivation, so this
                // object only carries the criteria.
                var searchParameter = new CrewSearchViewModelWrapper();
                searchParameter.PoolId = parameters["PoolId"] as string;
                searchParameter.CrewOnShoreStatus = parameters["SelectedStatus"] as string;
                searchParameter.IsIncludeInactive = parameters["IsIncludeInactive"] as bool?;


                // Publish the selection message
                var message = new SelectionMessage<CrewSearchViewModelWrapper>(searchParameter,
                    NavigationContext?.ID, null);
                Messenger.Default.Send(message);
            }

            // An empty result is returned whether or not a message was sent.
            return ScrollResult<List<CrewSearchViewModelWrapper>>.EmptyResult();
        }
    }

    /// <summary>
    ///     Status Cell Template Selector
    /// </summary>
    public class StatusCellTemplateSelector : System.Windows.Controls.DataTemplateSelector
    {
        /// <summary>
        /// Chooses the status cell template for a grid cell.
        /// </summary>
        public override System.Windows.DataTemplate SelectTemplate(object item, System.Windows.DependencyObject container)
        {
            // This direct cast throws InvalidCastException for items of another type. A null item
            // stays null.
            var wrapper = (ViewModel.Data.CrewStatusWrapperViewModel)item;
            var element = container as Telerik.Windows.Controls.GridView.GridViewCell;
            // The add template is chosen only when both wrapper and entity exist and
            // StatusDescription is null. A null wrapper or entity falls through to the edit
            // template.
            if (wrapper != null && wrapper.Entity != null && wrapper.Entity.StatusDescription == null)
            {
                return element.FindResource("ChangeStatusAddTemplate") as System.Windows.DataTemplate;
            }

            // Resources are looked up from the cell, so both template keys must be reachable from
            // its resource scope.
            return element.FindResource("ChangeStatusEditTemplate") as System.Windows.DataTemplate;
        }
    }
}
