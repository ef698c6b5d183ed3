/*
 * Wraps one inspection type restriction for editing. Properties that mirror the entity read from
 * it and, on a real change, write to it, notify, and call AddConditionalIsDirty.
 * IsRestrictionDuplicate, SelectedValue and IsUnitsVisible are held in fields here and are not
 * entity values. SelectedValue links the two kinds: new text that parses as a decimal is pushed
 * through the ItrValue setter, so the entity and its dirty call see it. The full constructor ends
 * by calling the CreateValidation hook, which is empty in this class.
 */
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

        /// <summary>
        /// The base constructor runs before CreateValidation, so the hook sees whatever the base
        /// has already set up.
        /// </summary>
        public InspectionTypeRestrictionViewModel(InspectionTypeRestriction entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            // This is a virtual call from a constructor, so an override runs before any subclass
            // constructor body. Overrides must not rely on state that such a body sets.
            CreateValidation();
        }

        /// <summary>
        /// This path skips CreateValidation, so an instance built this way gets no rules from that
        /// hook.
        /// </summary>
        public InspectionTypeRestrictionViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="InspectionTypeRestriction.ItrId"/>
        /// </summary>
        public string ItrId
        {
            get { return Entity != null ? Entity.ItrId : default(string); }
            set
            {
                // The setter only acts when an entity exists and the id actually differs. Writing
                // the same id again leaves the record untouched.
                if (Entity != null && !Equals(Entity.ItrId, value))
                {
                    Entity.ItrId = value;
                    RaisePropertyChanged(() => ItrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeRestriction.VgtId"/>
        /// </summary>
        public string VgtId
        {
            get { return Entity != null ? Entity.VgtId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VgtId, value))
                {
                    Entity.VgtId = value;
                    RaisePropertyChanged(() => VgtId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeRestriction.VtyId"/>
        /// </summary>
        public string VtyId
        {
            get { return Entity != null ? Entity.VtyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VtyId, value))
                {
                    Entity.VtyId = value;
                    RaisePropertyChanged(() => VtyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeRestriction.VrpId"/>
        /// </summary>
        public string VrpId
        {
            get { return Entity != null ? Entity.VrpId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VrpId, value))
                {
                    Entity.VrpId = value;
                    RaisePropertyChanged(() => VrpId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeRestriction.IalIdRestrictionType"/>
        /// </summary>
        public string IalIdRestrictionType
        {
            get { return Entity != null ? Entity.IalIdRestrictionType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.IalIdRestrictionType, value))
                {
                    Entity.IalIdRestrictionType = value;
                    RaisePropertyChanged(() => IalIdRestrictionType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeRestriction.IalIdMathematicalOperator"/>
        /// </summary>
        public string IalIdMathematicalOperator
        {
            get { return Entity != null ? Entity.IalIdMathematicalOperator : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.IalIdMathematicalOperator, value))
                {
                    Entity.IalIdMathematicalOperator = value;
                    RaisePropertyChanged(() => IalIdMathematicalOperator);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeRestriction.ItrValue"/>
        /// </summary>
        public decimal? ItrValue
        {
            // A null Entity reads as null, the default of decimal?, which is distinct from a
            // stored 0.
            get { return Entity != null ? Entity.ItrValue : default(decimal?); }
            set
            {
                // decimal equality ignores trailing zeros. Replacing 5 with 5.0 is therefore no
                // change: nothing is notified, the dirty call is skipped, and the entity keeps its
                // stored scale.
                if (Entity != null && !Equals(Entity.ItrValue, value))
                {
                    Entity.ItrValue = value;
                    RaisePropertyChanged(() => ItrValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeRestriction.ItrValueBit"/>
        /// </summary>
        public bool? ItrValueBit
        {
            get { return Entity != null ? Entity.ItrValueBit : default(bool?); }
            set
            {
                // Three states are possible, and moving from null to false counts as a change even
                // though both are "not true".
                if (Entity != null && !Equals(Entity.ItrValueBit, value))
                {
                    Entity.ItrValueBit = value;
                    RaisePropertyChanged(() => ItrValueBit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeRestriction.ItrValueText"/>
        /// </summary>
        public string ItrValueText
        {
            get { return Entity != null ? Entity.ItrValueText : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ItrValueText, value))
                {
                    Entity.ItrValueText = value;
                    RaisePropertyChanged(() => ItrValueText);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeRestriction.ItrDate"/>
        /// </summary>
        public DateTime? ItrDate
        {
            get { return Entity != null ? Entity.ItrDate : default(DateTime?); }
            set
            {
                // DateTime equality compares ticks only. The same instant with a different Kind is
                // treated as unchanged, while a difference of one tick is a change.
                if (Entity != null && !Equals(Entity.ItrDate, value))
                {
                    Entity.ItrDate = value;
                    RaisePropertyChanged(() => ItrDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeRestriction.ItrDeleted"/>
        /// </summary>
        public bool ItrDeleted
        {
            get { return Entity != null ? Entity.ItrDeleted : default(bool); }
            set
            {
                // The flag is written only through this check, so setting it while Entity is null
                // has no effect.
                if (Entity != null && !Equals(Entity.ItrDeleted, value))
                {
                    Entity.ItrDeleted = value;
                    RaisePropertyChanged(() => ItrDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// This flag lives in a field and is never written to the entity. Changing it raises
        /// notification but never calls AddConditionalIsDirty, and nothing in this class sets it.
        /// </summary>
        private bool _isRestrictionDuplicate;
        /// <summary>
        /// True when another row of the list restricts the same group/type the same way.
        /// </summary>
        public bool IsRestrictionDuplicate
        {
            get { return _isRestrictionDuplicate; }
            set { Set(() => IsRestrictionDuplicate, ref _isRestrictionDuplicate, value); }
        }

        /// <summary>
        /// Holds the raw text separately from ItrValue, so the two can disagree, for example after
        /// text that does not parse.
        /// </summary>
        private string _selectedValue;
        /// <summary>
        /// The restriction value as the user types or picks it; a number is kept in ItrValue too.
        /// </summary>
        public string SelectedValue
        {
            get { return _selectedValue; }
            set
            {
                // Set returns false when the text is unchanged, which skips the parse. Otherwise
                // decimal.TryParse reads the text with the current culture. "12.5" sets ItrValue
                // to 12.5, while "abc", "" or null fail to parse, leaving SelectedValue changed
                // but ItrValue at its previous value.
                if (Set(() => SelectedValue, ref _selectedValue, value) && decimal.TryParse(value, out decimal number))
                {
                    // Goes through the ItrValue setter, so a null Entity ignores it, and a
                    // numerically equal value raises nothing. For example, typing "5" after "5.00"
                    // changes the text, but ItrValue sees 5 equal to 5.00 and stays silent.
                    ItrValue = number;
                }
            }
        }

        /// <summary>
        /// Another flag held in a field, outside the entity and outside the dirty call.
        /// </summary>
        private bool _isUnitsVisible;
        /// <summary>
        /// True when the picked restriction takes a value with units (any but a date).
        /// </summary>
        public bool IsUnitsVisible
        {
            get { return _isUnitsVisible; }
            set { Set(() => IsUnitsVisible, ref _isUnitsVisible, value); }
        }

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
