using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    /// <summary>
    /// The risk assessments mapped to a maintainer record (a JSA library job, ...): a work activity
    /// entry per mapped assessment, read and saved through the marine API for the record's source
    /// id and source type.
    /// </summary>
    public class MaintainerRiskAssessmentViewModel : BaseViewModel
    {
        #region Fields
        private string _sourceId;
        private string _vlkIdSource;
        private bool _isViewMode;
        private SpecialisedObservableCollection<MaintainerHazardDetailViewModel> _workActivityList;
        private List<MaintainerHazardDetail> _additionalHazards;
        #endregion

        public MaintainerRiskAssessmentViewModel(INavigationContext navigationContext) : base(navigationContext)
        {
            WorkActivityList = new SpecialisedObservableCollection<MaintainerHazardDetailViewModel>(navigationContext);
        }

        #region Properties
        /// <summary>
        /// Raised when the list of work activities changes.
        /// </summary>
        public event Action ExternalChanges;

        /// <summary>
        /// The assessments are shown only.
        /// </summary>
        public bool IsViewMode
        {
            get { return _isViewMode; }
            set { Set(() => IsViewMode, ref _isViewMode, value); }
        }

        /// <summary>
        /// A work activity entry per mapped risk assessment.
        /// </summary>
        public SpecialisedObservableCollection<MaintainerHazardDetailViewModel> WorkActivityList
        {
            get { return _workActivityList; }
            set { Set(() => WorkActivityList, ref _workActivityList, value); }
        }

        /// <summary>
        /// The highest risk factor description of the live work activities (its first character is
        /// the risk level), or null when there is none.
        /// </summary>
        public string RiskDesription => WorkActivityList?.Where(x => x.RiskAssessment != null && !x.RiskAssessment.IsDeleted)
            .OrderByDescending(x => x.RiskAssessment.MaxRiskCount).Select(x => x.RiskAssessment.MaxRiskFactorDescription).FirstOrDefault();
        #endregion

        #region Methods
        /// <summary>
        /// The record the assessments are mapped to, and its source type key.
        /// </summary>
        public void SetSourceAndSourceTypeId(string sourceId, string vlkIdSource)
        {
            _sourceId = sourceId;
            _vlkIdSource = vlkIdSource;
        }

        /// <summary>
        /// Reads the assessments mapped to the record.
        /// </summary>
        public async Task Refresh()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            MappedMaintainerRiskAssessmentDetail result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSMarineAPI.GetMaintainerMappedRiskAssessmentDetail(new GetMappedMaintainerRiskAssessmentDetailRequest { SourceId = _sourceId, VlkIdSource = _vlkIdSource }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            _additionalHazards = result?.AdditionalHazardList;
            WorkActivityList = new SpecialisedObservableCollection<MaintainerHazardDetailViewModel>(NavigationContext,
                (result?.RiskAssessments ?? new List<MaintainerRiskAssessmentDetail>()).Where(x => !x.IsDeleted).Select(ToWorkActivity).ToList());
            ExternalChanges?.Invoke();
        }

        private MaintainerHazardDetailViewModel ToWorkActivity(MaintainerRiskAssessmentDetail riskAssessment)
        {
            return new MaintainerHazardDetailViewModel(new MaintainerHazardDetail(), NavigationContext, false)
            {
                RiskAssessment = riskAssessment,
                ActiveHazards = new SpecialisedObservableCollection<MaintainerHazardDetailViewModel>(NavigationContext,
                    (riskAssessment.HazardList ?? new List<MaintainerHazardDetail>()).Select(hazard => new MaintainerHazardDetailViewModel(hazard, NavigationContext, false)).ToList())
            };
        }

        /// <summary>
        /// Saves the mapped assessments for the record.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveRiskAssessmentDetail()
        {
            var request = new SaveMaintainerRiskAssessmentDetailRequest
            {
                SourceId = _sourceId,
                VlkIdSource = _vlkIdSource,
                RiskAssessmentDetailList = WorkActivityList.Where(x => x.RiskAssessment != null).Select(x => x.RiskAssessment).ToList(),
                AdditionalHazardDetailList = _additionalHazards
            };
            request.RiskAssessmentDetailList.ForEach(x =>
            {
                x.SourceId = _sourceId;
                x.VlkIdSource = _vlkIdSource;
            });

            UpdateResponse<bool> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.SSMarineAPI.SaveMaintainerRiskAssessmentDetail(request, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            return response;
        }
        #endregion
    }
}
