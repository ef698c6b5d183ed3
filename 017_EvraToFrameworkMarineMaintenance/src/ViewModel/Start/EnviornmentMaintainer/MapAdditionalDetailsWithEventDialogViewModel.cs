/*
 * Runs a dialog in which the user filters active additional-detail attributes by name and answer
 * type, ticks rows, and sends the ticked entities to listeners on a messenger token. RefreshAsync
 * must run first: it builds the filter object, the paged collection and its callback, then loads
 * the answer-type lookup, whose selection handler writes into the filter. Search turns the filter
 * into a new request for the collection. The map command is enabled only while the collection
 * holds a selected row. Cleanup tears down the collection, lookup and filter and drops the cached
 * commands.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EnvironmentalManagement;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.EnviornmentMaintainer
{
    public class MapAdditionalDetailsWithEventDialogViewModel : BaseNavigationViewModel
    {
        #region Private Members

        /// <summary>
        /// Rows the user picks from. In RefreshAsync its RaiseExternalCommandChanges callback is
        /// pointed at RaiseCommandChanges, so ticking a row re-evaluates the map command.
        /// </summary>
        private MappedAdditionalDetailsScrollCollection _additionalDetailsScrollCollection;
        /// <summary>
        /// This is not a row but the filter form. AttributeName is typed by the user,
        /// EalIdAnswerType is written by OnAnswerTypeChanged, and Search reads both.
        /// </summary>
        private EnvironmentAdditionalDetailEventMappingResponseViewModel _additionalDetailEventMappingResponse;
        private SpecialisedObservableCollection<EnvironmentalManagerAttributeLookup> _answerTypeList;
        private RelayCommand _searchCommand;
        private RelayCommand _mapAdditionalDetailsCommand;
        #endregion

        #region Public Properties
        public MappedAdditionalDetailsScrollCollection AdditionalDetailsScrollCollection
        {
            get => _additionalDetailsScrollCollection;
            set => Set(() => AdditionalDetailsScrollCollection, ref _additionalDetailsScrollCollection, value);
        }
        public EnvironmentAdditionalDetailEventMappingResponseViewModel AdditionalDetailEventMappingResponse
        {
            get => _additionalDetailEventMappingResponse;
            set => Set(() => AdditionalDetailEventMappingResponse, ref _additionalDetailEventMappingResponse, value);
        }
        public SpecialisedObservableCollection<EnvironmentalManagerAttributeLookup> AnswerTypeList
        {
            get => _answerTypeList;
            set => Set(() => AnswerTypeList, ref _answerTypeList, value);
        }

        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand
                  ?? (_searchCommand = new RelayCommand(Search));
            }
        }
        public RelayCommand MapAdditionalDetailsCommand
        {
            get
            {
                // Created on first read and gated by CanMapAdditionalDetails. The collection's
                // callback to RaiseCommandChanges is what refreshes its enabled state when rows
                // are ticked.
                return _mapAdditionalDetailsCommand
                  ?? (_mapAdditionalDetailsCommand = new RelayCommand(MapAdditionalDetails, CanMapAdditionalDetails));
            }
        }
        #endregion

        #region Constructor

        public MapAdditionalDetailsWithEventDialogViewModel() : base("Map Additional Details", "Map Additional Details")
        {
            // Sample rows appear only in the designer. At run time the collection stays null until
            // RefreshAsync builds it.
            if (IsInDesignMode)
            {
                AdditionalDetailsScrollCollection = new MappedAdditionalDetailsScrollCollection(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), null)
                {
                    new EnvironmentAdditionalDetailEventMappingResponseViewModel(
                        new EnvironmentAdditionalDetailEventMappingResponse()
                        {
                            AttributeName = "Type of oil loaded",
                            AnswerTypeName = "Text",
                            EadIsActive = true
                        }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()),
                    new EnvironmentAdditionalDetailEventMappingResponseViewModel(
                        new EnvironmentAdditionalDetailEventMappingResponse()
                        {
                            AttributeName = "Ship Speed (knots)",
                            AnswerTypeName = "Numeric",
                            EadIsActive = true
                        }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()),
                    new EnvironmentAdditionalDetailEventMappingResponseViewModel(
                        new EnvironmentAdditionalDetailEventMappingResponse()
                        {
                            AttributeName = "Time of settling from last entry of residues",
                            AnswerTypeName = "Text",
                            EadIsActive = false
                        }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
                };
            }
        }

        #endregion

        #region Command Methods
        /// <summary>
        /// Each call replaces the filter and the collection, so earlier search text and answer type
        /// are discarded. A non-null parameter is taken as the list of already-chosen rows; if it
        /// has another type, the as cast yields null and SelectedList becomes null.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            AdditionalDetailEventMappingResponse = new EnvironmentAdditionalDetailEventMappingResponseViewModel(new EnvironmentAdditionalDetailEventMappingResponse(), NavigationContext, true);
            AdditionalDetailsScrollCollection = new MappedAdditionalDetailsScrollCollection(NavigationContext, new EnvironmentAdditionalDetailEventMappingRequest() { RequiredActiveOnly = true });
            if (parameter != null)
            {
                AdditionalDetailsScrollCollection.SelectedList = parameter as List<EnvironmentAdditionalDetailEventMappingResponseViewModel>;
            }
            // This is set before Refresh so that selection changes in the loaded rows reach this
            // view model's commands.
            AdditionalDetailsScrollCollection.RaiseExternalCommandChanges = RaiseCommandChanges;
            AdditionalDetailsScrollCollection.Refresh();
            // Cancels any lookup load still running from an earlier refresh before starting a new
            // one with a fresh token.
            ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();
            await GetAnwerTypes(token);
        }
        /// <summary>
        /// Closing is blocked while the answer-type lookup loads, because AddIsBusy and
        /// RemoveIsBusy bracket that call.
        /// </summary>
        public override bool CanClose()
        {
            return !IsBusy;
        }
        public override void RaiseCommandChanges()
        {
            if (MapAdditionalDetailsCommand != null)
            {
                MapAdditionalDetailsCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        private async Task GetAnwerTypes(CancellationToken token)
        {
            // Starts as an empty list, so a cancelled load leaves AnswerTypeList as an empty
            // collection rather than null.
            List<EnvironmentalManagerAttributeLookup> result = new List<EnvironmentalManagerAttributeLookup>();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.VesselEnvManService.GetEnvironmentalManagerAttributeLookup(new List<EnvironmentAttributeLookup>() { EnvironmentAttributeLookup.TYPE_OF_IMO_OIL_RECORD_BOOK }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // A null reply from the service keeps whatever AnswerTypeList already held.
            if (result != null)
            {
                AnswerTypeList = new SpecialisedObservableCollection<EnvironmentalManagerAttributeLookup>(NavigationContext, result);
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
                // Clearing the lookup selection sets EalIdAnswerType to null, so the next Search
                // sends no answer type.
                AdditionalDetailEventMappingResponse.EalIdAnswerType = AnswerTypeList != null && AnswerTypeList.SelectedItem != null ? AnswerTypeList.SelectedItem.EalId : null;
            }
        }

        /// <summary>
        /// Builds a new request rather than editing the old one, and always keeps
        /// RequiredActiveOnly true. For example, the name "oil" with no answer type chosen sends
        /// AttributeName "oil" and a null EalIdAnswerType. Does nothing after Cleanup, when the
        /// filter is null.
        /// </summary>
        private void Search()
        {
            if (AdditionalDetailEventMappingResponse != null)
            {
                AdditionalDetailsScrollCollection.Request = new EnvironmentAdditionalDetailEventMappingRequest()
                {
                    RequiredActiveOnly = true,
                    EalIdAnswerType = AdditionalDetailEventMappingResponse.EalIdAnswerType,
                    AttributeName = AdditionalDetailEventMappingResponse.AttributeName
                };
                AdditionalDetailsScrollCollection.Refresh();
            }
        }

        /// <summary>
        /// Sends only the Entity of each ticked row, as a
        /// List&lt;EnvironmentAdditionalDetailEventMappingResponse&gt;. Only Messenger recipients
        /// registered for that type with the same token receive it. The dialog closes only when at
        /// least one row was sent.
        /// </summary>
        private void MapAdditionalDetails()
        {
            if (AdditionalDetailsScrollCollection != null && AdditionalDetailsScrollCollection.Any(x => x.IsSelected))
            {
                List<EnvironmentAdditionalDetailEventMappingResponse> addtionalDetailMappingList = AdditionalDetailsScrollCollection.Where(x => x.IsSelected).Select(x => x.Entity).ToList();
                Messenger.Default.Send(addtionalDetailMappingList, "MapAdditionalDetailsWithEventToken");
                CloseAfterSave();
            }
        }
        private bool CanMapAdditionalDetails()
        {
            // Same test as the guard in MapAdditionalDetails, so the button state matches what the
            // command would actually do.
            return AdditionalDetailsScrollCollection != null && AdditionalDetailsScrollCollection.Any(x => x.IsSelected);
        }
        /// <summary>
        /// Nulls the command fields so that a later read of the properties builds new commands.
        /// </summary>
        public override void Cleanup()
        {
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

            _searchCommand = null;
            _mapAdditionalDetailsCommand = null;

            base.Cleanup();
        }
        #endregion

    }
}
