/*
 * Wraps a crew cadet program details entity so bound views can read and edit it, with every
 * property reading from the wrapped Entity and writing back to it. A setter acts only when an
 * entity is present and the new value differs under object.Equals. In that case it stores the
 * value on the entity, raises the change notice for that property and then calls
 * AddConditionalIsDirty, in that order. With no entity, every getter returns the type's default
 * (null for the strings and nullable dates) and every setter is ignored. The only state is the
 * entity held by the BaseEntityWrapper base.
 */
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew cadet program details, as its views show and edit it.
    /// </summary>
    public class CrewCadetProgramDetailsViewModel : BaseEntityWrapper<CrewCadetProgramDetails>
    {
        #region Constructors

        /// <summary>
        /// Both optional flags default to true and are passed to the base unchanged, while the
        /// base's third argument is fixed at false here; the entity given becomes the one every
        /// property below reads and writes.
        /// </summary>
        public CrewCadetProgramDetailsViewModel(CrewCadetProgramDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Sets no entity itself, so until the base holds one the properties below read as defaults
        /// and drop writes without raising anything or touching the dirty state.
        /// </summary>
        public CrewCadetProgramDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewCadetProgramDetails.CcpId"/>
        /// </summary>
        public string CcpId
        {
            get { return Entity != null ? Entity.CcpId : default(string); }
            set
            {
                // Equals compares the two strings by value, so writing "A" over "A" is a no-op
                // with no notice and no dirty mark; null over null is also a no-op, but null over
                // "" counts as a change and is recorded.
                if (Entity != null && !Equals(Entity.CcpId, value))
                {
                    Entity.CcpId = value;
                    // The notice is raised after the entity field is updated, so a bound view that
                    // rereads CcpId while handling it sees the new value; the dirty mark comes
                    // after the notice.
                    RaisePropertyChanged(() => CcpId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewCadetProgramDetails.CdtBatchNumber"/>
        /// </summary>
        public string CdtBatchNumber
        {
            get { return Entity != null ? Entity.CdtBatchNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CdtBatchNumber, value))
                {
                    Entity.CdtBatchNumber = value;
                    RaisePropertyChanged(() => CdtBatchNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewCadetProgramDetails.CdtEndDate"/>
        /// </summary>
        public DateTime? CdtEndDate
        {
            get { return Entity != null ? Entity.CdtEndDate : default(DateTime?); }
            set
            {
                // For a nullable date, Equals compares the wrapped values, so giving the same date
                // and time again changes nothing; clearing a set date to null is a real change and
                // is stored, announced and dirty-marked.
                if (Entity != null && !Equals(Entity.CdtEndDate, value))
                {
                    Entity.CdtEndDate = value;
                    RaisePropertyChanged(() => CdtEndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewCadetProgramDetails.CdtId"/>
        /// </summary>
        public string CdtId
        {
            get { return Entity != null ? Entity.CdtId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CdtId, value))
                {
                    Entity.CdtId = value;
                    RaisePropertyChanged(() => CdtId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewCadetProgramDetails.CdtStartDate"/>
        /// </summary>
        public DateTime? CdtStartDate
        {
            get { return Entity != null ? Entity.CdtStartDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.CdtStartDate, value))
                {
                    Entity.CdtStartDate = value;
                    RaisePropertyChanged(() => CdtStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewCadetProgramDetails.CdtStudyStageId"/>
        /// </summary>
        public string CdtStudyStageId
        {
            get { return Entity != null ? Entity.CdtStudyStageId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CdtStudyStageId, value))
                {
                    Entity.CdtStudyStageId = value;
                    RaisePropertyChanged(() => CdtStudyStageId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewCadetProgramDetails.CrwId"/>
        /// </summary>
        public string CrwId
        {
            get { return Entity != null ? Entity.CrwId : default(string); }
            set
            {
                // The setter checks only equality, so an empty or whitespace id is stored as given
                // like any other string.
                if (Entity != null && !Equals(Entity.CrwId, value))
                {
                    Entity.CrwId = value;
                    RaisePropertyChanged(() => CrwId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewCadetProgramDetails.EstimatedCocReceipt"/>
        /// </summary>
        public DateTime? EstimatedCocReceipt
        {
            get { return Entity != null ? Entity.EstimatedCocReceipt : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.EstimatedCocReceipt, value))
                {
                    Entity.EstimatedCocReceipt = value;
                    RaisePropertyChanged(() => EstimatedCocReceipt);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Added Properties

        /// <summary>
        /// <see cref="CrewCadetProgramDetails.CdtReadyForSea"/>
        /// </summary>
        public DateTime? CdtReadyForSea
        {
            // Works like the properties above, entity first, then notice, then dirty mark, so
            // edits to this date count toward the record's dirty state in the same way.
            get { return Entity != null ? Entity.CdtReadyForSea : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.CdtReadyForSea, value))
                {
                    Entity.CdtReadyForSea = value;
                    RaisePropertyChanged(() => CdtReadyForSea);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

    }
}
