/*
 * Exposes the company id of a CreditControlDetails entity to its views, writing changes through to
 * the entity only when one is held and the new id differs, then announcing the change and calling
 * AddConditionalIsDirty.
 */
using System;
using EvraTo.DataServices.Shared.Model;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.ShipsureMaintainer
{
    /// <summary>
    /// A credit control details, as its views show and edit it.
    /// </summary>
    public class CreditControlDetailsViewModel : BaseEntityWrapper<CreditControlDetails>
    {
        #region Constructors

        /// <summary>
        /// Uses the base class's parameterless constructor; if Entity stays null there, CompanyId
        /// reads null and ignores writes.
        /// </summary>
        public CreditControlDetailsViewModel()
        {
        }

        public CreditControlDetailsViewModel(CreditControlDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CreditControlDetails.CompanyId"/>
        /// </summary>
        public string CompanyId
        {
            get { return Entity?.CompanyId; }
            set
            {
                // Ordinal, case-sensitive comparison: an id changed only in letter case counts as
                // a change.
                if (Entity != null && !Equals(Entity.CompanyId, value))
                {
                    Entity.CompanyId = value;
                    RaisePropertyChanged(() => CompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
