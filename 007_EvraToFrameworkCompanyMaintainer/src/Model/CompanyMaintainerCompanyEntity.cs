/*
 * Holds the display state of one company in the company maintainer: identity, type and category,
 * status values, request, in-progress and failed counts, vetting and question status, and who
 * requested, validated, vetted and signed off. Most properties write through the base Set so
 * bindings see each change, while the plain auto-properties change silently. A second class wraps
 * a VettingApproverSummary and turns its vetting status short code into a VettingStatusKPI. It
 * falls back to Requested when there is no entity, the code is blank, or the status is not one of
 * the seven it maps.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.CompanyMaintainer.Model
{
    public class CompanyMaintainerCompanyEntity : BaseViewModel
    {
        #region Company Details

        private string _companyType;

        public string CompanyType
        {
            get { return _companyType; }
            set { Set(() => CompanyType, ref _companyType, value); }
        }

        private string _companyTypeId;

        public string CompanyTypeId
        {
            get { return _companyTypeId; }
            set { Set(() => CompanyTypeId, ref _companyTypeId, value); }
        }

        private string _category;

        public string Category
        {
            get { return _category; }
            set { Set(() => Category, ref _category, value); }
        }

        private string _categoryId;

        public string CategoryId
        {
            get { return _categoryId; }
            set { Set(() => CategoryId, ref _categoryId, value); }
        }

        /// <summary>
        /// The list as a whole is the bound value, so a notification follows only when a new list
        /// is assigned here; adding or removing items in the current list raises none. The single
        /// chosen status is held apart, in CompanyStatusId.
        /// </summary>
        private List<Lookup> _companyStatus;

        public List<Lookup> CompanyStatus
        {
            get { return _companyStatus; }
            set { Set(() => CompanyStatus, ref _companyStatus, value); }
        }

        private string _companyId;

        public string CompanyId
        {
            get { return _companyId; }
            set { Set(() => CompanyId, ref _companyId, value); }
        }

        private string _companyName;

        public string CompanyName
        {
            get { return _companyName; }
            set { Set(() => CompanyName, ref _companyName, value); }
        }

        /// <summary>
        /// The three counters are plain ints and read 0 until a caller assigns them, so a company
        /// with no loaded counts shows zeros rather than blanks.
        /// </summary>
        private int _requestCount;

        public int RequestCount
        {
            get { return _requestCount; }
            set { Set(() => RequestCount, ref _requestCount, value); }
        }

        private int _inProgressCount;

        public int InProgressCount
        {
            get { return _inProgressCount; }
            set { Set(() => InProgressCount, ref _inProgressCount, value); }
        }

        private int _failedCount;

        public int FailedCount
        {
            get { return _failedCount; }
            set { Set(() => FailedCount, ref _failedCount, value); }
        }

        private string _vettingStatusId;

        public string VettingStatusId
        {
            get { return _vettingStatusId; }
            set { Set(() => VettingStatusId, ref _vettingStatusId, value); }
        }

        private string _vettingStatusName;

        public string VettingStatusName
        {
            get { return _vettingStatusName; }
            set { Set(() => VettingStatusName, ref _vettingStatusName, value); }
        }

        /// <summary>
        /// Null means no renewal date is known. A bound view can tell that apart from a real date.
        /// </summary>
        private DateTime? _renewalDueDate;

        public DateTime? RenewalDueDate
        {
            get { return _renewalDueDate; }
            set { Set(() => RenewalDueDate, ref _renewalDueDate, value); }
        }

        private string _companyStatusId;

        public string CompanyStatusId
        {
            get { return _companyStatusId; }
            set { Set(() => CompanyStatusId, ref _companyStatusId, value); }
        }
        private string _vettingStatusTitle;

        public string VettingStatusTitle
        {
            get { return _vettingStatusTitle; }
            set { Set(() => VettingStatusTitle, ref _vettingStatusTitle, value); }
        }

        /// <summary>
        /// These auto-properties, and ValidatedDate below, raise no change notification. A view
        /// bound to them keeps its old value if they are changed after binding, so they should be
        /// filled before the entity is shown.
        /// </summary>
        public string RequestedBy { get; set; }
        public string ValidatedBy { get; set; }
        public string VettingBy { get; set; }
        public DateTime? RequestedDate { get; set; }
        public string TypeOfSupplier { get; set; }
        private string _vettingQuestionStatusId;

        public string VettingQuestionStatusId
        {
            get { return _vettingQuestionStatusId; }
            set { Set(() => VettingQuestionStatusId, ref _vettingQuestionStatusId, value); }
        }
        private string _vettingQuestionStatusName;
        public string SignOffId { get; set; }
        public string SignOffBy { get; set; }
        public string CompanyRequestType { get; set; }

        public string VettingQuestionStatusName
        {
            get
            {
                return _vettingQuestionStatusName;
            }
            set
            {
                Set(() => VettingQuestionStatusName, ref _vettingQuestionStatusName, value);
            }
        }

        public DateTime? ValidatedDate { get; set; }

        #endregion
    }

    /// <summary>
    /// The wrapped VettingApproverSummary is the source for the KPI below. The two flags are view
    /// state that the wrapper keeps for its owner.
    /// </summary>
    public class CompanyMaintainerCompanyEntityWrapper : BaseEntityWrapper<VettingApproverSummary>
    {
        private bool _isCalledFromSignOffPage;

        public bool IsCalledFromSignOffPage
        {
            get
            {
                return _isCalledFromSignOffPage;
            }
            set
            {
                Set(() => IsCalledFromSignOffPage, ref _isCalledFromSignOffPage, value);
            }
        }

        private bool _isReadOnly;
        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            set { Set(() => IsReadOnly, ref _isReadOnly, value); }
        }

        public CompanyMaintainerCompanyEntityWrapper(VettingApproverSummary entity, INavigationContext context)
            : base(entity, context, true)
        {
            
        }

        /// <summary>
        /// This constructor passes no entity to the base. Whenever Entity is null, VettingStatusKPI
        /// returns Requested.
        /// </summary>
        public CompanyMaintainerCompanyEntityWrapper()
        {
        }

        /// <summary>
        /// Computed on each read with no backing field and no notification of its own. A change to
        /// the entity's short code shows only when the binding reads the property again.
        /// </summary>
        public VettingStatusKPI VettingStatusKPI
        {
            get
            {
                // A null entity or a blank code, such as "" or "  ", skips the lookup and falls
                // through to the Requested default at the end.
                if (Entity != null && string.IsNullOrWhiteSpace(Entity.VettingStatusShortCode) == false)
                {
                    // The short code is matched against VettingStatusEnum by id. The switch then
                    // maps each status one-to-one onto the KPI value of the same name.
                    var vettingStatus = EnumsHelper.GetEnumById<VettingStatusEnum>(Entity.VettingStatusShortCode);
                    switch (vettingStatus)
                    {
                        case VettingStatusEnum.Requested:
                            return VettingStatusKPI.Requested;

                        case VettingStatusEnum.Disapproved:
                            return VettingStatusKPI.Disapproved;

                        case VettingStatusEnum.Pending:
                            return VettingStatusKPI.Pending;

                        case VettingStatusEnum.InProgress:
                            return VettingStatusKPI.InProgress;

                        case VettingStatusEnum.Failed:
                            return VettingStatusKPI.Failed;

                        case VettingStatusEnum.Vetting:
                            return VettingStatusKPI.Vetting;

                        case VettingStatusEnum.Certified:
                            return VettingStatusKPI.Certified;

                        // Any status outside the seven listed cases is shown as Requested, the
                        // same as missing data.
                        default:
                            return VettingStatusKPI.Requested;
                    }
                }
                return VettingStatusKPI.Requested;
            }
        }
    }
}
