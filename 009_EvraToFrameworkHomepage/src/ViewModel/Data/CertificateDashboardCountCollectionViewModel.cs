/*
 * Turns a CertificateDashboardDetailResponse into vessel dashboard data. Refresh copies five
 * summary counts out of Certificate and wraps each in a LandingPageDetails tile whose command is
 * ActionMethod. It then rebuilds the collection with one count row per CertificateDashboardCount
 * entry. Certificate and SelectedVessel must be set before Refresh runs: without a response
 * Refresh does only the base call, and each row keeps the vessel it was built with. Clicking a
 * tile makes ActionMethod build a certificate filter for that tile's type and open the vessel
 * certificates view.
 */
using System;
using System.Linq;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.ModuleNavigation.Certificates;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using static EvraTo.Framework.Common.Model.Marine.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.Homepage.ViewModel.Data
{
    /// <summary>
    /// Represents the certificate dashboard count collection view-model.
    /// </summary>
    public class CertificateDashboardCountCollectionViewModel : SpecialisedObservableCollection<MandatoryCertificateDashboardCountViewModel>
    {
        /// <summary>
        /// Represents the certificate.
        /// </summary>
        private CertificateDashboardDetailResponse _certificate;
        /// <summary>
        /// Input for Refresh. Setting it rebuilds nothing by itself; Refresh has to run afterwards.
        /// </summary>
        public CertificateDashboardDetailResponse Certificate
        {
            get { return this._certificate; }
            set { this.Set(() => Certificate, ref _certificate, value); }
        }

        /// <summary>
        /// Represents the selected vessel.
        /// </summary>
        private UserMenuItem _selectedVessel;
        /// <summary>
        /// Copied into each row when Refresh builds it, and read again by ActionMethod at click
        /// time. While it is null, tile clicks do nothing.
        /// </summary>
        public UserMenuItem SelectedVessel
        {
            get { return this._selectedVessel; }
            set { this.Set(() => SelectedVessel, ref _selectedVessel, value); }
        }

        /// <summary>
        /// Nullable copies of the response counts. Null is kept here, but the matching tile shows
        /// 0.
        /// </summary>
        private int? _pendingtoImportCertificateCount;
        public int? PendingtoImportCertificateCount
        {
            get { return this._pendingtoImportCertificateCount; }
            set { this.Set(() => PendingtoImportCertificateCount, ref _pendingtoImportCertificateCount, value); }
        }

        private int? _incompleteCertificateCount;
        public int? IncompleteCertificateCount
        {
            get { return this._incompleteCertificateCount; }
            set { this.Set(() => IncompleteCertificateCount, ref _incompleteCertificateCount, value); }
        }

        private int? _deactivatedCertificateCount;
        public int? DeactivatedCertificateCount
        {
            get { return this._deactivatedCertificateCount; }
            set { this.Set(() => DeactivatedCertificateCount, ref _deactivatedCertificateCount, value); }
        }

        private int? _deletedCertificateCount;
        public int? DeletedCertificateCount
        {
            get { return this._deletedCertificateCount; }
            set { this.Set(() => DeletedCertificateCount, ref _deletedCertificateCount, value); }
        }
        private int? _attachmentMissingCertificateCount;
        public int? AttachmentMissingCertificateCount
        {
            get { return this._attachmentMissingCertificateCount; }
            set { this.Set(() => AttachmentMissingCertificateCount, ref _attachmentMissingCertificateCount, value); }
        }

        /// <summary>
        /// Tiles built by GetLandingPageDetails. Each Refresh with a response replaces them with
        /// new instances, and Cleanup releases them.
        /// </summary>
        private LandingPageDetails _pendingtoImportCertificate;
        public LandingPageDetails PendingtoImportCertificate
        {
            get { return this._pendingtoImportCertificate; }
            set { this.Set(() => PendingtoImportCertificate, ref _pendingtoImportCertificate, value); }
        }

        private LandingPageDetails _incompleteCertificate;
        public LandingPageDetails IncompleteCertificate
        {
            get { return this._incompleteCertificate; }
            set { this.Set(() => IncompleteCertificate, ref _incompleteCertificate, value); }
        }

        private LandingPageDetails _deactivatedCertificate;
        public LandingPageDetails DeactivatedCertificate
        {
            get { return this._deactivatedCertificate; }
            set { this.Set(() => DeactivatedCertificate, ref _deactivatedCertificate, value); }
        }

        /// <summary>
        /// Holds the deleted-certificates tile, paired with DeletedCertificateCount despite the
        /// different name.
        /// </summary>
        private LandingPageDetails _statusDeleted;
        public LandingPageDetails StatusDeleted
        {
            get { return this._statusDeleted; }
            set { this.Set(() => StatusDeleted, ref _statusDeleted, value); }
        }

        private LandingPageDetails _attachmentMissingCertificate;
        public LandingPageDetails AttachmentMissingCertificate
        {
            get { return this._attachmentMissingCertificate; }
            set { this.Set(() => AttachmentMissingCertificate, ref _attachmentMissingCertificate, value); }
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="CertificateDashboardCountCollectionViewModel"  /> class.
        /// </summary>
        public CertificateDashboardCountCollectionViewModel(INavigationContext context)
            : base(context)
        {

        }

        /// <summary>
        /// Gets the certificate count type view-model.
        /// </summary>
        private MandatoryCertificateDashboardCountViewModel GetCertificateCountTypeViewModel(CertificateDashboardCountType countType, int overDueCount, int dueInSevenDaysCount, int dueInThirtyDaysCount, int dueInSixtyDaysCount, int dueInNinetyDaysCount)
        {
            // Maps one count type to its row; every variant gets the same five counts and the
            // current vessel. Since the return type is
            // MandatoryCertificateDashboardCountViewModel, the non-mandatory and stop-sailing rows
            // are returned as that type.
            if (countType == CertificateDashboardCountType.Mandatory)
            {
                return new MandatoryCertificateDashboardCountViewModel(
                        base.NavigationContext, 
                        overDueCount, 
                        dueInSevenDaysCount, 
                        dueInThirtyDaysCount, 
                        dueInSixtyDaysCount, 
                        dueInNinetyDaysCount) { SelectedVessel = this._selectedVessel };
            }
            else if (countType == CertificateDashboardCountType.NonMandatory)
            {
                return new NonMandatoryCertificateDashboardCountViewModel(
                        base.NavigationContext, 
                        overDueCount, 
                        dueInSevenDaysCount, 
                        dueInThirtyDaysCount, 
                        dueInSixtyDaysCount, 
                        dueInNinetyDaysCount) { SelectedVessel = this._selectedVessel };
            }
            else if (countType == CertificateDashboardCountType.StopSailing)
            {
                return new StopSailingCertificateDashboardCountViewModel(
                        base.NavigationContext, 
                        overDueCount, 
                        dueInSevenDaysCount, 
                        dueInThirtyDaysCount, 
                        dueInSixtyDaysCount, 
                        dueInNinetyDaysCount) { SelectedVessel = this._selectedVessel };
            }
            // Any other count type gives null, and Refresh passes that null on to AddRange
            // unchanged.
            return null;
        }

        /// <summary>
        /// Command of every tile: the tile's Type decides which certificate filter fields are set
        /// before navigating.
        /// </summary>
        private void ActionMethod(LandingPageDetails details)
        {
            // With no vessel selected, the click is ignored and no navigation happens.
            if (_selectedVessel != null)
            {
                CertificatesStartParameter eventParameters = new CertificatesStartParameter();
                eventParameters.Filter.UserMenuItem = this._selectedVessel;
                eventParameters.IsFromVesselDashboard = true;
                // A default filter is made only when the parameter object has none. An existing
                // filter keeps its own MenuItem and IsCertificatesChanged values.
                if (eventParameters.CertificateFilter == null)
                {
                    eventParameters.CertificateFilter = new CertificatePreviewFilter() { IsCertificatesChanged = false, MenuItem = this._selectedVessel };
                }

                // Pending-to-import also hands the tile type over as SharedObject. Apart from that
                // it sets the same range and type as the incomplete case below.
                if (details.Type.Equals(CertificateDashboardType.PendingtoImportCertificateCount))
                {
                    eventParameters.CertificateRangeTypes = CertificateRangeType.AllCertificates;
                    eventParameters.SharedObject = details.Type;
                    eventParameters.CertificateFilter.CertificateType = null;
                }
                else if (details.Type.Equals(CertificateDashboardType.IncompleteCertificateCount))
                {
                    eventParameters.CertificateRangeTypes = CertificateRangeType.AllCertificates;
                    eventParameters.CertificateFilter.CertificateType = null;
                }
                else if (details.Type.Equals(CertificateDashboardType.DeactivatedCertificateCount))
                {
                    // Deactivated: mandatory, range and deletion filters are cleared, impact is
                    // local dependency, and only inactive certificates are selected.
                    eventParameters.CertificateFilter.IsMandatory = null;
                    eventParameters.CertificateFilter.RangeType = null;
                    eventParameters.CertificateFilter.CertificateImpactId = CertificateImpact.LocalDependency;
                    eventParameters.CertificateFilter.IsCertificateActive = false;
                    eventParameters.CertificateFilter.IsDeleted = null;
                    eventParameters.CertificateFilter.CertificateType = null;
                }
                else if (details.Type.Equals(CertificateDashboardType.DeletedCertificateCount))
                {
                    // Deleted: like deactivated, but active state is left open and only deleted
                    // certificates are selected.
                    eventParameters.CertificateFilter.IsMandatory = null;
                    eventParameters.CertificateFilter.RangeType = null;
                    eventParameters.CertificateFilter.CertificateImpactId = CertificateImpact.LocalDependency;
                    eventParameters.CertificateFilter.IsCertificateActive = null;
                    eventParameters.CertificateFilter.IsDeleted = true;
                    eventParameters.CertificateFilter.CertificateType = null;
                }
                else if (details.Type.Equals(CertificateDashboardType.AttachmentMissingCertificatesCount))
                {
                    // Attachment missing: the only case that sets IsAttachmentMissing, limited to
                    // active, non-deleted certificates.
                    eventParameters.CertificateFilter.IsMandatory = null;
                    eventParameters.CertificateFilter.IsAttachmentMissing = true;
                    eventParameters.CertificateFilter.RangeType = null;
                    eventParameters.CertificateFilter.CertificateImpactId = CertificateImpact.LocalDependency;
                    eventParameters.CertificateFilter.IsCertificateActive = true;
                    eventParameters.CertificateFilter.IsDeleted = false;
                    eventParameters.CertificateFilter.CertificateType = null;
                }
                // Navigation runs for any Type. A type matching no branch navigates with only the
                // vessel defaults set above.
                base.VMService.ModuleNavigationService.Certificates.NavigateVesselCertificates(eventParameters);
            }
        }

        /// <summary>
        /// Builds one tile. Convert.ToInt32 turns a null count into 0, so null gives ValueData 0
        /// and 12 gives 12. The command is bound to this instance's ActionMethod.
        /// </summary>
        private LandingPageDetails GetLandingPageDetails(int? count, CertificateDashboardType dashboardType)
        {
            LandingPageDetails certificateDueInTodayCount = new LandingPageDetails()
            {
                ValueData = Convert.ToInt32(count),
                CommandData = new Action<LandingPageDetails>(this.ActionMethod),
                Type = dashboardType
            };
            return certificateDueInTodayCount;
        }

        /// <summary>
        /// Refreshes widget details.
        /// </summary>
        public override void Refresh()
        {
            // Without a response, the counts, tiles and rows from the previous Refresh stay as
            // they were.
            if (this._certificate != null)
            {
                // The counts are set first because the tile-building calls below read these
                // properties.
                PendingtoImportCertificateCount = _certificate.PendingtoImportCertificateCount;
                IncompleteCertificateCount = _certificate.IncompleteCertificateCount;
                DeactivatedCertificateCount = _certificate.DeactivatedCertificateCount;
                DeletedCertificateCount = _certificate.DeletedCertificateCount;
                AttachmentMissingCertificateCount = _certificate.AttachmentMissingCertificateCount;

                // Each call creates a new tile object, so views bound to the old tiles are
                // notified of a new instance.
                PendingtoImportCertificate = GetLandingPageDetails(PendingtoImportCertificateCount, CertificateDashboardType.PendingtoImportCertificateCount);
                IncompleteCertificate = GetLandingPageDetails(IncompleteCertificateCount, CertificateDashboardType.IncompleteCertificateCount);
                DeactivatedCertificate = GetLandingPageDetails(DeactivatedCertificateCount, CertificateDashboardType.DeactivatedCertificateCount);
                StatusDeleted = GetLandingPageDetails(DeletedCertificateCount, CertificateDashboardType.DeletedCertificateCount);
                AttachmentMissingCertificate = GetLandingPageDetails(AttachmentMissingCertificateCount, CertificateDashboardType.AttachmentMissingCertificatesCount);

                // AddRange adds to the items already there, so the collection is cleared first
                // to avoid showing each row twice.
                Clear();
                // One row is added per response entry, in response order. A null or empty list
                // leaves the collection empty after Clear.
                if (this._certificate.CertificateDashboardCount != null && this._certificate.CertificateDashboardCount.Any())
                    AddRange(this._certificate.CertificateDashboardCount.Select(x => GetCertificateCountTypeViewModel(x.CountType, x.OverdueCount, x.DueInSevenDaysCount, x.DueInThirtyDaysCount, x.DueInSixtyDaysCount, x.DueInNinetyDaysCount)));
            }

            // The base refresh runs whether or not a response was present, after the rows are
            // rebuilt.
            base.Refresh();
        }

        /// <summary>
        /// Clears all the properties.
        /// </summary>
        public override void Cleanup()
        {
            // The response is only dropped, not cleaned up. Count properties and rows are not
            // touched here.
            if (this._certificate != null)
            {
                this._certificate = null;
            }

            // Each tile is cleaned up before its reference is released. The null check covers
            // tiles never built because Refresh had no response.
            if (_pendingtoImportCertificate != null)
            {
                ((BaseViewModel)this._pendingtoImportCertificate).Cleanup();
                this._pendingtoImportCertificate = null;
            }

            if (this._incompleteCertificate != null)
            {
                ((BaseViewModel)this._incompleteCertificate).Cleanup();
                this._incompleteCertificate = null;
            }

            if (_deactivatedCertificate != null)
            {
                ((BaseViewModel)this._deactivatedCertificate).Cleanup();
                this._deactivatedCertificate = null;
            }

            if (_statusDeleted != null)
            {
                ((BaseViewModel)this._statusDeleted).Cleanup();
                _statusDeleted = null;
            }
            if (_attachmentMissingCertificate != null)
            {
                ((BaseViewModel)this._attachmentMissingCertificate).Cleanup();
                this._attachmentMissingCertificate = null;
            }

            // Base cleanup runs last, after this class has released its own references.
            base.Cleanup();
        }
    }
}
