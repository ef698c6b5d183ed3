/*
 * Wraps a vessel mapped to a planned maintenance library entry for a tickable list. Three
 * pass-through properties edit the entity. OnSelected lets the owning list react whenever the base
 * IsSelected property reports a change, whether the user ticked the row or SetIsSelected was
 * called.
 */
using EvraTo.Framework.Common.DataServiceContracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.PMSLibrary
{
    /// <summary>
    /// A pms library mapped vessel details response, as its views show and edit it.
    /// </summary>
    public class PmsLibraryMappedVesselDetailsResponseViewModel : BaseEntityWrapper<PmsLibraryMappedVesselDetailsResponse>
    {
        #region Constructors

        /// <summary>
        /// The entity goes to the base unchanged and may be null; every property below guards on
        /// that.
        /// </summary>
        public PmsLibraryMappedVesselDetailsResponseViewModel(PmsLibraryMappedVesselDetailsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// No entity is supplied, so while Entity is null the getters return null and the setters
        /// do nothing.
        /// </summary>
        public PmsLibraryMappedVesselDetailsResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PmsLibraryMappedVesselDetailsResponse.SourceId"/>
        /// </summary>
        public string SourceId
        {
            get { return Entity != null ? Entity.SourceId : default(string); }
            set
            {
                // The notification is raised before dirty marking, so listeners run before the
                // wrapper is flagged.
                if (Entity != null && !Equals(Entity.SourceId, value))
                {
                    Entity.SourceId = value;
                    RaisePropertyChanged(() => SourceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PmsLibraryMappedVesselDetailsResponse.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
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
        /// <see cref="PmsLibraryMappedVesselDetailsResponse.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity != null ? Entity.VesselName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// The PropertyChanged handler reads this field each time it fires rather than capturing
        /// the action when it is attached.
        /// </summary>
        private System.Action _onSelected;
        /// <summary>
        /// Called when the vessel is ticked or unticked.
        /// </summary>
        public System.Action OnSelected
        {
            get { return _onSelected; }
            set
            {
                // The handler is attached only on the first non-null assignment. Later
                // replacements just swap the field, so one tick calls one action, not one per
                // assignment.
                if (_onSelected == null && value != null)
                {
                    // The lambda filters on nameof(IsSelected), so changes to SourceId, VesselId
                    // or VesselName never call the action.
                    PropertyChanged += (sender, e) => { if (e.PropertyName == nameof(IsSelected)) _onSelected?.Invoke(); };
                }
                _onSelected = value;
            }
        }

        /// <summary>
        /// Ticks or unticks the vessel (as select-all does).
        /// </summary>
        public void SetIsSelected(bool isSelected)
        {
            // Going through the property means select-all triggers OnSelected in the same way a
            // user tick does.
            IsSelected = isSelected;
        }
    }
}
