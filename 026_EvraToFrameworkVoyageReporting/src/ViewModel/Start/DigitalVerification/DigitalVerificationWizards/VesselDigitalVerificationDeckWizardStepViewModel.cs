/*
 * Shows the deck verification attributes taken from the shared wizard data and a list of
 * navigation synopsis rows loaded from the voyage reporting API, and lets the user add, edit and
 * soft-delete those rows. The attribute list is built in the constructor, while the synopsis list
 * is fetched the first time the step is selected. Range changes on an attribute and each load
 * recompute whether a synopsis is required. Validate checks for pending attributes, overlapping
 * synopsis periods and a missing required synopsis. SetSave then copies both lists into whichever
 * request object on SharedData applies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification.DigitalVerificationWizards
{
    public class VesselDigitalVerificationDeckWizardStepViewModel : WizardStepViewModel<VerificationWizardSharedData>
    {
        #region Property
        #region deck & engine Attribute
        /// <summary>
        /// Holds only the deck attributes. It is null when SharedData supplied no verifications at
        /// all, and the checks in Validate, SetSave and SetIsSynopsisRequired treat null as nothing
        /// to do.
        /// </summary>
        private SpecialisedObservableCollection<DigitalVerificationDetailResponseViewModel> _digitalVerificationDetailList;
        public SpecialisedObservableCollection<DigitalVerificationDetailResponseViewModel> DigitalVerificationDetailList
        {
            get { return _digitalVerificationDetailList; }
            set
            {
                Set(() => DigitalVerificationDetailList, ref _digitalVerificationDetailList, value);
            }
        }
        #endregion

        #region Navigation Synopsis
        /// <summary>
        /// Null until the first load, and GetDataAsync uses that null to decide whether to fetch.
        /// Soft-deleted rows stay in this list with IsDeleted set, so SetSave can still send them.
        /// </summary>
        private SpecialisedObservableCollection<SeaPassageNoonSynopsisDetailViewModel> _navigationSynopsisList;
        public SpecialisedObservableCollection<SeaPassageNoonSynopsisDetailViewModel> NavigationSynopsisList
        {
            get { return _navigationSynopsisList; }
            set
            {
                Set(() => NavigationSynopsisList, ref _navigationSynopsisList, value);
            }
        }

        /// <summary>
        /// Counts only rows not flagged IsDeleted. It is recomputed after every load, add and
        /// delete, because flagging a row does not change the collection's own Count.
        /// </summary>
        private int _navigationSynopsisCount = 0;
        public int NavigationSynopsisCount
        {
            get
            {
                return _navigationSynopsisCount;
            }
            set
            {
                Set(() => NavigationSynopsisCount, ref _navigationSynopsisCount, value);
            }
        }

        /// <summary>
        /// Starts false. It is changed only when attributes exist and the step is not in view mode,
        /// so in view mode it keeps whatever value it last had.
        /// </summary>
        private bool _isSynopsisRequired;
        public bool IsSynopsisRequired
        {
            get
            {
                return _isSynopsisRequired;
            }
            set
            {
                Set(() => IsSynopsisRequired, ref _isSynopsisRequired, value);
            }
        }
        #endregion

        #region attribute count
        private int _attributeCount;
        public int AttributeCount
        {
            get { return _attributeCount; }
            set { Set(() => AttributeCount, ref _attributeCount, value); }
        }
        #endregion
        #endregion

        #region Commands

        /// <summary>
        /// Created lazily on first access. Because of this, RaiseNavigationCommandChanges has to
        /// null-check the backing fields.
        /// </summary>
        private RelayCommand _navigateAddSynopsisDialogCommand;
        public RelayCommand NavigateAddSynopsisDialogCommand
        {
            get
            {
                return _navigateAddSynopsisDialogCommand
                    ?? (_navigateAddSynopsisDialogCommand = new RelayCommand(NavigateAddSynopsisDialog));
            }
        }

        private RelayCommand _editCommand;
        public RelayCommand EditCommand
        {
            get
            {
                // CanEdit keeps Edit from running without a selected row. The command state
                // refreshes through RaiseNavigationCommandChanges when the selection changes.
                return _editCommand ?? (_editCommand = new RelayCommand(Edit, CanEdit));
            }
        }

        private RelayCommand _deleteCommand;
        public RelayCommand DeleteCommand
        {
            get
            {
                return _deleteCommand ?? (_deleteCommand = new RelayCommand(Delete, CanDelete));
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Builds the attribute list from SharedData right away, so it exists before the step is
        /// selected. Synopsis rows are loaded only later, in OnSelected.
        /// </summary>
        public VesselDigitalVerificationDeckWizardStepViewModel(INavigationContext navigationContext, Action raiseCommandChanges, VerificationWizardSharedData sharedData) : base(navigationContext, "Deck", raiseCommandChanges, sharedData, 1)
        {
            InitailizeVerificationAttributeList(SharedData.DigitalVerifications);
        }

        #endregion

        #region Private methods

        #region Dv Attribute
        /// <summary>
        /// The lambda increments the captured index once per deck item, because Where runs before
        /// Select. Three deck items get "Group1", "Group2" and "Group3", so each row's radio
        /// buttons form their own group.
        /// </summary>
        private void InitailizeVerificationAttributeList(List<DigitalVerificationDetailResponse> digitalVerifications)
        {
            if (digitalVerifications != null && digitalVerifications.Any())
            {
                int index = 1;

                // Get deck attributes only
                DigitalVerificationDetailList = new SpecialisedObservableCollection<DigitalVerificationDetailResponseViewModel>(
                                                            NavigationContext,
                                                            digitalVerifications.Where(x => x.IsDeck)
                                                            .Select(x =>
                                                                {
                                                                    var dvViewModel = new DigitalVerificationDetailResponseViewModel(x, NavigationContext) { RadioButtonGroupName = "Group" + index++ };
                                                                    // Lets a range choice on any row recompute
                                                                    // IsSynopsisRequired without waiting for a reload.
                                                                    dvViewModel.OnRangeSelected = OnRangeChanged;
                                                                    return dvViewModel;
                                                                }));

                //Getting count without soft deleted items
                AttributeCount = DigitalVerificationDetailList.Count(x => x.IsAttributeVisible);
            }
            else
            {
                // Null or empty input leaves no list at all rather than an empty one.
                // AttributeCount keeps its previous value in that case.
                DigitalVerificationDetailList = null;
            }
        }
        private void OnRangeChanged()
        {
            SetIsSynopsisRequired();
        }
        #endregion


        #region Navigation Synopsis

        /// <summary>
        /// Releasing the previous token before creating a new one means only the latest request can
        /// finish. If the call is cancelled, synopsisList stays null and an empty collection is
        /// assigned instead. The list is then non-null, so GetDataAsync will not try again. Other
        /// exceptions propagate, but only after the finally block has cleared the busy flag.
        /// </summary>
        private async Task GetNavigationSynopsisDetailAsync()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            List<SeaPassageNoonSynopsisDetail> synopsisList = null;
            // Each AddIsBusy is paired with RemoveIsBusy in the finally block, so the busy
            // indicator is cleared on success, cancellation and error alike.
            AddIsBusy();
            try
            {
                synopsisList = await VMService.DataService.SSMarineVoyageReportingAPI.GetSeaPassageNoonSynopsisDetails(SharedData.PosId, SharedData.SpaId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (synopsisList != null)
            {
                NavigationSynopsisList = new SpecialisedObservableCollection<SeaPassageNoonSynopsisDetailViewModel>(synopsisList.Select(x => new SeaPassageNoonSynopsisDetailViewModel(x, NavigationContext)));
            }
            else
            {
                NavigationSynopsisList = new SpecialisedObservableCollection<SeaPassageNoonSynopsisDetailViewModel>(NavigationContext);
            }
            NavigationSynopsisCount = NavigationSynopsisList.Where(x => !x.IsDeleted).Count();
            // The selection hook is attached to each new collection, so Edit and Delete
            // re-evaluate CanExecute whenever the selected row changes.
            NavigationSynopsisList.OnSelectedItemChanged = entity => RaiseNavigationCommandChanges();
            // Recomputed here as well as in OnRangeChanged, so the flag reflects the attributes
            // once synopsis data is present.
            SetIsSynopsisRequired();
        }

        /// <summary>
        /// Fetches only while the list is null. After Cleanup nulls the list, the next call fetches
        /// again.
        /// </summary>
        public async Task GetDataAsync()
        {
            if (NavigationSynopsisList == null)
            {
                await GetNavigationSynopsisDetailAsync();
            }
        }

        /// <summary>
        /// CurrentNoonDate is SpaDate shifted back by NewShipTime hours. For example, SpaDate 12:00
        /// with NewShipTime 5 gives 07:00, and NewShipTime -3 gives 15:00. If either value is
        /// missing, SpaDate is passed unchanged, and it may be null. The dialog hands its result
        /// back through AddNavigationSynopsis.
        /// </summary>
        private void NavigateAddSynopsisDialog()
        {
            var navigationParameter = new VoyageListParameter
            {
                AddEditAction = AddNavigationSynopsis,
                CurrentNoonDate = SharedData.SeaPassageEventHeaderDetail?.SpaDate == null || SharedData.SeaPassageEventHeaderDetail.NewShipTime == null ? SharedData.SeaPassageEventHeaderDetail?.SpaDate : SharedData.SeaPassageEventHeaderDetail.SpaDate.Value.AddHours(-(double)SharedData.SeaPassageEventHeaderDetail.NewShipTime.GetValueOrDefault()),
                PrevReportDate = SharedData.SeaPassageEventHeaderDetail?.PreviousEventDate,
                VesselId = SharedData.VesselId,
                SeaPassageEventHeaderDetail = SharedData.SeaPassageEventHeaderDetail
            };
            VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditNavigationSynopsisDialogView(NavigationContext, navigationParameter);
        }

        /// <summary>
        /// The exact-type comparison rejects subclasses as well as null. Nothing happens if the
        /// list has not been loaded yet. The row is copied into a new entity whose SpaId and PosId
        /// come from SharedData rather than from the dialog's item.
        /// </summary>
        private void AddNavigationSynopsis(object entity)
        {
            if (NavigationSynopsisList != null && entity != null && entity.GetType() == typeof(SeaPassageNoonSynopsisDetail))
            {
                SeaPassageNoonSynopsisDetail newItem = entity as SeaPassageNoonSynopsisDetail;
                NavigationSynopsisList.Add(new SeaPassageNoonSynopsisDetailViewModel(new SeaPassageNoonSynopsisDetail()
                {
                    SpnId = newItem.SpnId,
                    SpaId = SharedData.SpaId,
                    PosId = SharedData.PosId,
                    PlkIdType = newItem.PlkIdType,
                    FromDate = newItem.FromDate,
                    ToDate = newItem.ToDate,
                    TimeDifference = newItem.TimeDifference,
                    AvgSpeed = newItem.AvgSpeed,
                    Comment = newItem.Comment,
                    TypeName = newItem.TypeName,
                    PlkIdSignificantCurrent = newItem.PlkIdSignificantCurrent,
                    SignificantCurrent = newItem.SignificantCurrent,
                    Effect = newItem.Effect
                }, NavigationContext));
                // Keeps the visible count and the dirty flag in step with the added row. SetSave
                // later depends on IsDirty to decide which existing rows to send.
                NavigationSynopsisCount = NavigationSynopsisList.Where(x => !x.IsDeleted).Count();
                AddIsDirty();
            }
        }

        /// <summary>
        /// Uses the same condition as CanEdit, since both commands act on the selected row.
        /// </summary>
        private bool CanDelete()
        {
            return NavigationSynopsisList != null && NavigationSynopsisList.SelectedItem != null;
        }

        private void Delete()
        {
            string message = "Are you sure you want to delete the selected item ?";
            // The callback acts only when the user confirms. It alerts success before flagging the item.
            // The row stays in the list with IsDeleted set, so a save can send the deletion.
            VMService.DialogService.Confirm(message, (res) =>
            {
                // Any result other than true, including null, leaves the list untouched.
                if (res != true)
                {
                    return;
                }
                VMService.DialogService.AlertOnUI(MessageType.Information, string.Format("{0} deleted successfully", "Navigation Synopsis"));
                // Reads SelectedItem when the dialog closes, not when Delete was invoked, so the
                // selection must still be set at that point.
                NavigationSynopsisList.SelectedItem.IsDeleted = true;
                NavigationSynopsisCount = NavigationSynopsisList.Where(x => !x.IsDeleted).Count();
                AddIsDirty();
            });
        }

        private bool CanEdit()
        {
            return NavigationSynopsisList != null && NavigationSynopsisList.SelectedItem != null;
        }

        /// <summary>
        /// Passes the selected row's entity and that row's own update method. The dialog therefore
        /// writes changes back into the same row. The count and the dirty flag are not touched
        /// here.
        /// </summary>
        private void Edit()
        {
            var navigationParameter = new VoyageListParameter
            {
                SharedObject = NavigationSynopsisList.SelectedItem.Entity,
                AddEditAction = NavigationSynopsisList.SelectedItem.UpdateNavigationSynopsis,
                CurrentNoonDate = SharedData.SeaPassageEventHeaderDetail?.SpaDate == null || SharedData.SeaPassageEventHeaderDetail.NewShipTime == null ? SharedData.SeaPassageEventHeaderDetail?.SpaDate : SharedData.SeaPassageEventHeaderDetail.SpaDate.Value.AddHours(-(double)SharedData.SeaPassageEventHeaderDetail.NewShipTime.GetValueOrDefault()),
                PrevReportDate = SharedData.SeaPassageEventHeaderDetail?.PreviousEventDate,
                VesselId = SharedData.VesselId,
                SeaPassageEventHeaderDetail = SharedData.SeaPassageEventHeaderDetail
            };

            VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditNavigationSynopsisDialogView(NavigationContext, navigationParameter);
        }

        /// <summary>
        /// Commands that were never accessed do not exist yet, so there is nothing to refresh for
        /// them.
        /// </summary>
        private void RaiseNavigationCommandChanges()
        {
            if (_deleteCommand != null)
            {
                _deleteCommand.RaiseCanExecuteChanged();
            }

            if (_editCommand != null)
            {
                _editCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// True when at least one attribute needs both a comment and a synopsis. With no
        /// attributes, or in view mode, the value is left unchanged.
        /// </summary>
        private void SetIsSynopsisRequired()
        {
            if (DigitalVerificationDetailList != null && DigitalVerificationDetailList.Any() && !SharedData.IsViewMode)
            {
                IsSynopsisRequired = DigitalVerificationDetailList.Any(x => x.IsCommentRequired && x.IsSynopsisRequired);
            }
        }

        #endregion
        #endregion

        #region Save logic
        /// <summary>
        /// Writes to VesselConfirmationRequest when the step is not reopened and that request
        /// exists. Otherwise it writes to DigitalVerificationAcknowledgeReopen, if that exists.
        /// With no attributes, the target's attribute list is left as it was. With no synopsis
        /// rows, the target's synopsis list is set to null.
        /// </summary>
        public void SetSave()
        {
            if (SharedData != null)
            {
                if (!SharedData.IsReopen && SharedData.VesselConfirmationRequest != null)
                {
                    if (DigitalVerificationDetailList != null && DigitalVerificationDetailList.Any())
                    {
                        if (SharedData.VesselConfirmationRequest.DigitalVerificationAttributes == null)
                        {
                            SharedData.VesselConfirmationRequest.DigitalVerificationAttributes = new List<DigitalVerificationDetailResponse>();
                        }
                        // Clearing before AddRange keeps repeated saves from adding the same rows
                        // twice.
                        SharedData.VesselConfirmationRequest.DigitalVerificationAttributes.Clear();
                        SharedData.VesselConfirmationRequest.DigitalVerificationAttributes.AddRange(
                            DigitalVerificationDetailList.Where(x => x.IsAttributeVisible).Select(x => x.Entity));
                    }

                    if (NavigationSynopsisList != null && NavigationSynopsisList.Any())
                    {
                        if (SharedData.VesselConfirmationRequest.NavigationSynopsisDetails == null)
                        {
                            SharedData.VesselConfirmationRequest.NavigationSynopsisDetails = new List<SeaPassageNoonSynopsisDetail>();
                        }
                        SharedData.VesselConfirmationRequest.NavigationSynopsisDetails.Clear();
                        // Rows with an SpnId are sent only when the step is dirty, and they are
                        // sent even when flagged deleted, so the deletion reaches the server. Rows
                        // without an SpnId are sent only if they are not deleted. For example,
                        // with IsDirty true, an existing row A marked deleted, a new row B and a
                        // new deleted row C, only A and B are sent.
                        SharedData.VesselConfirmationRequest.NavigationSynopsisDetails.AddRange(NavigationSynopsisList.Select(x => x.Entity).Where(y => (!string.IsNullOrEmpty(y.SpnId) && IsDirty) || (string.IsNullOrEmpty(y.SpnId) && !y.IsDeleted)).ToList());
                    }
                    else
                    {
                        SharedData.VesselConfirmationRequest.NavigationSynopsisDetails = null;
                    }
                }
                else if (SharedData.DigitalVerificationAcknowledgeReopen != null)
                {
                    if (DigitalVerificationDetailList != null && DigitalVerificationDetailList.Any())
                    {
                        if (SharedData.DigitalVerificationAcknowledgeReopen.DigitalVerificationAttributeDetail == null)
                        {
                            SharedData.DigitalVerificationAcknowledgeReopen.DigitalVerificationAttributeDetail = new List<DigitalVerificationDetailResponse>();
                        }
                        SharedData.DigitalVerificationAcknowledgeReopen.DigitalVerificationAttributeDetail.Clear();
                        SharedData.DigitalVerificationAcknowledgeReopen.DigitalVerificationAttributeDetail.AddRange(
                            DigitalVerificationDetailList.Where(x => x.IsAttributeVisible).Select(x => x.Entity));
                    }

                    if (NavigationSynopsisList != null && NavigationSynopsisList.Any())
                    {
                        if (SharedData.DigitalVerificationAcknowledgeReopen.NavigationSynopsisDetails == null)
                        {
                            SharedData.DigitalVerificationAcknowledgeReopen.NavigationSynopsisDetails = new List<SeaPassageNoonSynopsisDetail>();
                        }
                        SharedData.DigitalVerificationAcknowledgeReopen.NavigationSynopsisDetails.Clear();
                        // Uses the same filter as the confirmation branch: existing rows only when
                        // dirty, new rows only when not deleted.
                        SharedData.DigitalVerificationAcknowledgeReopen.NavigationSynopsisDetails.AddRange(NavigationSynopsisList.Select(x => x.Entity).Where(y => (!string.IsNullOrEmpty(y.SpnId) && IsDirty) || (string.IsNullOrEmpty(y.SpnId) && !y.IsDeleted)).ToList());
                    }
                    else
                    {
                        SharedData.DigitalVerificationAcknowledgeReopen.NavigationSynopsisDetails = null;
                    }
                }
            }
        }
        #endregion

        #region override methods

        protected override void OnSelected()
        {
            // Starts the load without awaiting it, so selecting the step does not block while
            // synopses are fetched.
            _ = GetDataAsync();
        }

        public override bool Validate()
        {
            bool valid = true;
            bool validsynopsis = true;
            if (DigitalVerificationDetailList != null && DigitalVerificationDetailList.Any() && !SharedData.IsViewMode)
            {
                // Writing x.Validate() first means every row is validated even after one fails, so
                // all rows can show their own errors.
                DigitalVerificationDetailList.ToList().ForEach(x => { valid = x.Validate() && valid; });

                // An attribute is pending when its status is not calculated and neither range
                // option is chosen. The three branches below exclude one another, so an overlap or
                // missing-synopsis check runs only when no attribute is pending.
                if (DigitalVerificationDetailList.Any(x => (!x.IsAttributeStatusCalculated) && !x.IsOutsideRange && !x.IsWithinRange))
                {
                    List<string> verificationList = new List<string>(DigitalVerificationDetailList.Where(x => !x.IsAttributeStatusCalculated && !x.IsOutsideRange && !x.IsWithinRange).Select(x => x.Header));
                    if (verificationList != null && verificationList.Any())
                    {
                        valid = false;
                        string message = "\n● ";
                        // Headers "A" and "B" produce "Verification is pending for the following
                        // details :\n\n● A\n● B".
                        string errorMessage = "Verification is pending for the following details :\n" + message + string.Join(message, verificationList);
                        VMService.DialogService.Alert(errorMessage);
                    }
                }
                else if (NavigationSynopsisList != null && NavigationSynopsisList.Any(obj=>!obj.IsDeleted))
                {
                    //Validation for checking already existed time period
                    foreach (SeaPassageNoonSynopsisDetailViewModel synops in NavigationSynopsisList.Where(obj=>!obj.IsDeleted))
                    {
                        // Three tests run for each live row: no other row has the same period,
                        // this row's start is not strictly inside another row, and its end is not
                        // strictly inside another row. Rows missing either date fail. A
                        // 08:00–12:00 and B 10:00–14:00 fail, because B spans 12:00. Periods that
                        // only touch, such as one ending at 12:00 and another starting at 12:00,
                        // pass. A row fully containing another is caught while the inner row is
                        // checked.
                        validsynopsis = synops.FromDate != null && synops.ToDate != null && !NavigationSynopsisList.Any(x => !x.IsDeleted && x != synops
                                                        && x.FromDate != null && x.ToDate != null && x.FromDate.Value == synops.FromDate.Value
                                                        && x.ToDate.Value == synops.ToDate.Value);

                        if (validsynopsis)
                        {
                            validsynopsis = synops.FromDate != null && !NavigationSynopsisList.Any(x => !x.IsDeleted && x != synops
                                                                 && x.FromDate != null && x.ToDate != null && x.FromDate.Value < synops.FromDate.Value
                                                                 && x.ToDate.Value > synops.FromDate.Value);

                            if (validsynopsis)
                            {
                                validsynopsis = synops.ToDate != null && !NavigationSynopsisList.Any(x => !x.IsDeleted && x != synops
                                                                    && x.FromDate != null && x.ToDate != null && x.FromDate.Value < synops.ToDate.Value
                                                                    && x.ToDate.Value > synops.ToDate.Value);
                            }
                        }

                        // Stops at the first failing row, so only one overlap warning is shown.
                        if (!validsynopsis)
                        {
                            break;
                        }
                    }
                    // This branch leaves valid untouched. The failure reaches the caller through
                    // validsynopsis in the final return.
                    if (!validsynopsis)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Navigation synopsis date and time are overlapping.");
                    }
                }
                else if (IsSynopsisRequired && (NavigationSynopsisList == null || !NavigationSynopsisList.Any(x => !x.IsDeleted)))
                {
                    // This branch is reached only when no live synopsis row exists, because the
                    // previous branch already handles a list with live rows.
                    valid = false;
                    VMService.DialogService.Alert(string.Format("Atleast one {0} synopsis is required", "Navigation"));
                }
            }

            // The step passes only when the base checks, the attribute checks and the synopsis
            // overlap check all succeed.
            return base.Validate() && valid && validsynopsis;
        }

        /// <summary>
        /// Nulling the lists makes GetDataAsync fetch again on a later selection. The nulled
        /// commands are rebuilt lazily on their next access.
        /// </summary>
        public override void Cleanup()
        {
            if (_digitalVerificationDetailList != null)
            {
                _digitalVerificationDetailList.Cleanup();
                _digitalVerificationDetailList = null;
            }
            if (_navigationSynopsisList != null)
            {
                _navigationSynopsisList.Cleanup();
                _navigationSynopsisList = null;
            }

            _navigateAddSynopsisDialogCommand = null;
            _editCommand = null;
            _deleteCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
