using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A mts interface errors response, as its views show and edit it.
    /// </summary>
    public class MtsInterfaceErrorsResponseViewModel : BaseEntityWrapper<MtsInterfaceErrorsResponse>
    {
        #region Constructors

        public MtsInterfaceErrorsResponseViewModel()
        {
        }

        public MtsInterfaceErrorsResponseViewModel(MtsInterfaceErrorsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// The same, with the context first.
        /// </summary>
        public MtsInterfaceErrorsResponseViewModel(INavigationContext navigationContext, MtsInterfaceErrorsResponse entity, bool isStartMarkingDirty = true)
            : this(entity, navigationContext, isStartMarkingDirty)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public MtsInterfaceErrorsResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new MtsInterfaceErrorsResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MtsInterfaceErrorsResponse.RowId"/>
        /// </summary>
        public string RowId
        {
            get { return Entity != null ? Entity.RowId : default(string); }
        }

        #endregion
    }
}
