/*
 * Wraps one CatalogueVesselDetail for data-bound views and exposes its VesId as a property backed
 * by the wrapped Entity. While Entity is null, VesId reads as null and writes are dropped.
 */
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A catalogue vessel detail, as its views show and edit it.
    /// </summary>
    public class CatalogueVesselDetailViewModel : BaseEntityWrapper<CatalogueVesselDetail>
    {
        #region Constructors

        public CatalogueVesselDetailViewModel()
        {
        }

        /// <summary>
        /// Passes both optional flags to the base constructor as given, with false fixed as the
        /// third argument. The parameterless constructor above supplies none of these values.
        /// </summary>
        public CatalogueVesselDetailViewModel(CatalogueVesselDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CatalogueVesselDetail.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity != null ? Entity.VesId : default(string); }
            set
            {
                // Only a real change gets past this test. Replacing null with "" counts as a
                // change, while writing the same text again does not.
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
