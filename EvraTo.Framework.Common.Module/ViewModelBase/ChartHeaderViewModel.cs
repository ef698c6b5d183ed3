using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A chart header, as its views show and edit it.
    /// </summary>
    public class ChartHeaderViewModel : BaseEntityWrapper<ChartHeader>
    {
        #region Constructors

        public ChartHeaderViewModel(ChartHeader entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public ChartHeaderViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
