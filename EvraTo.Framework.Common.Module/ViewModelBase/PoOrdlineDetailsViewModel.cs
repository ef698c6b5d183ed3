using System;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A po ordline details, as its views show and edit it.
    /// </summary>
    public class PoOrdlineDetailsViewModel : BaseEntityWrapper<PoOrdlineDetails>
    {
        #region Constructors

        public PoOrdlineDetailsViewModel()
        {
        }

        public PoOrdlineDetailsViewModel(PoOrdlineDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PoOrdlineDetails.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity != null ? Entity.CoyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PoOrdlineDetails.OrdExpectLocation"/>
        /// </summary>
        public string OrdExpectLocation
        {
            get { return Entity != null ? Entity.OrdExpectLocation : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OrdExpectLocation, value))
                {
                    Entity.OrdExpectLocation = value;
                    RaisePropertyChanged(() => OrdExpectLocation);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PoOrdlineDetails.RodQtyEnquired"/>
        /// </summary>
        public int RodQtyEnquired
        {
            get { return Entity != null ? Entity.RodQtyEnquired : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.RodQtyEnquired, value))
                {
                    Entity.RodQtyEnquired = value;
                    RaisePropertyChanged(() => RodQtyEnquired);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PoOrdlineDetails.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity != null ? Entity.VesId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PoOrdlineDetails.OrdPort"/>
        /// </summary>
        public string OrdPort
        {
            get { return Entity != null ? Entity.OrdPort : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OrdPort, value))
                {
                    Entity.OrdPort = value;
                    RaisePropertyChanged(() => OrdPort);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
