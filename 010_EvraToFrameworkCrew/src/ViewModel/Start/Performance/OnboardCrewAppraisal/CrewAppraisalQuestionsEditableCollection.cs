/*
 * Loads the questions mapped to one appraisal form for one appraisal into the editable collection.
 * RefreshItems sends AfmId, CahId and the question-master-list source key to the onboard crew
 * service. It wraps each returned question in a view model whose ExternalChange is
 * RaiseExternalChange. Set AfmId, CahId and RaiseExternalChange before a refresh, because the
 * request and the items read them only at that moment.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Data
{
    /// <summary>
    /// Editable list of the questions mapped to an appraisal form (AfmId) for an appraisal (CahId),
    /// as the crew appraisal screen shows them.
    /// </summary>
    public class CrewAppraisalQuestionsEditableCollection : BaseEditableCollection<CrewAppraisalQuestionAnswerResponseViewModel>
    {
        /// <summary>
        /// Each item gets the delegate as it stands when it is created, so assigning it later does
        /// not reach items already loaded.
        /// </summary>
        public Action RaiseExternalChange;

        /// <summary>
        /// The appraisal form id.
        /// </summary>
        public string AfmId { get; set; }

        /// <summary>
        /// The appraisal id.
        /// </summary>
        public string CahId { get; set; }

        public CrewAppraisalQuestionsEditableCollection(INavigationContext navigationContext, string afmId, string cahId)
            : base(navigationContext)
        {
            AfmId = afmId;
            CahId = cahId;
        }

        public override async Task RefreshItems(CancellationToken token)
        {
            var request = new CrewAppraisalQuestionAnswerRequest
            {
                AfmId = AfmId,
                CahId = CahId,
                VlkIdSource = EnumsHelper.GetKeyValue(CrewAppraisalQuestionAnswerSource.QuestionMasterList)
            };
            var questions = await VMService.DataService.VesselOnboardCrewService.GetAppraisalFormMappedQuestionLibrary(request, token);
            // A null reply or a cancelled token adds nothing, so a superseded refresh leaves the
            // list unchanged.
            if (questions != null && !token.IsCancellationRequested)
            {
                AddRange(questions.Select(x => new CrewAppraisalQuestionAnswerResponseViewModel(x, NavigationContext) { ExternalChange = RaiseExternalChange }));
            }
        }
    }
}
