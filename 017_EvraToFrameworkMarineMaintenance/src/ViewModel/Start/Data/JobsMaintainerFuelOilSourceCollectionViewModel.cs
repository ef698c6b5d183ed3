using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    /// <summary>
    /// The fluid analysis parameters of an oil job, for its oil source and grade.
    /// </summary>
    public class JobsMaintainerFuelOilSourceCollectionViewModel : BaseEntityCollection<CBMTaskParameterValueViewModel>
    {
        #region Constructors

        public JobsMaintainerFuelOilSourceCollectionViewModel(INavigationContext navigationContext, string parentId)
            : base(navigationContext)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Called when a parameter's range or deletion changes.
        /// </summary>
        public Action ValuesChanged { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Loads the parameters of the oil source and grade. A saved value of the same parameter
        /// (CjpId) is shown in place of the loaded one, so that it keeps its stored row.
        /// </summary>
        public async Task GetParameterList(string oilSourceId, string gradeId, string cbmTaskId, List<CBMTaskParameterValue> savedValues)
        {
            List<CBMTaskParameterValue> parameters = await VMService.DataService.VesselServiceCoreAPI.GetFluidAnalysisParameters(new CBMTaskParameterRequest
            {
                FuelSourceId = oilSourceId,
                GradeId = gradeId,
                TaskId = cbmTaskId
            }, CreateCurrentCancelationToken());

            Clear();
            if (parameters == null)
            {
                return;
            }
            foreach (CBMTaskParameterValue parameter in parameters)
            {
                CBMTaskParameterValue saved = savedValues?.FirstOrDefault(x => !x.IsDeleted && x.CjpId == parameter.CjpId);
                var item = new CBMTaskParameterValueViewModel(saved ?? parameter, NavigationContext);
                item.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == nameof(CBMTaskParameterValueViewModel.MaximumRange) || e.PropertyName == nameof(CBMTaskParameterValueViewModel.MinimumRange) || e.PropertyName == nameof(CBMTaskParameterValueViewModel.IsDeleted))
                    {
                        ValuesChanged?.Invoke();
                    }
                };
                Add(item);
            }
        }

        #endregion
    }
}
