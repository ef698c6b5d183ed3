using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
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

        public VesselCertificateSummaryStatResponseViewModel(VesselCertificateSummaryStatResponse entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false, false, true)
        {
        }

        public VesselCertificateSummaryStatResponseViewModel(INavigationContext navigationContext)
            : this(new VesselCertificateSummaryStatResponse(), navigationContext)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesselCertificateSummaryStatResponse.Statistic"/>
        /// </summary>
        public VesselCertificateStatistic Statistic
        {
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
