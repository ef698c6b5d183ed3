using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.TaxCodeMainTypes;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A tax code main, as its views show and edit it.
    /// </summary>
    public class TaxCodeMainViewModel : BaseEntityWrapper<TaxCodeMain>
    {
        #region Constructors

        public TaxCodeMainViewModel(TaxCodeMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
