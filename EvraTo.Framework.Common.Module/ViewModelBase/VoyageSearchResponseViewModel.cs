using System;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A voyage found by a voyage search, as the voyage lookups show and pick it; CoyId is the
    /// accounting company the voyage was picked for.
    /// </summary>
    public class VoyageSearchResponseViewModel : BaseEntityWrapper<VoyageSearchResponse>
    {
        #region Fields

        private string _coyId;

        #endregion

        #region Constructors

        public VoyageSearchResponseViewModel(VoyageSearchResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A voyage filled in by its properties.
        /// </summary>
        public VoyageSearchResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty)
            : this(new VoyageSearchResponse(), navigationContext, isStartMarkingDirty)
        {
        }

        public VoyageSearchResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VoyageSearchResponse.VoyageId"/>
        /// </summary>
        public string VoyageId
        {
            get { return Entity?.VoyageId; }
            set
            {
                if (Entity != null && !Equals(Entity.VoyageId, value))
                {
                    Entity.VoyageId = value;
                    RaisePropertyChanged(() => VoyageId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageSearchResponse.ShipVoyageNumber"/>
        /// </summary>
        public string ShipVoyageNumber
        {
            get { return Entity?.ShipVoyageNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.ShipVoyageNumber, value))
                {
                    Entity.ShipVoyageNumber = value;
                    RaisePropertyChanged(() => ShipVoyageNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The accounting company the voyage was picked for.
        /// </summary>
        public string CoyId
        {
            get { return _coyId; }
            set { Set(() => CoyId, ref _coyId, value); }
        }

        #endregion
    }
}
