using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using System;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Data
{
    /// <summary>
    /// This would represent any data which is required for merging needs to merged to PMS DB
    /// </summary>
    public class DummySharedMergeData : BaseViewModel
    {
        /// <summary>
        /// Both arguments are currently ignored apart from passing the context to the base class.
        /// </summary>
        public DummySharedMergeData(INavigationContext context, String vesselId) :
            base(context)
        {

        }


        /// <summary>
        /// Parameterless form for design-time use, supplying a design context.
        /// </summary>
        public DummySharedMergeData() :
            base(NavigationContext.DesignContext())
        {
        }
    }
}
