/*
 * Lets views show a FormTemplateOverview DTO with its TemplateXaml, plus validation state.
 * TemplateXaml writes through to Entity and calls AddConditionalIsDirty on a real change. HasError
 * and ErrorString live in this view model's own fields rather than on the entity, so setting them
 * touches neither the DTO nor the dirty call. FormTemplateId and Name are read-only views of the
 * entity.
 */
using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A form template overview, as its views show and edit it.
    /// </summary>
    public class FormTemplateOverviewViewModel : BaseEntityWrapper<FormTemplateOverview>
    {
        #region Constructors

        public FormTemplateOverviewViewModel(FormTemplateOverview entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public FormTemplateOverviewViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FormTemplateOverview.TemplateXaml"/>
        /// </summary>
        public string TemplateXaml
        {
            get { return Entity != null ? Entity.TemplateXaml : default(string); }
            set
            {
                // The whole template text is compared as an ordinal string, so a single changed
                // character, including whitespace, counts as a change.
                if (Entity != null && !Equals(Entity.TemplateXaml, value))
                {
                    Entity.TemplateXaml = value;
                    RaisePropertyChanged(() => TemplateXaml);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Backing field for HasError. Set writes this field, not Entity, and is not followed by
        /// AddConditionalIsDirty, so recording a validation result does not go through the dirty
        /// path.
        /// </summary>
        private bool _hasError;
        /// <summary>
        /// True when the template failed validation.
        /// </summary>
        public bool HasError
        {
            get { return _hasError; }
            set { Set(() => HasError, ref _hasError, value); }
        }

        /// <summary>
        /// Backing field for ErrorString. Like HasError, it is kept apart from the entity, and
        /// callers set it together with HasError themselves, because nothing here links the two.
        /// </summary>
        private string _errorString;
        /// <summary>
        /// The template's validation errors.
        /// </summary>
        public string ErrorString
        {
            get { return _errorString; }
            set { Set(() => ErrorString, ref _errorString, value); }
        }
        #endregion

        /// <summary>
        /// <see cref="FormTemplateOverview.FormTemplateId"/>
        /// </summary>
        public string FormTemplateId
        {
            // There is no setter, so bindings can only read the id. The ?. operator yields null
            // when Entity is null.
            get { return Entity?.FormTemplateId; }
        }

        /// <summary>
        /// <see cref="FormTemplateOverview.Name"/>
        /// </summary>
        public string Name
        {
            get { return Entity?.Name; }
        }
    }
}
