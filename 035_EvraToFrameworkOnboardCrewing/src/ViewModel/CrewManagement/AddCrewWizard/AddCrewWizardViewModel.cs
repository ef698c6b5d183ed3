/*
 * Drives a three-step wizard that looks up an existing crew member or starts a new one, collects
 * their details and primary documents, and then either saves the crew to the vessel's onboard list
 * or hands the result back over the messenger. RefreshAsync reads the start parameter and loads
 * the lookup lists into it in parallel. It then builds a fresh SharedData and the three steps, and
 * every step receives that same SharedData and parameter. Next branches on the type of the current
 * step: on the search step it either copies a checked match into SharedData and loads its
 * documents, or fills SharedData from the search form as a new crew; on the details step it checks
 * the email and validates; on the last step it checks the PCN. Finish packs the passport and
 * second document into the entity before saving or sending, and a separate command sends several
 * checked matches at once after their documents load.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts;
using Vessel = EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement.AddCrewWizard
{
    public class AddCrewWizardViewModel : WizardViewModel<OBCrewListDetailViewModel>
    {
        #region "Fileds"

        /// <summary>
        /// Counts how many document loads started by AddInCrew have finished. It is reset to zero
        /// at the start of each batch and compared with the number of checked matches to tell when
        /// the last load is done.
        /// </summary>
        private int _selectedMatchCount;

        /// <summary>
        /// Direct references to the steps built in CreateItems. Next, ProceedToNext and the
        /// document methods read and write them, and Cleanup disposes the first two.
        /// </summary>
        private PotentialSearchWizardStepViewModel _potentialSearchStep;
        private CrewDetailsWizardStepViewModel _crewDetails;
        private CrewSummaryWizardStepViewModel _summary;

        /// <summary>
        /// Copied from the start parameter in RefreshAsync, used to query the vessel's teams and
        /// stamped onto every saved document.
        /// </summary>
        private string _vesselId;

        /// <summary>
        /// Start parameter that RefreshAsync fills with lookup lists. CreateItems passes it to the
        /// first two steps, so those steps see the loaded lookups. While it is null, no steps are
        /// built.
        /// </summary>
        private OnboardCrewingStartParameter _refreshParameter;

        /// <summary>
        /// When true, Finish sends the entity over the messenger instead of saving it through the
        /// service.
        /// </summary>
        private bool _isFromManageCrew;

        private List<WizardStepViewModel<OBCrewListDetailViewModel>> _wizrdSteps;

        #endregion

        #region Properties
        public bool IsFromManageCrew
        {
            get { return _isFromManageCrew; }
            set { Set(() => IsFromManageCrew, ref _isFromManageCrew, value); }
        }

        /// <summary>
        /// The list CreateItems rebuilds on each refresh; PrepareCancel walks it to clear each
        /// step's dirty flag.
        /// </summary>
        public List<WizardStepViewModel<OBCrewListDetailViewModel>> WizardSteps
        {
            get { return _wizrdSteps; }
            set { Set(() => WizardSteps, ref _wizrdSteps, value); }
        }

        private RelayCommand _addInCrewListCommand;
        /// <summary>
        /// Enabled only while more than one potential match is checked; a single checked match goes
        /// through Next instead. The command is created on first read, and every later read returns
        /// that same instance.
        /// </summary>
        public RelayCommand AddInCrewListCommand
        {
            get
            {
                return _addInCrewListCommand ?? (_addInCrewListCommand = new RelayCommand(AddInCrew, CanAddInCrew));
            }
        }
        #endregion

        #region "Constructor"

        public AddCrewWizardViewModel() : base("Search and Add Crew", "Search and Add Crew", null)
        {
        }
        #endregion

        #region "Protected Methods"

        /// <summary>
        /// Builds the steps from _refreshParameter; with no parameter the list comes back empty.
        /// Each step gets SharedData and RaiseCommandChanges as a callback, so SharedData must
        /// already be set before this runs, which SetSharedData ensures. The numbers 1, 2 and 3 are
        /// passed in step order.
        /// </summary>
        protected override IEnumerable<WizardStepViewModel<OBCrewListDetailViewModel>> CreateItems(INavigationContext navigationContext)
        {
            WizardSteps = new List<WizardStepViewModel<OBCrewListDetailViewModel>>();

            if (_refreshParameter != null)
            {
                _potentialSearchStep = new PotentialSearchWizardStepViewModel(NavigationContext, RaiseCommandChanges, SharedData, _refreshParameter, 1);
                _crewDetails = new CrewDetailsWizardStepViewModel(NavigationContext, RaiseCommandChanges, SharedData, _refreshParameter, 2);
                _summary = new CrewSummaryWizardStepViewModel(NavigationContext, RaiseCommandChanges, SharedData, 3);

                // The crew structure flag from the start parameter is copied onto every step so
                // all three follow the same setting.
                _potentialSearchStep.IsCrewStructureApplicable = _refreshParameter.IsCrewStructureApplicable;
                _crewDetails.IsCrewStructureApplicable = _refreshParameter.IsCrewStructureApplicable;
                _summary.IsCrewStructureApplicable = _refreshParameter.IsCrewStructureApplicable;

                // Add the child steps.
                WizardSteps.Add(_potentialSearchStep);
                WizardSteps.Add(_crewDetails);
                WizardSteps.Add(_summary);
            }

            return WizardSteps;
        }

        /// <summary>
        /// Re-evaluates the add command together with the base commands. Steps reach this through
        /// the callback given in CreateItems, and document edits reach it through
        /// PassportDetail_PropertyChanged.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Reading the property creates the command on first use, so this check passes once the
            // getter has run.
            if (AddInCrewListCommand != null)
            {
                AddInCrewListCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Runs only when SharedData and its entity exist. SetDocumentsData goes first so both
        /// paths carry the current passport and second document in the entity.
        /// </summary>
        protected override async Task Finish()
        {
            if (SharedData != null && SharedData.Entity != null)
            {
                SetDocumentsData();

                // Manage-crew path: the entity goes to the "RefreshManageCrewOnSigners" listener
                // and the wizard closes without calling the save service.
                if (IsFromManageCrew)
                {
                    Messenger.Default.Send(new List<OBCrewListDetail> { SharedData.Entity }, "RefreshManageCrewOnSigners");
                    CloseAfterSave();
                }
                else
                {
                    // Any earlier token is released and a new one created, so this save has its
                    // own cancellation.
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();

                    UpdateResponse<OBCrewListDetail> response = null;

                    AddIsBusy();
                    // A cancelled save is swallowed and leaves response null. That skips the
                    // success block below and keeps the wizard open, as does a response whose
                    // OperationSuccess is false.
                    try
                    {
                        response = await VMService.DataService.VesselOnboardCrewService.AddOnboardCrewDetail(SharedData.Entity, true, token);
                    }
                    catch (OperationCanceledException)
                    { }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    if (response != null && response.OperationSuccess)
                    {
                        // With Shipsure access and a returned result, the alert names whichever of
                        // PCN and email are non-blank. If both are blank, no alert is shown.
                        // Example: PCN blank and email set gives the email-only message. With no
                        // access or a null result, the plain message is shown.
                        if (SharedData.IsAccessToShipsure && response.Result != null)
                        {
                            if (!string.IsNullOrWhiteSpace(response.Result.PcnNumber) && !string.IsNullOrWhiteSpace(SharedData.EmailAddress))
                            {
                                VMService.DialogService.Alert(string.Format("Crew sign on successfully. This will create new user account allowing the Seafarer to login to shipsure application.\nThe seafarer can login using his registered PCN {0} or Email Id {1}.", response.Result.PcnNumber, SharedData.EmailAddress));
                            }
                            else if (!string.IsNullOrWhiteSpace(SharedData.EmailAddress))
                            {
                                VMService.DialogService.Alert(string.Format("Crew sign on successfully. This will create new user account allowing the Seafarer to login to shipsure application.\nThe seafarer can login using his registered Email Id {0}.", SharedData.EmailAddress));
                            }
                            else if (!string.IsNullOrWhiteSpace(response.Result.PcnNumber))
                            {
                                VMService.DialogService.Alert(string.Format("Crew sign on successfully. This will create new user account allowing the Seafarer to login to shipsure application.\nThe seafarer can login using his PCN Number {0}.", response.Result.PcnNumber));
                            }
                        }
                        else
                        {
                            VMService.DialogService.Alert("Crew sign on successfully.");
                        }

                        // Only after a successful save are the account and landing page listeners
                        // told to refresh, and then the wizard closes.
                        Messenger.Default.Send(true, "RefreshAccountDetails");
                        Messenger.Default.Send(true, "RefreshLandingPage");
                        CloseAfterSave();
                    }
                }
            }
        }

        /// <summary>
        /// Steps is raised so bindings reread it, then the first step becomes current; with no
        /// steps CurrentStep becomes null.
        /// </summary>
        protected override void Initialise()
        {
            base.Initialise();
            RaisePropertyChanged(() => Steps);
            CurrentStep = Steps.FirstOrDefault();
        }

        #endregion

        #region "Public Methods"

        /// <summary>
        /// Clears the dirty flag on every step, on the wizard and on the navigation context before
        /// the base cancel runs, so none of them stays marked as changed. Next also calls this
        /// before handing off to crew change.
        /// </summary>
        public override void PrepareCancel()
        {
            if (WizardSteps != null && WizardSteps.Any())
            {
                foreach (var step in WizardSteps)
                {
                    step.ClearStepIsDirty();
                }
            }

            ClearIsDirty();


            if (NavigationContext != null) { NavigationContext.ClearIsDirty(); }

            base.PrepareCancel();
        }

        /// <summary>
        /// A parameter of any other type leaves _refreshParameter null, and then nothing is loaded
        /// or built.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);

            if (_refreshParameter != null)
            {
                // Must be set before GetTeamNameList runs, because that load queries teams for
                // this vessel id.
                _vesselId = _refreshParameter.VesselId;
                IsFromManageCrew = _refreshParameter.IsFromManageCrew;
                // GetAttributesAsync appends into these two lists, so they must exist and start
                // empty before it runs.
                _refreshParameter.DocumentTypeList = new List<Lookup>();
                _refreshParameter.SupplierList = new List<Lookup>();
                // One fresh token is shared by all five loads. Each load swallows its own
                // cancellation, so WhenAll still completes when they are cancelled.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                await Task.WhenAll(GetNationalityList(token), GetCountryList(token), GetAttributesAsync(token), GetVesselRole(token), GetTeamNameList(token));
                // SharedData and the steps are built only after every load ends, so the steps
                // receive the filled lookup lists.
                SetSharedData();
            }
        }

        #endregion

        #region "Private Methods"

        /// <summary>
        /// Needs more than one checked match. For example, two checked enables the command and one
        /// checked does not.
        /// </summary>
        private bool CanAddInCrew()
        {
            return _potentialSearchStep != null && _potentialSearchStep.PotentialMatches != null && _potentialSearchStep.PotentialMatches.Count(x => x.IsChecked) > 1;
        }

        /// <summary>
        /// Starts one document load per checked match that has an entity, without awaiting any of
        /// them. The load that finishes last sends the batch and closes. Example: three checked
        /// matches start three loads, and whichever ends third sees a count of 3 equal to 3 checked
        /// and sends.
        /// </summary>
        private void AddInCrew()
        {
            _selectedMatchCount = 0;
            if (_potentialSearchStep != null && _potentialSearchStep.PotentialMatches != null && _potentialSearchStep.PotentialMatches.Count(x => x.IsChecked) > 1)
            {
                _potentialSearchStep.PotentialMatches.Where(x => x.IsChecked).ToList().ForEach(y =>
                {
                    if (y.Entity != null)
                    {
                        _ = GetCrewDocumentsFormatch(y);
                    }
                });
            }
        }

        /// <summary>
        /// Loads one match's documents, renames the CrewDocumentType keys for passport,
        /// ColRegistration and SeaMansIDNumber to their COBDocumentTypeEnum keys, and stores the
        /// list on the match's entity, creating the entity if it is missing.
        /// </summary>
        private async Task GetCrewDocumentsFormatch(OBCrewListDetailViewModel potentialMatch)
        {
            if (potentialMatch != null)
            {
                List<UnsyncCrewDocumentDetail> response = null;

                AddIsBusy();
                try
                {
                    response = await VMService.DataService.VesselOnboardCrewService.GetSyncUnsyncCrewDocumentDetail(potentialMatch.CrewId, potentialMatch.CrwIdTp, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }
                if (potentialMatch.Entity == null)
                {
                    potentialMatch.Entity = new OBCrewListDetail();
                }
                // Only the first entry of each type is renamed; any further entries of the same
                // type keep their original key.
                if (response.Any(x => x.OblIdDocumentType == EnumsHelper.GetKeyValue(CrewDocumentType.Passport)))
                {
                    response.Where(x => x.OblIdDocumentType == EnumsHelper.GetKeyValue(CrewDocumentType.Passport)).FirstOrDefault().OblIdDocumentType = EnumsHelper.GetKeyValue(COBDocumentTypeEnum.Passport);
                }
                if (response.Any(x => x.OblIdDocumentType == EnumsHelper.GetKeyValue(CrewDocumentType.ColRegistration)))
                {
                    response.Where(x => x.OblIdDocumentType == EnumsHelper.GetKeyValue(CrewDocumentType.ColRegistration)).FirstOrDefault().OblIdDocumentType = EnumsHelper.GetKeyValue(COBDocumentTypeEnum.ColRegistration);
                }
                if (response.Any(x => x.OblIdDocumentType == EnumsHelper.GetKeyValue(CrewDocumentType.SeaMansIDNumber)))
                {
                    response.Where(x => x.OblIdDocumentType == EnumsHelper.GetKeyValue(CrewDocumentType.SeaMansIDNumber)).FirstOrDefault().OblIdDocumentType = EnumsHelper.GetKeyValue(COBDocumentTypeEnum.SeaMansIDNumber);
                }
                potentialMatch.Entity.DocumentDetail = response;
                // When both a SIN and an OtherDoc1 document are present, the first SIN entry is
                // removed from the stored list.
                if (potentialMatch.Entity != null && potentialMatch.Entity.DocumentDetail != null && potentialMatch.Entity.DocumentDetail.Any(x => x.OblIdDocumentType == EnumsHelper.GetKeyValue(Vessel.CrewOnboardDocumentType.SIN)) &&
                    potentialMatch.Entity.DocumentDetail.Any(x => x.OblIdDocumentType == EnumsHelper.GetKeyValue(Vessel.CrewOnboardDocumentType.OtherDoc1)))
                {
                    var removeValues = potentialMatch.Entity.DocumentDetail.Where(x => x.OblIdDocumentType == EnumsHelper.GetKeyValue(Vessel.CrewOnboardDocumentType.SIN)).FirstOrDefault();
                    potentialMatch.Entity.DocumentDetail.Remove(removeValues);
                }
                // Counted only after the documents are stored, so the final send sees every
                // checked entity already filled.
                _selectedMatchCount++;
                if (_potentialSearchStep != null && _potentialSearchStep.PotentialMatches != null && _potentialSearchStep.PotentialMatches.Count(x => x.IsChecked) == _selectedMatchCount)
                {
                    // Every listed match, checked or not, whose due relief date is before today
                    // has its sign-on and due relief cleared. For example, a due relief date of
                    // yesterday clears both, while today keeps them.
                    _potentialSearchStep.PotentialMatches.ToList().ForEach(x =>
                    {
                        if (x.CrewDueRelief.HasValue && x.CrewDueRelief < System.DateTime.Now.Date)
                        {
                            x.CrewSignOn = null;
                            x.CrewDueRelief = null;
                        }
                    });
                    // Sends the entities of all checked matches on the same message key that
                    // Finish uses on the manage-crew path.
                    Messenger.Default.Send(_potentialSearchStep.PotentialMatches.Where(x => x.IsChecked).Select(y => y.Entity).ToList(), "RefreshManageCrewOnSigners");
                    CloseAfterSave();
                }
            }
        }

        /// <summary>
        /// Loads the chosen crew's documents into SharedData's passport and second-document slots,
        /// then advances the wizard. ProceedToNext starts this without awaiting, so the step
        /// changes only when the load ends.
        /// </summary>
        private async Task GetCrewDocumentsAsync(bool isFromManageCrew)
        {
            // Existing slot view models are cleaned up and replaced with empty ones before the
            // load starts.
            if (SharedData.PassportDetail != null)
            {
                SharedData.PassportDetail.Cleanup();
            }
            SharedData.PassportDetail = new UnsyncCrewDocumentDetailViewModel();

            if (SharedData.SribDetail != null)
            {
                SharedData.SribDetail.Cleanup();
            }
            SharedData.SribDetail = new UnsyncCrewDocumentDetailViewModel();

            List<UnsyncCrewDocumentDetail> response = null;

            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselOnboardCrewService.GetSyncUnsyncCrewDocumentDetail(SharedData.CrewId, SharedData.CrwIdTp, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                UnsyncCrewDocumentDetail passportDetail;
                UnsyncCrewDocumentDetail sribDetail;

                // When any document is synced, the slots are chosen by CrewDocumentType keys: the
                // passport by its own key, and the second document by SeaMansIDNumber first, then
                // ColRegistration. A missing document becomes a new empty detail. When none are
                // synced, the COBDocumentTypeEnum passport and ColRegistration keys are used
                // instead.
                if (response.Any(x => x.IsSycnCrewDocument))
                {
                    passportDetail = response.Any(x => x.OblIdDocumentType == EnumsHelper.GetKeyValue(CrewDocumentType.Passport)) ? response.FirstOrDefault(x => x.OblIdDocumentType == EnumsHelper.GetKeyValue(CrewDocumentType.Passport)) : new UnsyncCrewDocumentDetail();
                    sribDetail = response.Any(x => x.OblIdDocumentType == EnumsHelper.GetKeyValue(CrewDocumentType.SeaMansIDNumber)) ? response.FirstOrDefault(x => x.OblIdDocumentType == EnumsHelper.GetKeyValue(CrewDocumentType.SeaMansIDNumber))
                        : response.Any(x => x.OblIdDocumentType == EnumsHelper.GetKeyValue(CrewDocumentType.ColRegistration)) ? response.FirstOrDefault(x => x.OblIdDocumentType == EnumsHelper.GetKeyValue(CrewDocumentType.ColRegistration)) : new UnsyncCrewDocumentDetail();

                    // A synced passport taken from the list drops its DocumentId and sync flag, so
                    // it no longer carries the synced record's id.
                    if (!string.IsNullOrWhiteSpace(passportDetail.OblIdDocumentType))
                    {
                        passportDetail.DocumentId = null;
                        passportDetail.IsSycnCrewDocument = false;
                    }
                }
                else
                {
                    passportDetail = response.Any(x => x.OblIdDocumentType == EnumsHelper.GetKeyValue(COBDocumentTypeEnum.Passport)) ? response.FirstOrDefault(x => x.OblIdDocumentType == EnumsHelper.GetKeyValue(COBDocumentTypeEnum.Passport)) : new UnsyncCrewDocumentDetail();
                    sribDetail = response.Any(x => x.OblIdDocumentType == EnumsHelper.GetKeyValue(COBDocumentTypeEnum.ColRegistration)) ? response.FirstOrDefault(x => x.OblIdDocumentType == EnumsHelper.GetKeyValue(COBDocumentTypeEnum.ColRegistration)) : new UnsyncCrewDocumentDetail();
                }

                // The passport slot always ends up with the COB passport key, even when a new
                // empty detail was taken.
                passportDetail.OblIdDocumentType = EnumsHelper.GetKeyValue(COBDocumentTypeEnum.Passport);

                // For a second document that has a type, the ColRegistration and SeaMansIDNumber
                // crew keys are mapped to their COB keys and any other key is kept. Its id and
                // sync flag are then cleared in both branches. An empty new detail keeps a blank
                // type.
                if (!string.IsNullOrWhiteSpace(sribDetail.OblIdDocumentType))
                {
                    sribDetail.OblIdDocumentType = sribDetail.OblIdDocumentType == EnumsHelper.GetKeyValue(CrewDocumentType.ColRegistration) ? EnumsHelper.GetKeyValue(COBDocumentTypeEnum.ColRegistration) :
                        sribDetail.OblIdDocumentType == EnumsHelper.GetKeyValue(CrewDocumentType.SeaMansIDNumber) ? EnumsHelper.GetKeyValue(COBDocumentTypeEnum.SeaMansIDNumber) : sribDetail.OblIdDocumentType;

                    sribDetail.DocumentId = null;
                    sribDetail.IsSycnCrewDocument = false;
                }

                // Wrapping happens before SetLookupsForCrewDetails, which reads CntId from these
                // new slot view models.
                SharedData.PassportDetail = new UnsyncCrewDocumentDetailViewModel(passportDetail, NavigationContext, true);
                SharedData.SribDetail = new UnsyncCrewDocumentDetailViewModel(sribDetail, NavigationContext, true);

                SetLookupsForCrewDetails();
            }
            else
            {
                // With no documents, or after a cancelled load, both slots start empty, typed as
                // passport and ColRegistration.
                SharedData.PassportDetail = new UnsyncCrewDocumentDetailViewModel(new UnsyncCrewDocumentDetail { OblIdDocumentType = EnumsHelper.GetKeyValue(COBDocumentTypeEnum.Passport) }, NavigationContext, true);
                SharedData.SribDetail = new UnsyncCrewDocumentDetailViewModel(new UnsyncCrewDocumentDetail { OblIdDocumentType = EnumsHelper.GetKeyValue(COBDocumentTypeEnum.ColRegistration) }, NavigationContext, true);
            }
            // Both slots refresh the commands on any property change, and only the second slot
            // reacts to a document type change. The new view models need these handlers because
            // the old ones were replaced.
            SharedData.PassportDetail.PropertyChanged += PassportDetail_PropertyChanged;
            SharedData.SribDetail.PropertyChanged += PassportDetail_PropertyChanged;
            SharedData.SribDetail.OnDocumentTypeIdChanged += SribDetailsChanged;
            // The wizard advances only after both slots exist, so the details step opens with them
            // filled.
            base.Next();
        }

        /// <summary>
        /// When the second document's type changes, its description is copied from the details
        /// step's selected document, but only if a type is set and a document is selected. Its
        /// country is always cleared, so it has to be picked again for the new type.
        /// </summary>
        private void SribDetailsChanged()
        {
            SharedData.SribDetail.DocumentTypeChange();
            if (!string.IsNullOrWhiteSpace(SharedData.SribDetail.OblIdDocumentType) && _crewDetails.SelectedDoc != null)
            {
                SharedData.SribDetail.DocumentType = _crewDetails.SelectedDoc.Description;
            }
            _crewDetails.SribCountry = null;
        }

        /// <summary>
        /// Preselects the passport and second-document countries by matching CntId to Identifier,
        /// and an id with no match sets null. Nothing changes when the country list is null or
        /// empty or the id is blank.
        /// </summary>
        private void SetLookupsForCrewDetails()
        {
            if (_crewDetails.CountryList != null && _crewDetails.CountryList.Any())
            {
                if (SharedData.PassportDetail != null && !string.IsNullOrWhiteSpace(SharedData.PassportDetail.CntId))
                {
                    _crewDetails.PassportCountry = _crewDetails.CountryList.Any(x => x.Identifier == SharedData.PassportDetail.CntId) ? _crewDetails.CountryList.FirstOrDefault(x => x.Identifier == SharedData.PassportDetail.CntId) : null;
                }
                if (SharedData.SribDetail != null && !string.IsNullOrWhiteSpace(SharedData.SribDetail.CntId))
                {
                    _crewDetails.SribCountry = _crewDetails.CountryList.Any(x => x.Identifier == SharedData.SribDetail.CntId) ? _crewDetails.CountryList.FirstOrDefault(x => x.Identifier == SharedData.SribDetail.CntId) : null;
                }
            }
        }

        /// <summary>
        /// Every refresh starts from a new SharedData around an empty entity. The vessel id, SvlId
        /// and crew structure flag come from the start parameter.
        /// </summary>
        private void SetSharedData()
        {
            SharedData = new OBCrewListDetailViewModel(new OBCrewListDetail(), NavigationContext, false);
            SharedData.VesselId = _vesselId;
            SharedData.SvlId = _refreshParameter.SvlId;
            SharedData.IsCrewStructureApplicable = _refreshParameter.IsCrewStructureApplicable;

            // Cleanup, then add the wizard's children.
            Steps.Cleanup();
            Steps.AddRange(CreateItems(NavigationContext));

            RaisePropertyChanged(() => Steps);
            CurrentStep = Steps.FirstOrDefault();
        }

        /// <summary>
        /// A single request fetches both supplier and document type attributes. Results are split
        /// by lookup code, and entries with any other code are ignored.
        /// </summary>
        private async Task GetAttributesAsync(CancellationToken token)
        {
            List<OnboardAttributeDetail> result = new List<OnboardAttributeDetail>();

            AddIsBusy();
            try
            {
                result = await VMService.DataService.VesselOnboardCrewService.GetOnboardAttributeDetail(new List<Vessel.OnboardAttributeLookupCode> { Vessel.OnboardAttributeLookupCode.Supplier, Vessel.OnboardAttributeLookupCode.DocumentType }, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                result.ForEach(type =>
                {
                    if (type.LookupCode == EnumsHelper.GetKeyValue(Vessel.OnboardAttributeLookupCode.Supplier))
                    {
                        _refreshParameter.SupplierList.Add(new Lookup { Identifier = type.OblId, Description = type.OblName });
                    }
                    else if (type.LookupCode == EnumsHelper.GetKeyValue(Vessel.OnboardAttributeLookupCode.DocumentType) && type.OblId != EnumsHelper.GetKeyValue(COBDocumentTypeEnum.Passport))
                    {
                        // The passport type is left out of the document type choices, since the
                        // passport slot always carries that type.
                        _refreshParameter.DocumentTypeList.Add(new Lookup { Identifier = type.OblId, Description = type.OblName });
                    }
                });
            }
        }

        private void ExtractParameters(object parameter)
        {
            // Any object that isn't an OnboardCrewingStartParameter yields null here.
            _refreshParameter = parameter as OnboardCrewingStartParameter;
        }

        /// <summary>
        /// The nationality list is replaced only when the result has items. An empty result or a
        /// cancelled load keeps whatever list the parameter already held.
        /// </summary>
        private async Task GetNationalityList(CancellationToken token)
        {
            List<MarineLookup> result = new List<MarineLookup>();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewOnboardAPI.GetNationalities(token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                _refreshParameter.NationalityList = result;
            }
        }

        /// <summary>
        /// Follows the same keep-on-empty rule as the nationality list and queries teams by
        /// _vesselId.
        /// </summary>
        private async Task GetTeamNameList(CancellationToken token)
        {
            List<Lookup> result = new List<Lookup>();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.VesselOnboardCrewService.GetVesselTeamDetail(_vesselId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                _refreshParameter.TeamList = result;
            }
        }

        /// <summary>
        /// The result is assigned directly, so even an empty result replaces the list. A cancelled
        /// load throws before the assignment and leaves the list unchanged.
        /// </summary>
        private async Task GetCountryList(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _refreshParameter.CountryList = await VMService.DataService.SSSharedAPI.GetCountriesForLookup("", "", false, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Loads only vessel roles when IsVesselOfficeUserView is true. The result is assigned
        /// directly, like the country list.
        /// </summary>
        private async Task GetVesselRole(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _refreshParameter.RoleList = await VMService.DataService.SSSharedAPI.GetAllRoleList(new GetRoleListRequest { RoleName = null, LoadOnlyVesselRoles = IsVesselOfficeUserView }, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Shows an alert and stays on the step when the PCN already exists for this CrwIdTp;
        /// otherwise it advances. A cancelled check keeps the default false and advances.
        /// </summary>
        private async Task CheckPCNExistsAsync()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            bool isPCNExists = false;

            AddIsBusy();
            try
            {
                isPCNExists = await VMService.DataService.VesselOnboardCrewService.CheckPCNAlreadyExists(SharedData.CrwIdTp, SharedData.PcnNumber, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (isPCNExists)
            {
                VMService.DialogService.Alert("Crew with entered PCN already exists. Please, verify PCN.");
            }
            else
            {
                base.Next();
            }
        }

        /// <summary>
        /// Both document slots share this handler, so an edit to either one re-evaluates the
        /// commands.
        /// </summary>
        private void PassportDetail_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Lets the details step prepare its documents for saving before the wizard leaves it.
        /// </summary>
        private void SetDocumentCollection()
        {
            _crewDetails.SetSave();
        }

        /// <summary>
        /// Only a non-blank CrewId is checked. A false service result shows the warning and stays
        /// on the step, while a true result continues to ProceedToNext. A cancelled check keeps the
        /// default true and continues, and a blank CrewId skips the check entirely.
        /// </summary>
        private async Task CheckCrewAlreadyAddedAgainstUnsync(OBCrewListDetailViewModel sharedData)
        {
            if (!string.IsNullOrWhiteSpace(sharedData.CrewId))
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                bool isRecordExists = true;

                AddIsBusy();
                try
                {
                    isRecordExists = await VMService.DataService.VesselOnboardCrewService.CheckCrewAlreadyAddedAgainstUnsync(sharedData.CrewId, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }

                if (!isRecordExists)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Unsync crew with selected crew id already exists in crew list.");
                }
                else
                {
                    ProceedToNext(sharedData, false);
                }
            }
            else
            {
                ProceedToNext(sharedData, false);
            }
        }

        /// <summary>
        /// Rebuilds the entity's document list from scratch so repeated Finish calls don't add the
        /// same documents twice. Each slot is added only when the details step reports that it has
        /// data to save.
        /// </summary>
        private void SetDocumentsData()
        {
            if (SharedData.Entity != null && SharedData.Entity.DocumentDetail != null && SharedData.Entity.DocumentDetail.Any())
            {
                SharedData.Entity.DocumentDetail.Clear();
            }

            if (SharedData.Entity != null && SharedData.Entity.DocumentDetail == null)
            {
                SharedData.Entity.DocumentDetail = new List<UnsyncCrewDocumentDetail>();
            }

            if (SharedData.PassportDetail != null && _crewDetails.CheckDocumentDetailExistsForSave(SharedData.PassportDetail))
            {
                // Each saved document is stamped with the vessel id and crew ids and marked
                // primary; both slots get the primary flag.
                SharedData.PassportDetail.VesId = _vesselId;
                SharedData.PassportDetail.CrwIdTp = SharedData.CrwIdTp;
                SharedData.PassportDetail.CrwId = SharedData.CrewId;
                SharedData.PassportDetail.IsPrimaryDocument = true;
                SharedData.Entity.DocumentDetail.Add(SharedData.PassportDetail.Entity);
            }

            if (SharedData.SribDetail != null && _crewDetails.CheckDocumentDetailExistsForSave(SharedData.SribDetail))
            {
                SharedData.SribDetail.VesId = _vesselId;
                SharedData.SribDetail.CrwIdTp = SharedData.CrwIdTp;
                SharedData.SribDetail.CrwId = SharedData.CrewId;
                SharedData.SribDetail.IsPrimaryDocument = true;
                SharedData.Entity.DocumentDetail.Add(SharedData.SribDetail.Entity);
            }
        }

        /// <summary>
        /// Copies the chosen match into SharedData, preselects rank and port on the details step,
        /// resets the document choices and starts the document load that advances the wizard.
        /// Inside this method the IsFromManageCrew parameter hides the property of the same name.
        /// </summary>
        private void ProceedToNext(OBCrewListDetailViewModel selectedEntity, bool IsFromManageCrew)
        {
            if (selectedEntity != null && SharedData != null)
            {
                SharedData.CrewId = selectedEntity.CrewId;
                SharedData.CrwIdTp = selectedEntity.CrwIdTp;
                SharedData.SetId = selectedEntity.SetId;
                SharedData.CrewLastName = selectedEntity.CrewLastName;
                SharedData.CrewFirstName = selectedEntity.CrewFirstName;
                SharedData.CrewMiddleName = selectedEntity.CrewMiddleName;
                // Supply type falls back to the search form's value when the match has none, and
                // to null when there is no search entity.
                SharedData.OblIdSupplyType = !string.IsNullOrWhiteSpace(selectedEntity.OblIdSupplyType) ? selectedEntity.OblIdSupplyType :
                    (_potentialSearchStep != null && _potentialSearchStep.CrewEntity != null) ? _potentialSearchStep.CrewEntity.OblIdSupplyType : null;
                SharedData.AgencyName = selectedEntity.AgencyName;
                SharedData.DateOfBirth = selectedEntity.DateOfBirth;
                SharedData.Nationality = selectedEntity.Nationality;
                // Gender values "Male" and "Female" are kept, "M" becomes "Male" and "F" becomes
                // "Female". Anything else, null included, becomes an empty string.
                SharedData.Gender = selectedEntity.Gender == "Male" || selectedEntity.Gender == "Female" ? selectedEntity.Gender : selectedEntity.Gender == "M" ? "Male" :
                    selectedEntity.Gender == "F" ? "Female" : "";
                SharedData.PlaceOfBirth = selectedEntity.PlaceOfBirth;
                SharedData.PcnNumber = selectedEntity.PcnNumber;

                // A due relief date before today clears both dates. For example, yesterday gives
                // null for both, while today or a later date copies both from the match.
                if (selectedEntity.CrewDueRelief.HasValue && selectedEntity.CrewDueRelief < System.DateTime.Now.Date)
                {
                    SharedData.CrewSignOn = null;
                    SharedData.CrewDueRelief = null;
                }
                else
                {
                    SharedData.CrewSignOn = selectedEntity.CrewSignOn;
                    SharedData.CrewDueRelief = selectedEntity.CrewDueRelief;
                }

                SharedData.RankId = selectedEntity.RankId;
                SharedData.RankDescription = selectedEntity.RankDescription;
                SharedData.DepId = selectedEntity.DepId;
                SharedData.DepartmentName = selectedEntity.DepartmentName;
                SharedData.PortId = selectedEntity.PortId;
                SharedData.SignOnPort = selectedEntity.SignOnPort;
                // A match without a CrewId is treated as new crew.
                SharedData.IsNewCrew = string.IsNullOrWhiteSpace(selectedEntity.CrewId);
                SharedData.EmailAddress = selectedEntity.EmailAddress;
                SharedData.IsEmailUseForLogin = true;
                SharedData.PcnNumberLabel = "PCN";
                SharedData.SvlId = selectedEntity.SvlId;

                // Team id and name are overwritten only when the match has them, so otherwise any
                // earlier values stay.
                if (!string.IsNullOrWhiteSpace(selectedEntity.TeamId))
                {
                    SharedData.TeamId = selectedEntity.TeamId;
                }
                if (!string.IsNullOrWhiteSpace(selectedEntity.TeamName))
                {
                    SharedData.TeamName = selectedEntity.TeamName;
                }
            }

            // The rank lookup is preselected with the rank and department now in SharedData, and
            // the supernumerary flag is taken from the search step's rank lookup.
            if (SharedData != null && !string.IsNullOrWhiteSpace(SharedData.RankId) && _crewDetails != null && _crewDetails.RankLookup != null)
            {
                _crewDetails.RankLookup.SelectedItem = new BaseScrollItem<SearchCrewRankResponse>(new SearchCrewRankResponse { RankId = SharedData.RankId, RankDescription = SharedData.RankDescription, DepartmentId = SharedData.DepId, RankDepartment = SharedData.DepartmentName }, NavigationContext);
                _crewDetails.RankLookup.SuperNumerariesRequired = _potentialSearchStep.RankLookup.SuperNumerariesRequired;
            }

            if (SharedData != null && !string.IsNullOrWhiteSpace(SharedData.PortId) && _crewDetails != null && _crewDetails.PortLookup != null)
            {
                _crewDetails.PortLookup.SelectedItem = new PortLookupWrapper(new PortDetail { PortIdentifier = SharedData.PortId, PortName = SharedData.SignOnPort });
            }

            // The team is reselected, and the document countries and selected document are cleared
            // before the load. The load task is discarded, so this method returns at once.
            _crewDetails.SetPreviosSelectedTeam();
            _crewDetails.PassportCountry = null;
            _crewDetails.SribCountry = null;
            _crewDetails.SelectedDoc = null;
            _ = GetCrewDocumentsAsync(IsFromManageCrew);
        }

        #endregion

        #region "IDisposable"

        /// <summary>
        /// Cleans up and nulls the search step, the details step and SharedData, then runs the base
        /// cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_potentialSearchStep != null)
            {
                _potentialSearchStep.Cleanup();
                _potentialSearchStep = null;
            }

            if (_crewDetails != null)
            {
                _crewDetails.Cleanup();
                _crewDetails = null;
            }

            if (SharedData != null)
            {
                SharedData.Cleanup();
                SharedData = null;
            }

            base.Cleanup();
        }
        #endregion

        #region wizard logic

        /// <summary>
        /// Async void, so callers don't wait for it. Each branch reaches base.Next only after its
        /// checks pass. On the search step, a match list with nothing checked shows an alert, and
        /// when several matches are checked only the first checked one is used.
        /// </summary>
        protected override async void Next()
        {
            if (CurrentStep != null && CurrentStep.GetType() == typeof(PotentialSearchWizardStepViewModel))
            {
                // Reset on every search-step advance; only the new-crew branch below sets it true
                // again.
                SharedData.IsNewCrew = false;
                if (_potentialSearchStep != null && _potentialSearchStep.PotentialMatches != null && _potentialSearchStep.PotentialMatches.Any() && !(_potentialSearchStep.PotentialMatches.Any(x => x.IsChecked)))
                {
                    VMService.DialogService.Alert("Select potential match to proceed.");
                }
                else
                {
                    if (_potentialSearchStep != null && _potentialSearchStep.PotentialMatches != null && _potentialSearchStep.PotentialMatches.Any() && _potentialSearchStep.PotentialMatches.Any(x => x.IsChecked))
                    {
                        var sharedData = _potentialSearchStep.PotentialMatches.Where(x => x.IsChecked).FirstOrDefault();
                        // An active match is already signed on, so the alert shows its sign-on
                        // date, or a blank when it has none, and the wizard stays put.
                        if (sharedData != null && sharedData.IsActive)
                        {
                            VMService.DialogService.Alert(string.Format("Selected crew member is already signed on dated {0}. You can check his details in crew list.",
                                sharedData.CrewSignOn == null ? "" : sharedData.CrewSignOn.Value.ToShortDateString()));
                        }
                        else if (_refreshParameter != null && _refreshParameter.IsCrewChangeByVessel && sharedData != null && !sharedData.IsActive && !string.IsNullOrWhiteSpace(sharedData.PlanningStatusId) &&
                            (sharedData.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Planned) || sharedData.PlanningStatusId == EnumsHelper.GetKeyValue(CrewPlanningStatus.Reassigned)))
                        {
                            // On the vessel crew-change path, a planned or reassigned match is
                            // offered the crew change form. Answering yes clears the dirty flags,
                            // sends the crew id on "NavigateToCrewChange" and closes the wizard;
                            // answering no changes nothing.
                            VMService.DialogService.Confirm("Crew Planned by the crewing office, sholud be signed\non via the Crew Change Form.Do you want to sign on the crew member from crew change?", result =>
                            {
                                if (result.HasValue && result.Value)
                                {
                                    PrepareCancel();
                                    Messenger.Default.Send(sharedData.CrewId, "NavigateToCrewChange");
                                    CloseAfterSave();
                                }
                            });
                        }
                        else
                        {
                            // Any other checked match goes through the duplicate check, which
                            // continues to ProceedToNext.
                            _ = CheckCrewAlreadyAddedAgainstUnsync(sharedData);
                        }
                    }
                    else
                    {
                        // With no match list or an empty one, a new crew is filled from the search
                        // form. Ids, nationality, gender, dates, port and team are cleared, and
                        // the access, work-and-rest, IMO list and email-login flags are set true.
                        SharedData.IsNewCrew = true;
                        SharedData.CrewId = null;
                        SharedData.CrwIdTp = null;
                        SharedData.SetId = null;
                        SharedData.CrewLastName = _potentialSearchStep.CrewEntity.CrewLastName;
                        SharedData.CrewFirstName = _potentialSearchStep.CrewEntity.CrewFirstName;
                        SharedData.CrewMiddleName = _potentialSearchStep.CrewEntity.CrewMiddleName;
                        SharedData.OblIdSupplyType = _potentialSearchStep.CrewEntity.OblIdSupplyType;
                        SharedData.AgencyName = _potentialSearchStep.CrewEntity.AgencyName;
                        SharedData.DateOfBirth = _potentialSearchStep.CrewEntity.DateOfBirth;
                        SharedData.Nationality = null;
                        SharedData.Gender = null;
                        SharedData.PlaceOfBirth = _potentialSearchStep.CrewEntity.PlaceOfBirth;
                        SharedData.PcnNumber = _potentialSearchStep.CrewEntity.PcnNumber;

                        SharedData.CrewSignOn = null;
                        SharedData.CrewDueRelief = null;

                        SharedData.RankId = _potentialSearchStep.CrewEntity.RankId;
                        SharedData.RankDescription = _potentialSearchStep.CrewEntity.RankDescription;
                        SharedData.DepId = _potentialSearchStep.CrewEntity.DepId;
                        SharedData.DepartmentName = _potentialSearchStep.CrewEntity.DepartmentName;
                        SharedData.PortId = null;
                        SharedData.SignOnPort = null;
                        SharedData.IsAccessToShipsure = true;
                        SharedData.IsActiveInWorkAndRest = true;
                        SharedData.IsIncludeInIMOCrewList = true;
                        SharedData.IsEmailUseForLogin = true;
                        SharedData.SvlId = null;
                        SharedData.TeamName = null;
                        SharedData.TeamId = null;
                        SharedData.EmailAddress = _potentialSearchStep.CrewEntity.EmailAddress;
                        // With CrewId cleared just above, this yields the temporary label.
                        SharedData.PcnNumberLabel = string.IsNullOrWhiteSpace(SharedData.CrewId) ? "Temporary PCN" : "PCN";

                        // Rank is preselected from the search form when one was entered, and
                        // cleared otherwise.
                        if (_potentialSearchStep.CrewEntity != null && !string.IsNullOrWhiteSpace(_potentialSearchStep.CrewEntity.RankId) && _crewDetails != null && _crewDetails.RankLookup != null)
                        {
                            _crewDetails.RankLookup.SelectedItem = new BaseScrollItem<SearchCrewRankResponse>(new SearchCrewRankResponse { RankId = _potentialSearchStep.CrewEntity.RankId, RankDescription = _potentialSearchStep.CrewEntity.RankDescription, DepartmentId = _potentialSearchStep.CrewEntity.DepId, RankDepartment = _potentialSearchStep.CrewEntity.DepartmentName }, NavigationContext);
                            _crewDetails.RankLookup.SuperNumerariesRequired = _potentialSearchStep.RankLookup.SuperNumerariesRequired;
                        }
                        else
                        {
                            _crewDetails.RankLookup.SelectedItem = null;
                            _crewDetails.RankLookup.SuperNumerariesRequired = _potentialSearchStep.RankLookup == null ? (bool?)null : _potentialSearchStep.RankLookup.SuperNumerariesRequired;
                        }

                        if (_potentialSearchStep.CrewEntity != null && !string.IsNullOrWhiteSpace(_potentialSearchStep.CrewEntity.PortId) && _crewDetails != null && _crewDetails.PortLookup != null)
                        {
                            _crewDetails.PortLookup.SelectedItem = new PortLookupWrapper(new PortDetail { PortIdentifier = _potentialSearchStep.CrewEntity.PortId, PortName = _potentialSearchStep.CrewEntity.SignOnPort });
                        }
                        else
                        {
                            _crewDetails.PortLookup.SelectedItem = null;
                        }

                        _crewDetails.PassportCountry = null;
                        _crewDetails.SribCountry = null;
                        _crewDetails.SelectedDoc = null;
                        // The passport slot is recreated with the passport type. The second slot
                        // gets no type here, unlike after a document load, so one has to be chosen
                        // on the details step.
                        if (SharedData.PassportDetail != null)
                        {
                            SharedData.PassportDetail.Cleanup();
                        }
                        SharedData.PassportDetail = new UnsyncCrewDocumentDetailViewModel(new UnsyncCrewDocumentDetail { OblIdDocumentType = EnumsHelper.GetKeyValue(COBDocumentTypeEnum.Passport) }, NavigationContext, true);

                        if (SharedData.SribDetail != null)
                        {
                            SharedData.SribDetail.Cleanup();
                        }
                        SharedData.SribDetail = new UnsyncCrewDocumentDetailViewModel(new UnsyncCrewDocumentDetail(), NavigationContext, true);

                        SharedData.PassportDetail.PropertyChanged += PassportDetail_PropertyChanged;
                        SharedData.SribDetail.PropertyChanged += PassportDetail_PropertyChanged;
                        SharedData.SribDetail.OnDocumentTypeIdChanged += SribDetailsChanged;
                        // Here the wizard advances at once, since there are no documents to load.
                        base.Next();
                    }
                }
            }
            else if (CurrentStep != null && CurrentStep.GetType() == typeof(CrewDetailsWizardStepViewModel))
            {
                // A true result means the email already exists: it shows an alert and blocks the
                // advance. Validation still runs before that flag is checked, and only when both
                // pass are the documents prepared and the wizard advanced.
                bool isEmailValid = await ((CrewDetailsWizardStepViewModel)CurrentStep).CheckEmailAddressExistsUnsync();

                if (isEmailValid)
                {
                    VMService.DialogService.Alert("Entered email address already exists. Kindly go back and search crew by entered email address or you can check this crew details in crew list.");
                }

                if (_crewDetails != null && _crewDetails.Validate() && !isEmailValid)
                {
                    SetDocumentCollection();
                    base.Next();
                }
            }
            else
            {
                // On any other step, a new crew with a PCN must pass the PCN check before
                // advancing. An existing crew or a blank PCN advances directly.
                if (SharedData.IsNewCrew && !string.IsNullOrWhiteSpace(SharedData.PcnNumber))
                {
                    await CheckPCNExistsAsync();
                }
                else
                {
                    base.Next();
                }
            }
        }

        /// <summary>
        /// Going back from the details step turns off email-for-login. Both forward paths from the
        /// search step set it true again.
        /// </summary>
        protected override void Back()
        {
            if (CurrentStep != null && CurrentStep.GetType() == typeof(CrewDetailsWizardStepViewModel))
            {
                if (SharedData != null)
                {
                    SharedData.IsEmailUseForLogin = false;
                }
            }

            base.Back();
        }
        #endregion
    }
}
