using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A cii cargo discharge setup attribute (a parameter and its unit), as its views show and edit it.
    /// </summary>
    public class CIICargoDischargeSetupAttributeDetailViewModel : BaseEntityWrapper<CIICargoDischargeSetupAttributeDetail>
    {
        #region Constructors

        public CIICargoDischargeSetupAttributeDetailViewModel(CIICargoDischargeSetupAttributeDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The units the attribute may take.
        /// </summary>
        public List<PosAttributeLookupDetail> UnitTypes { get; set; }

        /// <summary>
        /// Called when the parameter or unit changes.
        /// </summary>
        public Action OnValuesChanged { get; set; }

        /// <summary>
        /// The name of the vessel the attribute belongs to.
        /// </summary>
        public string VesselName { get; set; }

        public string CdaId
        {
            get { return Entity?.CdaId; }
            set { if (Entity != null && !Equals(Entity.CdaId, value)) { Entity.CdaId = value; RaisePropertyChanged(() => CdaId); AddConditionalIsDirty(); } }
        }

        public string CdsId
        {
            get { return Entity?.CdsId; }
            set { if (Entity != null && !Equals(Entity.CdsId, value)) { Entity.CdsId = value; RaisePropertyChanged(() => CdsId); AddConditionalIsDirty(); } }
        }

        public string VesId
        {
            get { return Entity?.VesId; }
            set { if (Entity != null && !Equals(Entity.VesId, value)) { Entity.VesId = value; RaisePropertyChanged(() => VesId); AddConditionalIsDirty(); } }
        }

        public bool? IsDeleted
        {
            get { return Entity?.IsDeleted; }
            set { if (Entity != null && !Equals(Entity.IsDeleted, value)) { Entity.IsDeleted = value; RaisePropertyChanged(() => IsDeleted); AddConditionalIsDirty(); } }
        }

        /// <summary>
        /// <see cref="CIICargoDischargeSetupAttributeDetail.PtrId"/>: the parameter.
        /// </summary>
        public string PtrId
        {
            get { return Entity?.PtrId; }
            set { if (Entity != null && !Equals(Entity.PtrId, value)) { Entity.PtrId = value; RaisePropertyChanged(() => PtrId); AddConditionalIsDirty(); OnValuesChanged?.Invoke(); } }
        }

        /// <summary>
        /// <see cref="CIICargoDischargeSetupAttributeDetail.PlkIdUnit"/>: the unit.
        /// </summary>
        public string PlkIdUnit
        {
            get { return Entity?.PlkIdUnit; }
            set { if (Entity != null && !Equals(Entity.PlkIdUnit, value)) { Entity.PlkIdUnit = value; RaisePropertyChanged(() => PlkIdUnit); AddConditionalIsDirty(); OnValuesChanged?.Invoke(); } }
        }

        public string ComponentName => Entity?.ComponentName;

        #endregion
    }
}
