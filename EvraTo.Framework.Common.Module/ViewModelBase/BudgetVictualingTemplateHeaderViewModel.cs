/*
 * Wraps one victualing template header entity for binding. Each property reads from the entity,
 * with the type's default when none is held. A setter writes only a changed value, then raises
 * that property's notice and calls AddConditionalIsDirty. The detail rows are passed through as
 * the entity's own list and are not wrapped in view models.
 */
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget victualing template header, as its views show and edit it.
    /// </summary>
    public class BudgetVictualingTemplateHeaderViewModel : BaseEntityWrapper<BudgetVictualingTemplateHeader>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base's third argument; the two flags go through unchanged.
        /// </summary>
        public BudgetVictualingTemplateHeaderViewModel(BudgetVictualingTemplateHeader entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// No entity is given here, so while Entity is null, reads return defaults and writes are
        /// dropped.
        /// </summary>
        public BudgetVictualingTemplateHeaderViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BudgetVictualingTemplateHeader.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity != null ? Entity.Description : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetVictualingTemplateHeader.ListOfBudgetVictualingTemplateDetails"/>
        /// </summary>
        public List<BudgetVictualingTemplateDetail> ListOfBudgetVictualingTemplateDetails
        {
            // Returns the entity's own List, so rows added or removed through it change the entity
            // with no notice and no AddConditionalIsDirty call.
            get { return Entity != null ? Entity.ListOfBudgetVictualingTemplateDetails : default(List<BudgetVictualingTemplateDetail>); }
            set
            {
                // A List compares by reference. The same instance is a no-op even if its rows
                // changed, while a different list holding equal rows counts as a change.
                if (Entity != null && !Equals(Entity.ListOfBudgetVictualingTemplateDetails, value))
                {
                    Entity.ListOfBudgetVictualingTemplateDetails = value;
                    RaisePropertyChanged(() => ListOfBudgetVictualingTemplateDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetVictualingTemplateHeader.Name"/>
        /// </summary>
        public string Name
        {
            get { return Entity != null ? Entity.Name : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Name, value))
                {
                    Entity.Name = value;
                    RaisePropertyChanged(() => Name);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetVictualingTemplateHeader.TemplateID"/>
        /// </summary>
        public string TemplateID
        {
            // TemplateID compares ordinally, so changing only its letter case still counts as a
            // change.
            get { return Entity != null ? Entity.TemplateID : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TemplateID, value))
                {
                    Entity.TemplateID = value;
                    RaisePropertyChanged(() => TemplateID);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
