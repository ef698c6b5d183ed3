/*
 * Wraps an Etahistory entity for binding, exposing PehDate, PehUpdatedOn and UpdatedByDisplayName.
 * Getters fall back to the type default when Entity is null. Setters write through only when an
 * entity exists and the value changed, then raise the change and call AddConditionalIsDirty. A
 * parameterless constructor sits beside the entity-taking one.
 */
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A etahistory, as its views show and edit it.
    /// </summary>
    public class EtahistoryViewModel : BaseEntityWrapper<Etahistory>
    {
        #region Constructors

        public EtahistoryViewModel(Etahistory entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Takes no entity; if none is wrapped, PehDate reads as DateTime.MinValue and the other
        /// two properties read null.
        /// </summary>
        public EtahistoryViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="Etahistory.PehDate"/>
        /// </summary>
        public DateTime PehDate
        {
            get { return Entity != null ? Entity.PehDate : default(DateTime); }
            set
            {
                // DateTime equality compares ticks only and ignores Kind, so a value with the same
                // ticks but a different Kind counts as unchanged and raises nothing.
                if (Entity != null && !Equals(Entity.PehDate, value))
                {
                    Entity.PehDate = value;
                    RaisePropertyChanged(() => PehDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="Etahistory.PehUpdatedOn"/>
        /// </summary>
        public DateTime? PehUpdatedOn
        {
            get { return Entity != null ? Entity.PehUpdatedOn : default(DateTime?); }
            set
            {
                // Nullable comparison: null over null does nothing, while clearing a set time to
                // null or setting one from null counts as a change.
                if (Entity != null && !Equals(Entity.PehUpdatedOn, value))
                {
                    Entity.PehUpdatedOn = value;
                    RaisePropertyChanged(() => PehUpdatedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="Etahistory.UpdatedByDisplayName"/>
        /// </summary>
        public string UpdatedByDisplayName
        {
            get { return Entity != null ? Entity.UpdatedByDisplayName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.UpdatedByDisplayName, value))
                {
                    Entity.UpdatedByDisplayName = value;
                    RaisePropertyChanged(() => UpdatedByDisplayName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
