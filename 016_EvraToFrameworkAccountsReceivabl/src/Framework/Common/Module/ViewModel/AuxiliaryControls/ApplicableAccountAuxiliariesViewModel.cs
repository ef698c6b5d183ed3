using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.AuxiliaryControls
{
    /// <summary>
    /// Which auxiliary codes an account requires (true: the code must be given), with the line's
    /// vessel and group codes as the defaults of those two codes.
    /// </summary>
    public class ApplicableAccountAuxiliariesViewModel : BaseEntityWrapper<ApplicableAccountAuxiliaries>
    {
        private readonly AuxiliaryDetailViewModel _auxiliaryDetail;

        #region Constructors

        /// <summary>
        /// The flags the accounts service returned for an account.
        /// </summary>
        public ApplicableAccountAuxiliariesViewModel(ApplicableAccountAuxiliaries entity, INavigationContext navigationContext, bool isStartMarkingDirty)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Flags set by the caller for the codes a line already holds.
        /// </summary>
        public ApplicableAccountAuxiliariesViewModel(AuxiliaryDetailViewModel auxiliaryDetail, INavigationContext navigationContext, AccountingCompanyType accountingCompanyType)
            : base(new ApplicableAccountAuxiliaries(), navigationContext, false, false, true)
        {
            _auxiliaryDetail = auxiliaryDetail;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The default entity vessel code.
        /// </summary>
        public string VesselId => _auxiliaryDetail?.EntityVesselId;

        /// <summary>
        /// The default group code.
        /// </summary>
        public string AuxGroupId => _auxiliaryDetail?.GroupId;

        public bool? Aux7 { get => Entity.Aux7; set => Entity.Aux7 = value; }

        public bool? Aux8 { get => Entity.Aux8; set => Entity.Aux8 = value; }

        public bool? Aux9 { get => Entity.Aux9; set => Entity.Aux9 = value; }

        public bool? Expense { get => Entity.Expense; set => Entity.Expense = value; }

        public bool? Group { get => Entity.Group; set => Entity.Group = value; }

        public bool? Project { get => Entity.Project; set => Entity.Project = value; }

        public bool? Employee { get => Entity.Employee; set => Entity.Employee = value; }

        public bool? Department { get => Entity.Department; set => Entity.Department = value; }

        public bool? Vessel { get => Entity.Vessel; set => Entity.Vessel = value; }

        public bool? Hfmc1 { get => Entity.Hfmc1; set => Entity.Hfmc1 = value; }

        public bool? Hfmc3 { get => Entity.Hfmc3; set => Entity.Hfmc3 = value; }

        public bool? AuxVessel { get => Entity.AuxVessel; set => Entity.AuxVessel = value; }

        public bool? AuxGeneral3 { get => Entity.AuxGeneral3; set => Entity.AuxGeneral3 = value; }

        public bool? AuxClaims { get => Entity.AuxClaims; set => Entity.AuxClaims = value; }

        public bool? AuxSeasonal { get => Entity.AuxSeasonal; set => Entity.AuxSeasonal = value; }

        public bool? AuxNationality { get => Entity.AuxNationality; set => Entity.AuxNationality = value; }

        public bool? AuxRank { get => Entity.AuxRank; set => Entity.AuxRank = value; }

        public bool? AuxGeneral1 { get => Entity.AuxGeneral1; set => Entity.AuxGeneral1 = value; }

        #endregion
    }
}
