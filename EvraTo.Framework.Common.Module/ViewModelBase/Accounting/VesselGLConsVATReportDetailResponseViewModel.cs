using System;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Accounting
{
    /// <summary>
    /// A vessel GL cons VAT report detail response, as its views show and edit it.
    /// </summary>
    public class VesselGLConsVATReportDetailResponseViewModel : BaseEntityWrapper<VesselGLConsVATReportDetailResponse>
    {
        #region Constructors

        public VesselGLConsVATReportDetailResponseViewModel()
        {
        }

        public VesselGLConsVATReportDetailResponseViewModel(VesselGLConsVATReportDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
