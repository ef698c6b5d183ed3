/*
 * Wraps a CrewRecruitmentAssessmentSummary so a view can bind to its TestId and TestType. The only
 * constructor takes an existing entity; it passes false as the third base argument and hands the
 * dirty-marking and delete-confirmation flags through. Each setter changes the entity only when
 * one is present and the value differs, then raises the change notice and calls
 * AddConditionalIsDirty.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew recruitment assessment summary, as its views show and edit it.
    /// </summary>
    public class CrewRecruitmentAssessmentSummaryViewModel : BaseEntityWrapper<CrewRecruitmentAssessmentSummary>
    {
        #region Constructors

        public CrewRecruitmentAssessmentSummaryViewModel(CrewRecruitmentAssessmentSummary entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewRecruitmentAssessmentSummary.TestId"/>
        /// </summary>
        public string TestId
        {
            // The null-conditional read returns null both when the entity is missing and when
            // TestId is unset.
            get { return Entity?.TestId; }
            set
            {
                if (Entity != null && !Equals(Entity.TestId, value))
                {
                    Entity.TestId = value;
                    RaisePropertyChanged(() => TestId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRecruitmentAssessmentSummary.TestType"/>
        /// </summary>
        public string TestType
        {
            get { return Entity?.TestType; }
            set
            {
                // String Equals compares by content, so assigning an equal string from another
                // source raises nothing.
                if (Entity != null && !Equals(Entity.TestType, value))
                {
                    Entity.TestType = value;
                    RaisePropertyChanged(() => TestType);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
