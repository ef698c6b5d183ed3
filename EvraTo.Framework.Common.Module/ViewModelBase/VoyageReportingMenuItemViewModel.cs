using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A voyage reporting menu item, as its views show and edit it.
    /// </summary>
    public class VoyageReportingMenuItemViewModel : BaseEntityWrapper<VoyageReportingMenuItem>
    {
        #region Constructors

        public VoyageReportingMenuItemViewModel(VoyageReportingMenuItem entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public VoyageReportingMenuItemViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VoyageReportingMenuItem.PpfId"/>
        /// </summary>
        public string PpfId
        {
            get { return Entity?.PpfId; }
            set
            {
                if (Entity != null && !Equals(Entity.PpfId, value))
                {
                    Entity.PpfId = value;
                    RaisePropertyChanged(() => PpfId);
                }
            }
        }

        #endregion
    }
}
