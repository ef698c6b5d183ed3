/*
 * Wraps a ContractFormField so a view can show and edit its form field name, display name,
 * contract field name and value. Each of the four string properties reads through to the entity.
 * Given a different value, each writes it, raises PropertyChanged and calls AddConditionalIsDirty.
 * With no entity they read null and ignore writes.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A contract form field, as its views show and edit it.
    /// </summary>
    public class ContractFormFieldViewModel : BaseEntityWrapper<ContractFormField>
    {
        #region Constructors

        /// <summary>
        /// The only constructor takes an entity and a navigation context and passes false as the
        /// base's third argument. isStartMarkingDirty and showDeleteConfirmation default to true.
        /// </summary>
        public ContractFormFieldViewModel(ContractFormField entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ContractFormField.FormFieldName"/>
        /// </summary>
        public string FormFieldName
        {
            get { return Entity?.FormFieldName; }
            set
            {
                // String equality here is ordinal and case-sensitive, so renaming a field only by
                // letter case still counts as a change.
                if (Entity != null && !Equals(Entity.FormFieldName, value))
                {
                    Entity.FormFieldName = value;
                    RaisePropertyChanged(() => FormFieldName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ContractFormField.DisplayName"/>
        /// </summary>
        public string DisplayName
        {
            get { return Entity?.DisplayName; }
            set
            {
                if (Entity != null && !Equals(Entity.DisplayName, value))
                {
                    Entity.DisplayName = value;
                    RaisePropertyChanged(() => DisplayName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ContractFormField.ContractFieldName"/>
        /// </summary>
        public string ContractFieldName
        {
            get { return Entity?.ContractFieldName; }
            set
            {
                if (Entity != null && !Equals(Entity.ContractFieldName, value))
                {
                    Entity.ContractFieldName = value;
                    RaisePropertyChanged(() => ContractFieldName);
                    AddConditionalIsDirty();
                }
            }
        }
        /// <summary>
        /// <see cref="ContractFormField.FormFieldValue"/>
        /// </summary>
        public string FormFieldValue
        {
            get { return Entity?.FormFieldValue; }
            set
            {
                // Changing a value from an empty string to null, or back, is a real change and
                // goes through the same notice and dirty call.
                if (Entity != null && !Equals(Entity.FormFieldValue, value))
                {
                    Entity.FormFieldValue = value;
                    RaisePropertyChanged(() => FormFieldValue);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
