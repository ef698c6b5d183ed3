/*
 * Wraps a VesselConfigurationDetailsResponse entity so a view can edit a vessel's name, ids,
 * travel settings and target cost. Each property passes through to the entity and marks it dirty
 * only on a real change. The constructors that take a context register one validation rule after
 * the base has stored the entity. That rule rejects a blank vessel name while IsFly2CEnable is on.
 */
using System;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    public class VesselConfigurationDetailsResponseViewModel : BaseEntityWrapper<VesselConfigurationDetailsResponse>
    {
        #region Property

        public string VesselName
        {
            get { return Entity?.VesselName; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.VesselName, value))
                    {
                        Entity.VesselName = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => VesselName);
                }
            }
        }

        public string VesselId
        {
            get { return Entity?.VesselId; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.VesselId, value))
                    {
                        Entity.VesselId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => VesselId);
                }
            }
        }

        /// <summary>
        /// Reads as false without an Entity. Its setter raises a change only for IsFly2CEnable, not
        /// for VesselName, even though the VesselName rule reads this flag.
        /// </summary>
        public bool IsFly2CEnable
        {
            get { return Entity == null ? default(bool) : Entity.IsFly2CEnable; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.IsFly2CEnable, value))
                    {
                        Entity.IsFly2CEnable = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IsFly2CEnable);
                }
            }
        }

        public string TravelClusterId
        {
            get { return Entity?.TravelClusterId; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.TravelClusterId, value))
                    {
                        Entity.TravelClusterId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => TravelClusterId);
                }
            }
        }

        public string TravelPersonInCharge
        {
            get { return Entity?.TravelPersonInCharge; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.TravelPersonInCharge, value))
                    {
                        Entity.TravelPersonInCharge = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => TravelPersonInCharge);
                }
            }
        }

        public string VesselCrewConfigurationId
        {
            get { return Entity?.VesselCrewConfigurationId; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.VesselCrewConfigurationId, value))
                    {
                        Entity.VesselCrewConfigurationId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => VesselCrewConfigurationId);
                }
            }
        }


        /// <summary>
        /// Null when there is no Entity or no cost. Object.Equals compares two decimals by value,
        /// so 10.0 and 10.00 count as equal, and writing one over the other does not mark the
        /// entity.
        /// </summary>
        public decimal? TravelTargetCost
        {
            get { return Entity?.TravelTargetCost; }
            set
            {
                if (Entity != null)
                {
                    if (!Object.Equals(Entity.TravelTargetCost, value))
                    {
                        Entity.TravelTargetCost = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => TravelTargetCost);
                }
            }
        }


        #endregion
        #region Constructor

        public VesselConfigurationDetailsResponseViewModel(VesselConfigurationDetailsResponse entity, INavigationContext context) : this(entity, context, isStartMarkingDirty: true)
        {
        }

        /// <summary>
        /// Treats the given entity as existing (isNew: false), with delete confirmation requested,
        /// and then registers validation through OnInitialised.
        /// </summary>
        public VesselConfigurationDetailsResponseViewModel(VesselConfigurationDetailsResponse entity, INavigationContext context, bool isStartMarkingDirty) :
            base(entity: entity, context: context, isNew: false, isStartMarkingDirty: isStartMarkingDirty, showDeleteConfirmation: true)
        {
            OnInitialised();
        }

        public VesselConfigurationDetailsResponseViewModel(INavigationContext context) : this(context, isStartMarkingDirty: true) { }

        public VesselConfigurationDetailsResponseViewModel(INavigationContext context, bool isStartMarkingDirty) :
            base(new VesselConfigurationDetailsResponse(), context, isNew: true, isStartMarkingDirty: isStartMarkingDirty,
                showDeleteConfirmation: true)
        {
            // The new-entity path registers the same rule, so a blank record with IsFly2CEnable
            // set fails validation until a name is entered.
            OnInitialised();
        }

        /// <summary>
        /// Runs no OnInitialised, so an instance built this way has no VesselName rule.
        /// </summary>
        public VesselConfigurationDetailsResponseViewModel()
        {
        }

        private void OnInitialised()
        {
            CreateValidationRules();
        }

        #endregion
        /// <summary>
        /// The rule is keyed to VesselName, but the lambda reads IsFly2CEnable and VesselName at
        /// the moment it is evaluated, not when it is registered.
        /// </summary>
        private void CreateValidationRules()
        {
            AddPropertyValidation(() => VesselName, () =>
            {
                // IsNullOrWhiteSpace treats null, "" and "   " alike. With the flag on, any of
                // these returns the message, while with the flag off even an empty name passes.
                if (IsFly2CEnable && string.IsNullOrWhiteSpace(VesselName))
                {
                    return "Fly2c vessel name cannot be blank.";
                }

                // A null result means the property is valid.
                return null;
            });

        }

    }
}
