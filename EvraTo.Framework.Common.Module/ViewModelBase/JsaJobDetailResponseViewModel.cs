using EvraTo.Contracts.Custom.JobSafetyAnalysis;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A job safety analysis job, as the JSA link dialog hands it to the screens that link it.
    /// </summary>
    public class JsaJobDetailResponseViewModel : BaseEntityWrapper<JsaJobDetailResponse>
    {
        public JsaJobDetailResponseViewModel(JsaJobDetailResponse entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false)
        {
        }

        public string JobId => Entity?.JobId;

        public string FullName => Entity?.FullName;

        public string StatusId => Entity?.StatusId;

        public string UpdatedSite => Entity?.UpdatedSite;
    }
}
