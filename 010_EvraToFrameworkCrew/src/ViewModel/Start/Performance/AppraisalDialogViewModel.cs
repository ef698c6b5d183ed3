/*
 * View model for an appraisal dialog. It fills a list of every AppraiserType value, nine
 * placeholder appraisal question rows and nine placeholder training-need rows. It switches into
 * edit mode when navigation passes an AppraisalWrapper, and tears its contents down again on
 * Cleanup. Each property setter goes through Set, so bound views are notified whenever a whole
 * list or flag is replaced. The placeholder data is loaded by the constructor only in design mode,
 * and otherwise by Initialise.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using Microsoft.Practices.Prism.PubSubEvents;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance
{
    public class AppraisalDialogViewModel : BaseNavigationViewModel
    {
        private List<AppraiserType> _appraiserTypes;
        private AppraiserType _apparaiserType;
        private AppraisalAttachmentViewModel _appraisalAttachmentViewModel;
        private List<DummyAppraisalQuestionEntity> _appraisalQuestionEntityCollection;
        private List<DummyTrainingNeedsEntity> _trainingNeedsEntityCollection;
        /// <summary>
        /// Starts false and is only ever set to true, by Refresh when an existing appraisal is
        /// passed in.
        /// </summary>
        private bool _isEdit;

        public List<AppraiserType> AppraiserTypes
        {
            get { return _appraiserTypes; }
            set { Set(() => AppraiserTypes, ref _appraiserTypes, value); }
        }

        public AppraiserType SelectedAppraiserType
        {
            get { return _apparaiserType; }
            set { Set(() => SelectedAppraiserType, ref _apparaiserType, value); }
        }

        public AppraisalAttachmentViewModel AppraisalAttachmentViewModel
        {
            get { return _appraisalAttachmentViewModel; }
            set { Set(() => AppraisalAttachmentViewModel, ref _appraisalAttachmentViewModel, value); }
        }

        public List<DummyAppraisalQuestionEntity> AppraisalQuestionEntityCollection
        {
            get { return _appraisalQuestionEntityCollection; }
            set { Set(() => AppraisalQuestionEntityCollection, ref _appraisalQuestionEntityCollection, value); }
        }

        public List<DummyTrainingNeedsEntity> TrainingNeedsEntityCollection
        {
            get { return _trainingNeedsEntityCollection; }
            set { Set(() => TrainingNeedsEntityCollection, ref _trainingNeedsEntityCollection, value); }
        }

        public bool IsEdit
        {
            get { return _isEdit; }
            set { Set(() => IsEdit, ref _isEdit, value); }
        }

        public AppraisalDialogViewModel()
            : base(null, null, null)
        {
            // The attachment view model is created before any data loads, so Cleanup always has a
            // child to clean unless Cleanup has already run.
            this.AppraisalAttachmentViewModel = new AppraisalAttachmentViewModel();

            // Design mode gets sample rows straight away; at runtime the same rows come from
            // Initialise instead.
            if (IsInDesignMode)
            {
                LoadDesignData();
            }
        }

        protected override void Initialise()
        {
            // Replaces all three lists with fresh instances each time it runs, so earlier contents
            // are dropped rather than appended to.
            LoadDesignData();
        }

        protected override void Refresh(object parameter)
        {
            // Anything other than a string-keyed object dictionary, including null, is ignored and
            // leaves IsEdit unchanged.
            var parameters = parameter as Dictionary<string, object>;

            if (parameters != null)
            {
                // The dictionary must contain an "Entity" key, because the indexer throws
                // KeyNotFoundException when it is absent. A present value that is null or not an
                // AppraisalWrapper leaves IsEdit as it was.
                var appraisalResult = parameters["Entity"] as AppraisalWrapper;

                if (appraisalResult != null)
                    IsEdit = true;
            }
        }

        private void FillAppraiserTypes()
        {
            AppraiserTypes = new List<AppraiserType>();
            // Enum.GetValues yields one entry per defined value, ordered by underlying value, so
            // the list tracks the enum without manual upkeep.
            foreach (AppraiserType item in Enum.GetValues(typeof(AppraiserType)))
            {
                AppraiserTypes.Add(item);
            }
        }

        private void LoadDesignData()
        {
            List<DummyAppraisalQuestionEntity> questionEntityCollection = new List<DummyAppraisalQuestionEntity>();

            // The bound runs i from 1 to 9, giving nine rows numbered 1 through 9.
            for (int i = 1; i < 10; i++)
            {
                questionEntityCollection.Add(new DummyAppraisalQuestionEntity
                    {
                        No = i,
                        Requirements = "Requirements " + i.ToString(),
                        HEF = true,
                        EFF = true,
                        Train = true,
                        Comments = "training Comment " + i.ToString(),
                    });
            }
            AppraisalQuestionEntityCollection = questionEntityCollection;


            var trainingNeedsEntityCollection = new List<DummyTrainingNeedsEntity>();
            // Nine rows again; RaisedOn adds i days to the current time, so row 1 is dated one day
            // ahead and row 9 nine days ahead.
            for (int i = 1; i < 10; i++)
            {
                trainingNeedsEntityCollection.Add(new DummyTrainingNeedsEntity
                    {
                        Status = "Approve",
                        TrainingNeed = "Training Need" + i.ToString(),
                        RaisedOn = DateTime.Now.AddDays(i),
                        RaisedBy = "Raised by " + i.ToString(),
                        Comment = "Comment" + i.ToString(),
                    });
            }

            TrainingNeedsEntityCollection = trainingNeedsEntityCollection;

            FillAppraiserTypes();
        }


        public override void Cleanup()
        {
            // The child is cleaned up before its reference is dropped, so it can release its own
            // resources first.
            if (this.AppraisalAttachmentViewModel != null)
            {
                this.AppraisalAttachmentViewModel.Cleanup();
                this.AppraisalAttachmentViewModel = null;
            }

            if (this.AppraisalQuestionEntityCollection != null)
            {
                // Clearing before nulling empties the list instance itself, so any other holder of
                // the same list also sees it empty.
                this.AppraisalQuestionEntityCollection.Clear();
                this.AppraisalQuestionEntityCollection = null;
            }

            if (this.TrainingNeedsEntityCollection != null)
            {
                this.TrainingNeedsEntityCollection.Clear();
                this.TrainingNeedsEntityCollection = null;
            }

            // The base cleanup runs last, after this class has released what it owns.
            base.Cleanup();
        }
    }
}
