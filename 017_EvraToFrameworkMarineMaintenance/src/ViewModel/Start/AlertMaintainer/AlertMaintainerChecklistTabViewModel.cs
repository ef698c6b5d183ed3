/*
 * Backs a checklist tab that edits the questions mapped to an alert maintainer record. Refresh
 * builds the editable question collection once from CountryPortDetail.MappedQuestionList, reads
 * each question's mandatory flag from its Param1 JSON, clears dirty flags and raises
 * ExternalChanges. SetSave writes edits back into the record's entity: questions without an MmaId
 * get Param1 serialized and are appended, while existing ones are marked deleted or have Param1
 * refreshed. ExternalChanges should be assigned before the first Refresh, because its current
 * value is copied into the collection and into each question when they are created.
 */
using Microsoft.Practices.ObjectBuilder2;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model.AlertMaintainer;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.AlertMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.AlertMaintainer
{
    public class AlertMaintainerChecklistTabViewModel : TabItemViewModel<AlertMaintainerResponseViewModel>
    {
        /// <summary>
        /// The delegate is copied into the collection and each question at creation, so reassigning
        /// this field later does not reach items that already exist.
        /// </summary>
        public Action ExternalChanges;

        private bool _isViewMode;
        public bool IsViewMode
        {
            get => _isViewMode;
            set => Set(() => IsViewMode, ref _isViewMode, value);
        }

        #region CountryPortDetail
        private AlertMaintainerResponseViewModel _countryPortDetail;
        public AlertMaintainerResponseViewModel CountryPortDetail
        {
            get => _countryPortDetail;
            set => Set(() => CountryPortDetail, ref _countryPortDetail, value);
        }
        #endregion CountryPortDetail

        #region QuestionDetailsList
        private QuestionDetailsEditableCollectionViewModel _questionDetailsList;
        public QuestionDetailsEditableCollectionViewModel QuestionDetailsList
        {
            get => _questionDetailsList;
            set => Set(() => QuestionDetailsList, ref _questionDetailsList, value);
        }
        #endregion QuestionDetailsList

        /// <summary>
        /// Only stores the inputs; the question collection is not built until Refresh runs.
        /// </summary>
        public AlertMaintainerChecklistTabViewModel(INavigationContext navigationContext, AlertMaintainerResponseViewModel countryPortDetail, bool isViewMode)
          : base(navigationContext, "CHECKLIST", true, false)
        {
            CountryPortDetail = countryPortDetail;
            IsViewMode = isViewMode;
        }


        /// <summary>
        /// The parameter is ignored; the list is built from the detail given to the constructor.
        /// </summary>
        public override void Refresh(AlertMaintainerResponseViewModel parameter)
        {
            InitialiseCheckList();
        }

        public override bool Validate()
        {
            return base.Validate();
        }

        private void InitialiseCheckList()
        {
            // Captured before the collection is created, so the fill below runs only on the call
            // that created it.
            bool isNewQuestionList = _questionDetailsList == null;
            if (_questionDetailsList == null)
            {
                // The collection is created and filled only once, so a later refresh (each time
                // the tab is selected again) keeps the user's changes and adds nothing twice.
                QuestionDetailsList = new QuestionDetailsEditableCollectionViewModel(NavigationContext) { ExternalChanges = ExternalChanges };
            }

            if (isNewQuestionList && _countryPortDetail != null && _countryPortDetail.MappedQuestionList != null && _countryPortDetail.MappedQuestionList.Any())
            {
                // ToList forces the lazy Select, so count rises once per item and sequence numbers
                // follow the mapped list's order; three questions get 1, 2 and 3.
                int count = 0;
                QuestionDetailsList.AddRange(_countryPortDetail.MappedQuestionList.Select(x =>
                    new QuestionDetailsResponseViewModel(x, NavigationContext)
                    { IsViewMode = IsViewMode, SequenceNo = ++count, OnChanged = ExternalChanges }).ToList());

                foreach (var question in QuestionDetailsList)
                {
                    // Param1 holds serialized QuestionAdditionalDetail JSON, of which only
                    // IsAnswerMandatory is read here. Blank values are skipped, and a JSON null
                    // yields null and is skipped too.
                    if (!string.IsNullOrWhiteSpace(question.Param1))
                    {
                        var addDetails = JsonConvert.DeserializeObject<QuestionAdditionalDetail>(question.Param1);
                        if (addDetails != null)
                        {
                            question.IsAnswerMandatory = addDetails.IsAnswerMandatory;
                        }
                    }
                }


                QuestionDetailsList.UpdateMappedQueCount();
                // Checks IsDirty only after the loading assignments above and clears it, so that
                // IsTabDirty afterwards reflects only the user's edits.
                if (QuestionDetailsList != null && QuestionDetailsList.Any(x => x.IsDirty))
                {
                    QuestionDetailsList.ForEach(x => x.ClearIsDirty());
                }

                // The owner is notified once after loading, even though no question is left dirty.
                if (ExternalChanges != null)
                {
                    ExternalChanges();
                }
            }
        }


        public bool IsTabDirty()
        {
            // The tab counts as dirty when it, its navigation context or any single question is
            // dirty; with no collection yet only the first two count.
            return IsDirty || NavigationContext?.IsDirty == true || (QuestionDetailsList?.Any(x => x.IsDirty) ?? false);
        }

        public void SetSave()
        {
            if (_countryPortDetail != null && _countryPortDetail.Entity != null)
            {
                // The entity list is created only when there are questions to add, so AddRange
                // below never runs on a null list.
                if (_countryPortDetail.Entity.MappedQuestionList == null && QuestionDetailsList != null && QuestionDetailsList.Any())
                {
                    _countryPortDetail.Entity.MappedQuestionList = new List<QuestionDetailsResponse>();
                }

                if (QuestionDetailsList != null && QuestionDetailsList.Any())
                {
                    //Add New
                    QuestionDetailsList.Where(x => string.IsNullOrWhiteSpace(x.MmaId)).ForEach(que =>
                    {
                        // Param1 is set before the entities are appended, so new entries carry the
                        // serialized additional detail.
                        que.Param1 = ConvertDataToJson(que);
                    });

                    _countryPortDetail.Entity.MappedQuestionList.AddRange(
                        QuestionDetailsList.Where(x => string.IsNullOrWhiteSpace(x.MmaId)).
                        Select(x => x.Entity).ToList());
                }

                // Runs only for a record that has an AldId. Newly appended entries have no MmaId
                // and are excluded; each stored entry is matched by MmaId, where a deleted
                // question wins over an update, and an entry with no matching question is left
                // unchanged.
                if (!string.IsNullOrWhiteSpace(_countryPortDetail.AldId) && _countryPortDetail.Entity.MappedQuestionList != null
                    && _countryPortDetail.Entity.MappedQuestionList.Any(x => !string.IsNullOrWhiteSpace(x.MmaId)))
                {
                    //Update or Remove
                    var updatingList = _countryPortDetail.Entity.MappedQuestionList.Where(x => !string.IsNullOrWhiteSpace(x.MmaId)).ToList();

                    foreach (var updateItem in updatingList)
                    {
                        if (QuestionDetailsList != null && QuestionDetailsList.Any(x => x.MmaId == updateItem.MmaId && x.IsDeleted == true))
                        {
                            updateItem.IsDeleted = true;
                        }
                        else if (QuestionDetailsList != null && QuestionDetailsList.Any(x => x.MmaId == updateItem.MmaId))
                        {
                            updateItem.Param1 = ConvertDataToJson(QuestionDetailsList.FirstOrDefault(x => x.MmaId == updateItem.MmaId));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns null when the question or its AdditionalDetail is null, which clears Param1 on
        /// the target.
        /// </summary>
        private string ConvertDataToJson(QuestionDetailsResponseViewModel questionDetails)
        {
            string result = null;
            if (questionDetails != null)
            {
                if (questionDetails.AdditionalDetail != null)
                {
                    result = JsonConvert.SerializeObject(questionDetails.AdditionalDetail);
                }
            }

            return result;
        }

        public override void Cleanup()
        {
            // Cleared first so that no owner callback is kept or fired during teardown.
            ExternalChanges = null;

            if (_countryPortDetail != null)
            {
                // The detail passed to the constructor is cleaned up here, so the caller should
                // not use it after this.
                _countryPortDetail.Cleanup();
                _countryPortDetail = null;
            }

            if (_questionDetailsList != null)
            {
                // Each question is cleaned up before the collection itself.
                _questionDetailsList.ForEach(x => x.Cleanup());
                _questionDetailsList.Cleanup();
                _questionDetailsList = null;
            }

            base.Cleanup();
        }

    }
}
