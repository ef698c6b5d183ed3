/*
 * Wraps an alert acknowledgement rank record as a selectable grid row. Its two ids and its deleted
 * flag write through to the entity, behind the usual guard against a null entity or an unchanged
 * value, then notify and call AddConditionalIsDirty. Selection is separate view-model state, and
 * its changes reach an owner through the SelectionChanged callback.
 */
using EvraTo.Framework.Common.Model.AlertMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.MarineMaintenance.AlertMaintainer
{
    /// <summary>
    /// An alert acknowledgement rank response, as its views show and edit it.
    /// </summary>
    public class AlertAcknowledgementRankResponseViewModel : BaseEntityWrapper<AlertAcknowledgementRankResponse>
    {
        #region Constructors

        /// <summary>
        /// The only constructor. The entity may still be null, and the property guards then return
        /// defaults.
        /// </summary>
        public AlertAcknowledgementRankResponseViewModel(AlertAcknowledgementRankResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AlertAcknowledgementRankResponse.RnkId"/>
        /// </summary>
        public string RnkId
        {
            get { return Entity != null ? Entity.RnkId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RnkId, value))
                {
                    Entity.RnkId = value;
                    RaisePropertyChanged(() => RnkId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AlertAcknowledgementRankResponse.AarId"/>
        /// </summary>
        public string AarId
        {
            get { return Entity != null ? Entity.AarId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AarId, value))
                {
                    Entity.AarId = value;
                    RaisePropertyChanged(() => AarId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AlertAcknowledgementRankResponse.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            // With no entity, IsDeleted reads as false.
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                // Setting IsDeleted to true on a row already marked deleted is skipped by the
                // equality check, so no second notification is raised.
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        private bool _isSelected;
        /// <summary>
        /// True when the row is ticked in the grid; a change runs SelectionChanged.
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // SelectionChanged runs only when Set returns true, and with no callback assigned
                // the null-conditional call does nothing. The tick is kept off the entity, so it
                // never calls AddConditionalIsDirty.
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    SelectionChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// Run when the row's tick changes, so the owner refreshes its commands.
        /// </summary>
        public System.Action SelectionChanged { get; set; }
        #endregion
    }
}
