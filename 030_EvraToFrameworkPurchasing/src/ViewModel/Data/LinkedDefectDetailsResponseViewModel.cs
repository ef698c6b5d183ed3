using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    /// <summary>
    /// A defect or work order linked to a purchase order, as the order's defect list shows it.
    /// Its properties read from and write to the wrapped LinkedDefectDetailsResponse;
    /// those setters do nothing while Entity is null.
    /// </summary>
    public class LinkedDefectDetailsResponseViewModel : BaseEntityWrapper<LinkedDefectDetailsResponse>
    {
        private bool _isCorrectiveActionLinked;

        public LinkedDefectDetailsResponseViewModel(LinkedDefectDetailsResponse entity, INavigationContext context)
            : base(entity, context, false)
        {
        }

        public LinkedDefectDetailsResponseViewModel(LinkedDefectDetailsResponse entity, INavigationContext context, bool isNew)
            : base(entity, context, isNew)
        {
        }

        /// <summary>
        /// True for a defect reached through the order's corrective actions rather than linked to
        /// the order itself.
        /// </summary>
        public bool IsCorrectiveActionLinked
        {
            get { return _isCorrectiveActionLinked; }
            set { Set(() => IsCorrectiveActionLinked, ref _isCorrectiveActionLinked, value); }
        }

        /// <summary>
        /// <see cref="LinkedDefectDetailsResponse.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                }
            }
        }

        public string VesselName
        {
            get { return Entity?.VesselName; }
        }

        public string DefectWorkOrderId
        {
            get { return Entity?.DefectWorkOrderId; }
        }

        public string DefectWorkNumber
        {
            get { return Entity?.DefectWorkNumber; }
        }
    }
}
