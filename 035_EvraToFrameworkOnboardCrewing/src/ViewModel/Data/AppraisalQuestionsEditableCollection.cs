/*
 * Loads the questions mapped to an appraisal form into an editable collection of answer view
 * models. RefreshItems delegates to GetMappedQuestionsData. That method replaces the current
 * cancellation token with a new one, requests questions for the stored _afmId and _cahId from the
 * question-master-list source, and adds one view model per question. It then sets
 * IsQuestionExpanderVisible to show whether any questions came back. Each item copies the
 * RaiseExternalChange delegate when it is created, so the delegate must be assigned before loading
 * to reach those items.
 */
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class AppraisalQuestionsEditableCollection : BaseEditableCollection<CrewAppraisalQuestionAnswerResponseViewModel>
    {
        /// <summary>
        /// Read once per item as each view model is built; reassigning it afterwards does not reach
        /// items that are already loaded.
        /// </summary>
        public Action RaiseExternalChange;
        private string _afmId;
        private string _cahId;
        private bool _isQuestionExpanderVisible;

        public bool IsQuestionExpanderVisible
        {
            get
            {
                return _isQuestionExpanderVisible;
            }
            set
            {
                Set(() => IsQuestionExpanderVisible, ref _isQuestionExpanderVisible, value);
            }
        }

        public AppraisalQuestionsEditableCollection(INavigationContext navigationContext, string afmId, string cahId)
            : base(navigationContext)
        {
            _afmId = afmId;
            _cahId = cahId;
        }

        public override async Task RefreshItems(CancellationToken token)
        {
            await GetMappedQuestionsData();
        }

        protected override bool ValidateItem(CrewAppraisalQuestionAnswerResponseViewModel item, IDictionary<String, Object> oldValues)
        {
            var valid = base.ValidateItem(item, oldValues);
            return valid;
        }
        public async Task GetMappedQuestionsData()
        {
            // Paired with RemoveIsBusy in the finally block so the busy count is restored even
            // when the request throws.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            List<CrewAppraisalQuestionAnswerResponse> questions = null;

            var request = new CrewAppraisalQuestionAnswerRequest
            {
                AfmId = _afmId,
                CahId = _cahId,
                VlkIdSource = EnumsHelper.GetKeyValue(CrewAppraisalQuestionAnswerSource.QuestionMasterList)
            };
            try
            {
                 questions = await VMService.DataService.VesselOnboardCrewService.GetAppraisalFormMappedQuestionLibrary(request, cancelToken);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (questions != null && questions.Any())
            {
                this.AddRange(questions.Select(x => new CrewAppraisalQuestionAnswerResponseViewModel(x, NavigationContext) {ExternalChange = RaiseExternalChange }));
                // The expander shows only when at least one question came back; a null or empty
                // reply hides it.
                IsQuestionExpanderVisible = true;
            }
            else
            {
                IsQuestionExpanderVisible = false;
            }
        }
        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
