/*
 * Loads a company's vetting titles into an observable collection of wrappers and reloads them each
 * time Refresh runs. Refresh awaits GetItems, which marks the collection busy, waits one second
 * and then picks one of two list builders using the sign-off flag fixed in the constructor. Each
 * returned entry is wrapped and the wrappers replace the current rows. A string-parameter command
 * fills ApproverDetail with past approval details for views to bind to. Cleanup drops that detail
 * and the cached command before the base cleanup runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;
using static EvraTo.Framework.ProcurementMaintenance.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    /// <summary>
    /// What the collection holds depends on two values set once at construction: the company id
    /// handed to the list builders and the flag that chooses between the ongoing list and the
    /// sign-off list.
    /// </summary>
    public class CompanyMaintainerVettingTitleCollectionViewModel : SpecialisedObservableCollection<CompanyMaintainerVettingTitleWrapper>
    {
        #region Member Variable
        /// <summary>
        /// Passed unchanged to whichever builder GetItems picks. Each builder adds one extra entry
        /// only when this id equals the exact value it checks.
        /// </summary>
        private string _companyId;
        /// <summary>
        /// True selects GetSignOffComplianceEntityAsync and false selects GetComplianceEntityAsync.
        /// Nothing changes it after construction, so switching mode means creating a new
        /// collection.
        /// </summary>
        private bool _isSignOff;
        /// <summary>
        /// Backing field for ApproverDetail. It stays null until the approver-detail command first
        /// runs, and it is null again after Cleanup.
        /// </summary>
        PastApprovalDetails _approverDetail;
        /// <summary>
        /// Created on first access by the GetApproverDetailCommand getter and then reused. Cleanup
        /// sets it back to null, so a later access builds a new command.
        /// </summary>
        GalaSoft.MvvmLight.Command.RelayCommand<string> _getApproverDetailCommand;
        #endregion Member Variable

        #region Constructor
        /// <summary>
        /// Only stores the id and the mode flag. No rows exist until Refresh is called.
        /// </summary>
        public CompanyMaintainerVettingTitleCollectionViewModel(string companyId, bool isSignOff, INavigationContext navigationContext) : base(navigationContext)
        {
            _companyId = companyId; 
            _isSignOff = isSignOff;
        }
        #endregion Constructor

        #region Public Property
        /// <summary>
        /// GetApproverDetail assigns this property, and the setter goes through Set so that bound
        /// views are told of the new detail.
        /// </summary>
        public PastApprovalDetails ApproverDetail
        {
            get
            {
                return _approverDetail;
            }
            set
            {
                Set(() => ApproverDetail, ref _approverDetail, value);
            }
        }

        /// <summary>
        /// The first access builds the command with GetApproverDetail as its action, and later
        /// accesses return that same instance. The string the command receives is passed on as the
        /// approver id.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand<string> GetApproverDetailCommand
        {
            get
            {
                return _getApproverDetailCommand ?? (_getApproverDetailCommand = new GalaSoft.MvvmLight.Command.RelayCommand<string>(GetApproverDetail));
            }
        }
        #endregion Public Property

        #region Private Methods
        /// <summary>
        /// Returns the list for the current mode. It returns null when an
        /// OperationCanceledException is caught during the delay or the build. Any other exception
        /// reaches the caller, but only after the busy mark has been removed.
        /// </summary>
        async System.Threading.Tasks.Task<List<VettingApproverDetails>> GetItems()
        {
            List<VettingApproverDetails> vettingQuestionList = null;
            try
            {
                // Paired with RemoveIsBusy in the finally block, so the busy mark is released on
                // success, on cancellation and on any other exception.
                this.AddIsBusy();
                // Refresh cannot see new rows sooner than one second after it starts, because this
                // wait comes before the list is built.
                await System.Threading.Tasks.Task.Delay(1000);
                // Both builders run synchronously and return a new list on each call. Example: a
                // collection built with isSignOff true always gets the sign-off list, whatever the
                // company id.
                vettingQuestionList = _isSignOff ? GetSignOffComplianceEntityAsync(_companyId) : GetComplianceEntityAsync(_companyId);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
            // Stays null only when the cancellation catch ran. Refresh treats null like an empty
            // list and keeps its existing rows.
            return vettingQuestionList;
        }

        /// <summary>
        /// Builds the ongoing list in a fixed order: GLO_1 to GLO_5, then an optional GLO_6, then
        /// SM_1 and SM_2. That gives 8 entries for the id checked below and 7 for any other id.
        /// Statuses differ from entry to entry. Due dates are worked out from DateTime.Now at the
        /// moment the list is built, so two loads can give slightly different dates.
        /// </summary>
        public List<VettingApproverDetails> GetComplianceEntityAsync(string companyId)
        {
            List<VettingApproverDetails> references = new List<VettingApproverDetails>();
            // A one-time check with no due date, no frequency and no renewal days. It is completed
            // and also marked as passed.
            references.Add(new VettingApproverDetails()
            {
                VettingTitleId = "GLO_1",
                VettingTitleDescription = "Check if company already exists in ShipSure  as a supplier or customer.",
                VettingTitleStatusId = EnumsHelper.GetKeyValue(VettingQuestionsStatusEnum.Completed),
                VettingTitleStatusDescription = EnumsHelper.GetDescription(VettingQuestionsStatusEnum.Completed),
                FirstApproverResponsibility = "MDM",
                FirstApproverUserName = "Alex R",
                SecondApproverResponsibility = null,
                FirstApproverUserId = "00001",
                VettingDueDate = null,
                Frequency = null,
                RenewalDays = null,
                IsOneTimeCheckRequired = true,
                IsTitleMarkedAsPass = true,
                Notes = "This is sample text."
            });
            // Pending, due two days after the build time, with Frequency 12 and RenewalDays 30.
            references.Add(new VettingApproverDetails()
            {
                VettingTitleId = "GLO_2",
                VettingTitleDescription = "Company Type or Legal Status.",
                VettingTitleStatusId = EnumsHelper.GetKeyValue(VettingQuestionsStatusEnum.Pending),
                VettingTitleStatusDescription = EnumsHelper.GetDescription(VettingQuestionsStatusEnum.Pending),
                FirstApproverResponsibility = "MDM",
                FirstApproverUserName = "Alex R",
                SecondApproverResponsibility = null,
                FirstApproverUserId = "00001",
                VettingDueDate = DateTime.Now.AddDays(2),
                Frequency = 12,
                RenewalDays = 30,
                Notes = "This is sample text."
            });
            // Same schedule and status as GLO_2, but no first approver user id is set.
            references.Add(new VettingApproverDetails()
            {
                VettingTitleId = "GLO_3",
                VettingTitleDescription = "Company details are correct  (Registered Address & invoicing address).",
                VettingTitleStatusId = EnumsHelper.GetKeyValue(VettingQuestionsStatusEnum.Pending),
                VettingTitleStatusDescription = EnumsHelper.GetDescription(VettingQuestionsStatusEnum.Pending),
                FirstApproverResponsibility = "MDM",
                FirstApproverUserName = "Alex R",
                SecondApproverResponsibility = null,
                VettingDueDate = DateTime.Now.AddDays(2),
                Frequency = 12,
                RenewalDays = 30,
                Notes = "This is sample text."
            });
            // Its responsibility is not MDM, so its wrapper's IsMyResponsbility is false. It has
            // no first approver name and is due one year after the build time, with Frequency 24.
            references.Add(new VettingApproverDetails()
            {
                VettingTitleId = "GLO_4",
                VettingTitleDescription = "Company Contact Details are correct (Email, Telephone & Fax, web address).",
                VettingTitleStatusId = EnumsHelper.GetKeyValue(VettingQuestionsStatusEnum.Pending),
                VettingTitleStatusDescription = EnumsHelper.GetDescription(VettingQuestionsStatusEnum.Pending),
                FirstApproverResponsibility = "Legal",
                FirstApproverUserName = null,
                SecondApproverResponsibility = null,
                VettingDueDate = DateTime.Now.AddYears(1),
                Frequency = 24,
                RenewalDays = 30,
                Notes = "This is sample text."
            });
            // A pending one-time check with no schedule. Like GLO_4, its responsibility gives its
            // wrapper IsMyResponsbility false.
            references.Add(new VettingApproverDetails()
            {
                VettingTitleId = "GLO_5",
                VettingTitleDescription = "Bank Account Details.",
                VettingTitleStatusId = EnumsHelper.GetKeyValue(VettingQuestionsStatusEnum.Pending),
                VettingTitleStatusDescription = EnumsHelper.GetDescription(VettingQuestionsStatusEnum.Pending),
                FirstApproverResponsibility = "Marine",
                FirstApproverUserName = null,
                SecondApproverResponsibility = null,
                VettingDueDate = null,
                Frequency = null,
                RenewalDays = null,
                IsOneTimeCheckRequired = true,
                Notes = "This is sample text."
            });
            // The comparison is exact and case-sensitive. Any other id, including null, leaves
            // GLO_6 out, and the next entries follow GLO_5 directly.
            if (companyId == "CMVV0001")
            {
                // The only failed entry in this list, so TitleStatusKPI maps it to Failed. It
                // carries both approver names and a past document count of 3.
                references.Add(new VettingApproverDetails()
                {
                    VettingTitleId = "GLO_6",
                    VettingTitleDescription = "Transaction Currency.",
                    VettingTitleStatusId = EnumsHelper.GetKeyValue(VettingQuestionsStatusEnum.Failed),
                    VettingTitleStatusDescription = EnumsHelper.GetDescription(VettingQuestionsStatusEnum.Failed),
                    FirstApproverResponsibility = "Finance",
                    FirstApproverUserName = "Sam T",
                    SecondApproverUserName = "Jordan K",
                    PastApproverDocsCount = 3,
                    FirstApproverUserId = "00001",
                    PastApproverNotes = "This is test Note",
                    VettingDueDate = DateTime.Now.AddYears(1),
                    Frequency = 24,
                    RenewalDays = 30,
                    Notes = "This is sample text."
                });
            }
            // The only in-progress entry in this list. It keeps the same yearly schedule as GLO_6.
            references.Add(new VettingApproverDetails()
            {
                VettingTitleId = "SM_1",
                VettingTitleDescription = "Already registered?",
                VettingTitleStatusId = EnumsHelper.GetKeyValue(VettingQuestionsStatusEnum.InProgress),
                VettingTitleStatusDescription = EnumsHelper.GetDescription(VettingQuestionsStatusEnum.InProgress),
                FirstApproverResponsibility = "Finance",
                FirstApproverUserName = "Morgan L",
                SecondApproverUserName = "Sam T",
                PastApproverDocsCount = 3,
                FirstApproverUserId = "00001",
                PastApproverNotes = "This is test Note",
                VettingDueDate = DateTime.Now.AddYears(1),
                Frequency = 24,
                RenewalDays = 30,
                Notes = "This is sample text."
            });
            // Its first responsibility is null, so its wrapper's IsMyResponsbility is false. It is
            // completed and has only a second approver name set.
            references.Add(new VettingApproverDetails()
            {
                VettingTitleId = "SM_2",
                VettingTitleDescription = "Agree to Supplier Code of Conduct.",
                VettingTitleStatusId = EnumsHelper.GetKeyValue(VettingQuestionsStatusEnum.Completed),
                VettingTitleStatusDescription = EnumsHelper.GetDescription(VettingQuestionsStatusEnum.Completed),
                FirstApproverResponsibility = null,
                SecondApproverUserName = "Casey",
                PastApproverDocsCount = 3,
                FirstApproverUserId = "00001",
                PastApproverNotes = "This is test Note",
                VettingDueDate = DateTime.Now.AddYears(1),
                Frequency = 24,
                RenewalDays = 30,
                Notes = "This is sample text."
            });
            // A new list is built on every call, so a caller may keep or change it without
            // affecting later loads.
            return references;
        }

        /// <summary>
        /// Builds the sign-off list in the same order as the other builder: 7 entries, or 8 when
        /// GLO_6 is added for its own id. Every entry here is completed, has MDM responsibility,
        /// has second approver id and name, and has an approver with an approval date two days
        /// before the build time. No entry has a due date, a frequency or renewal days.
        /// </summary>
        public List<VettingApproverDetails> GetSignOffComplianceEntityAsync(string companyId)
        {
            List<VettingApproverDetails> references = new List<VettingApproverDetails>();
            // Flagged as a one-time check. In this list only GLO_4 and SM_1 carry the same flag.
            references.Add(new VettingApproverDetails()
            {
                VettingTitleId = "GLO_1",
                VettingTitleDescription = "Check if company already exists in ShipSure  as a supplier or customer.",
                VettingTitleStatusId = EnumsHelper.GetKeyValue(VettingQuestionsStatusEnum.Completed),
                VettingTitleStatusDescription = EnumsHelper.GetDescription(VettingQuestionsStatusEnum.Completed),
                FirstApproverResponsibility = "MDM",
                FirstApproverUserName = "Alex R",
                SecondApproverUserId = "Alex",
                SecondApproverUserName = "Alex R",
                PastApproverDocsCount = 3,
                FirstApproverUserId = "00001",
                PastApproverNotes = "This is test Note",
                VettingDueDate = null,
                Frequency = null,
                RenewalDays = null,
                IsOneTimeCheckRequired = true,
                Approver = "Alex R",
                ApproverDate = DateTime.Now.AddDays(-2),
                Notes = "This is sample text"
            });
            references.Add(new VettingApproverDetails()
            {
                VettingTitleId = "GLO_2",
                VettingTitleDescription = "Company Type or Legal Status.",
                
                VettingTitleStatusId = EnumsHelper.GetKeyValue(VettingQuestionsStatusEnum.Completed),
                VettingTitleStatusDescription = EnumsHelper.GetDescription(VettingQuestionsStatusEnum.Completed),
                FirstApproverResponsibility = "MDM",
                FirstApproverUserName = "Alex R",
                SecondApproverUserId = "Sam",
                SecondApproverUserName = "Sam T",
                PastApproverDocsCount = 3,
                FirstApproverUserId = "00001",
                PastApproverNotes = "This is test Note",
                VettingDueDate = null,
                Frequency = null,
                RenewalDays = null,
                Approver = "Sam",
                ApproverDate = DateTime.Now.AddDays(-2),
                Notes = "This is sample text"
            });
            references.Add(new VettingApproverDetails()
            {
                VettingTitleId = "GLO_3",
                VettingTitleDescription = "Company details are correct  (Registered Address & invoicing address).",               
                VettingTitleStatusId = EnumsHelper.GetKeyValue(VettingQuestionsStatusEnum.Completed),
                VettingTitleStatusDescription = EnumsHelper.GetDescription(VettingQuestionsStatusEnum.Completed),
                FirstApproverResponsibility = "MDM",
                FirstApproverUserName = "Alex R",
                SecondApproverUserId = "Jordan",
                SecondApproverUserName = "Jordan K",
                PastApproverDocsCount = 3,
                FirstApproverUserId = "00001",
                PastApproverNotes = "This is test Note",
                VettingDueDate = null,
                Frequency = null,
                RenewalDays = null,
                Approver = "Sam",
                ApproverDate = DateTime.Now.AddDays(-2),
                Notes = "This is sample text"
            });
            references.Add(new VettingApproverDetails()
            {
                VettingTitleId = "GLO_4",
                VettingTitleDescription = "Company Contact Details are correct (Email, Telephone & Fax, web address).", 
                VettingTitleStatusId = EnumsHelper.GetKeyValue(VettingQuestionsStatusEnum.Completed),
                VettingTitleStatusDescription = EnumsHelper.GetDescription(VettingQuestionsStatusEnum.Completed),
                FirstApproverResponsibility = "MDM",
                FirstApproverUserName = null,
                SecondApproverUserId = "Sam",
                SecondApproverUserName = "Sam T",
                PastApproverDocsCount = 3,
                FirstApproverUserId = "00001",
                PastApproverNotes = "This is test Note",
                VettingDueDate = null,
                Frequency = null,
                RenewalDays = null,
                IsOneTimeCheckRequired = true,
                Approver = "Sam",
                ApproverDate = DateTime.Now.AddDays(-2),
                Notes = "This is sample text"
            });
            // Its description is worded differently from GLO_5 in the other list, so the text
            // shown for this title depends on the mode.
            references.Add(new VettingApproverDetails()
            {
                VettingTitleId = "GLO_5",
                VettingTitleDescription = "Banking Details",               
                VettingTitleStatusId = EnumsHelper.GetKeyValue(VettingQuestionsStatusEnum.Completed),
                VettingTitleStatusDescription = EnumsHelper.GetDescription(VettingQuestionsStatusEnum.Completed),
                FirstApproverResponsibility = "MDM",
                FirstApproverUserName = null,
                SecondApproverUserId = "Sam",
                SecondApproverUserName = "Sam T",
                PastApproverDocsCount = 3,
                FirstApproverUserId = "00001",
                PastApproverNotes = "This is test Note",
                VettingDueDate = null,
                Frequency = null,
                RenewalDays = null,
                Approver = "Sam",
                ApproverDate = DateTime.Now.AddDays(-2),
                Notes = "This is sample text"
            });
            // Checks a different id from the one the other builder checks. No single id therefore
            // adds GLO_6 to both lists.
            if (companyId == "CMVV0003")
            {
                references.Add(new VettingApproverDetails()
                {
                    VettingTitleId = "GLO_6",
                    VettingTitleDescription = "Transaction Currency.",                   
                    VettingTitleStatusId = EnumsHelper.GetKeyValue(VettingQuestionsStatusEnum.Completed),
                    VettingTitleStatusDescription = EnumsHelper.GetDescription(VettingQuestionsStatusEnum.Completed),
                    FirstApproverResponsibility = "MDM",
                    FirstApproverUserName = "Sam T",
                    SecondApproverUserId = "Jordan",
                    SecondApproverUserName = "Jordan K",
                    PastApproverDocsCount = 3,
                    FirstApproverUserId = "00001",
                    PastApproverNotes = "This is test Note",
                    VettingDueDate = null,
                    Frequency = null,
                    RenewalDays = null,
                    Approver = "Jordan",
                    ApproverDate = DateTime.Now.AddDays(-2),
                    Notes = "This is sample text"
                });
            }
            // Completed here but in progress in the other list, so its status KPI depends on the
            // mode.
            references.Add(new VettingApproverDetails()
            {
                VettingTitleId = "SM_1",
                VettingTitleDescription = "Already registered?",              
                VettingTitleStatusId = EnumsHelper.GetKeyValue(VettingQuestionsStatusEnum.Completed),
                VettingTitleStatusDescription = EnumsHelper.GetDescription(VettingQuestionsStatusEnum.Completed),
                FirstApproverResponsibility = "MDM",
                FirstApproverUserName = "Morgan L",
                SecondApproverUserId = "Sam",
                SecondApproverUserName = "Sam T",
                PastApproverDocsCount = 3,
                FirstApproverUserId = "00001",
                PastApproverNotes = "This is test Note",
                VettingDueDate = null,
                Frequency = null,
                RenewalDays = null,
                IsOneTimeCheckRequired = true,
                Approver = "Sam",
                ApproverDate = DateTime.Now.AddDays(-2),
                Notes = "This is sample text"
            });
            references.Add(new VettingApproverDetails()
            {
                VettingTitleId = "SM_2",
                VettingTitleDescription = "Agree to Supplier Code of Conduct.",               
                VettingTitleStatusId = EnumsHelper.GetKeyValue(VettingQuestionsStatusEnum.Completed),
                VettingTitleStatusDescription = EnumsHelper.GetDescription(VettingQuestionsStatusEnum.Completed),
                FirstApproverResponsibility = "MDM",
                FirstApproverUserName = null,
                SecondApproverUserId = "Casey",
                SecondApproverUserName = "Casey",
                PastApproverDocsCount = 3,
                FirstApproverUserId = "00001",
                PastApproverNotes = "This is test Note",
                VettingDueDate = null,
                Frequency = null,
                RenewalDays = null,
                Approver = "Casey",
                ApproverDate = DateTime.Now.AddDays(-2),
                Notes = "This is sample text"
            });
            return references;
        }

        /// <summary>
        /// Opens the company-maintainer attachment dialog in this collection's navigation context.
        /// It passes an empty init dictionary and null as the last argument.
        /// </summary>
        void ViewDocument(CompanyMaintainerVettingTitleWrapper entityWrapper)
        {
            Dictionary<string, object> initData = new Dictionary<string, object>();
            VMService.ModuleNavigationService.CompanyMaintainerNavigation.CompanyMaintainerViewAttachmentDialogView(NavigationContext, initData, null);
        }

        /// <summary>
        /// Command action. It replaces ApproverDetail with a newly built object, and the property
        /// setter then notifies bound views.
        /// </summary>
        void GetApproverDetail(string approverId)
        {
            ApproverDetail = GetPastApprovalDetails(approverId);
        }

        /// <summary>
        /// Returns a new object on each call. It sets a responsibility text, the completed-status
        /// description and CompletedDate at the moment of the call, and leaves AcceptedBy null and
        /// ApproverLevel 0.
        /// </summary>
        public PastApprovalDetails GetPastApprovalDetails(string aprroverId)
        {
            return new PastApprovalDetails()
            {
                Responsibility = "FD Review",
                Status = EnumsHelper.GetDescription(VettingQuestionsStatusEnum.Completed),
                CompletedDate = DateTime.Now
            };
        }
        #endregion Private Methods

        #region Public Methods
        /// <summary>
        /// Declared async void, so callers cannot await it. An exception from GetItems other than
        /// cancellation is raised on the synchronization context rather than returned to the
        /// caller.
        /// </summary>
        public override async void Refresh()
        {
            List<VettingApproverDetails> vettingQuestionList = await GetItems();
            // Existing rows are replaced by the newly loaded ones.
            if(vettingQuestionList != null && vettingQuestionList.Any())
            {
                // Clear runs before AddRange so that rows from an earlier load are not kept beside
                // the new ones. A null or empty result skips both steps, and the previous rows
                // stay.
                this.Clear();
                // Each entry gets its own wrapper, which shares this collection's navigation
                // context. Each wrapper works out its own IsMyResponsbility value when it is
                // constructed.
                this.AddRange(vettingQuestionList.Select(x => new CompanyMaintainerVettingTitleWrapper(x, this.NavigationContext)));
            }
            // Runs on every path, including when nothing was loaded, and only after any row
            // replacement has finished.
            base.Refresh();
        }
        /// <summary>
        /// Drops the approver detail and the cached command, then runs the base cleanup last. A
        /// later access to the command getter would build a new command.
        /// </summary>
        public override void Cleanup()
        {
            if (_approverDetail != null)
            {
                _approverDetail = null;
            }
            _getApproverDetailCommand = null;
            base.Cleanup();
        }
        #endregion Public Methods
    }
}
