/*
 * Gives an assumption grid read-only access to a CrewContractLengthAssumDetail's keys and contract
 * length; nothing here writes back to the entity.
 */
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Data
{
    /// <summary>
    /// A stored CrewContractLengthAssumDetail row, read by the assumption grid to fill and save its cells.
    /// </summary>
    public class CrewContractLengthAssumDetailWrapperViewModel : BaseEntityWrapper<CrewContractLengthAssumDetail>
    {
        public CrewContractLengthAssumDetailWrapperViewModel(CrewContractLengthAssumDetail entity, INavigationContext navigationContext) : base(entity, navigationContext, false)
        {
        }

        public CrewContractLengthAssumDetailWrapperViewModel()
        {
        }

        /// <summary>
        /// These getters read Entity without a null check, so an entity must be set before they are
        /// read.
        /// </summary>
        public string RankCategoryId => Entity.RankCategoryId;
        public string SubVesselId => Entity.SubVesselId;
        public int? ContractLength => Entity.ContractLength;
        public string ContractLengthDetId => Entity.ContractLengthDetId;
    }
}
