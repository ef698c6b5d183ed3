/*
 * Wraps a vetting template validation entity as a bindable row whose two flags write straight
 * through to the entity. A setter raises its change notice and the conditional dirty mark only
 * when the value really changes, and IsShowInVmdm then calls the owner's callback. With no entity,
 * both flags read false and setting them does nothing.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer
{
    /// <summary>
    /// A vetting title row of a validation template: ticked to be in the template, and whether it
    /// shows in the vendor master data (the template is told when that changes).
    /// </summary>
    public class VettingTemplateValidationDetailsViewModel : BaseEntityWrapper<VettingTemplateValidationDetails>
    {
        /// <summary>
        /// May be null; it is invoked only after IsShowInVmdm has actually changed.
        /// </summary>
        private readonly Action _onIsShowInVmdmChanged;

        public VettingTemplateValidationDetailsViewModel(VettingTemplateValidationDetails entity, INavigationContext navigationContext, Action onIsShowInVmdmChanged)
            : base(entity, navigationContext, false, true, true)
        {
            _onIsShowInVmdmChanged = onIsShowInVmdmChanged;
        }

        public string VTL_ID => Entity?.VTL_ID;

        public bool IsSelected
        {
            get { return Entity != null && Entity.IsSelected; }
            set
            {
                // Setting true twice raises one notice and one dirty mark, because the second call
                // finds the value unchanged.
                if (Entity != null && Entity.IsSelected != value)
                {
                    Entity.IsSelected = value;
                    RaisePropertyChanged(() => IsSelected);
                    AddConditionalIsDirty();
                }
            }
        }

        public bool IsShowInVmdm
        {
            get { return Entity != null && Entity.IsShowInVmdm; }
            set
            {
                if (Entity != null && Entity.IsShowInVmdm != value)
                {
                    Entity.IsShowInVmdm = value;
                    RaisePropertyChanged(() => IsShowInVmdm);
                    AddConditionalIsDirty();
                    // Runs last, so the owner sees the new value already stored and announced.
                    _onIsShowInVmdmChanged?.Invoke();
                }
            }
        }
    }
}
