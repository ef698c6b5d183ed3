/*
 * A tab that lists additional details which have mapped events, with filters for active status,
 * answer type and attribute name. Refresh builds the All/Active/Inactive status options and a
 * blank detail that only holds filter values. It then creates a scroll collection that requests
 * mapped-event records, refreshes it and loads the answer-type lookup. Search rebuilds the
 * collection's request from the current filters and refreshes it. A Messenger bool message sent
 * with the refresh token reloads the list; the context constructor registers for it and Cleanup
 * unregisters.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.EnvironmentalManagement;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DefaultNavigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.EnviornmentMaintainer
{
    public class AdditionalDetailsListTabViewModel : TabItemViewModel
    {
        #region Fields       

        /// <summary>
        /// The list shown in the tab. Its Request decides what it loads on each Refresh call.
        /// </summary>
        private MappedAdditionalDetailsScrollCollection _additionalDetailsScrollCollection;

        /// <summary>
        /// Used only as a holder for filter input (answer type and attribute name), never saved.
        /// </summary>
        private EnvironmentAdditionalDetailEventMappingResponseViewModel _additionalDetailEventMappingResponse;

        private SpecialisedObservableCollection<EnvironmentalManagerAttributeLookup> _answerTypeList;

        /// <summary>
        /// Identifiers null, "True" and "False" map in Search to RequiredActiveOnly null, true and
        /// false.
        /// </summary>
        private List<Lookup> _statusList;

        private Lookup _additionalDetailStatus;

        private RelayCommand _searchCommand;
        #endregion

        #region Properties

        public MappedAdditionalDetailsScrollCollection AdditionalDetailsScrollCollection
        {
            get { return _additionalDetailsScrollCollection; }
            set { Set(() => AdditionalDetailsScrollCollection, ref _additionalDetailsScrollCollection, value); }
        }

        public EnvironmentAdditionalDetailEventMappingResponseViewModel AdditionalDetailEventMappingResponse
        {
            get { return _additionalDetailEventMappingResponse; }
            set { Set(() => AdditionalDetailEventMappingResponse, ref _additionalDetailEventMappingResponse, value); }
        }

        public SpecialisedObservableCollection<EnvironmentalManagerAttributeLookup> AnswerTypeList
        {
            get { return _answerTypeList; }
            set { Set(() => AnswerTypeList, ref _answerTypeList, value); }
        }

        public List<Lookup> StatusList
        {
            get { return _statusList; }
            set { Set(() => StatusList, ref _statusList, value); }
        }

        public Lookup AdditionalDetailStatus
        {
            get { return _additionalDetailStatus; }
            set { Set(() => AdditionalDetailStatus, ref _additionalDetailStatus, value); }
        }

        /// <summary>
        /// Search has no can-execute check, so the command is always enabled.
        /// </summary>
        public RelayCommand SearchCommand => _searchCommand ?? (_searchCommand = new RelayCommand(Search));
        #endregion

        #region Construction
        public AdditionalDetailsListTabViewModel(INavigationContext context)
            : base(context, "ADDITIONAL DETAILS LIST", true, true)
        {
            // Only the parameterless design constructor skips this registration. Any bool sent
            // under this token, true or false, reloads the list.
            Messenger.Default.Register<bool>(this, "RefreshAdditinalDetailLibraryToken", RefreshList);
        }

        /// <summary>
        /// Used by the designer. Sample rows and status options are filled only when IsInDesignMode
        /// is true.
        /// </summary>
        public AdditionalDetailsListTabViewModel()
            : base(DefaultNavigationContext.DesignContext(), "ADDITIONAL DETAILS LIST", true, true)
        {
            if (IsInDesignMode)
            {
                var detailsCollection = new MappedAdditionalDetailsScrollCollection(DefaultNavigationContext.DesignContext(), null);

                detailsCollection.Add(new EnvironmentAdditionalDetailEventMappingResponseViewModel(DefaultNavigationContext.DesignContext()) { AdditionalDetailNumber = 1, AttributeName = "Type of oil loaded", AnswerTypeName = "Text", EadIsActive = true, AttributeDescription = "Type of oil loaded", MappedEventCount = 5 });
                detailsCollection.Add(new EnvironmentAdditionalDetailEventMappingResponseViewModel(DefaultNavigationContext.DesignContext()) { AdditionalDetailNumber = 2, AttributeName = "Ship Speed (knots)", AnswerTypeName = "Numeric", EadIsActive = true, AttributeDescription = "Ship Speed (knots)", MappedEventCount = 2 });
                detailsCollection.Add(new EnvironmentAdditionalDetailEventMappingResponseViewModel(DefaultNavigationContext.DesignContext()) { AdditionalDetailNumber = 3, AttributeName = "Total content of tank(s) in m3, gals., or bbls", AnswerTypeName = "Text", EadIsActive = true, AttributeDescription = "Total content of tank(s) in m3, gals., or bbls", MappedEventCount = 4 });

                AdditionalDetailsScrollCollection = detailsCollection;


                StatusList = new List<Lookup>
                {
                    new Lookup {Identifier = null,Description = "All"},
                    new Lookup {Identifier = bool.TrueString, Description = "Active"},
                    new Lookup {Identifier = bool.FalseString, Description = "Inactive"}
                };

                // Selects the entry with a blank Identifier, which is "All".
                AdditionalDetailStatus = StatusList.Where(x => string.IsNullOrWhiteSpace(x.Identifier)).FirstOrDefault();
            }


        }
        #endregion

        #region Methods
        /// <summary>
        /// Because this is async void, the caller cannot await the answer-type load, and exceptions
        /// from it are not returned to the caller.
        /// </summary>
        public override async void Refresh(object parameter)
        {
            StatusList = new List<Lookup>
                {
                    new Lookup {Identifier = null,Description = "All"},
                    new Lookup {Identifier = bool.TrueString, Description = "Active"},
                    new Lookup {Identifier = bool.FalseString, Description = "Inactive"}
                };

            // The filter is reset to "All" on every refresh.
            AdditionalDetailStatus = StatusList.Where(x => string.IsNullOrWhiteSpace(x.Identifier)).FirstOrDefault();


            AdditionalDetailEventMappingResponse = new EnvironmentAdditionalDetailEventMappingResponseViewModel(new EnvironmentAdditionalDetailEventMappingResponse(), NavigationContext, true, false);

            // The initial request asks only for records with mapped events and sets no status,
            // type or name filter, which matches the "All" selection above.
            AdditionalDetailsScrollCollection = new MappedAdditionalDetailsScrollCollection(NavigationContext, new EnvironmentAdditionalDetailEventMappingRequest { RequiredMappedEvent = true });


            AdditionalDetailsScrollCollection.Refresh();

            // The previous token is released before a new one is created for the lookup load.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            await GetAnwerTypes(token);
        }


        /// <summary>
        /// Same flow as the loader in AddMappedAdditionalDetailsViewModel: a cancelled call leaves
        /// an empty, non-null list, and a null response keeps the old list.
        /// </summary>
        private async Task GetAnwerTypes(CancellationToken token)
        {
            var response = new List<EnvironmentalManagerAttributeLookup>();

            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselEnvManService.GetEnvironmentalManagerAttributeLookup(new List<EnvironmentAttributeLookup> { EnvironmentAttributeLookup.AnswerType }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {

                AnswerTypeList =
                       new SpecialisedObservableCollection<EnvironmentalManagerAttributeLookup>(NavigationContext, response);
            }

            if (AnswerTypeList != null)
            {
                AnswerTypeList.OnSelectedItemChanged += OnAnswerTypeChanged;
            }
        }

        private void OnAnswerTypeChanged(EnvironmentalManagerAttributeLookup obj)
        {
            if (AdditionalDetailEventMappingResponse != null)
            {
                // Clearing the selection sets the filter to null, so the next Search does not
                // filter by answer type.
                AdditionalDetailEventMappingResponse.EalIdAnswerType = AnswerTypeList != null && AnswerTypeList.SelectedItem != null ? AnswerTypeList.SelectedItem.EalId : null;
            }
        }

        private void Search()
        {
            // Before the first Refresh the detail is null, so Search does nothing.
            if (AdditionalDetailEventMappingResponse != null)
            {
                // Example: Identifier "False" fails the first test and passes the second, giving
                // RequiredActiveOnly false. "All" has a null Identifier and gives null.
                // RequiredMappedEvent stays true, as in Refresh.
                AdditionalDetailsScrollCollection.Request = new EnvironmentAdditionalDetailEventMappingRequest
                {
                    RequiredActiveOnly = AdditionalDetailStatus != null && AdditionalDetailStatus.Identifier == bool.TrueString ? true : AdditionalDetailStatus != null && AdditionalDetailStatus.Identifier == bool.FalseString ? false : (bool?)null,
                    EalIdAnswerType = AdditionalDetailEventMappingResponse.EalIdAnswerType,
                    AttributeName = AdditionalDetailEventMappingResponse.AttributeName,
                    RequiredMappedEvent = true
                };

                // Only the request is replaced; the same collection instance reloads.
                AdditionalDetailsScrollCollection.Refresh();
            }
        }

        private void RefreshList(bool obj)
        {
            // A message that arrives before Refresh has created the collection, or after Cleanup,
            // is ignored.
            if (AdditionalDetailsScrollCollection != null)
            {
                AdditionalDetailsScrollCollection.Refresh();
            }
        }
        #endregion

        #region Cleanup
        public override void Cleanup()
        {
            // Unregistering first stops a refresh message from reaching RefreshList while the
            // collection is being torn down.
            Messenger.Default.Unregister<bool>(this, "RefreshAdditinalDetailLibraryToken", RefreshList);

            if (AdditionalDetailsScrollCollection != null)
            {
                AdditionalDetailsScrollCollection.Cleanup();
                AdditionalDetailsScrollCollection = null;
            }

            if (AnswerTypeList != null)
            {
                AnswerTypeList.Cleanup();
                AnswerTypeList = null;
            }

            if (AdditionalDetailEventMappingResponse != null)
            {
                AdditionalDetailEventMappingResponse.Cleanup();
                AdditionalDetailEventMappingResponse = null;
            }

            // The list is emptied before its reference is dropped; then the selected status and
            // the command go too.
            if (StatusList != null)
            {
                StatusList.Clear();
                StatusList = null;
            }

            AdditionalDetailStatus = null;
            _searchCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
