/*
 * Wraps an answer list library response entity for binding. Each entity property has a getter that
 * falls back to the type default when Entity is null. Its setter writes only when Entity exists
 * and the value differs, then raises that property's change and calls AddConditionalIsDirty.
 * Beside these sit view-model-only members: a child-list flag and two duplicate-check delegates
 * supplied by the owning list. The first non-null assignment of each delegate registers a
 * validation rule on Sequence or EllName that calls back into the list for this row.
 */
using EvraTo.Framework.Common.DataServiceContracts.EnvironmentalManagement;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.EnvironmentalManagement
{
    /// <summary>
    /// An envman additional details answer list library response, as its views show and edit it.
    /// </summary>
    public class EnvmanAdditionalDetailsAnswerListLibraryResponseViewModel : BaseEntityWrapper<EnvmanAdditionalDetailsAnswerListLibraryResponse>
    {
        #region Constructors

        /// <summary>
        /// Passes nothing to the base; if Entity is left null, every entity-backed getter returns
        /// its default and every setter does nothing.
        /// </summary>
        public EnvmanAdditionalDetailsAnswerListLibraryResponseViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing entity, passing false for the base's third argument where the
        /// new-record constructor passes true.
        /// </summary>
        public EnvmanAdditionalDetailsAnswerListLibraryResponseViewModel(EnvmanAdditionalDetailsAnswerListLibraryResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public EnvmanAdditionalDetailsAnswerListLibraryResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new EnvmanAdditionalDetailsAnswerListLibraryResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EnvmanAdditionalDetailsAnswerListLibraryResponse.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                // Equals on the boxed values compares bools by value and treats null and null as
                // equal, so assigning the current value raises no change and skips
                // AddConditionalIsDirty; with no Entity the value is dropped.
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EnvmanAdditionalDetailsAnswerListLibraryResponse.EllName"/>
        /// </summary>
        public string EllName
        {
            get { return Entity?.EllName; }
            set
            {
                if (Entity != null && !Equals(Entity.EllName, value))
                {
                    Entity.EllName = value;
                    RaisePropertyChanged(() => EllName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EnvmanAdditionalDetailsAnswerListLibraryResponse.Sequence"/>
        /// </summary>
        public int? Sequence
        {
            // Entity?.Sequence yields null both when Entity is null and when the stored sequence
            // is null, so a reader cannot tell the two apart.
            get { return Entity?.Sequence; }
            set
            {
                if (Entity != null && !Equals(Entity.Sequence, value))
                {
                    Entity.Sequence = value;
                    RaisePropertyChanged(() => Sequence);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EnvmanAdditionalDetailsAnswerListLibraryResponse.EllId"/>
        /// </summary>
        public string EllId
        {
            get { return Entity != null ? Entity.EllId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EllId, value))
                {
                    Entity.EllId = value;
                    RaisePropertyChanged(() => EllId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EnvmanAdditionalDetailsAnswerListLibraryResponse.IsActive"/>
        /// </summary>
        public bool IsActive
        {
            get { return Entity != null ? Entity.IsActive : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsActive, value))
                {
                    Entity.IsActive = value;
                    RaisePropertyChanged(() => IsActive);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// Held on the view model only; it is not written to the entity, so it does not travel with
        /// the record.
        /// </summary>
        private bool _isChildListValue;
        /// <summary>
        /// True for a value row of a user defined list.
        /// </summary>
        public bool IsChildListValue
        {
            get { return _isChildListValue; }
            set { Set(() => IsChildListValue, ref _isChildListValue, value); }
        }

        private System.Func<EnvmanAdditionalDetailsAnswerListLibraryResponseViewModel, bool> _checkForDuplicateListSequence;
        /// <summary>
        /// Asks the list whether another row has the same <see cref="Sequence"/>; a duplicate fails the row's validation.
        /// </summary>
        public System.Func<EnvmanAdditionalDetailsAnswerListLibraryResponseViewModel, bool> CheckForDuplicateListSequence
        {
            get { return _checkForDuplicateListSequence; }
            set
            {
                // The rule is registered once, on the first non-null delegate. Later assignments
                // only swap the field the rule reads, so a replacement delegate takes effect at
                // the next validation without adding a second rule.
                if (_checkForDuplicateListSequence == null && value != null)
                {
                    // The closure reads the field at validation time and rechecks it for null, so
                    // a delegate later cleared to null makes the rule pass. Example: this row and
                    // another both hold Sequence 3 and the delegate returns true, so Sequence
                    // carries "Sequence already exists."; otherwise the rule yields null.
                    AddPropertyValidation(() => Sequence, () => _checkForDuplicateListSequence != null && _checkForDuplicateListSequence(this) ? "Sequence already exists." : null);
                }
                _checkForDuplicateListSequence = value;
            }
        }

        private System.Func<EnvmanAdditionalDetailsAnswerListLibraryResponseViewModel, bool> _checkForDuplicateName;
        /// <summary>
        /// Asks the list whether another row has the same <see cref="EllName"/>; a duplicate fails the row's validation.
        /// </summary>
        public System.Func<EnvmanAdditionalDetailsAnswerListLibraryResponseViewModel, bool> CheckForDuplicateName
        {
            get { return _checkForDuplicateName; }
            set
            {
                if (_checkForDuplicateName == null && value != null)
                {
                    // Same pattern as the sequence check, bound to EllName: a true answer from the
                    // list gives this row the error text, and a false answer or a cleared delegate
                    // gives null.
                    AddPropertyValidation(() => EllName, () => _checkForDuplicateName != null && _checkForDuplicateName(this) ? "List value already exists." : null);
                }
                _checkForDuplicateName = value;
            }
        }
    }
}
