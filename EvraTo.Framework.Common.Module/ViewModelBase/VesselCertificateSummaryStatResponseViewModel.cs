/*
 * Wraps one VesselCertificateSummaryStatResponse for a dashboard: the kind of statistic and its
 * certificate count, plus five tiles, one per CertificateRangeType. All three constructors end in
 * the first. One builds an empty entity, and another copies Statistic and CertificateCount from
 * the marine dashboard type of the same name, turning a null response into a null entity.
 * Assigning ActionCommandMethod gives the same delegate to every tile's CommandData, so a click on
 * any tile reaches one handler.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A certificate statistic of a vessel (how many certificates are in it).
    /// </summary>
    public class VesselCertificateSummaryStatResponseViewModel : BaseEntityWrapper<VesselCertificateSummaryStatResponse>
    {
        #region Constructors

        /// <summary>
        /// Passes false, false, true, where the editable wrappers pass false, isStartMarkingDirty
        /// (default true) and showDeleteConfirmation.
        /// </summary>
        public VesselCertificateSummaryStatResponseViewModel(VesselCertificateSummaryStatResponse entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false, false, true)
        {
        }

        public VesselCertificateSummaryStatResponseViewModel(INavigationContext navigationContext)
            : this(new VesselCertificateSummaryStatResponse(), navigationContext)
        {
        }

        /// <summary>
        /// A statistic as the marine service's dashboard call returns it (the same two fields).
        /// </summary>
        public VesselCertificateSummaryStatResponseViewModel(Common.Model.Marine.VesselDashboard.VesselCertificateSummaryStatResponse response, INavigationContext navigationContext)
            : this(response != null ? new VesselCertificateSummaryStatResponse { Statistic = response.Statistic, CertificateCount = response.CertificateCount } : null, navigationContext)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Kept so the getter returns the last handler assigned; the tiles hold their own
        /// references in CommandData.
        /// </summary>
        private Action<LandingPageDetails> _actionCommandMethod;

        /// <summary>
        /// Runs when a tile is clicked, with the tile (its Type is the CertificateRangeType).
        /// </summary>
        public Action<LandingPageDetails> ActionCommandMethod
        {
            get { return _actionCommandMethod; }
            set
            {
                // The chained assignment gives all five tiles the same value, null included, so
                // assigning null clears every tile's command at once.
                _actionCommandMethod = value;
                OverDueCertificate.CommandData = ExpiringInThirtyDaysCertificate.CommandData = WithinSurveyRangeCertificate.CommandData = UnSyncedCertificate.CommandData = TotalCertificate.CommandData = value;
            }
        }

        /// <summary>
        /// Each tile is built once per view model with a fixed Type and is never replaced; only its
        /// CommandData changes, through ActionCommandMethod.
        /// </summary>
        public LandingPageDetails OverDueCertificate { get; } = new LandingPageDetails { Type = CertificateRangeType.OverDue };
        public LandingPageDetails ExpiringInThirtyDaysCertificate { get; } = new LandingPageDetails { Type = CertificateRangeType.ExpiringInThirtyDays };
        public LandingPageDetails WithinSurveyRangeCertificate { get; } = new LandingPageDetails { Type = CertificateRangeType.WithinSurveyRange };
        public LandingPageDetails UnSyncedCertificate { get; } = new LandingPageDetails { Type = CertificateRangeType.UnSynced };
        public LandingPageDetails TotalCertificate { get; } = new LandingPageDetails { Type = CertificateRangeType.Total };

        /// <summary>
        /// <see cref="VesselCertificateSummaryStatResponse.Statistic"/>
        /// </summary>
        public VesselCertificateStatistic Statistic
        {
            // With a null entity, as from a null response, reads give the enum's default value 0
            // and writes are dropped.
            get { return Entity != null ? Entity.Statistic : default(VesselCertificateStatistic); }
            set
            {
                if (Entity != null && !Equals(Entity.Statistic, value))
                {
                    Entity.Statistic = value;
                    RaisePropertyChanged(() => Statistic);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselCertificateSummaryStatResponse.CertificateCount"/>
        /// </summary>
        public int CertificateCount
        {
            // Reads 0 without an entity, the same as a real count of zero.
            get { return Entity != null ? Entity.CertificateCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.CertificateCount, value))
                {
                    Entity.CertificateCount = value;
                    RaisePropertyChanged(() => CertificateCount);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
