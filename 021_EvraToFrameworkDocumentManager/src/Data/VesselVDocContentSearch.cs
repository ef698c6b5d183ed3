using System;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.DocumentManager.Data
{
    /// <summary>
    /// The content search of the vessel document search screen: the same search as the office's,
    /// made from the vessel.
    /// </summary>
    public class VesselVDocContentSearch : VDocContentSearch
    {
        public VesselVDocContentSearch(INavigationContext navigationContext, Action<SearchedDocumentDetailResponseViewModel> tooltipClickSearchAction)
            : base(navigationContext, tooltipClickSearchAction)
        {
        }
    }
}
