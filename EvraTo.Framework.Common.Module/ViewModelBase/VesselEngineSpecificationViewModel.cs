/*
 * Wraps a vessel engine specification for binding and adds no properties of its own. Each
 * constructor hands the base a non-null entity: a null argument, or the parameterless form, is
 * replaced by a new empty specification.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="VesselEngineSpecification"/> for the pages that list and show it.
    /// </summary>
    public class VesselEngineSpecificationViewModel : BaseEntityWrapper<VesselEngineSpecification>
    {
        #region Constructors

        public VesselEngineSpecificationViewModel(VesselEngineSpecification entity, INavigationContext context, bool isNew)
            : base(entity ?? new VesselEngineSpecification(), context, isNew)
        {
        }

        public VesselEngineSpecificationViewModel()
            : base(new VesselEngineSpecification(), null, false)
        {
        }

        #endregion
    }
}
