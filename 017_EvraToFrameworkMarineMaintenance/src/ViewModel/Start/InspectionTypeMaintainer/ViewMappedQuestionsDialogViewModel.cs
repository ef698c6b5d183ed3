/*
 * Shows the questions mapped to one inspection type. RefreshAsync takes the id from the navigation
 * parameter, and GetMappedQuestionsAsync fetches the questions and wraps each one in a view model
 * for QuestionsList. A blank id, a cancelled call or a null result leaves QuestionsList as an
 * empty list rather than null.
 */
#region Namespase

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Inspections;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ViewModel;

#endregion

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.InspectionTypeMaintainer
{
    public class ViewMappedQuestionsDialogViewModel : BaseNavigationViewModel
    {
        #region Private Fields 
        /// <summary>
        /// Holds the parameter's VrpId, used here as the inspection type id.
        /// </summary>
        string _inspectionTypeId;
        #endregion

        #region Public Properties 
        public List<InspectionTypeMappedQuestionResponseViewModel> QuestionsList
        {
            get { return _questionsList; }
            set { Set(() => QuestionsList, ref _questionsList, value); }
        }
        List<InspectionTypeMappedQuestionResponseViewModel> _questionsList;
        #endregion

        #region Constructor / Destructor 
        public ViewMappedQuestionsDialogViewModel()
            : base("Mapped Question", "Mapped Questions", null)
        {
            if (IsInDesignMode)
            {
            }
        }
        #endregion

        #region Public Override Methods 
        /// <summary>
        /// A null parameter or one of another type leaves the id and the list untouched.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            var param = parameter as MarineMaintenanceParameter;
            if (param != null)
            {
                this._inspectionTypeId = param.VrpId;
                await GetMappedQuestionsAsync();
            }
        }
        #endregion

        #region private Methods 
        async Task GetMappedQuestionsAsync()
        {
            // Releases the previous token before taking a fresh one, so this fetch runs under a
            // new token.
            base.ReleaseCurrentCancelationToken();
            CancellationToken token = base.GetCurrentCancellationToken();

            List<InspectionTypeMappedQuestionResponse> result = null;
            base.AddIsBusy();
            try
            {
                // A blank id means no service call; result stays null and falls through to the
                // empty list below.
                if (!string.IsNullOrWhiteSpace(_inspectionTypeId))
                {
                    result = await base.VMService.DataService.MaintainerService.GetInspectionTypeMappedQuestions(_inspectionTypeId, token);
                }

            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }

            if (result != null)
            {
                QuestionsList = result.Select(x => new InspectionTypeMappedQuestionResponseViewModel(x, base.NavigationContext)).ToList();
            }
            else
            {
                QuestionsList = new List<InspectionTypeMappedQuestionResponseViewModel>();
            }
        }
        #endregion

        #region Cleanup 
        public override void Cleanup()
        {
            // Works on the backing field directly, so no property change is raised while the list
            // is cleared.
            if (_questionsList != null)
            {
                _questionsList.Clear();
                _questionsList = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
