using System;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// An order flight entity details, as its views show and edit it.
    /// </summary>
    public class OrderFlightEntityDetailsViewModel : BaseEntityWrapper<OrderFlightEntityDetails>
    {
        #region Constructors

        public OrderFlightEntityDetailsViewModel()
        {
        }

        public OrderFlightEntityDetailsViewModel(OrderFlightEntityDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public OrderFlightEntityDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new OrderFlightEntityDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OrderFlightEntityDetails.OfdId"/>
        /// </summary>
        public string OfdId
        {
            get { return Entity?.OfdId; }
            set
            {
                if (Entity != null && !Equals(Entity.OfdId, value))
                {
                    Entity.OfdId = value;
                    RaisePropertyChanged(() => OfdId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderFlightEntityDetails.OfdDateArv"/>
        /// </summary>
        public DateTime OfdDateArv
        {
            get { return Entity != null ? Entity.OfdDateArv : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.OfdDateArv, value))
                {
                    Entity.OfdDateArv = value;
                    RaisePropertyChanged(() => OfdDateArv);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OrderFlightEntityDetails.OfdDateDep"/>
        /// </summary>
        public DateTime OfdDateDep
        {
            get { return Entity != null ? Entity.OfdDateDep : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.OfdDateDep, value))
                {
                    Entity.OfdDateDep = value;
                    RaisePropertyChanged(() => OfdDateDep);
                    AddConditionalIsDirty();
                }
            }
        }

        private DateTime? _departureDate;
        /// <summary>
        /// The flight's departure date (its time is DepartureTime).
        /// </summary>
        public DateTime? DepartureDate
        {
            get { return _departureDate; }
            set { Set(() => DepartureDate, ref _departureDate, value); }
        }
        #endregion
    }
}
