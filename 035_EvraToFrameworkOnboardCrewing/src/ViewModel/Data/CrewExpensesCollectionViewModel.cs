/*
 * Loads one month's crew expense rows for a vessel into an editable collection, and handles the
 * attachments on those rows. RefreshItems fetches the expense rows and the payroll's excluded crew
 * at the same time, then flags each row whose SetId is in the excluded list. The rows are fetched
 * in one of two modes: with no crew id, all rows for a pay-scale item are listed; with a crew id,
 * only that crew member's rows are loaded, pre-selected for editing. Changes to rows, selections
 * and attachments are passed to the owner through OnPropertyChange. Attachment edits made
 * elsewhere come back through the "DocumentUpdated" and "DocumentEdit" messenger tokens, which
 * Cleanup unregisters.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Contracts.Custom.Document;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class CrewExpensesCollectionViewModel : BaseEditableCollection<OBCrewExpensesDetailResponseViewModel>
    {
        #region Public Field

        /// <summary>
        /// Raised after row property changes, row selection changes, attachment edits and
        /// attachment deletion, so the owning view can recompute its state.
        /// </summary>
        public Action OnPropertyChange;
        /// <summary>
        /// Invoked once rows from the service have been added to Items. Attachments may still be
        /// loading at that point.
        /// </summary>
        public Action OnRefreshComplete;

        #endregion Public Field

        #region Private Field

        /// <summary>
        /// Filled by GetPayrollExcludedCrew and read only in RefreshItems, to flag matching rows.
        /// It keeps its previous value if the fetch is skipped or cancelled.
        /// </summary>
        private List<Contracts.Custom.GrossPayroll.PayrollCrewIncludeExcludeDetail> _excludedCrew;
        private string _payId;
        /// <summary>
        /// Chooses the load mode: empty or whitespace means list mode (by _psnId), otherwise edit
        /// mode for this crew id.
        /// </summary>
        private string _crewId;
        private string _vesselId;
        private DateTime _selectedMonth;
        /// <summary>
        /// Passed to the constructor of every row view model this collection creates.
        /// </summary>
        private OBTransactionType _transactionType;
        private OBAccountType _accountType;
        private string _accountCurrencyId;
        private string _psnId;
        private string _payscaleName;
        #endregion Private Field

        #region Properties

        private RelayCommand _editAttachmentCommand;

        public RelayCommand EditAttachmentCommand
        {
            get
            {
                // Created lazily on first access, with its enabled state taken from
                // CanEditAttachment.
                return _editAttachmentCommand ?? (_editAttachmentCommand = new RelayCommand(EditAttachment, CanEditAttachment));
            }
        }
        private RelayCommand _deleteAttachmentCommand;

        public RelayCommand DeleteAttachmentCommand
        {
            get
            {
                // Created lazily, with its enabled state taken from CanDeleteAttachment.
                return _deleteAttachmentCommand ?? (_deleteAttachmentCommand = new RelayCommand(DeleteAttachment, CanDeleteAttachment));
            }
        }

        #region Navigate Attachments

        private RelayCommand<DocumentDetailCollectionViewModel> _navigateAttachmentsCommand;
        public RelayCommand<DocumentDetailCollectionViewModel> NavigateAttachmentsCommand
        {
            // The command parameter is the row's current attachment collection. It is copied
            // before navigation, so the row's own collection is not handed on.
            get { return _navigateAttachmentsCommand ?? (_navigateAttachmentsCommand = new RelayCommand<DocumentDetailCollectionViewModel>(NavigateToAttachments)); }
        }
        #endregion
        #endregion

        #region Constructor

        /// <summary>
        /// Stores the load context used by RefreshItems and Create. The messenger registrations
        /// made here stay in place until Cleanup unregisters them.
        /// </summary>
        public CrewExpensesCollectionViewModel(INavigationContext navigationContext, string vesselId, string payId, DateTime selectedMonth, string psnId, string accountCurrencyId, OBAccountType accountType, string crewId, string payScaleName) : base(navigationContext)
        {
            // A broadcast on "DocumentUpdated" carries a whole attachment collection.
            // DocumentUpdated uses it to replace the attachments of the row whose ObaId matches.
            Messenger.Default.Register<DocumentDetailCollectionViewModel>(this, "DocumentUpdated", DocumentUpdated);
            //Broadcast back to source view on edit regardless
            Messenger.Default.Register<DocumentDetail>(this, "DocumentEdit", DocumentChanged);
            _vesselId = vesselId;
            _payId = payId;
            _selectedMonth = selectedMonth;
            _psnId = psnId;
            _accountCurrencyId = accountCurrencyId;
            _accountType = accountType;
            _crewId = crewId;
            _payscaleName = payScaleName;
        }

        /// <summary>
        /// Parameterless constructor for the designer. It uses a design navigation context and adds
        /// sample rows only in design mode.
        /// </summary>
        public CrewExpensesCollectionViewModel() : base(Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                GetSalesToCrewCollectionData();
            }
        }
        /// <summary>
        /// Both fetches finish before the exclusion pass runs, so rows and the excluded list are
        /// both present when they are compared. For example, if the excluded list holds a SetId
        /// "A", every row with SetId "A" gets IsExcluded = true. Rows with a null or empty SetId
        /// are never flagged.
        /// </summary>
        public async override Task RefreshItems(CancellationToken token)
        {
            // Each fetch swallows its own cancellation, so WhenAll completes normally. In that
            // case no rows are added and the exclusion pass matches against whatever Items already
            // holds.
            await Task.WhenAll(GetCrewTransaction(token), GetPayrollExcludedCrew(token));
            if (_excludedCrew != null && _excludedCrew.Any() && Items != null && Items.Any())
            {
                foreach (var crew in _excludedCrew)
                {
                    if (Items.Any(x => !String.IsNullOrEmpty(x.SetId) && x.SetId.Equals(crew.SetId)))
                    {
                        Items.Where(x => !String.IsNullOrEmpty(x.SetId) && x.SetId.Equals(crew.SetId)).ToList().ForEach(y => y.IsExcluded = true);
                    }
                }
            }
        }

        #endregion Constructor

        #region Commands and Methods

        #region ValidateItem
        protected override bool ValidateItem(OBCrewExpensesDetailResponseViewModel item, IDictionary<string, object> oldValues)
        {
            // A null item fails validation rather than throwing.
            return item?.Validate() ?? false;
        }
        #endregion

        #region Delete
        protected override bool CanDelete()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// Only flags the selected row as deleted; the row stays in Items so the deletion can be
        /// carried by the row itself.
        /// </summary>
        protected override void ExecuteDelete()
        {
            if (SelectedItem != null)
            {
                SelectedItem.IsDeleted = true;
            }
        }

        #endregion Delete

        #region Create

        public override object Create()
        {
            // Marks the navigation context dirty only if it is not dirty yet, so repeated creates
            // do not stack further dirty marks.
            if (NavigationContext != null)
                if (!NavigationContext.IsDirty)
                    AddIsDirty();
            // A new row gets the same month, currency, account type and vessel as the loaded rows.
            // Unlike loaded rows, it gets no PsnId or pay-scale name.
            var newItem = new OBCrewExpensesDetailResponseViewModel(new OBCrewExpensesDetailResponse(),
                NavigationContext, _vesselId, false,_transactionType)
            {
                SelectedMonth = _selectedMonth,
                ExpenseAccountCurrencyId = _accountCurrencyId,
                AccountType = _accountType,
                VesselId = _vesselId,
                SelectionChanged = () => { RaiseOnPropertyChanged(); },
            };
            // Sets the row's date from the selected month and then takes the clean baseline with
            // SetStartMarkDirty. This order keeps the initial date from counting as a user edit.
            newItem.SetDate(_selectedMonth);
            newItem.SetStartMarkDirty();
            // Attachment loading is started but not awaited, so the row is returned before its
            // attachments arrive.
            var t = newItem.InitialiseAttachments();
            return newItem;
        }
        #endregion
        /// <summary>
        /// Re-queries the enabled state of the two attachment commands, then lets the base class
        /// refresh its own commands.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (EditAttachmentCommand != null)
            {
                EditAttachmentCommand.RaiseCanExecuteChanged();
            }
            if (DeleteAttachmentCommand != null)
            {
                DeleteAttachmentCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        #region PayrollExcludedCrew

        /// <summary>
        /// Skipped entirely when there is no pay id. The busy counter is incremented only inside
        /// that branch, and the finally block always balances it.
        /// </summary>
        private async Task GetPayrollExcludedCrew(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_payId))
            {
                AddIsBusy();
                try
                {
                    // The result replaces _excludedCrew wholesale; it is not merged with earlier
                    // results.
                    _excludedCrew = await VMService.DataService.VesselOnboardCrewService.GetPayrollExcludedCrew(_payId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }
        #endregion
        #region GetCrewTransaction
        /// <summary>
        /// Fetches the month's expense rows, wraps each one in a row view model, starts each row's
        /// attachment load, and hooks change tracking. In edit mode it also selects every row and
        /// makes the first one current.
        /// </summary>
        private async Task GetCrewTransaction(CancellationToken token)
        {
            List<OBCrewExpensesDetailResponse> crewList = null;
            // The service is always queried by the first day of the month with the time cleared.
            // For example, a selected month of the 17th at 14:30 becomes the 1st at 00:00.
            var request = new OBCrewExpensesDetailRequest()
            {
                VesselId = _vesselId,
                TransactionMonth = new DateTime(_selectedMonth.Year, _selectedMonth.Month,1).Date    //Changing date to 1st
            };
            AddIsBusy();
            try
            {
                // List mode queries by pay-scale item id; edit mode queries by crew id through a
                // separate service call.
                if (string.IsNullOrWhiteSpace(_crewId))
                {
                    request.TransactionType_PsnId = _psnId;
                    crewList = await VMService.DataService.VesselOnboardCrewService.GetCrewExpensesDetail(request, token);
                }
                else
                {
                    request.CrwId = _crewId;
                    crewList = await VMService.DataService.VesselOnboardCrewService.GetCrewExpenseForEdit(request, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // The busy counter is released even when the call is cancelled or throws, so the
                // busy indicator cannot stay on.
                RemoveIsBusy();
            }
            // A null list, from cancellation or a null service result, adds no rows and skips
            // OnRefreshComplete.
            if (crewList != null)
            {
                // Stores LastRunning as a magnitude. For example, -89.54 becomes 89.54, and null
                // stays null.
                crewList.ForEach(x => x.LastRunning =
                    x.LastRunning.HasValue ? Math.Abs(x.LastRunning.Value) : x.LastRunning);
                if (string.IsNullOrWhiteSpace(_crewId))
                {
                    // List-mode rows carry the pay-scale item id, its name, currency and account
                    // type from the constructor. Edit-mode rows below get only the month and take
                    // the rest from the service data.
                    AddRange(crewList.Select(x => new OBCrewExpensesDetailResponseViewModel(x, NavigationContext,
                        _vesselId, false,_transactionType)
                    {
                        SelectedMonth = _selectedMonth,
                        PsnId= _psnId,
                        TransactionNameCrewPayScaleItem = _payscaleName,
                        ExpenseAccountCurrencyId = _accountCurrencyId,
                        AccountType = _accountType,
                        SelectionChanged = () => { RaiseOnPropertyChanged(); }
                    }));
                }
                else
                {
                    AddRange(crewList.Select(x => new OBCrewExpensesDetailResponseViewModel(x, NavigationContext, _vesselId, false,_transactionType)
                    {
                        SelectedMonth = _selectedMonth,
                        SelectionChanged = () => { RaiseOnPropertyChanged(); }
                    }));
                }

                // Fetching attachments for each row
                if (Items != null && Items.Any())
                {
                    // The async lambda makes each load fire-and-forget, so the loads run without
                    // being awaited and OnRefreshComplete below can run before any of them finish.
                    Items.ToList().ForEach(
                        async x => { await x.InitialiseAttachments(); });
                }

                //Item Load completed
                OnRefreshComplete?.Invoke();
                // Every row in Items gets the change handler and a fresh clean baseline. In edit
                // mode each row is also marked selected and the first one becomes SelectedItem.
                if (!string.IsNullOrWhiteSpace(_crewId))
                {
                    Items.ToList().ForEach(x =>
                    {
                        x.PropertyChanged += SalesToCrewDataPropertyChanged;
                        x.SetStartMarkDirty();
                        x.SetIsSelected(true);
                    });
                    SelectedItem = Items.FirstOrDefault();
                }
                else
                {
                    Items.ToList().ForEach(x =>
                   {
                       x.PropertyChanged += SalesToCrewDataPropertyChanged;
                       x.SetStartMarkDirty();
                   });
                }
            }
        }
        #endregion


        #region DocumentChanged

        /// <summary>
        /// Handles "DocumentEdit" by copying the edited title and description onto the first
        /// attachment of the selected row. OnPropertyChange is raised even when nothing could be
        /// copied.
        /// </summary>
        private void DocumentChanged(DocumentDetail document)
        {
            if (document != null && SelectedItem != null && SelectedItem.AttachmentList != null && SelectedItem.AttachmentList.FirstOrDefault() != null)
            {
                SelectedItem.AttachmentList.FirstOrDefault().Title = document.Title;
                SelectedItem.AttachmentList.FirstOrDefault().Description = document.Description;
            }
            if (OnPropertyChange != null)
            {
                OnPropertyChange();
            }
        }
        #endregion

        #region DocumentUpdated
        /// <summary>
        /// Rebuilds an attachment collection from the broadcast one, copying every DocumentDetail
        /// field into new entities. It uses the same parameters as NavigateToAttachments, including
        /// the one-file upload limit.
        /// </summary>
        private void DocumentUpdated(DocumentDetailCollectionViewModel document)
        {
            if (document != null && document.Any())
            {
                var attachments = new DocumentDetailCollectionViewModel(NavigationContext,
                    new AttachmentParameters
                    {
                        SourceId = document.Parameters.SourceId,
                        VesselId = _vesselId,
                        DocumentSubModule = SubModule.CrewOnboard,
                        Category = DocumentCategory.OB,
                        MaxUploadFileCount = 1,
                        EtxId = "GLAS00000102",   //EtxId For Attachments
                    });

                if (document.Any())
                {
                    attachments.AddRange(document.Select(x =>
                           new DocumentDetailViewModel(new DocumentDetail
                           {
                               CategoryName = x.CategoryName,
                               CloudDocumentStatus = x.CloudDocumentStatus,
                               CloudFileName = x.CloudFileName,
                               CreatedOn = x.CreatedOn,
                               DatId = x.DatId,
                               DctId = x.DctId,
                               Description = x.Description,
                               EttId = x.EttId,
                               FilePath = x.FilePath,
                               IsDeleted = x.IsDeleted,
                               Originator = x.Originator,
                               RequiredToSync = x.RequiredToSync,
                               SourceId = x.SourceId,
                               SsmId = x.SsmId,
                               ThbId = x.ThbId,
                               Title = x.Title,
                               UniqueIdentifier = x.UniqueIdentifier,
                               VesId = x.VesId,
                           }, NavigationContext, false)));

                    // Each copied attachment is marked dirty so it is saved with the row.
                    attachments.ToList().ForEach(x => x.AddIsDirty());

                    // The target row is found by matching its ObaId to the SourceId of the first
                    // broadcast document; only the first match is updated.
                    if (Items != null && Items.Any(x => x.ObaId == document.FirstOrDefault().SourceId))
                    {
                        var crew = Items.FirstOrDefault(x => x.ObaId == document.FirstOrDefault().SourceId);
                        // The old attachments' dirty flags are cleared before they are dropped, so
                        // they no longer count toward the unsaved state once replaced.
                        crew.AttachmentList.ToList().ForEach(i => { i.ClearIsDirty(); });
                        crew.AttachmentList.Clear();
                        crew.AttachmentList = attachments;
                        crew.RaiseIsDocumentAdded();
                    }
                }
            }
        }
        #endregion

        #region RaiseChanges
        /// <summary>
        /// Public entry point for owners to re-query this collection's command states.
        /// </summary>
        public void RaiseChanges()
        {
            RaiseCommandChanges();
        }
        #endregion

        #region RaiseOnPropertyChanged
        /// <summary>
        /// Passed to each row as SelectionChanged, so a row's selection change reaches the owner
        /// through OnPropertyChange.
        /// </summary>
        private void RaiseOnPropertyChanged()
        {
            if (OnPropertyChange != null)
            {
                OnPropertyChange();
            }
        }
        #endregion

        #region SalesToCrewDataPropertyChanged
        /// <summary>
        /// Attached to each loaded row's PropertyChanged; any property change on any row is
        /// forwarded as OnPropertyChange.
        /// </summary>
        private void SalesToCrewDataPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            if (OnPropertyChange != null)
            {
                OnPropertyChange();
            }
        }
        #endregion

        #region Get SalesToCrew Collection Data

        //Design data
        private void GetSalesToCrewCollectionData()
        {
            // Sample rows shown only by the designer constructor.
            var newItems = new List<OBCrewExpensesDetailResponseViewModel>
            {
               new OBCrewExpensesDetailResponseViewModel
               {
                   FirstName = "JOHN",
                   SurName = "SMITH",
                   RankDescription = "Master",
                   DepartmentName = "Engg",
                   LastUpdated = new DateTime(2018,01,13),
                   LastRunning=new Decimal(89.54)
               },
               new OBCrewExpensesDetailResponseViewModel
               {
                   FirstName = "PETER",
                   SurName = "BROWN",
                   MiddleName="JAMES",
                   RankDescription = "Chief Officer",
                   DepartmentName = "Engg",
                   LastUpdated =new DateTime(2018,01,13),
                   LastRunning=new Decimal(89.54)
               },
               new OBCrewExpensesDetailResponseViewModel
               {
                   FirstName = "MARK",
                   SurName = "TAYLOR",
                   RankDescription = "2nd Officer",
                   DepartmentName = "Deck",
                   LastUpdated =new DateTime(2018,01,13),
                   LastRunning=new Decimal(89.54)
               },
               new OBCrewExpensesDetailResponseViewModel
               {
                   FirstName = "PAUL",
                   SurName = "WILSON",
                   RankDescription = "Chief Engineer",
                   DepartmentName = "Deck",
                   LastUpdated =new DateTime(2018,01,13),
                   LastRunning=new Decimal(89.54)
               },
            };
            AddRange(newItems);
        }
        #endregion

        #region NavigateToAttachments
        /// <summary>
        /// Copies the given attachments into a new collection bound to this collection's ID and the
        /// crew-onboard attachment parameters, then opens the attachments view. Nothing happens
        /// when the collection or its Parameters is null. An empty collection still navigates, with
        /// no attachments.
        /// </summary>
        private void NavigateToAttachments(DocumentDetailCollectionViewModel document)
        {
            if (document != null && document.Parameters!=null)
            {
                var attachParameter = new AttachmentParameters()
                {
                    SourceId = document.Parameters.SourceId,
                    VesselId = _vesselId,
                    DocumentSubModule = SubModule.CrewOnboard,
                    Category = DocumentCategory.OB,
                    MaxUploadFileCount=1,
                    EtxId = "GLAS00000102",   //EtxId For Attachments
                };

                //setting item Id for attachment
                var attachments = new DocumentDetailCollectionViewModel(NavigationContext,
                    attachParameter);

                if (document.Any())
                    attachments.AddRange(document.Select(x =>
                            new DocumentDetailViewModel(new DocumentDetail
                            {
                                CategoryName = x.CategoryName,
                                CloudDocumentStatus = x.CloudDocumentStatus,
                                CloudFileName = x.CloudFileName,
                                CreatedOn = x.CreatedOn,
                                DatId = x.DatId,
                                DctId = x.DctId,
                                Description = x.Description,
                                EttId = x.EttId,
                                FilePath = x.FilePath,
                                IsDeleted = x.IsDeleted,
                                Originator = x.Originator,
                                RequiredToSync = x.RequiredToSync,
                                SourceId = x.SourceId,
                                SsmId = x.SsmId,
                                ThbId = x.ThbId,
                                Title = x.Title,
                                UniqueIdentifier = x.UniqueIdentifier,
                                VesId = x.VesId,
                            }, NavigationContext, attachParameter,ID, false)));

                VMService.ModuleNavigationService.OnboardCrewing.AttachmentsNavigationView(NavigationContext, _vesselId, null, attachments);
            }
        }
        #endregion

        #region Attachment Commands

        #region CanAttachments

        /// <summary>
        /// Enabled only when the selected row has at least one attachment not flagged as deleted.
        /// </summary>
        private bool CanDeleteAttachment()
        {
            return SelectedItem != null && SelectedItem.AttachmentList != null && SelectedItem.AttachmentList.Any(x => !x.IsDeleted);
        }

        #endregion CanAttachments

        #region CanViewAttachment

        /// <summary>
        /// Uses the same condition as CanDeleteAttachment, so edit and delete are enabled and
        /// disabled together.
        /// </summary>
        private bool CanEditAttachment()
        {
            return SelectedItem != null && SelectedItem.AttachmentList != null && (SelectedItem.AttachmentList.Any(x => !x.IsDeleted));
        }

        #endregion CanViewAttachment

        #region ExecuteAttachments

        private void EditAttachment()
        {
            // Opens the editor for the first attachment not flagged as deleted. If none is found,
            // null is passed.
            VMService.ModuleNavigationService.OnboardCrewing.NavigateEditAttachmentView(NavigationContext,
                SelectedItem.AttachmentList.Where(x => !x.IsDeleted).FirstOrDefault()?.Entity ?? null);
        }

        #endregion ExecuteAttachments

        #region ExecuteViewAttachment

        private void DeleteAttachment()
        {
            // The deletion runs only when the dialog returns true; a null or false result leaves
            // the attachments untouched.
            VMService.DialogService.Confirm("Do you want to delete the attachment ?",
                        result =>
                        {
                            if (result.HasValue && result.Value)
                            {
                                if (SelectedItem.AttachmentList != null && SelectedItem.AttachmentList.Any())
                                {
                                    // If any attachment has an EttId, every attachment is flagged
                                    // deleted and stays in the list. Otherwise only the first one
                                    // is cleared of its dirty flag and removed, and the collection
                                    // itself is marked dirty.
                                    if (SelectedItem.AttachmentList.Any(x => x.EttId != null))
                                    {
                                        SelectedItem.AttachmentList.ToList().ForEach(x => x.IsDeleted = true);
                                        RaiseCommandChanges();
                                        OnPropertyChange?.Invoke();
                                    }
                                    else
                                    {
                                        SelectedItem.AttachmentList.FirstOrDefault()?.ClearIsDirty();
                                        SelectedItem.AttachmentList.Remove(SelectedItem.AttachmentList.FirstOrDefault());
                                        AddIsDirty();
                                    }
                                    // In both branches the attachment count is reset to zero and
                                    // the row raises its document notification, so the view can
                                    // update the attachment display.
                                    SelectedItem.AttachmentList.AttachmentCount = 0;
                                    SelectedItem.RaiseIsDocumentAdded();
                                }
                            }
                        });
        }

        #endregion ExecuteViewAttachment

        #endregion Attachment Commands
        #endregion Commands and Methods

        #region Cleanup
        /// <summary>
        /// Unregisters both messenger tokens first, so broadcasts no longer reach this instance. It
        /// then drops the callbacks, the commands and the excluded list before the base cleanup
        /// runs.
        /// </summary>
        public override void Cleanup()
        {
            // Both the token and the handler must match those passed at registration for the
            // unregister to take effect.
            Messenger.Default.Unregister<DocumentDetailCollectionViewModel>(this, "DocumentUpdated", DocumentUpdated);
            Messenger.Default.Unregister<DocumentDetail>(this, "DocumentEdit", DocumentChanged);

            if (OnPropertyChange != null)
            {
                OnPropertyChange = null;
            }
            if (OnRefreshComplete != null)
            {
                OnRefreshComplete = null;
            }

            if (OnPropertyChange != null)
            {
                OnPropertyChange = null;
            }
            if (_navigateAttachmentsCommand != null)
            {
                _navigateAttachmentsCommand = null;
            }
            if (_deleteAttachmentCommand != null)
            {
                _deleteAttachmentCommand = null;
            }
            if (_excludedCrew != null)
            {
                _excludedCrew.Clear();
                _excludedCrew = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
