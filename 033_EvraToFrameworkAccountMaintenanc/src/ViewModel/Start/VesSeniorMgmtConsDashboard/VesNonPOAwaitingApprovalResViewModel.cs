/*
 * Wraps a VesNonPOAwaitingApprovalRes entity, exposing its invoice fields as bindable properties
 * along with approval texts derived from them. The four-argument constructor wraps the entity and
 * then starts InitializeInvoice. That method builds the role texts for who authorised and who must
 * authorise from a level-to-roles dictionary, then formats a done/required level counter and its
 * visibility flag. When InvoiceAuthorisationLevel is set and is neither 0 nor 1, it first awaits
 * GetAuthoriserName, which fetches the invoice audit log through the accounts service and picks
 * the latest authoriser for the completed level. Because InitializeInvoice is async void, the
 * constructor returns before these texts are filled, and each text is announced with its own
 * change notification.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.DataServices.Shared.Enumerations.EnumsHelper;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesSeniorMgmtConsDashboard
{
	public class VesNonPOAwaitingApprovalResViewModel : BaseEntityWrapper<VesNonPOAwaitingApprovalRes>
    {
        #region Private Variable

        /// <summary>
        /// Backing fields for Authlimits and VesManagementDetailsList. They live on the view model
        /// rather than on Entity, so they are not part of the wrapped response.
        /// </summary>
        private AccountVesselManagementDetail _authLimits;
        private AccountVesselManagementDetail _vesManagementDetailsList;

        #endregion

        #region Property 
        /// <summary>
        /// Entity-backed properties follow one pattern. Writes are dropped when there is no entity,
        /// AddConditionalIsDirty runs only when object.Equals finds a real change, and
        /// PropertyChanged is raised on every write to a held entity, even an unchanged one.
        /// </summary>
        public string CoyId
        {
            get { return Entity == null ? null : Entity.CoyId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CoyId, value))
                    {
                        Entity.CoyId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CoyId);
                }
            }
        }

        public string CoyName
        {
            get { return Entity == null ? null : Entity.CoyName; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CoyName, value))
                    {
                        Entity.CoyName = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CoyName);
                }
            }
        }

        public string SupplierName
        {
            get { return Entity == null ? null : Entity.SupplierName; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.SupplierName, value))
                    {
                        Entity.SupplierName = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => SupplierName);
                }
            }
        }

        public string CurId
        {
            get { return Entity == null ? null : Entity.CurId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CurId, value))
                    {
                        Entity.CurId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CurId);
                }
            }
        }

        public decimal? Amount
        {
            get { return Entity == null ? null : Entity.Amount; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.Amount, value))
                    {
                        Entity.Amount = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => Amount);
                }
            }
        }

        public decimal? ConvertedAmount
        {
            get { return Entity == null ? null : Entity.ConvertedAmount; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.ConvertedAmount, value))
                    {
                        Entity.ConvertedAmount = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => ConvertedAmount);
                }
            }
        }

        public string VoucherNo
        {
            get { return Entity == null ? null : Entity.VoucherNo; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.VoucherNo, value))
                    {
                        Entity.VoucherNo = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => VoucherNo);
                }
            }
        }

        public DateTime? SupplierDate
        {
            get { return Entity == null ? null : Entity.SupplierDate; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.SupplierDate, value))
                    {
                        Entity.SupplierDate = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => SupplierDate);
                }
            }
        }

        public DateTime? DueDate
        {
            get { return Entity == null ? null : Entity.DueDate; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.DueDate, value))
                    {
                        Entity.DueDate = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => DueDate);
                }
            }
        }

        public int RequiredAuthLevel
        {
            get
            {
                return Entity.RequiredAuthLevel;
            }
            // Unlike the other entity-backed setters, this one raises PropertyChanged only when
            // the value actually changes.
            set
            {
                if (Entity == null) return;
                if (Entity.RequiredAuthLevel != value)
                {
                    Entity.RequiredAuthLevel = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => RequiredAuthLevel);
                }

            }
        }

        /// <summary>
        /// Plain auto-property with no notification of its own. InitializeInvoice raises
        /// PropertyChanged for it by hand after computing it.
        /// </summary>
        public bool RequiredAuthLevelVisibility { get; set; }

        public int AuthLevelDone
        {
            get { return Entity == null ? default(int) : Entity.AuthLevelDone; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.AuthLevelDone, value))
                    {
                        Entity.AuthLevelDone = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AuthLevelDone);
                }
            }
        }

        public decimal? WelnerenAuthLevel1
        {
            get { return Entity == null ? null : Entity.WelnerenAuthLevel1; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.WelnerenAuthLevel1, value))
                    {
                        Entity.WelnerenAuthLevel1 = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => WelnerenAuthLevel1);
                }
            }
        }

        public decimal? WelnerenAuthLevel2
        {
            get { return Entity == null ? null : Entity.WelnerenAuthLevel2; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.WelnerenAuthLevel2, value))
                    {
                        Entity.WelnerenAuthLevel2 = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => WelnerenAuthLevel2);
                }
            }
        }

        public decimal? WelnerenAuthLevel3
        {
            get { return Entity == null ? null : Entity.WelnerenAuthLevel3; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.WelnerenAuthLevel3, value))
                    {
                        Entity.WelnerenAuthLevel3 = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => WelnerenAuthLevel3);
                }
            }
        }

        public decimal? WelnerenAuthOfficeLimit
        {
            get { return Entity == null ? null : Entity.WelnerenAuthOfficeLimit; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.WelnerenAuthOfficeLimit, value))
                    {
                        Entity.WelnerenAuthOfficeLimit = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => WelnerenAuthOfficeLimit);
                }
            }
        }

        public decimal? WelnerenAuthVesselLimit
        {
            get { return Entity == null ? null : Entity.WelnerenAuthVesselLimit; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.WelnerenAuthVesselLimit, value))
                    {
                        Entity.WelnerenAuthVesselLimit = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => WelnerenAuthVesselLimit);
                }
            }
        }
        public int? InvoiceAuthorisationLevel
        {
            get { return Entity == null ? null : Entity.InvoiceAuthorisationLevel; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.InvoiceAuthorisationLevel, value))
                    {
                        Entity.InvoiceAuthorisationLevel = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => InvoiceAuthorisationLevel);
                }
            }
        }

        /// <summary>
        /// These four texts are plain auto-properties filled by InitializeInvoice and
        /// GetAuthoriserName. Those methods raise PropertyChanged for them explicitly, because the
        /// setters do not.
        /// </summary>
        public string AuthDoneByRole { get; set; }

        public string AuthRequiredByRole { get; set; }

        public string RequiredAuthLevelDone { get; set; }

        public string AuthoriserName { get; set; }

        

        /// <summary>
        /// base.Set stores the value in the backing field. Unlike the entity-backed properties, no
        /// AddConditionalIsDirty call is made here.
        /// </summary>
        public AccountVesselManagementDetail Authlimits
        {
            get { return _authLimits; }
            set { base.Set(() => Authlimits, ref _authLimits, value); }
        }

        public AccountVesselManagementDetail VesManagementDetailsList
        {
            get { return _vesManagementDetailsList; }
            set { base.Set(() => VesManagementDetailsList, ref _vesManagementDetailsList, value); }
        }

        /// <summary>
        /// Recomputed on every read. The global-settings group currency wins when settings exist
        /// and the value is non-blank; otherwise the value EnumsHelper.GetKeyValue returns for
        /// CurrencyConstants.Group is used.
        /// </summary>
        public string GroupCurrency
        {
            get
            {
                string groupCurrency = EnumsHelper.GetKeyValue(CurrencyConstants.Group);
                return VMService.ModuleService.GlobalSettings == null || string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.GroupCurrency)
                    ? groupCurrency
                    : VMService.ModuleService.GlobalSettings.GroupCurrency;
            }
        }
        #endregion

        #region Constructors


        /// <summary>
        /// Entity must be in place before InitializeInvoice reads the levels, which is why the call
        /// sits in the body after the chained constructor. The call is not awaited, so the approval
        /// texts may still be filling after construction returns.
        /// </summary>
        public VesNonPOAwaitingApprovalResViewModel(VesNonPOAwaitingApprovalRes entity,
                                                    List<AccountVesselManagementDetail> vesManagementDetailsList,
                                       Dictionary<int?, List<string>> authRoles, INavigationContext context)
            : this(entity, context, true)
        {
            InitializeInvoice(vesManagementDetailsList, authRoles);
        }

        /// <summary>
        /// Constructors handed an entity pass false as the third base flag; those that build a
        /// fresh VesNonPOAwaitingApprovalRes pass true.
        /// </summary>
        public VesNonPOAwaitingApprovalResViewModel(VesNonPOAwaitingApprovalRes entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity, context, false, isStartMarkingDirty, true)
        { }

        public VesNonPOAwaitingApprovalResViewModel(INavigationContext context) : this(context, true) { }

        public VesNonPOAwaitingApprovalResViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new VesNonPOAwaitingApprovalRes(), context, true, isStartMarkingDirty, true)
        { }


        /// <summary>
        /// Passes no entity to the base, so the null-entity fallbacks of the getters apply until an
        /// Entity exists.
        /// </summary>
        public VesNonPOAwaitingApprovalResViewModel() { }

        #endregion

        /// <summary>
        /// Derives the done-by role, authoriser name, required-by role, level counter and
        /// visibility flag from the entity's levels and the roles dictionary. Steps run in order,
        /// and a failure stops the remaining steps.
        /// </summary>
        private async void InitializeInvoice(List<AccountVesselManagementDetail> vesManagementDetailsList,
                                       Dictionary<int?, List<string>> roles)
        {
            try
            {
            // Levels 0 and 1 show no done-by role. For example, InvoiceAuthorisationLevel 1 leaves
            // AuthDoneByRole null and skips the authoriser lookup.
            if (InvoiceAuthorisationLevel.HasValue && (InvoiceAuthorisationLevel.Value == 1 || InvoiceAuthorisationLevel.Value == 0))
            {
                AuthDoneByRole = null;
            }
            else if (InvoiceAuthorisationLevel.HasValue)
            {
                // Any other set level lists the roles keyed by AuthLevelDone, joined by "/". For
                // example, AuthLevelDone 2 with roles[2] = {A, B} builds "A/B/", which is trimmed
                // below to "A/B". The int level converts to the dictionary's int? key, and a level
                // with no entry throws, which the outer catch absorbs.
                AuthDoneByRole = "";
                if (roles != null && roles.Any())
                {
                    foreach (string role in roles[AuthLevelDone])
                    {
                        AuthDoneByRole += role + "/";
                    }
                }
                // Dropping the last character removes the trailing "/". The blank check avoids
                // calling Substring on an empty string, where Length - 1 would be -1.
                if (!string.IsNullOrWhiteSpace(AuthDoneByRole))
                {
                    AuthDoneByRole = AuthDoneByRole.Substring(0, AuthDoneByRole.Length - 1);
                    
                }
                // Awaited so that the authoriser lookup finishes before the required-role text and
                // the level counter are built below.
                await GetAuthoriserName();
            }
            // Raised on every path. When InvoiceAuthorisationLevel is null, AuthDoneByRole keeps
            // whatever value it held before.
            RaisePropertyChanged(() => AuthDoneByRole);
            // Required roles come from the level that must act next. Level 0 and a missing level
            // both read roles[1], and any other level n reads roles[n]; for example, level 3 lists
            // roles[3].
            AuthRequiredByRole = "";
            if (roles != null && roles.Any())
            {
                if (InvoiceAuthorisationLevel.HasValue)
                {
                    if (InvoiceAuthorisationLevel.Value == 0)
                    {
                        foreach (string role in roles[InvoiceAuthorisationLevel.Value + 1])
                        {
                            AuthRequiredByRole += role + "/";
                        }
                    }
                    else
                    {
                        foreach (string role in roles[InvoiceAuthorisationLevel.Value])
                        {
                            AuthRequiredByRole += role + "/";
                        }
                    }


                }
                else
                {
                    foreach (string role in roles[1])
                    {
                        AuthRequiredByRole += role + "/";
                    }
                }

            }
            // The notification is raised only when some role was found. An empty result leaves the
            // text as "" with no PropertyChanged call.
            if (!string.IsNullOrWhiteSpace(AuthRequiredByRole))
            {
                AuthRequiredByRole = AuthRequiredByRole.Substring(0, AuthRequiredByRole.Length - 1);
                RaisePropertyChanged(() => AuthRequiredByRole);

            }

            // The counter shows levels done over levels required. For example, AuthLevelDone 1 and
            // RequiredAuthLevel 3 give "(1/3)", and a required level of 0 yields an empty string.
            if (RequiredAuthLevel != 0)
            {
                RequiredAuthLevelDone = "(" + AuthLevelDone + "/" + RequiredAuthLevel + ")";
            }
            else
            {
                RequiredAuthLevelDone = string.Empty;
            }
            RaisePropertyChanged(() => RequiredAuthLevelDone);

            // Visible when either count is non-zero. For example, 0 done and 0 required hides it,
            // while 0 done and 2 required shows it.
            RequiredAuthLevelVisibility = AuthLevelDone != 0 || RequiredAuthLevel != 0;
            RaisePropertyChanged(() => RequiredAuthLevelVisibility);
            }
            catch (Exception)
            {
                // The approval texts keep whatever was set before the failure.
            }


        }

        /// <summary>
        /// Fetches the audit log for this company and voucher, then sets AuthoriserName to whoever
        /// last logged the authorisation event matching AuthLevelDone. Exceptions other than
        /// cancellation leave this method after the finally block and reach the caller's catch.
        /// </summary>
        private async Task GetAuthoriserName()
        {

            List<InvoiceAuditLogDetail> auditLogDetail = null;

            // The previous token is released before a new one is made, so each lookup runs under
            // its own token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            
            try
            {
                // AddIsBusy is paired with RemoveIsBusy in the finally block, so the busy mark is
                // removed on success, cancellation and failure alike.
                AddIsBusy();

                // The request is keyed by the entity's CoyId and VoucherNo, with
                // FetchVesInvAuditLogs switched off.
                var data = await VMService.DataService.AccountsServiceCoreAPI.GetInvoiceAuditLog(new Common.Model.Finance.GetInvoiceAuditLogRequest
                {
                    AccountingCompanyId = CoyId,
                    VoucherNumber = VoucherNo,
                    FetchVesInvAuditLogs = false
                }, token);

                if (data != null)
                {
                    // Materialised once so the filtering below can enumerate it repeatedly. A null
                    // response leaves the list null.
                    auditLogDetail = data.ToList();
                }

            }
            catch (OperationCanceledException)
            {
                // A cancelled lookup only clears the busy flag. AuthoriserName keeps its old value
                // because the list stays null.
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null or empty log leaves AuthoriserName unchanged and raises no notification.
            if (auditLogDetail != null && auditLogDetail.Any())
            {
                // Levels 1, 2 and 3 map to the first, second and third officer authorisation
                // events, matched by their description text. The newest LogDate wins, and
                // FirstOrDefault gives null when no such event is logged. Any other level clears
                // the name.
                switch (AuthLevelDone)
                {
                    case 1:
                        AuthoriserName = auditLogDetail.Where(x => x.Event == InvoiceAuditLogEventType.FirstOfficerAuthorisation.GetDescription()).OrderByDescending(x => x.LogDate).Select(x => x.UpdatedBy).FirstOrDefault();
                        RaisePropertyChanged(() => AuthoriserName);

                        break;
                    case 2:
                        AuthoriserName = auditLogDetail.Where(x => x.Event == InvoiceAuditLogEventType.SecondOfficerAuthorisation.GetDescription()).OrderByDescending(x => x.LogDate).Select(x => x.UpdatedBy).FirstOrDefault();
                        RaisePropertyChanged(() => AuthoriserName);
                        break;
                    case 3:
                        AuthoriserName = auditLogDetail.Where(x => x.Event == InvoiceAuditLogEventType.ThirdOfficerAuthorisation.GetDescription()).OrderByDescending(x => x.LogDate).Select(x => x.UpdatedBy).FirstOrDefault();
                        RaisePropertyChanged(() => AuthoriserName);

                        break;
                    default:
                        AuthoriserName = null;
                        RaisePropertyChanged(() => AuthoriserName);
                        break;
                }
                
            }
        }
    }
}
