using System;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Vessel
{
    /// <summary>
    /// A rank mapped to a scheduled task, with the man-hours and cost it needs. Removing a saved rank
    /// only flags it (IsDeleted), so the deletion is saved with the task.
    /// </summary>
    public class TaskMappedRanksViewModel : BaseEntityWrapper<TaskMappedRanks>
    {
        #region Constructors

        public TaskMappedRanksViewModel(TaskMappedRanks entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity ?? new TaskMappedRanks(), navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Called when the man-hours, the cost or the deleted flag change, so the task can update
        /// its totals and mark itself dirty.
        /// </summary>
        public Action ExternalChanges { get; set; }

        /// <summary>
        /// <see cref="TaskMappedRanks.TmrId"/>; null for a rank not saved yet.
        /// </summary>
        public string TmrId
        {
            get { return Entity?.TmrId; }
            set
            {
                if (Entity != null && !Equals(Entity.TmrId, value))
                {
                    Entity.TmrId = value;
                    RaisePropertyChanged(() => TmrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TaskMappedRanks.RnkId"/>
        /// </summary>
        public string RnkId
        {
            get { return Entity?.RnkId; }
            set
            {
                if (Entity != null && !Equals(Entity.RnkId, value))
                {
                    Entity.RnkId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => RnkId);
                }
            }
        }

        /// <summary>
        /// <see cref="TaskMappedRanks.Rank"/>, the rank's name.
        /// </summary>
        public string Rank
        {
            get { return Entity?.Rank; }
            set
            {
                if (Entity != null && !Equals(Entity.Rank, value))
                {
                    Entity.Rank = value;
                    RaisePropertyChanged(() => Rank);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TaskMappedRanks.ManHours"/>
        /// </summary>
        public int? ManHours
        {
            get { return Entity?.ManHours; }
            set
            {
                if (Entity != null && !Equals(Entity.ManHours, value))
                {
                    Entity.ManHours = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => ManHours);
                    ExternalChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="TaskMappedRanks.Cost"/>
        /// </summary>
        public decimal Cost
        {
            get { return Entity != null ? Entity.Cost : 0m; }
            set
            {
                if (Entity != null && Entity.Cost != value)
                {
                    Entity.Cost = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => Cost);
                    ExternalChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="TaskMappedRanks.CurId"/>, the cost's currency.
        /// </summary>
        public string CurId
        {
            get { return Entity?.CurId; }
            set
            {
                if (Entity != null && !Equals(Entity.CurId, value))
                {
                    Entity.CurId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => CurId);
                }
            }
        }

        /// <summary>
        /// <see cref="TaskMappedRanks.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null && Entity.IsDeleted; }
            set
            {
                if (Entity != null && Entity.IsDeleted != value)
                {
                    Entity.IsDeleted = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => IsDeleted);
                    ExternalChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="TaskMappedRanks.ThirdPartyPosition"/>
        /// </summary>
        public string ThirdPartyPosition
        {
            get { return Entity?.ThirdPartyPosition; }
            set
            {
                if (Entity != null && !Equals(Entity.ThirdPartyPosition, value))
                {
                    Entity.ThirdPartyPosition = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => ThirdPartyPosition);
                }
            }
        }

        #endregion

        public override void Cleanup()
        {
            ExternalChanges = null;
            base.Cleanup();
        }
    }
}
