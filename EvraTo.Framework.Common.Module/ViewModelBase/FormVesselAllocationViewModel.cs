/*
 * Wraps a FormVesselAllocation DTO and declares no properties of its own. Views reach its data
 * only through what BaseEntityWrapper exposes, and the two constructors mirror those of its
 * sibling wrappers.
 */
using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A form vessel allocation, as its views show and edit it.
    /// </summary>
    public class FormVesselAllocationViewModel : BaseEntityWrapper<FormVesselAllocation>
    {
        #region Constructors

        /// <summary>
        /// Forwards the entity, context and both flags to the base, with false as the third
        /// argument.
        /// </summary>
        public FormVesselAllocationViewModel(FormVesselAllocation entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public FormVesselAllocationViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
