/*
 * Exposes a CrewMaintainerTemplateResponse to views through one write-through property,
 * TemplateId, which stores, notifies and calls AddConditionalIsDirty only when the value changes.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Crew
{
    /// <summary>
    /// A crew maintainer template response, as its views show and edit it.
    /// </summary>
    public class CrewMaintainerTemplateResponseViewModel : BaseEntityWrapper<CrewMaintainerTemplateResponse>
    {
        #region Constructors

        public CrewMaintainerTemplateResponseViewModel(CrewMaintainerTemplateResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Calls the base's parameterless constructor; TemplateId then reads null and ignores
        /// writes for as long as Entity is null.
        /// </summary>
        public CrewMaintainerTemplateResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewMaintainerTemplateResponse.TemplateId"/>
        /// </summary>
        public string TemplateId
        {
            get { return Entity?.TemplateId; }
            set
            {
                // Strings compare ordinally here, so a change of case alone is stored and marks
                // the record dirty.
                if (Entity != null && !Equals(Entity.TemplateId, value))
                {
                    Entity.TemplateId = value;
                    RaisePropertyChanged(() => TemplateId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
