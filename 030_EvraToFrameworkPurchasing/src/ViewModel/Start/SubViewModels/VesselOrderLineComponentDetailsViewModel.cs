/*
 * Holds one component's details, namely name, maker, serial number, component type and design
 * type, for display. The data and a visibility flag are passed in at construction. The
 * entity-based Refresh and Reset do nothing, so ComponentDetails changes only by direct
 * assignment. A parameterless constructor fills placeholder text for the designer.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.SubViewModels
{
    public class VesselOrderLineComponentDetailsViewModel : BaseDetailsViewModel<OrderLineInfoDetails>
    {        
        private ComponentDetail _componentDetails;
        public ComponentDetail ComponentDetails
        {
            get => _componentDetails;
            set => Set(() => ComponentDetails, ref _componentDetails, value);
        }

        /// <summary>
        /// The visibility flag is stored in the base IsVisible property.
        /// </summary>
        public VesselOrderLineComponentDetailsViewModel(ComponentDetail parameter, INavigationContext context, bool isVisible): base(context)
        {
            ComponentDetails = parameter;
            IsVisible = isVisible;
        }

        public VesselOrderLineComponentDetailsViewModel()
        {
            if (IsInDesignMode)
            {
                ComponentDetails = new ComponentDetail()
                {
                    ComponentName = "Component Name",
                    Maker = "Component Maker",
                    SerialNumber= "Component Serial Number",
                    ComponentType = "Component Type",
                    DesignType = "Design Type"
                };
            }
        }

        /// <summary>
        /// Returns at once without loading anything; the details come only from the constructor or
        /// an assignment.
        /// </summary>
        protected override async Task Refresh(OrderLineInfoDetails entity, CancellationToken token)
        {
             return;
        }

        protected override void Reset()
        {
            return;
        }

        /// <summary>
        /// Clears the details, then calls Reset, which does nothing, before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            ComponentDetails = null;
            Reset();
            base.Cleanup();
        }

    }
}
