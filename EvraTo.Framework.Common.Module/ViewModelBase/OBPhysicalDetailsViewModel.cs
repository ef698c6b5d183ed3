/*
 * Exposes one OBPhysicalDetails entity (height, weight, shoe size and boiler suit size) as
 * bindable properties, and saves it through the onboard crew service. Each setter writes into the
 * entity, raises its own notification and calls AddConditionalIsDirty, but only when the new value
 * differs from the stored one. ExecuteSave overrides the base save step and turns the service
 * reply into an UpdateResponse, or into null when nothing was saved.
 */
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="OBPhysicalDetails"/> for the pages that list and show it.
    /// </summary>
    public class OBPhysicalDetailsViewModel : BaseEntityWrapper<OBPhysicalDetails>
    {
        #region Constructors

        /// <summary>
        /// A null entity is replaced by a fresh OBPhysicalDetails, so this constructor never passes
        /// null to the base; the third base flag is false here.
        /// </summary>
        public OBPhysicalDetailsViewModel(OBPhysicalDetails entity, INavigationContext context)
            : base(entity ?? new OBPhysicalDetails(), context, false)
        {
        }

        /// <summary>
        /// The navigation context is null here, so this instance carries only a blank entity.
        /// </summary>
        public OBPhysicalDetailsViewModel()
            : base(new OBPhysicalDetails(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OBPhysicalDetails.HeightCM"/>
        /// </summary>
        public int? HeightCM
        {
            // Reads null when Entity is null, the same as an entity with no height recorded.
            get { return Entity?.HeightCM; }
            set
            {
                // object.Equals boxes both nullable ints, so null over null or 180 over 180 is no
                // change: nothing is written, notified or passed to AddConditionalIsDirty. A write
                // while Entity is null is dropped without notice.
                if (Entity != null && !Equals(Entity.HeightCM, value))
                {
                    Entity.HeightCM = value;
                    RaisePropertyChanged(() => HeightCM);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBPhysicalDetails.WeightKG"/>
        /// </summary>
        public int? WeightKG
        {
            get { return Entity?.WeightKG; }
            set
            {
                if (Entity != null && !Equals(Entity.WeightKG, value))
                {
                    Entity.WeightKG = value;
                    RaisePropertyChanged(() => WeightKG);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBPhysicalDetails.Shoesize"/>
        /// </summary>
        public int? Shoesize
        {
            get { return Entity?.Shoesize; }
            set
            {
                if (Entity != null && !Equals(Entity.Shoesize, value))
                {
                    Entity.Shoesize = value;
                    RaisePropertyChanged(() => Shoesize);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBPhysicalDetails.BoilerSuit"/>
        /// </summary>
        public ClothingSize? BoilerSuit
        {
            get { return Entity?.BoilerSuit; }
            set
            {
                // Nullable enum values compare by underlying value, so picking the size already
                // stored changes nothing.
                if (Entity != null && !Equals(Entity.BoilerSuit, value))
                {
                    Entity.BoilerSuit = value;
                    RaisePropertyChanged(() => BoilerSuit);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Save

        /// <summary>
        /// Saves the details through the onboard crew service; no response, or a refused save,
        /// is no save.
        /// </summary>
        protected override async Task<UpdateResponse<OBPhysicalDetails>> ExecuteSave(OBPhysicalDetails entity, CancellationToken token)
        {
            // The token goes straight to the service call; nothing here checks it before or after.
            var response = await VMService.DataService.VesselOnboardCrewService.SaveCrewPhysicalDetails(entity, token);
            // A null reply or Result false gives null, not a failed UpdateResponse, so callers
            // must test for null. On success, Result is the entity that was passed in rather than
            // anything read back, and RecordsAffected is copied from the reply: a reply of true
            // with 1 record gives OperationSuccess true, 1, and the same entity.
            return response != null && response.Result ? new UpdateResponse<OBPhysicalDetails> { OperationSuccess = true, RecordsAffected = response.RecordsAffected, Result = entity } : null;
        }

        #endregion
    }
}
