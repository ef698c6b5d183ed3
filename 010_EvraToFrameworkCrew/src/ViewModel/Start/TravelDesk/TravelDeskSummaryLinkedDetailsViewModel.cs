/*
 * Loads the crew details tab of the travel desk summary: header data, photo, contact history,
 * document availability flags, a log attachment flag and a compliance summary. Refresh starts all
 * six fetches at once with one cancellation token and waits for them together. Each fetch wraps
 * its call in AddIsBusy and RemoveIsBusy, ignores cancellation and writes its result to a bound
 * property. The document fetch and the attachment fetch both write into the first item of
 * TravelDeskSummaryDocumentDetailsList, and whichever finishes first creates that item. The add
 * contact dialogue reloads the contact history through a callback after a save.
 */
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Crew.ViewModel.Data;
using System;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;
using System.Windows.Media;
using System.ComponentModel.Composition;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using System.IO;
using EvraTo.Framework.Common.Model.Crew;
using System.Threading;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using System.Linq;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using FrameworkCrewModel = EvraTo.Framework.Crew.Model;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Crew.ViewModel.Start.Attachment;
using EvraTo.Framework.Common.Model.CrewCompliance;
using EvraTo.Framework.Common.Helpers;

namespace EvraTo.Framework.Crew.ViewModel.Start.TravelDesk
{
    [Export(typeof(TravelDeskSummaryLinkedDetailsViewModel))]
    [TabViewModel(TabId = "CREW DETAILS")]
    public class TravelDeskSummaryLinkedDetailsViewModel : TabItemViewModel<CrewTravelDeskDetailsViewModel>
    {
        /// <summary>
        /// The document fetch asks for these three ids and matches responses against them to set
        /// the three document flags.
        /// </summary>
        private const string _documentIdUSVisa = "GLAS00000197";
        private const string _documentIdSchengenVisa = "GLAS00000195";
        private const string _documentIdPassport = "VSHP00000083";

        /// <summary>
        /// Last document details response, reset to null at the start of each document fetch.
        /// </summary>
        private List<CrewDocumentDetailsResponse> _crewDocumentDetailsResponses;
        /// <summary>
        /// Set by Refresh and read later by the add contact dialogue and its save callback.
        /// </summary>
        private string _crewId = null;

        #region Properties

        /// <summary>
        /// Both fetch methods add an item only when the list is empty and otherwise update First(),
        /// so the list holds at most one entry.
        /// </summary>
        private SpecialisedObservableCollection<TravelDeskSummaryDocumentDetails> _travelDeskSummaryDocumentDetails;
        public SpecialisedObservableCollection<TravelDeskSummaryDocumentDetails> TravelDeskSummaryDocumentDetailsList
        {
            get { return _travelDeskSummaryDocumentDetails; }
            set { Set(() => TravelDeskSummaryDocumentDetailsList, ref _travelDeskSummaryDocumentDetails, value); }
        }

        private ImageSource _crewImage;
        public ImageSource CrewImage
        {
            get { return _crewImage; }
            set { Set(ref _crewImage, value, "CrewImage"); }
        }

        private CrewSummaryHeaderWrapper _headerData;
        public CrewSummaryHeaderWrapper HeaderData
        {
            get { return _headerData; }
            set
            {
                // Set returns true only on a real change, and the copy command then rechecks
                // CanCopyPD so it becomes enabled once a header loads; the null check covers a
                // command not yet created.
                if (Set(() => HeaderData, ref _headerData, value))
                {
                    _copyPDCommand?.RaiseCanExecuteChanged();
                }
            }
        }

        private SpecialisedObservableCollection<CrewContactedDetailViewModel> _contactHistoryList;
        public SpecialisedObservableCollection<CrewContactedDetailViewModel> ContactHistoryList
        {
            get { return _contactHistoryList; }
            set { Set(() => ContactHistoryList, ref _contactHistoryList, value); }
        }

        private bool _isContactHistoryNotFound;
        public bool IsContactHistoryNotFound
        {
            get { return _isContactHistoryNotFound; }
            set { Set(() => IsContactHistoryNotFound, ref _isContactHistoryNotFound, value); }
        }

        private CrewComplianceSummaryResponse _complianceCount;
        public CrewComplianceSummaryResponse ComplianceCount
        {
            get { return _complianceCount; }
            set { Set(() => ComplianceCount, ref _complianceCount, value); }
        }

        private RelayCommand _copyPDCommand;
        /// <summary>
        /// Created on first access.
        /// </summary>
        public RelayCommand CopyPDCommand => _copyPDCommand
            ?? (_copyPDCommand = new RelayCommand(CopyPD, CanCopyPD));

        private RelayCommand _openAddContactDialogueCommand;
        public RelayCommand OpenAddContactcDialogueCommand => _openAddContactDialogueCommand
            ?? (_openAddContactDialogueCommand = new RelayCommand(OpenAddContactDialogue));

        #endregion

        [ImportingConstructor]
        public TravelDeskSummaryLinkedDetailsViewModel(INavigationContext navigationContext)
            : base(navigationContext, "CREW DETAILS", false)
        {
            // Created here so Refresh and the fetches can add to them; after Cleanup they are null
            // and the null checks make the fetches skip them.
            TravelDeskSummaryDocumentDetailsList = new SpecialisedObservableCollection<TravelDeskSummaryDocumentDetails>();
            ContactHistoryList = new SpecialisedObservableCollection<CrewContactedDetailViewModel>();
        }

        /// <summary>
        /// Converts The Result stream into BitmapImage
        /// </summary>
        private BitmapImage GetImage(Stream result)
        {
            BitmapImage bitmap = null;
            try
            {
                // Copies the stream into memory in 16 KB chunks; a 40,000 byte stream is read as
                // 16384, 16384 and 7232 bytes, then a read of 0 ends the loop.
                if (result != null && result.CanRead)
                {
                    byte[] buffer = new byte[16384]; // (*** 16Ko, read by batches of 16Ko, change this value to tweak the performance ***)
                    using (MemoryStream ms = new MemoryStream())
                    {
                        int read;
                        while ((read = result.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            ms.Write(buffer, 0, read);
                        }
                        // An empty stream produces no bitmap and the method returns null.
                        if (ms.Length > 0)
                        {
                            bitmap = new BitmapImage();
                            // Writing left the position at the end, so it must return to the start
                            // before decoding.
                            ms.Seek(0, SeekOrigin.Begin);
                            bitmap.BeginInit();
                            // OnLoad makes EndInit read all the data at once, so the image stays
                            // usable after the MemoryStream is disposed at the end of the using
                            // block.
                            bitmap.CacheOption = BitmapCacheOption.OnLoad;
                            bitmap.StreamSource = ms;
                            bitmap.EndInit();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // The input stream is disposed on every path, so callers cannot read from it
                // again; errors from disposing are ignored.
                try
                {
                    if (result != null)
                        result.Dispose();
                }
                catch { }
            }
            return bitmap;
        }

        private bool CanCopyPD()
        {
            // The copy command stays disabled until a header with an entity has loaded.
            return HeaderData != null && HeaderData.Entity != null;
        }

        private void CopyPD()
        {
            if (HeaderData != null && HeaderData.Entity != null)
            {
                // How the entity is turned into clipboard text is left to ClipboardHelper.
                ClipboardHelper.CopyToClipboard(HeaderData.Entity);
                VMService.DialogService.AlertOnUI(MessageType.Info, "Crew contact information has been copied to the clipboard.");
            }
        }

        /// <summary>
        /// Clears the flag list, runs all fetches concurrently for a valid crew id and calls
        /// base.Refresh only after they finish; with no crew id it just clears and calls
        /// base.Refresh.
        /// </summary>
        public override async void Refresh(CrewTravelDeskDetailsViewModel parameter)
        {
            // Emptied first so the next fetch creates a new flag item instead of updating the
            // previous crew's item.
            if (TravelDeskSummaryDocumentDetailsList != null && TravelDeskSummaryDocumentDetailsList.Any())
            {
                TravelDeskSummaryDocumentDetailsList.Clear();
            }

            // One token is shared by all six fetches, so cancelling it stops them together.
            var token = GetCurrentCancellationToken();
            if (parameter != null && parameter.Entity != null && !string.IsNullOrWhiteSpace(parameter.Entity.CrewId))
            {
                _crewId = parameter.Entity.CrewId;

                // Four fetches key off the crew id, while the compliance summary uses only the
                // crew service id and the attachment fetch needs both.
                await Task.WhenAll(
                    GetSummaryHeader(_crewId, token),
                    SetCrewImage(_crewId, token),
                    GetContactHistoryDetails(_crewId, token),
                    GetCrewDocumentsDetailsAsync(_crewId, token),
                    GetCrewAttachmentDetailsAsync(_crewId, parameter.Entity.CrewServiceId, token),
                    GetComplianceSummary(parameter.Entity.CrewServiceId, token)
                );
            }

            base.Refresh(parameter);
        }


        private async Task GetCrewAttachmentDetailsAsync(string crewId, string crewServiceId, CancellationToken token)
        {
            // Without both ids the flag item is neither created nor changed.
            if (!string.IsNullOrWhiteSpace(crewServiceId) && !string.IsNullOrWhiteSpace(crewId))
            {
                var requests = new List<CloudDocumentCountRequest>
                {
                    new CloudDocumentCountRequest
                    {
                        FkMatchedIds = new List<string>{crewServiceId},
                        EtxId = "GLAS00000096", //FkMatchedIds=CrewService, EttReference2=Service LOG
                        EttReference2 = "GLAS00000036"
                    }
                };
                              
                // Stays null if the call is cancelled, which leaves logAtt null and the log flag
                // false.
                List<CloudDocumentCountResponse> responses = null;

                AddIsBusy();
                try
                {
                    responses = await VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudDocumentAttachmentCount(requests, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // Takes the response matching this crew, this service and the requested type id.
                var logAtt = responses?.FirstOrDefault(x => string.Equals(x.CrewId, crewId) && string.Equals(x.FkMatchedId, crewServiceId) && string.Equals(x.EtxId, "GLAS00000096"));

                // A missing response or a count of null or 0 gives false; a count of 2 gives true.
                if (TravelDeskSummaryDocumentDetailsList!=null && !TravelDeskSummaryDocumentDetailsList.Any())
                {
                    TravelDeskSummaryDocumentDetailsList.Add(new TravelDeskSummaryDocumentDetails()
                    {
                        IsCrewServiceLOGGenerated = logAtt == null || (logAtt.AttachmentCount ?? 0) <= 0 ? false : true,
                    });
                }else if(TravelDeskSummaryDocumentDetailsList != null && TravelDeskSummaryDocumentDetailsList.Any())
                {
                    TravelDeskSummaryDocumentDetailsList.First().IsCrewServiceLOGGenerated = logAtt == null || (logAtt.AttachmentCount ?? 0) <= 0 ? false : true;
                }
            }
        }
        private async Task GetCrewDocumentsDetailsAsync(string crewId, CancellationToken token)
        {
            // Cleared so a cancelled call cannot leave flags built from an earlier crew's
            // responses.
            _crewDocumentDetailsResponses = null;

            if (!string.IsNullOrWhiteSpace(crewId))
            {
                var request = new CrewDocumentDetailsRequest
                {
                    CrewIDs = new List<string> { crewId },
                    DocumentIDs = new List<string> { _documentIdUSVisa, _documentIdSchengenVisa, _documentIdPassport }
                };

                AddIsBusy();
                try
                {
                    _crewDocumentDetailsResponses = await VMService.DataService.CrewAPI.GetCrewDocumentDetails(request, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // Flags are only written when a response arrived, so a cancelled fetch leaves them as
            // they were.
            if (_crewDocumentDetailsResponses != null)
            {
                // Each flag is true when any response row has this crew id and the matching
                // document id.
                if (TravelDeskSummaryDocumentDetailsList != null && !TravelDeskSummaryDocumentDetailsList.Any())
                {
                    TravelDeskSummaryDocumentDetailsList.Add(new TravelDeskSummaryDocumentDetails()
                    {
                        IsUsVisaAvailable = _crewDocumentDetailsResponses != null && _crewDocumentDetailsResponses.Any(x => string.Equals(x.CrewId, crewId) && string.Equals(x.DocumentId, _documentIdUSVisa)) ? true : false,
                        IsPassportAvailable = _crewDocumentDetailsResponses != null && _crewDocumentDetailsResponses.Any(x => string.Equals(x.CrewId, crewId) && string.Equals(x.DocumentId, _documentIdPassport)) ? true : false,
                        IsSchengenVisaAvailable = _crewDocumentDetailsResponses != null && _crewDocumentDetailsResponses.Any(x => string.Equals(x.CrewId, crewId) && string.Equals(x.DocumentId, _documentIdSchengenVisa)) ? true : false,
                    });
                }
                else if (TravelDeskSummaryDocumentDetailsList != null && TravelDeskSummaryDocumentDetailsList.Any())
                {
                    TravelDeskSummaryDocumentDetailsList.First().IsUsVisaAvailable = _crewDocumentDetailsResponses != null && _crewDocumentDetailsResponses.Any(x => string.Equals(x.CrewId, crewId) && string.Equals(x.DocumentId, _documentIdUSVisa)) ? true : false;
                    TravelDeskSummaryDocumentDetailsList.First().IsPassportAvailable = _crewDocumentDetailsResponses != null && _crewDocumentDetailsResponses.Any(x => string.Equals(x.CrewId, crewId) && string.Equals(x.DocumentId, _documentIdPassport)) ? true : false;
                    TravelDeskSummaryDocumentDetailsList.First().IsSchengenVisaAvailable = _crewDocumentDetailsResponses != null && _crewDocumentDetailsResponses.Any(x => string.Equals(x.CrewId, crewId) && string.Equals(x.DocumentId, _documentIdSchengenVisa)) ? true : false;
                }
            }
        }

        private async Task GetContactHistoryDetails(string crewId, CancellationToken token)
        {
            // Emptied before reloading so that a reload from RefreshAfterSave does not add the
            // same contacts twice.
            if (ContactHistoryList != null && ContactHistoryList.Any()) { ContactHistoryList.Reset(); }

            if (!string.IsNullOrWhiteSpace(crewId))
            {
                List<CrewContactedDetail> data = null;

                AddIsBusy();
                try
                {
                    data = await VMService.DataService.CrewingDataserviceAPI.GetCrewContactedDetail(crewId, (int)ReferenceGroup.Crew, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (ContactHistoryList != null && data != null && data.Any())
                {
                    ContactHistoryList.AddRange(data.Select(x => new CrewContactedDetailViewModel(x, NavigationContext)).ToList());
                }

                // True whenever no rows are shown, including when the fetch was cancelled or
                // returned nothing.
                IsContactHistoryNotFound = (ContactHistoryList == null || !ContactHistoryList.Any()) ? true : false;
            }
        }

        private async Task SetCrewImage(string crewId, CancellationToken token)
        {
            Contracts.Custom.Document.ShipSureDocumentDownloadResponse response = null;
            if (!string.IsNullOrWhiteSpace(crewId))
            {
                AddIsBusy();
                try
                {
                    var request = new Contracts.Custom.Document.ShipSureDocumentDownloadRequest { Identifier = crewId };
                    response = await VMService.DataService.CrewingDataserviceAPI.GetCrewImage(request, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // When no stream arrives, CrewImage keeps its previous value.
            if (response != null && response.ByteStream != null)
            {
                CrewImage = GetImage(response.ByteStream);
            }

        }

        private async Task GetSummaryHeader(string crewId, CancellationToken token)
        {
            CrewPreview crewMemberData = null;

            if (!string.IsNullOrWhiteSpace(crewId))
            {
                AddIsBusy();
                try
                {
                    crewMemberData = await VMService.DataService.CrewingDataserviceAPI.GetCrewHeaderDetailById(crewId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // When no data arrives, HeaderData and so the copy command's state are left unchanged.
            if (crewMemberData != null)
            {
                HeaderData = new CrewSummaryHeaderWrapper(crewMemberData);
            }
        }

        private async Task GetComplianceSummary(string serviceId, CancellationToken token)
        {
            // With a blank service id ComplianceCount keeps its previous value.
            if (!string.IsNullOrWhiteSpace(serviceId))
            {
                AddIsBusy();
                try
                {
                    ComplianceCount = await ComplianceApiRouter.GetComplianceSummaryAsync(serviceId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Does nothing until Refresh has set _crewId; RefreshAfterSave is passed as the callback
        /// to run after a contact is saved.
        /// </summary>
        public void OpenAddContactDialogue()
        {
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddContactedDetail(NavigationContext, _crewId, RefreshAfterSave);
            }
        }

        private async void RefreshAfterSave()
        {
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                // Adds a busy mark around the whole reload, on top of the one
                // GetContactHistoryDetails adds around its own call.
                AddIsBusy();
                // The token is taken when the callback runs rather than reusing the one from the
                // last Refresh.
                var token = GetCurrentCancellationToken();
                await GetContactHistoryDetails(_crewId, token);
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// The lists are cleaned up and cleared through their properties, which raises
        /// notifications, while the image, compliance data and commands are cleared through their
        /// backing fields without notifications.
        /// </summary>
        public override void Cleanup()
        {
            if (_headerData != null)
            {
                _headerData.Cleanup();
                _headerData = null;
            }

            if (TravelDeskSummaryDocumentDetailsList != null)
            {
                TravelDeskSummaryDocumentDetailsList.Cleanup();
                TravelDeskSummaryDocumentDetailsList = null;
            }

            if (ContactHistoryList != null)
            {
                ContactHistoryList.Cleanup();
                ContactHistoryList = null;
            }

            if (_crewDocumentDetailsResponses != null)
            {
                _crewDocumentDetailsResponses.Clear();
                _crewDocumentDetailsResponses = null;
            }

            if (_complianceCount != null)
            {
                _complianceCount = null;
            }

            _copyPDCommand = null;
            _openAddContactDialogueCommand = null;
            _crewImage = null;

            base.Cleanup();
        }
    }


}
