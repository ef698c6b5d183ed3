/*
 * Exposes a crew document summary record to views as bindable properties over the wrapped entity.
 * Each getter returns its type's default (null, or false for IsCrewLock) when no entity is
 * wrapped. Each setter changes the entity only when one is present and the new value differs, then
 * raises a change notification and calls AddConditionalIsDirty. No save or delete logic is defined
 * here.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew document summary, as its views show and edit it.
    /// </summary>
    public class CrewDocumentSummaryViewModel : BaseEntityWrapper<CrewDocumentSummary>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the third base argument and forwards the dirty-marking and
        /// delete-confirmation flags unchanged.
        /// </summary>
        public CrewDocumentSummaryViewModel(CrewDocumentSummary entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Hands nothing to the base, so if Entity stays null every property reads as its default
        /// and every write is ignored.
        /// </summary>
        public CrewDocumentSummaryViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewDocumentSummary.CreatedOnDate"/>
        /// </summary>
        public DateTime? CreatedOnDate
        {
            // default(DateTime?) is null, so a missing entity and an entity with no date look the
            // same to a binding.
            get { return Entity != null ? Entity.CreatedOnDate : default(DateTime?); }
            set
            {
                // Equals on boxed nullable dates treats null and null as equal and otherwise
                // compares the dates, so setting the same moment again does nothing.
                if (Entity != null && !Equals(Entity.CreatedOnDate, value))
                {
                    Entity.CreatedOnDate = value;
                    RaisePropertyChanged(() => CreatedOnDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDocumentSummary.CrewDocumentId"/>
        /// </summary>
        public string CrewDocumentId
        {
            get { return Entity != null ? Entity.CrewDocumentId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewDocumentId, value))
                {
                    Entity.CrewDocumentId = value;
                    RaisePropertyChanged(() => CrewDocumentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDocumentSummary.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity != null ? Entity.CrewId : default(string); }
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
        /// <see cref="CrewDocumentSummary.DocumentId"/>
        /// </summary>
        public string DocumentId
        {
            get { return Entity != null ? Entity.DocumentId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DocumentId, value))
                {
                    Entity.DocumentId = value;
                    RaisePropertyChanged(() => DocumentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDocumentSummary.DocumentName"/>
        /// </summary>
        public string DocumentName
        {
            get { return Entity != null ? Entity.DocumentName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DocumentName, value))
                {
                    Entity.DocumentName = value;
                    RaisePropertyChanged(() => DocumentName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDocumentSummary.IsCrewLock"/>
        /// </summary>
        public bool IsCrewLock
        {
            // With no entity the box reads false, which a view cannot tell apart from an unlocked
            // record.
            get { return Entity != null ? Entity.IsCrewLock : default(bool); }
            set
            {
                // Comparing bools boxes them, but Equals still compares their values, so setting
                // true over true does nothing.
                if (Entity != null && !Equals(Entity.IsCrewLock, value))
                {
                    Entity.IsCrewLock = value;
                    RaisePropertyChanged(() => IsCrewLock);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDocumentSummary.MobilizationCellID"/>
        /// </summary>
        public string MobilizationCellID
        {
            get { return Entity != null ? Entity.MobilizationCellID : default(string); }
            set
            {
                // The id is held as a string; an empty string and null count as different values,
                // and both reach the entity.
                if (Entity != null && !Equals(Entity.MobilizationCellID, value))
                {
                    Entity.MobilizationCellID = value;
                    RaisePropertyChanged(() => MobilizationCellID);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
