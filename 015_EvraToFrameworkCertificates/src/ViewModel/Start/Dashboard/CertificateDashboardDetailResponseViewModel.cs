/*
 * Presents one vessel's certificate dashboard response as a row of clickable count cells. Each
 * cell property builds its LandingPageDetails through CreateCell the first time it is read and
 * then keeps it. The entity's count, the vessel id and name, and the click delegate are copied
 * into the cell at that moment and are not refreshed later. The caller must therefore assign
 * ActionCommandMethod before anything first reads a cell, or those cells keep whatever delegate
 * was set then. The selection, sentinel score and arrow flags are plain notifying state that this
 * class only stores and never sets itself.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Dashboard
{
    /// <summary>
    /// One vessel row of the certificate dashboard: the vessel and its counts, each count as a cell
    /// (LandingPageDetails) of its dashboard type that opens the matching certificate list when
    /// clicked, and the arrow flags that mark which group of the row is open.
    /// </summary>
    public class CertificateDashboardDetailResponseViewModel : BaseWrapper<CertificateDashboardDetailResponse>
    {
        #region Private properties

        private bool _isSelected;
        /// <summary>
        /// Read only inside CreateCell, when a cell is first built. Replacing it afterwards leaves
        /// cells that were already created holding the earlier delegate.
        /// </summary>
        private Action<LandingPageDetails> _actionCommandMethod;
        private VesselSentinelScoreResponseViewModel _vesselSentinelValue;
        /// <summary>
        /// One flag for each group of cells. Nothing in this class sets or clears them, so which
        /// group shows its arrow depends entirely on the code that owns the rows.
        /// </summary>
        private bool _showTotalActiveCertificatesArrowFlag;
        private bool _showOverdueArrowFlag;
        private bool _showExpiringIn30DaysArrowFlag;
        private bool _showWithinSurveyRangeInArrowFlag;
        private bool _showAttachmentMissingArrowFlag;
        private bool _showDeactivatedCertificatesArrowFlag;
        private bool _showDeletedCertificatesArrowFlag;
        private bool _showUpdateCertificatesArrowFlag;
        private bool _showPMSCertificatesArrowFlag;
        private bool _showLinkOrderArrowFlag;
        private bool _showDaughterOverdueArrowFlag;
        /// <summary>
        /// Caches for the cell properties below. Each stays null until its property is first read
        /// and is never reset, so a cell shows the entity as it was at that first read.
        /// </summary>
        private LandingPageDetails _totalActiveCertificate;
        private LandingPageDetails _mandatoryOverdue;
        private LandingPageDetails _nonMandatoryOverdue;
        private LandingPageDetails _stopSailingOverdue;
        private LandingPageDetails _stopTradingOverdue;
        private LandingPageDetails _mandatoryExpiringIn30Days;
        private LandingPageDetails _nonMandatoryExpiringIn30Days;
        private LandingPageDetails _stopSailingExpiringIn30Days;
        private LandingPageDetails _stopTradingExpiringIn30Days;
        private LandingPageDetails _mandatoryWithinSurveyRange;
        private LandingPageDetails _nonMandatoryWithinSurveyRange;
        private LandingPageDetails _stopSailingWithinSurveyRange;
        private LandingPageDetails _stopTradingWithinSurveyRange;
        private LandingPageDetails _attachmentMissingCertificate;
        private LandingPageDetails _deactivatedCertificate;
        private LandingPageDetails _nonMandatoryDeactivatedCertificate;
        private LandingPageDetails _deletedCertificate;
        private LandingPageDetails _nonMandatoryDeletedCertificate;
        private LandingPageDetails _pendingtoImportCertificate;
        private LandingPageDetails _incompleteCertificate;
        private LandingPageDetails _pmsCertificateOverdue;
        private LandingPageDetails _pmsCertificateDueInNext3Month;
        private LandingPageDetails _linkedPendingOrder;
        private LandingPageDetails _linkedOrdered;
        private LandingPageDetails _daughterVesselOverdueCertificate;
        private LandingPageDetails _daughterVesselExpiringIn30DaysCertificate;

        #endregion Private properties

        #region Constructor

        /// <summary>
        /// The entity may be null. Every count then falls back to zero and VesselId and VesselName
        /// to null, so cells are still built, with IsZero set.
        /// </summary>
        public CertificateDashboardDetailResponseViewModel(CertificateDashboardDetailResponse entity, INavigationContext context)
            : base(entity, context)
        {
        }

        #endregion Constructor

        #region Public Property

        /// <summary>
        /// Copied into each cell, and into that cell's parameters dictionary, when the cell is
        /// created. The row's entity must therefore be in place before any cell is read.
        /// </summary>
        public string VesselId => Entity?.VesselId;

        public string VesselName => Entity?.VesselName;

        /// <summary>
        /// Whether the row is the selected vessel.
        /// </summary>
        public bool IsSelected
        {
            get => _isSelected;
            // Kept on the row only and not passed to CreateCell, so selecting a row changes
            // nothing in its cells.
            set => Set(() => IsSelected, ref _isSelected, value);
        }

        /// <summary>
        /// Called with the clicked cell; the cells take it when they are first read.
        /// </summary>
        public Action<LandingPageDetails> ActionCommandMethod
        {
            get => _actionCommandMethod;
            // The change notification raised here does not rebuild the cached cells. Only cells
            // first read after this assignment pick up the new delegate.
            set => Set(() => ActionCommandMethod, ref _actionCommandMethod, value);
        }

        /// <summary>
        /// The vessel's sentinel score, loaded after the rows.
        /// </summary>
        public VesselSentinelScoreResponseViewModel VesselSentinelValue
        {
            get => _vesselSentinelValue;
            set => Set(() => VesselSentinelValue, ref _vesselSentinelValue, value);
        }

        public bool ShowTotalActiveCertificatesArrowFlag
        {
            get => _showTotalActiveCertificatesArrowFlag;
            set => Set(() => ShowTotalActiveCertificatesArrowFlag, ref _showTotalActiveCertificatesArrowFlag, value);
        }

        /// <summary>
        /// Independent of the overdue cell values: the flag stays as set even when MandatoryOverdue
        /// and the other overdue cells are zero.
        /// </summary>
        public bool ShowOverdueArrowFlag
        {
            get => _showOverdueArrowFlag;
            set => Set(() => ShowOverdueArrowFlag, ref _showOverdueArrowFlag, value);
        }

        public bool ShowExpiringIn30DaysArrowFlag
        {
            get => _showExpiringIn30DaysArrowFlag;
            set => Set(() => ShowExpiringIn30DaysArrowFlag, ref _showExpiringIn30DaysArrowFlag, value);
        }

        public bool ShowWithinSurveyRangeInArrowFlag
        {
            get => _showWithinSurveyRangeInArrowFlag;
            set => Set(() => ShowWithinSurveyRangeInArrowFlag, ref _showWithinSurveyRangeInArrowFlag, value);
        }

        public bool ShowAttachmentMissingArrowFlag
        {
            get => _showAttachmentMissingArrowFlag;
            set => Set(() => ShowAttachmentMissingArrowFlag, ref _showAttachmentMissingArrowFlag, value);
        }

        public bool ShowDeactivatedCertificatesArrowFlag
        {
            get => _showDeactivatedCertificatesArrowFlag;
            set => Set(() => ShowDeactivatedCertificatesArrowFlag, ref _showDeactivatedCertificatesArrowFlag, value);
        }

        public bool ShowDeletedCertificatesArrowFlag
        {
            get => _showDeletedCertificatesArrowFlag;
            set => Set(() => ShowDeletedCertificatesArrowFlag, ref _showDeletedCertificatesArrowFlag, value);
        }

        public bool ShowUpdateCertificatesArrowFlag
        {
            get => _showUpdateCertificatesArrowFlag;
            set => Set(() => ShowUpdateCertificatesArrowFlag, ref _showUpdateCertificatesArrowFlag, value);
        }

        public bool ShowPMSCertificatesArrowFlag
        {
            get => _showPMSCertificatesArrowFlag;
            set => Set(() => ShowPMSCertificatesArrowFlag, ref _showPMSCertificatesArrowFlag, value);
        }

        public bool ShowLinkOrderArrowFlag
        {
            get => _showLinkOrderArrowFlag;
            set => Set(() => ShowLinkOrderArrowFlag, ref _showLinkOrderArrowFlag, value);
        }

        public bool ShowDaughterOverdueArrowFlag
        {
            get => _showDaughterOverdueArrowFlag;
            set => Set(() => ShowDaughterOverdueArrowFlag, ref _showDaughterOverdueArrowFlag, value);
        }

        /// <summary>
        /// The ?? assignment builds the cell once and returns the cached instance on every later
        /// read. For example, a TotalActiveCertificateCount of 12 gives Type VesselDetails,
        /// ValueData 12 and IsZero false. With a null entity, the ?? 0 gives ValueData 0 and IsZero
        /// true.
        /// </summary>
        public LandingPageDetails TotalActiveCertificate => _totalActiveCertificate ?? (_totalActiveCertificate = CreateCell(CertificateDashboardType.VesselDetails, Entity?.TotalActiveCertificateCount ?? 0));

        /// <summary>
        /// The four overdue cells split the count into mandatory, non-mandatory, stop sailing and
        /// stop trading. Each category has its own dashboard type, so the handler can tell the
        /// categories apart by Type alone.
        /// </summary>
        public LandingPageDetails MandatoryOverdue => _mandatoryOverdue ?? (_mandatoryOverdue = CreateCell(CertificateDashboardType.OverdueMandatoryCertificates, Entity?.MandatoryOverdueCount ?? 0));

        public LandingPageDetails NonMandatoryOverdue => _nonMandatoryOverdue ?? (_nonMandatoryOverdue = CreateCell(CertificateDashboardType.OverdueNonMandatoryCertificates, Entity?.NonMandatoryOverdueCount ?? 0));

        public LandingPageDetails StopSailingOverdue => _stopSailingOverdue ?? (_stopSailingOverdue = CreateCell(CertificateDashboardType.OverdueStopSailingCertificates, Entity?.StopSailingOverdueCount ?? 0));

        public LandingPageDetails StopTradingOverdue => _stopTradingOverdue ?? (_stopTradingOverdue = CreateCell(CertificateDashboardType.OverdueStopTradingCertificates, Entity?.StopTradingOverdueCount ?? 0));

        /// <summary>
        /// Same four-way split as the overdue cells, each with its own ExpiringIn30Days dashboard
        /// type.
        /// </summary>
        public LandingPageDetails MandatoryExpiringIn30Days => _mandatoryExpiringIn30Days ?? (_mandatoryExpiringIn30Days = CreateCell(CertificateDashboardType.ExpiringIn30DaysMandatoryCertificates, Entity?.MandatoryExpiringIn30DaysCount ?? 0));

        public LandingPageDetails NonMandatoryExpiringIn30Days => _nonMandatoryExpiringIn30Days ?? (_nonMandatoryExpiringIn30Days = CreateCell(CertificateDashboardType.ExpiringIn30DaysNonMandatoryCertificates, Entity?.NonMandatoryExpiringIn30DaysCount ?? 0));

        public LandingPageDetails StopSailingExpiringIn30Days => _stopSailingExpiringIn30Days ?? (_stopSailingExpiringIn30Days = CreateCell(CertificateDashboardType.ExpiringIn30DaysStopSailingCertificates, Entity?.StopSailingExpiringIn30DaysCount ?? 0));

        public LandingPageDetails StopTradingExpiringIn30Days => _stopTradingExpiringIn30Days ?? (_stopTradingExpiringIn30Days = CreateCell(CertificateDashboardType.ExpiringIn30DaysStopTradingCertificates, Entity?.StopTradingExpiringIn30DaysCount ?? 0));

        /// <summary>
        /// Same four-way split again, using the WithinSurveyRange dashboard types.
        /// </summary>
        public LandingPageDetails MandatoryWithinSurveyRange => _mandatoryWithinSurveyRange ?? (_mandatoryWithinSurveyRange = CreateCell(CertificateDashboardType.WithinSurveyRangeMandatoryCertificates, Entity?.MandatoryWithinSurveyRangeCount ?? 0));

        public LandingPageDetails NonMandatoryWithinSurveyRange => _nonMandatoryWithinSurveyRange ?? (_nonMandatoryWithinSurveyRange = CreateCell(CertificateDashboardType.WithinSurveyRangeNonMandatoryCertificates, Entity?.NonMandatoryWithinSurveyRangeCount ?? 0));

        public LandingPageDetails StopSailingWithinSurveyRange => _stopSailingWithinSurveyRange ?? (_stopSailingWithinSurveyRange = CreateCell(CertificateDashboardType.WithinSurveyRangeStopSailingCertificates, Entity?.StopSailingWithinSurveyRangeCount ?? 0));

        public LandingPageDetails StopTradingWithinSurveyRange => _stopTradingWithinSurveyRange ?? (_stopTradingWithinSurveyRange = CreateCell(CertificateDashboardType.WithinSurveyRangeStopTradingCertificates, Entity?.StopTradingWithinSurveyRangeCount ?? 0));

        public LandingPageDetails AttachmentMissingCertificate => _attachmentMissingCertificate ?? (_attachmentMissingCertificate = CreateCell(CertificateDashboardType.AttachmentMissingCertificates, Entity?.AttachmentMissingCertificateCount ?? 0));

        /// <summary>
        /// The total and the non-mandatory counts of deactivated certificates are separate cells
        /// with separate types. Neither is derived from the other here; both come straight from the
        /// entity.
        /// </summary>
        public LandingPageDetails DeactivatedCertificate => _deactivatedCertificate ?? (_deactivatedCertificate = CreateCell(CertificateDashboardType.TotalDeactivatedCertificates, Entity?.DeactivatedCertificateCount ?? 0));

        public LandingPageDetails NonMandatoryDeactivatedCertificate => _nonMandatoryDeactivatedCertificate ?? (_nonMandatoryDeactivatedCertificate = CreateCell(CertificateDashboardType.NonMandatoryDeactivatedCertificates, Entity?.NonMandatoryDeactivatedCertificateCount ?? 0));

        public LandingPageDetails DeletedCertificate => _deletedCertificate ?? (_deletedCertificate = CreateCell(CertificateDashboardType.TotalDeletedCertificates, Entity?.DeletedCertificateCount ?? 0));

        public LandingPageDetails NonMandatoryDeletedCertificate => _nonMandatoryDeletedCertificate ?? (_nonMandatoryDeletedCertificate = CreateCell(CertificateDashboardType.NonMandatoryDeletedCertificates, Entity?.NonMandatoryDeletedCertificateCount ?? 0));

        /// <summary>
        /// Filled from PendingtoImportCertificateCount but given the type UpdatedCertificates. A
        /// click handler that reads Type therefore sees UpdatedCertificates, not a pending-import
        /// type.
        /// </summary>
        public LandingPageDetails PendingtoImportCertificate => _pendingtoImportCertificate ?? (_pendingtoImportCertificate = CreateCell(CertificateDashboardType.UpdatedCertificates, Entity?.PendingtoImportCertificateCount ?? 0));

        public LandingPageDetails IncompleteCertificate => _incompleteCertificate ?? (_incompleteCertificate = CreateCell(CertificateDashboardType.IncompleteCertificates, Entity?.IncompleteCertificateCount ?? 0));

        /// <summary>
        /// The overdue PMS count maps to OverdueNextMonthPms and the three-month count maps to
        /// NextThreeMonthsPms. The handler receives the type, not the property name.
        /// </summary>
        public LandingPageDetails PmsCertificateOverdue => _pmsCertificateOverdue ?? (_pmsCertificateOverdue = CreateCell(CertificateDashboardType.OverdueNextMonthPms, Entity?.PmsCertificateOverdueCount ?? 0));

        public LandingPageDetails PmsCertificateDueInNext3Month => _pmsCertificateDueInNext3Month ?? (_pmsCertificateDueInNext3Month = CreateCell(CertificateDashboardType.NextThreeMonthsPms, Entity?.PmsCertificateDueInNext3MonthCount ?? 0));

        /// <summary>
        /// Pending and ordered linked orders are separate cells, typed PendingCreatedLinkedOrders
        /// and OrderedCreatedLinkedOrders.
        /// </summary>
        public LandingPageDetails LinkedPendingOrder => _linkedPendingOrder ?? (_linkedPendingOrder = CreateCell(CertificateDashboardType.PendingCreatedLinkedOrders, Entity?.LinkedPendingOrderCount ?? 0));

        public LandingPageDetails LinkedOrdered => _linkedOrdered ?? (_linkedOrdered = CreateCell(CertificateDashboardType.OrderedCreatedLinkedOrders, Entity?.LinkedOrderedCount ?? 0));

        /// <summary>
        /// The daughter craft cells carry this row's VesselId and VesselName, like every other
        /// cell. Nothing in them identifies a particular craft.
        /// </summary>
        public LandingPageDetails DaughterVesselOverdueCertificate => _daughterVesselOverdueCertificate ?? (_daughterVesselOverdueCertificate = CreateCell(CertificateDashboardType.DaughterCraftVesselOverdueCertificates, Entity?.DaughterVesselOverdueCount ?? 0));

        public LandingPageDetails DaughterVesselExpiringIn30DaysCertificate => _daughterVesselExpiringIn30DaysCertificate ?? (_daughterVesselExpiringIn30DaysCertificate = CreateCell(CertificateDashboardType.DaughterCraftVesselExpiringIn30DaysCertificates, Entity?.DaughterVesselExpiringIn30DaysCount ?? 0));

        #endregion Public Property

        #region Private Methods

        /// <summary>
        /// A cell of this row: its dashboard type, its count and the vessel it belongs to, in the
        /// "VesselId"/"VesselName" parameters the click handler reads.
        /// </summary>
        private LandingPageDetails CreateCell(CertificateDashboardType type, int value)
        {
            // IsZero is derived from value == 0, so a count of 0 gives IsZero true and any other
            // count gives false. Each cell gets its own new parameters dictionary, whose
            // "VesselId" and "VesselName" entries match the cell's VesselId and VesselName.
            // CommandData takes the delegate that ActionCommandMethod holds at this moment, which
            // may be null if it was not yet assigned.
            return new LandingPageDetails
            {
                Type = type,
                ValueData = value,
                IsZero = value == 0,
                VesselId = VesselId,
                VesselName = VesselName,
                ParametersData = new Dictionary<string, object>
                {
                    { "VesselId", VesselId },
                    { "VesselName", VesselName }
                },
                CommandData = ActionCommandMethod
            };
        }

        #endregion Private Methods
    }
}
