/*
 * Wraps one SpareExplorerSearchResponse row so a result grid can bind its vessel and component
 * fields, each written back to the entity only on a real change. SelectionChanged lets the owner
 * react to the row being ticked. The first non-null callback installs a PropertyChanged handler
 * that filters for IsSelected and then calls whatever callback the field holds at that moment.
 */
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A spare explorer search response, as its views show and edit it.
    /// </summary>
    public class SpareExplorerSearchResponseViewModel : BaseEntityWrapper<SpareExplorerSearchResponse>
    {
        #region Constructors

        /// <summary>
        /// Gives no entity to the base; while Entity is null, every getter returns null and every
        /// setter does nothing.
        /// </summary>
        public SpareExplorerSearchResponseViewModel()
        {
        }

        public SpareExplorerSearchResponseViewModel(SpareExplorerSearchResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SpareExplorerSearchResponse.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                // String Equals is ordinal: "V1" to "v1" is a change, and null to an empty string
                // is a change too.
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SpareExplorerSearchResponse.VesselName"/>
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

        /// <summary>
        /// <see cref="SpareExplorerSearchResponse.VivId"/>
        /// </summary>
        public string VivId
        {
            get { return Entity != null ? Entity.VivId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VivId, value))
                {
                    Entity.VivId = value;
                    RaisePropertyChanged(() => VivId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SpareExplorerSearchResponse.ComponentId"/>
        /// </summary>
        public string ComponentId
        {
            get { return Entity != null ? Entity.ComponentId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ComponentId, value))
                {
                    Entity.ComponentId = value;
                    RaisePropertyChanged(() => ComponentId);
                    AddConditionalIsDirty();
                }
            }
        }

        private System.Action _selectionChanged;
        /// <summary>
        /// Called when the row is ticked or unticked.
        /// </summary>
        public System.Action SelectionChanged
        {
            get { return _selectionChanged; }
            set
            {
                // Subscribing only when the field goes from null to a callback keeps a plain swap
                // of one callback for another from adding a second handler.
                if (_selectionChanged == null && value != null)
                {
                    // Changes to VesselId, VivId or any other property pass through without
                    // calling the callback; only IsSelected does.
                    PropertyChanged += (sender, e) => { if (e.PropertyName == nameof(IsSelected)) _selectionChanged?.Invoke(); };
                }

                // The handler reads the field, not the value captured here, so a later assignment
                // takes effect on the next tick and null silences it.
                _selectionChanged = value;
            }
        }
        #endregion
    }
}
