/*
 * Wraps a LandingFormResponse for the landing form views, passing LfdId, VesId and
 * IsReturnToVessel through to the entity. Each setter writes only when the value differs, then
 * raises notification and calls AddConditionalIsDirty.
 */
using System;
using EvraTo.Contracts.Custom.LandingForm;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A landing form response, as its views show and edit it.
    /// </summary>
    public class LandingFormResponseViewModel : BaseEntityWrapper<LandingFormResponse>
    {
        #region Constructors

        /// <summary>
        /// Takes no entity. While Entity is null, the getters return null or false and the setters
        /// change nothing.
        /// </summary>
        public LandingFormResponseViewModel()
        {
        }

        /// <summary>
        /// Both flags reach the base unchanged and default to true, so the wrapper marks dirty and
        /// confirms deletes unless told otherwise.
        /// </summary>
        public LandingFormResponseViewModel(LandingFormResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="LandingFormResponse.LfdId"/>
        /// </summary>
        public string LfdId
        {
            get { return Entity?.LfdId; }
            set
            {
                if (Entity != null && !Equals(Entity.LfdId, value))
                {
                    Entity.LfdId = value;
                    RaisePropertyChanged(() => LfdId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LandingFormResponse.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity?.VesId; }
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
        /// <see cref="LandingFormResponse.IsReturnToVessel"/>
        /// </summary>
        public bool IsReturnToVessel
        {
            // Reads false when there is no entity, so a missing response looks as if it does not
            // return to the vessel.
            get { return Entity != null ? Entity.IsReturnToVessel : default(bool); }
            set
            {
                // Equals compares the boxed bool values, so setting false over false is a no-op
                // and adds no dirty mark.
                if (Entity != null && !Equals(Entity.IsReturnToVessel, value))
                {
                    Entity.IsReturnToVessel = value;
                    RaisePropertyChanged(() => IsReturnToVessel);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
