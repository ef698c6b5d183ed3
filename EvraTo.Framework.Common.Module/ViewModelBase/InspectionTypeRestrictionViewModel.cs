using System;
using EvraTo.Contracts.Custom.Inspections;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An inspection type restriction, as its views show and edit it.
    /// </summary>
    public class InspectionTypeRestrictionViewModel : BaseEntityWrapper<InspectionTypeRestriction>
    {
        #region Constructors

        public InspectionTypeRestrictionViewModel(InspectionTypeRestriction entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            CreateValidation();
        }

        public InspectionTypeRestrictionViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion

        #region Hooks

        /// <summary>
        /// Adds the validation rules of the record; called once the view model is built.
        /// </summary>
        protected virtual void CreateValidation()
        {
        }

        #endregion
    }
}
