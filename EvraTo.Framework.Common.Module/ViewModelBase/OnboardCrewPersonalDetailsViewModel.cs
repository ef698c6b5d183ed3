/*
 * Exposes a crew member's onboard personal details (address lines, clothing and shoe sizes,
 * height, weight, crew and vessel ids) as bindable properties over the wrapped entity. Every
 * property reads straight from Entity and writes back into it, so the entity is the only store of
 * these values. Each setter follows one pattern: it ignores the write when there is no entity or
 * the value is unchanged; otherwise it stores the value, raises the change notification and then
 * calls AddConditionalIsDirty. None of the setters validate or convert their input.
 */
using EvraTo.Framework.Common.Model.Marine.OnboardCrewing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A onboard crew personal details, as its views show and edit it.
    /// </summary>
    public class OnboardCrewPersonalDetailsViewModel : BaseEntityWrapper<OnboardCrewPersonalDetails>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity; the third base argument is fixed at false, and
        /// isStartMarkingDirty and showDeleteConfirmation are passed on unchanged.
        /// </summary>
        public OnboardCrewPersonalDetailsViewModel(OnboardCrewPersonalDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Leaves all set-up to the base's parameterless constructor; every property below guards
        /// against Entity being null, reading default values and dropping writes in that case.
        /// </summary>
        public OnboardCrewPersonalDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OnboardCrewPersonalDetails.AddLine1"/>
        /// </summary>
        public string? AddLine1
        {
            // With no entity the getter yields null rather than throwing, so a binding made before
            // an entity exists shows an empty field.
            get { return Entity != null ? Entity.AddLine1 : default(string?); }
            set
            {
                // Equals(object, object) handles nulls, so clearing an already empty line, or
                // writing the same text again, raises no notification and leaves the dirty state
                // alone; with a null Entity the value is silently dropped.
                if (Entity != null && !Equals(Entity.AddLine1, value))
                {
                    Entity.AddLine1 = value;
                    // The notification follows the write so listeners read the new value, and
                    // AddConditionalIsDirty runs last, once the entity already holds it.
                    RaisePropertyChanged(() => AddLine1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewPersonalDetails.AddLine2"/>
        /// </summary>
        public string? AddLine2
        {
            get { return Entity != null ? Entity.AddLine2 : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.AddLine2, value))
                {
                    Entity.AddLine2 = value;
                    RaisePropertyChanged(() => AddLine2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewPersonalDetails.AddLine3"/>
        /// </summary>
        public string? AddLine3
        {
            get { return Entity != null ? Entity.AddLine3 : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.AddLine3, value))
                {
                    Entity.AddLine3 = value;
                    RaisePropertyChanged(() => AddLine3);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewPersonalDetails.BoilerSuit"/>
        /// </summary>
        public ClothingSize? BoilerSuit
        {
            get { return Entity != null ? Entity.BoilerSuit : default(ClothingSize?); }
            set
            {
                // The nullable enum is boxed for Equals, so null and a set size differ, while two
                // equal sizes compare equal and cause no change.
                if (Entity != null && !Equals(Entity.BoilerSuit, value))
                {
                    Entity.BoilerSuit = value;
                    RaisePropertyChanged(() => BoilerSuit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewPersonalDetails.CrewId"/>
        /// </summary>
        public string? CrewId
        {
            get { return Entity != null ? Entity.CrewId : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewPersonalDetails.Height"/>
        /// </summary>
        public int? Height
        {
            get { return Entity != null ? Entity.Height : default(int?); }
            set
            {
                // Height, ShoeSize and Weight accept any int, including zero and negatives; null
                // means no value.
                if (Entity != null && !Equals(Entity.Height, value))
                {
                    Entity.Height = value;
                    RaisePropertyChanged(() => Height);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewPersonalDetails.ShoeSize"/>
        /// </summary>
        public int? ShoeSize
        {
            get { return Entity != null ? Entity.ShoeSize : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.ShoeSize, value))
                {
                    Entity.ShoeSize = value;
                    RaisePropertyChanged(() => ShoeSize);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewPersonalDetails.VesselId"/>
        /// </summary>
        public string? VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OnboardCrewPersonalDetails.Weight"/>
        /// </summary>
        public int? Weight
        {
            get { return Entity != null ? Entity.Weight : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.Weight, value))
                {
                    Entity.Weight = value;
                    RaisePropertyChanged(() => Weight);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
