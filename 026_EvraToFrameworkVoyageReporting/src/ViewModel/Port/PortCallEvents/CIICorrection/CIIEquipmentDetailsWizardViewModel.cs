/*
 * Manages the consumption rows of a fuel-correction wizard step, keeping them on a SharedData
 * object that other steps also read and write. The constructor makes sure the row list exists,
 * numbers the rows, wires selection changes to command requery, loads saved details when editing,
 * and registers for "TankerCargoDetail" messages. Add and Edit open a detail dialog with a
 * VoyageListParameter. Row view models that come back under that messenger token go to
 * RefreshConsumptions, which appends or overwrites a row, then recounts and renumbers. GoNext
 * copies the rows into plain AttributeDetails models, splits their documents into three category
 * collections and sets the matching visibility flags. Cleanup unregisters the messenger handler.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents.CIICorrection
{
    public class CIIEquipmentDetailsWizardViewModel : BaseViewModel
    {
        /// <summary>
        /// Callback supplied by the owner, attached to each row's document collection change event
        /// in SetAttributeListForEdit.
        /// </summary>
        private Action _raiseCommandChanges;
        /// <summary>
        /// Running counter used only by SetSerialNumber, which resets it to zero at the start of
        /// each pass.
        /// </summary>
        private int _lastSeqNumber;
        /// <summary>
        /// Passed unchanged as FuelType to the detail dialog in both AddDetails and EditDetails.
        /// </summary>
        private List<PortEventAttributeDetail> _tankList;

        /// <summary>
        /// Shared with the other wizard steps; every method here reads or rewrites its row list,
        /// detail models, document collections and flags.
        /// </summary>
        private PosFuelCorrectionDetailViewModel _sharedData;
        public PosFuelCorrectionDetailViewModel SharedData
        {
            get
            {
                return _sharedData;
            }
            set
            {
                Set(() => SharedData, ref _sharedData, value);
            }
        }

        private bool _isAddMode;
        /// <summary>
        /// Computed once in the constructor: true only when SharedData is non-null and is in
        /// neither edit nor view mode.
        /// </summary>
        public bool IsAddMode
        {
            get
            {
                return _isAddMode;
            }
            set
            {
                Set(() => IsAddMode, ref _isAddMode, value);
            }
        }

        public CIIEquipmentDetailsWizardViewModel(INavigationContext navigationContext, Action raiseCommandChanges, PosFuelCorrectionDetailViewModel sharedData, List<PortEventAttributeDetail> tankList) : base(navigationContext)
        {
            _raiseCommandChanges = raiseCommandChanges;
            _tankList = tankList;
            SharedData = sharedData;
            IsAddMode = (SharedData != null && !SharedData.IsEditMode && !SharedData.IsViewMode);

            // Numbers any rows the shared object already holds before the edit load below adds
            // more; SetAttributeListForEdit renumbers again if it runs.
            if (SharedData.AttributeList != null)
            {
                SetSerialNumber();

            }
            if (SharedData.AttributeList == null)
            {
                SharedData.AttributeList = new SpecialisedObservableCollection<PosFuelCorrectionAttributeDetailViewModel>(NavigationContext);
            }
            // Requery Add, Edit and Delete whenever the selected row changes, because their
            // CanExecute checks depend on SelectedItem.
            SharedData.AttributeList.OnSelectedItemChanged += RaiseCommandChanges;
            SetAttributeListForEdit();

            // Rows sent back under this token land in RefreshConsumptions; Cleanup unregisters
            // with the same token and handler.
            Messenger.Default.Register<PosFuelCorrectionAttributeDetailViewModel>(this, "TankerCargoDetail", RefreshConsumptions);
        }

        /// <summary>
        /// Fails only when the row list exists but holds no row that is not deleted; a null
        /// SharedData or null list passes. Example: two rows that are both IsDeleted make
        /// Any(!IsDeleted) false, so the user sees "Consumption cannot be blank." and the method
        /// returns false.
        /// </summary>
        public override bool Validate()
        {
            bool valid = true;
            if (SharedData != null
                && SharedData.AttributeList != null)
            {
                if ((SharedData.AttributeList.Count == 0)
                    || !SharedData.AttributeList.Any(x => !x.IsDeleted))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, string.Format("{0} cannot be blank.", "Consumption"));
                    valid = false;
                }
            }
            return valid;
        }

        /// <summary>
        /// The commands are created lazily on first getter access, so each may still be null here.
        /// The argument is ignored, which lets DeleteDetails pass null.
        /// </summary>
        private void RaiseCommandChanges(PosFuelCorrectionAttributeDetailViewModel obj)
        {
            if (_addDetailsCommand != null)
            {
                _addDetailsCommand.RaiseCanExecuteChanged();
            }
            if (_editDetailsCommand != null)
            {
                _editDetailsCommand.RaiseCanExecuteChanged();
            }
            if (_deleteDetailsCommand != null)
            {
                _deleteDetailsCommand.RaiseCanExecuteChanged();
            }
        }
        /// <summary>
        /// A row with SerialNumber 0 is treated as new and appended. A positive serial is matched
        /// against existing rows, and its fields are copied onto the matching instance rather than
        /// replacing it. A negative serial matches neither branch, but the row list is still
        /// recounted and renumbered. A null row does nothing.
        /// </summary>
        private void RefreshConsumptions(PosFuelCorrectionAttributeDetailViewModel obj)
        {
            if (SharedData.AttributeList == null)
            {
                SharedData.AttributeList = new SpecialisedObservableCollection<PosFuelCorrectionAttributeDetailViewModel>();
            }

            if (obj != null)
            {
                if (obj != null && (obj.SerialNumber == 0))
                {
                    SharedData.AttributeList.Add(obj);
                    // Gives a fresh Guid to every row whose identifier is still Guid.Empty, which
                    // covers the row just appended.
                    SetUniqueIdentifier();
                }
                else if (obj != null && obj.SerialNumber > 0)
                {
                    // Matches by SerialNumber, which SetSerialNumber assigns by position among the
                    // rows that are not deleted.
                    foreach (PosFuelCorrectionAttributeDetailViewModel form in SharedData.AttributeList)
                    {
                        if (form.SerialNumber == obj.SerialNumber)
                        {

                            form.FcaId = obj.FcaId;
                            form.SerialNumber = obj.SerialNumber;
                            form.StartDate = obj.StartDate;
                            form.EndDate = obj.EndDate;
                            form.PlkCategoryId = obj.PlkCategoryId;
                            form.CategoryName = obj.CategoryName;
                            form.PlkUnitId = obj.PlkUnitId;
                            form.UnitName = obj.UnitName;
                            form.FcaStartReading = obj.FcaStartReading;
                            form.FcaEndReading = obj.FcaEndReading;
                            form.PlkIdFuelType = obj.PlkIdFuelType;
                            form.FuelType = obj.FuelType;
                            form.NumericValue = obj.NumericValue;
                            form.Items = obj.Items;
                            form.Remarks = obj.Remarks;
                            form.UniqueIdenifier = obj.UniqueIdenifier;
                        }
                    }
                }
                // Renumbering after the append gives the new row the next number. Example: three
                // live rows plus one appended with serial 0 become 1, 2, 3 and 4, and
                // CorrectionCount becomes 4.
                UpdateCount(true);
                SetSerialNumber();
            }
        }

        /// <summary>
        /// Only rows holding Guid.Empty are changed; rows that already have an identifier keep it.
        /// </summary>
        private void SetUniqueIdentifier()
        {
            if (SharedData.AttributeList != null)
            {
                SharedData.AttributeList.ForEach(y =>
                {
                    if (y.UniqueIdenifier == Guid.Empty)
                    {
                        y.UniqueIdenifier = Guid.NewGuid();
                    }
                });
            }
        }

        /// <summary>
        /// Numbers the rows that are not deleted from 1 upward in list order, and deleted rows keep
        /// whatever number they had. Example: rows A, B (deleted) and C become A=1 and C=2, while B
        /// is untouched.
        /// </summary>
        private void SetSerialNumber()
        {
            if (SharedData != null
                && SharedData.AttributeList != null)
            {
                _lastSeqNumber = 0;
                foreach (PosFuelCorrectionAttributeDetailViewModel tankerCargoDetail in SharedData.AttributeList)
                {
                    if (!tankerCargoDetail.IsDeleted)
                    {
                        tankerCargoDetail.SerialNumber = ++_lastSeqNumber;
                        _lastSeqNumber = tankerCargoDetail.SerialNumber;
                    }
                }
            }
        }

        /// <summary>
        /// True when the list holds any row at all; deleted rows count here, unlike in Validate and
        /// UpdateCount.
        /// </summary>
        public bool CanGoBack()
        {
            return (SharedData != null && SharedData.AttributeList != null && SharedData.AttributeList.Any());
        }

        /// <summary>
        /// Clears every row, including rows loaded from AttributeDetails, and drops CorrectionCount
        /// to 0. AttributeList must be non-null.
        /// </summary>
        public void OnGoBack()
        {
            SharedData.AttributeList.Clear();
            UpdateCount(true);
        }
        /// <summary>
        /// When rows exist, rebuilds AttributeDetails from scratch on each call, with one model per
        /// row. Deleted rows are included with their IsDeleted flag set. When the list is empty or
        /// null, AttributeDetails is left as it was. The document split and visibility update run
        /// in every case.
        /// </summary>
        public void GoNext()
        {
            if (SharedData != null && SharedData.AttributeList != null && SharedData.AttributeList.Any())
            {
                SharedData.AttributeDetails = new List<PosFuelCorrectionAttributeDetail>();

                foreach (PosFuelCorrectionAttributeDetailViewModel fuelConCorrAttrDetail in SharedData.AttributeList)
                {

                    SharedData.AttributeDetails.Add(new PosFuelCorrectionAttributeDetail()
                    {
                        FcaId = fuelConCorrAttrDetail.FcaId,
                        FcdId = fuelConCorrAttrDetail.FcdId,
                        StartDate = fuelConCorrAttrDetail.StartDate,
                        EndDate = fuelConCorrAttrDetail.EndDate,
                        FcaStartReading = fuelConCorrAttrDetail.FcaStartReading,
                        FcaEndReading = fuelConCorrAttrDetail.FcaEndReading,
                        PlkUnitId = fuelConCorrAttrDetail.PlkUnitId,
                        PlkCategoryId = fuelConCorrAttrDetail.PlkCategoryId,
                        FuelType = fuelConCorrAttrDetail.FuelType,
                        AttachmentCount = fuelConCorrAttrDetail.AttachmentCount,
                        Remarks = fuelConCorrAttrDetail.Remarks,
                        NumericValue = fuelConCorrAttrDetail.NumericValue,
                        PlkIdFuelType = fuelConCorrAttrDetail.PlkIdFuelType,
                        PlkIdFuelCorrectionTypeAttribute = fuelConCorrAttrDetail.PlkIdFuelCorrectionTypeAttribute,
                        CategoryName = fuelConCorrAttrDetail.CategoryName,
                        UnitName = fuelConCorrAttrDetail.UnitName,
                        IsDeleted = fuelConCorrAttrDetail.IsDeleted,
                        UniqueIdenifier = fuelConCorrAttrDetail.UniqueIdenifier

                    });
                }
            }
            // Must come before the visibility update, which reads the three collections this call
            // rebuilds.
            SplitDocumentsAsPerType();
            SetDocumentExpanderVisibility();

        }

        /// <summary>
        /// Each of the three flags is true only when its collection is non-null and holds at least
        /// one document.
        /// </summary>
        private void SetDocumentExpanderVisibility()
        {
            if (SharedData != null)
            {
                if (SharedData.DistanceTravelledItems != null && SharedData.DistanceTravelledItems.Any())
                {
                    SharedData.DistanceTravelledDocVisibility = true;

                }
                else
                {
                    SharedData.DistanceTravelledDocVisibility = false;
                }

                if (SharedData.ConsumptionItems != null && SharedData.ConsumptionItems.Any())
                {
                    SharedData.EvidenceConsumptionDocVisibility = true;
                }
                else
                {
                    SharedData.EvidenceConsumptionDocVisibility = false;
                }

                if (SharedData.OtherEvidenceItems != null && SharedData.OtherEvidenceItems.Any())
                {
                    SharedData.OtherDocVisibility = true;
                }
                else
                {
                    SharedData.OtherDocVisibility = false;
                }
            }
        }
        /// <summary>
        /// Replaces the three collections with new ones on each call, so repeated calls do not pile
        /// up duplicates. Rows that are deleted or have no Items are skipped. A document whose
        /// DctId matches none of the three categories is left out of all of them. SharedData must
        /// be non-null.
        /// </summary>
        private void SplitDocumentsAsPerType()
        {
            if (SharedData.AttributeList != null)
            {
                SharedData.DistanceTravelledItems = new DocumentDetailCollectionViewModel();
                SharedData.ConsumptionItems = new DocumentDetailCollectionViewModel();
                SharedData.OtherEvidenceItems = new DocumentDetailCollectionViewModel();

                foreach (PosFuelCorrectionAttributeDetailViewModel fuelConCorrAttrDetail in SharedData.AttributeList)
                {
                    if (fuelConCorrAttrDetail.Items != null && !fuelConCorrAttrDetail.IsDeleted)
                    {
                        foreach (DocumentDetailViewModel doc in fuelConCorrAttrDetail.Items)
                        {
                            if (doc.DctId == EnumsHelper.GetKeyValue(DocumentCategoryType.ME_DistanceTravelledDoc))
                            {
                                SharedData.DistanceTravelledItems.Add(doc);
                            }
                            else if (doc.DctId == EnumsHelper.GetKeyValue(DocumentCategoryType.ME_EvidenceOfMEConsumptionDoc))
                            {
                                SharedData.ConsumptionItems.Add(doc);
                            }
                            else if (doc.DctId == EnumsHelper.GetKeyValue(DocumentCategoryType.ME_OtherDoc))
                            {
                                SharedData.OtherEvidenceItems.Add(doc);
                            }
                        }
                    }
                }
            }
        }
        #region Commands

        private RelayCommand<PosFuelCorrectionAttributeDetailViewModel> _navigateToAttributeDocumentsCommand;
        public RelayCommand<PosFuelCorrectionAttributeDetailViewModel> NavigateToAttributeDocumentsCommand
        {
            // Created on first access and cached; the same lazy pattern is used for every command
            // below.
            get { return _navigateToAttributeDocumentsCommand ?? (_navigateToAttributeDocumentsCommand = new RelayCommand<PosFuelCorrectionAttributeDetailViewModel>(NavigateToAttributeDocuments)); }
        }
        /// <summary>
        /// Opens the shared attachments dialog over the row's already-loaded documents, with the
        /// add button hidden. ParentId is this view model's ID. Nothing happens for a null row or a
        /// row without Items.
        /// </summary>
        private void NavigateToAttributeDocuments(PosFuelCorrectionAttributeDetailViewModel entity)
        {
            if (entity != null && entity.Items != null)
            {
                ViewDocumentsParameters parameters = new ViewDocumentsParameters(NavigationContext)
                {
                    Attachments = entity.Items,
                    HasPreloadedAttachments = true,
                    HideAddAttachmentsButton = true,
                    ParentId = ID
                };
                VMService.ModuleNavigationService.Common.NavigateCommonAttachmentsDialog(NavigationContext, parameters);
            }
        }

        private RelayCommand _navigateVesselCommand;
        public RelayCommand NavigateVesselCommand
        {
            get { return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel)); }
        }
        /// <summary>
        /// Navigates only when VesId is non-blank; the two false arguments are passed as they
        /// stand.
        /// </summary>
        private void NavigateVessel()
        {
            if (!string.IsNullOrWhiteSpace(SharedData.VesId))
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(SharedData.VesId, false, false);
        }

        private RelayCommand _addDetailsCommand;
        public RelayCommand AddDetailsCommand
        {
            get { return _addDetailsCommand ?? (_addDetailsCommand = new RelayCommand(AddDetails, CanAddDetails)); }
        }
        /// <summary>
        /// Reads SharedData.Parameter, so Parameter must be non-null whenever the command is
        /// requeried.
        /// </summary>
        private bool CanAddDetails()
        {
            return !SharedData.Parameter.IsViewMode;
        }
        /// <summary>
        /// Builds a dialog parameter with IsEditMode false and no FcaId or SharedObject. SFOCValue
        /// falls back to 200 when CIICalculationFactors is null or has no SFOCValue; a factor of
        /// 180, for example, is passed as 180.
        /// </summary>
        private void AddDetails()
        {
            if (SharedData != null)
            {
                VoyageListParameter parameter = new VoyageListParameter
                {
                    VesselId = SharedData.VesId,
                    PosId = SharedData.PosId,
                    IsEditMode = false,
                    VesselHeaderDetail = SharedData.VesselHeaderDetail,
                    FuelType = _tankList,
                    EospDate = SharedData.Parameter.EospDate,
                    IsFromSeaPassage = SharedData.Parameter.IsFromSeaPassage,
                    CurrentNoonDate = SharedData.Parameter.CurrentNoonDate,
                    LastEventDate = SharedData.Parameter.LastEventDate,
                    PlkIdFuelCorrectionType = SharedData.PlkIdFuelCorrectionType,
                    FaopDate = SharedData.Parameter.FaopDate,
                    SFOCValue = SharedData.CIICalculationFactors == null || !SharedData.CIICalculationFactors.SFOCValue.HasValue ? 200 : SharedData.CIICalculationFactors.SFOCValue.Value,
                    IsEventInIceCondition = SharedData.Parameter.IsEventInIceCondition,
                    EventEntryDate = SharedData.Parameter.EventEntryDate,
                    EventExitDate = SharedData.Parameter.EventExitDate,
                    LastEventDateFromIceConditionEntry = SharedData.Parameter.LastEventDateFromIceConditionEntry
                };

                // This call does not add the row itself; RefreshConsumptions adds rows that arrive
                // under the "TankerCargoDetail" token.
                VMService.ModuleNavigationService.VoyageReporting.NavigateToAddTankerCargoDetailDialogView(NavigationContext, parameter);
            }
        }

        private RelayCommand _deleteDetailsCommand;
        public RelayCommand DeleteDetailsCommand
        {
            get { return _deleteDetailsCommand ?? (_deleteDetailsCommand = new RelayCommand(DeleteDetails, CanDeleteDetails)); }
        }
        /// <summary>
        /// Needs a selected row and a mode other than view mode; SharedData.Parameter must be
        /// non-null.
        /// </summary>
        private bool CanDeleteDetails()
        {
            return SharedData.AttributeList != null && SharedData.AttributeList.SelectedItem != null && !SharedData.Parameter.IsViewMode;
        }
        /// <summary>
        /// A selected row with a non-blank FcaId is kept in the list but flagged IsDeleted, its
        /// dirty state cleared and the selection reset. A row with a blank FcaId is removed
        /// outright. Example: deleting a blank-FcaId row from three live rows leaves two rows
        /// numbered 1 and 2, with CorrectionCount 2.
        /// </summary>
        private void DeleteDetails()
        {
            if (SharedData != null && SharedData.AttributeList != null && SharedData.AttributeList.SelectedItem != null)
            {
                if (!string.IsNullOrWhiteSpace(SharedData.AttributeList.SelectedItem.FcaId))
                {
                    SharedData.AttributeList.SelectedItem.IsDeleted = true;
                    SharedData.AttributeList.SelectedItem.ClearIsDirty();
                    SharedData.AttributeList.SelectedItem = null;
                }
                else
                {
                    SharedData.AttributeList.Remove(SharedData.AttributeList.SelectedItem);
                }
                UpdateCount(true);
                SetSerialNumber();
                // The selection may now be null, so Edit and Delete are requeried to disable them.
                RaiseCommandChanges(null);
            }
        }

        /// <summary>
        /// CorrectionCount counts only rows that are not deleted. Example: four rows with one
        /// deleted give 3. The isDirty argument is not read.
        /// </summary>
        private void UpdateCount(bool isDirty)
        {
            if (SharedData != null
                && SharedData.AttributeList != null)
            {
                SharedData.CorrectionCount = SharedData.AttributeList.Count(x => !x.IsDeleted);
                RaisePropertyChanged(() => SharedData.CorrectionCount);
            }
        }

        private RelayCommand _editDetailsCommand;
        public RelayCommand EditDetailsCommand
        {
            get { return _editDetailsCommand ?? (_editDetailsCommand = new RelayCommand(EditDetails, CanEditDetails)); }
        }
        /// <summary>
        /// Same conditions as CanDeleteDetails: a selected row and a mode other than view mode.
        /// </summary>
        private bool CanEditDetails()
        {
            return SharedData.AttributeList != null && SharedData.AttributeList.SelectedItem != null && !SharedData.Parameter.IsViewMode;
        }
        /// <summary>
        /// Passes the selected row object itself as SharedObject, together with its FcaId and the
        /// shared FcdId. The other dialog settings, including the SFOCValue fallback of 200, match
        /// AddDetails.
        /// </summary>
        private void EditDetails()
        {
            if (SharedData != null
                && SharedData.AttributeList != null
                && SharedData.AttributeList.SelectedItem != null)
            {
                VoyageListParameter parameter = new VoyageListParameter
                {
                    VesselId = SharedData.VesId,
                    PosId = SharedData.PosId,
                    IsEditMode = true,
                    FcdId = SharedData.FcdId,
                    FcaId = SharedData.AttributeList.SelectedItem.FcaId,
                    SharedObject = (object)SharedData.AttributeList.SelectedItem,
                    VesselHeaderDetail = SharedData.VesselHeaderDetail,
                    FuelType = _tankList,
                    EospDate = SharedData.Parameter.EospDate,
                    IsFromSeaPassage = SharedData.Parameter.IsFromSeaPassage,
                    CurrentNoonDate = SharedData.Parameter.CurrentNoonDate,
                    LastEventDate = SharedData.Parameter.LastEventDate,
                    PlkIdFuelCorrectionType = SharedData.PlkIdFuelCorrectionType,
                    FaopDate = SharedData.Parameter.FaopDate,
                    SFOCValue = SharedData.CIICalculationFactors == null || !SharedData.CIICalculationFactors.SFOCValue.HasValue ? 200 : SharedData.CIICalculationFactors.SFOCValue.Value,
                    IsEventInIceCondition = SharedData.Parameter.IsEventInIceCondition,
                    EventEntryDate = SharedData.Parameter.EventEntryDate,
                    EventExitDate = SharedData.Parameter.EventExitDate,
                    LastEventDateFromIceConditionEntry = SharedData.Parameter.LastEventDateFromIceConditionEntry
                };

                VMService.ModuleNavigationService.VoyageReporting.NavigateToAddTankerCargoDetailDialogView(NavigationContext, parameter);
            }
        }
        /// <summary>
        /// Runs only when AttributeDetails is non-empty and FcdId is non-blank. Each saved detail
        /// becomes a row unless an existing row shares its FcaId. The match needs the detail's
        /// FcdId and FcaId both non-blank, so a detail missing either is always added.
        /// </summary>
        private void SetAttributeListForEdit()
        {
            if (SharedData != null && SharedData.AttributeDetails != null && SharedData.AttributeDetails.Any()
                && !string.IsNullOrWhiteSpace(SharedData.FcdId))
            {
                foreach (PosFuelCorrectionAttributeDetail item in SharedData.AttributeDetails)
                {
                    if (!SharedData.AttributeList.Any(x => !string.IsNullOrWhiteSpace(item.FcdId) && !string.IsNullOrWhiteSpace(item.FcaId) && item.FcaId == x.FcaId))
                    {
                        SharedData.AttributeList.Add(new PosFuelCorrectionAttributeDetailViewModel(item, NavigationContext, false));
                    }
                }
                // Every row in the list, not only the ones just added, gets a new document
                // collection keyed by its own FcaId. That replaces any Items object the row held
                // before.
                foreach (PosFuelCorrectionAttributeDetailViewModel item in SharedData.AttributeList)
                {

                    item.Items = new DocumentDetailCollectionViewModel(
                        NavigationContext,
                        new AttachmentParameters
                        {
                            SourceId = item.FcaId,
                            VesselId = SharedData.VesId,
                            DocumentSubModule = SubModule.VoyageReportingFuelCorrection,
                            Category = DocumentCategory.VesselReports,
                            EtxId = "GLAS00000215"
                        }
                    );
                    // Document changes in any row call the owner's callback, which lets the owner
                    // requery its own commands.
                    item.Items.OnDocumentCollectionChanged += _raiseCommandChanges;
                    // Loads the documents for the collection just created; the split below uses
                    // whatever Items each row holds at this point.
                    item.Items.Refresh();
                }
                // Count, numbering and document split run only when the edit load above ran.
                UpdateCount(true);
                SetSerialNumber();
                SplitDocumentsAsPerType();
            }
        }

        #endregion
        /// <summary>
        /// Unregisters with the same token and handler used in the constructor. The command fields
        /// are then nulled, so a later getter access would create new commands, and the null checks
        /// in RaiseCommandChanges skip the nulled ones.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<PosFuelCorrectionAttributeDetailViewModel>(this, "TankerCargoDetail", RefreshConsumptions);

            if (_navigateVesselCommand != null)
            {
                _navigateVesselCommand = null;
            }
            if (_addDetailsCommand != null)
            {
                _addDetailsCommand = null;
            }
            if (_editDetailsCommand != null)
            {
                _editDetailsCommand = null;
            }
            if (_deleteDetailsCommand != null)
            {
                _deleteDetailsCommand = null;
            }
            base.Cleanup();
        }

    }
}
