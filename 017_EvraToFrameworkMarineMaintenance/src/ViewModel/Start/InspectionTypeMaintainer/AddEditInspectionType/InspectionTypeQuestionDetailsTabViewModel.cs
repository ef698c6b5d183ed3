/*
 * Edits the questions mapped to one inspection type in a tab. The constructor stores the details
 * and the view-mode flag, then builds the editable question collection. It keys that collection by
 * the details' VrpId and hands it the owner's change callback so edits can be reported back. It
 * refreshes the collection straight away. SetSave returns the question entities only when every
 * row validates, and Cleanup releases both the details and the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using GalaSoft.MvvmLight;

using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Inspections;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;


namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.InspectionTypeMaintainer.AddEditInspectionType
{
    public class InspectionTypeQuestionDetailsTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// Owner-supplied callback that is passed into the question collection rather than called
        /// here.
        /// </summary>
        private Action _externalChanges;

        private InspectionTypeMaintainerDetailViewModel _inspectionDetails;
        public InspectionTypeMaintainerDetailViewModel InspectionDetails
        {
            get
            {
                return _inspectionDetails;
            }
            set
            {
                Set(() => InspectionDetails, ref _inspectionDetails, value);
            }
        }

        private InspectionTypeQuestionDetailsEditableCollection _questionList;
        public InspectionTypeQuestionDetailsEditableCollection QuestionList
        {
            get
            {
                return _questionList;
            }
            set
            {
                Set(() => QuestionList, ref _questionList, value);
            }
        }

        private bool _isInViewMode;
        public bool IsInViewMode
        {
            get
            {
                return _isInViewMode;
            }
            set
            {
                Set(() => IsInViewMode, ref _isInViewMode, value);
            }
        }

        public InspectionTypeQuestionDetailsTabViewModel(INavigationContext context, InspectionTypeMaintainerDetailViewModel inspectionDetails, bool isInViewMode, Action raiseExternalChanges)
            : base(context, "QUESTION DETAILS", true, true)
        {
            this.InspectionDetails = inspectionDetails;
            this.IsInViewMode = isInViewMode;
            _externalChanges = raiseExternalChanges;

            // The key is null when no details were given, because of the null-conditional access.
            this.QuestionList = new InspectionTypeQuestionDetailsEditableCollection(NavigationContext, InspectionDetails?.VrpId, _externalChanges);
            // Refreshed immediately so the question list starts loading as soon as the tab is
            // built.
            this.QuestionList.Refresh();
        }

        public InspectionTypeQuestionDetailsTabViewModel(): base(NavigationContext.DesignContext(), "QUESTION DETAILS", false, true)
        {
            if (IsInDesignMode) { }
        }

        /// <summary>
        /// Returns null when the details or list are missing, the list is empty, or any row fails
        /// validation; e.g. with three rows where the second fails, the result is null, not two
        /// entities. All stops at the first failure, so the third row is not validated.
        /// </summary>
        public List<InspectionTypeMappedQuestionResponse> SetSave()
        {
            List<InspectionTypeMappedQuestionResponse> modifiedList = null;

            if (InspectionDetails != null && QuestionList != null && QuestionList.Any() && QuestionList.All(x => x.Validate()))
                modifiedList = QuestionList.Select(x => x.Entity).ToList();

            return modifiedList;
        }

        public override void Cleanup()
        {
            // The details object passed in is cleaned up here, so the owner should not rely on it
            // after this tab's Cleanup.
            if (_inspectionDetails != null) { _inspectionDetails.Cleanup(); _inspectionDetails = null; }
            if (_questionList != null) { _questionList.Cleanup(); _questionList = null; }
            
            base.Cleanup();
        }
    }
}
