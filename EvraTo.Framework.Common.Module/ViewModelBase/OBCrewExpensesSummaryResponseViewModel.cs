/*
 * Wraps a crew expenses summary entity for binding. Each property reads through to Entity and
 * returns its type's default when there is no entity. On a real change, a setter writes the
 * entity, raises PropertyChanged and marks the wrapper dirty. Assigning an equal value, or any
 * value while Entity is null, changes nothing.
 */
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A ob crew expenses summary response, as its views show and edit it.
    /// </summary>
    public class OBCrewExpensesSummaryResponseViewModel : BaseEntityWrapper<OBCrewExpensesSummaryResponse>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity, with false fixed as the third base argument; the other two
        /// flags go straight to the base.
        /// </summary>
        public OBCrewExpensesSummaryResponseViewModel(OBCrewExpensesSummaryResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// No entity is supplied, so the getters return defaults and the setters do nothing until
        /// Entity is set.
        /// </summary>
        public OBCrewExpensesSummaryResponseViewModel()
        {
        }


        /// <summary>
        /// <see cref="OBCrewExpensesSummaryResponse.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity != null ? Entity.CrewId : default(string); }
            set
            {
                // Because of the Equals guard, repeating the current value neither raises
                // PropertyChanged nor marks the row dirty. The other setters here work the same
                // way.
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBCrewExpensesSummaryResponse.IsLeaver"/>
        /// </summary>
        public bool? IsLeaver
        {
            // default(bool?) is null, so a missing entity reads as unknown rather than as false.
            get { return Entity != null ? Entity.IsLeaver : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsLeaver, value))
                {
                    Entity.IsLeaver = value;
                    RaisePropertyChanged(() => IsLeaver);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// <see cref="OBCrewExpensesSummaryResponse.SetId"/>
        /// </summary>
        public string SetId
        {
            get { return Entity != null ? Entity.SetId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SetId, value))
                {
                    Entity.SetId = value;
                    RaisePropertyChanged(() => SetId);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}
