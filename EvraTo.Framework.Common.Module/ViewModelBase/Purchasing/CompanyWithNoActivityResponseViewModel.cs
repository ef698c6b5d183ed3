/*
 * Wraps a CompanyWithNoActivityResponse so a view can bind its single property, PsuppCmsId, with
 * notification and dirty marking on real changes only.
 */
using System;
using EvraTo.DataServices.Shared.Model;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// A company with no activity response, as its views show and edit it.
    /// </summary>
    public class CompanyWithNoActivityResponseViewModel : BaseEntityWrapper<CompanyWithNoActivityResponse>
    {
        #region Constructors

        /// <summary>
        /// This is the only constructor, and the third base argument is fixed to false.
        /// </summary>
        public CompanyWithNoActivityResponseViewModel(CompanyWithNoActivityResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CompanyWithNoActivityResponse.PsuppCmsId"/>
        /// </summary>
        public string PsuppCmsId
        {
            get { return Entity != null ? Entity.PsuppCmsId : default(string); }
            set
            {
                // Two nulls compare equal, so clearing an already empty id neither notifies nor
                // marks the record dirty.
                if (Entity != null && !Equals(Entity.PsuppCmsId, value))
                {
                    Entity.PsuppCmsId = value;
                    RaisePropertyChanged(() => PsuppCmsId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
