/*
 * Holds one editable question record: ids, titles, validity and renewal values, evidence type,
 * approvers, flags and a description, each in a property that raises a change notification. Every
 * tracked setter follows one path. The base Set stores the value and reports whether it changed. A
 * real change made while IsMarkDirty is true calls AddIsDirty. If a callback was supplied, the
 * setter then clears IsMarkDirty and invokes the callback. The owner therefore arms IsMarkDirty to
 * get one callback per arming. AddValidationRules and ClearValidationRules register and remove the
 * per-property checks.
 */
#region Usings

using System;
using System.Linq.Expressions;
using System.Collections.Generic;

using Telerik.Windows.Controls.DragDrop;

using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;

using EvraTo.Framework.Resource;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.CompanyMaintainer.ViewModel;
#endregion

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Data
{
    /// <summary>
    /// Inherits Set, AddIsDirty, ValidationRules, GetPropertyName and RemovePropertyValidation,
    /// which every member here relies on.
    /// </summary>
    public class QuestionItem : BaseViewModel
    {
        #region Constructor

        /// <summary>
        /// The owner's callback, run after a dirty change. It is null after the parameterless
        /// constructor. In that case the setters never clear IsMarkDirty, so AddIsDirty runs on
        /// every changed value while the flag stays true.
        /// </summary>
        private System.Action _raiseCommandChanges;
        /// <summary>
        /// Plain public field: assigning it raises no property change, marks nothing dirty and is
        /// checked by no rule.
        /// </summary>
        public string VettingTitleId;

        /// <summary>
        /// Leaves the callback null, so dirty tracking still calls AddIsDirty but never disarms
        /// IsMarkDirty or notifies the owner.
        /// </summary>
        public QuestionItem()
        {

        }

        /// <summary>
        /// Stores the callback that each tracked setter invokes once per arming of IsMarkDirty; the
        /// navigation context goes to the base view model.
        /// </summary>
        public QuestionItem(INavigationContext navigationContext, System.Action raiseCommandChanges) : base(navigationContext)
        {
            _raiseCommandChanges = raiseCommandChanges;
        }

        #endregion Constructor

        #region Variables

        private string _questionId;
        private string _vettingTitle;
        private string _titleType;
        private string _validityId;
        private string _validity;
        private bool _isOneTime;
        private string _renewalId;
        private string _renewalDays;
        private string _evidenceType;
        private bool _isSelfSupply;
        private bool _isDocumentRequired;
        private bool _isNoteRequired;
        private bool _isAmmendmentOfCompany;
        private string _approverLevelOne;
        private string _approverLevelTwo;
        private bool _isB2BPortal;
        private bool _isBelvito;
        private bool _isCatering;
        private string _description;

        #endregion Variables

        #region Properties

        /// <summary>
        /// This setter shows the pattern every tracked property below repeats. Set returns false
        /// when the new value equals the old one, so reassigning the same id does nothing. Example
        /// with IsMarkDirty true and a callback: changing "Q1" to "Q2" calls AddIsDirty, sets
        /// IsMarkDirty to false and runs the callback. A following change to "Q3" only raises the
        /// property change, since IsMarkDirty is now false.
        /// </summary>
        public string QuestionId { get => _questionId;
            set
            {
                if (Set(() => QuestionId, ref _questionId, value))
                {
                    // Values assigned before the owner arms IsMarkDirty, such as during loading,
                    // are stored and announced but not counted as edits.
                    if (IsMarkDirty)
                    {
                        AddIsDirty();

                        if (_raiseCommandChanges != null)
                        {
                            // Disarming happens before the callback runs, so if the callback
                            // changes a property on this item, that change does not enter this
                            // branch again.
                            IsMarkDirty = false;
                            _raiseCommandChanges();
                        }
                    }
                }
            }
        }

        public string VettingTitle { get => _vettingTitle;
            set
            {
                if (Set(() => VettingTitle, ref _vettingTitle, value))
                {
                    if (IsMarkDirty)
                    {
                        AddIsDirty();

                        if (_raiseCommandChanges != null)
                        {
                            IsMarkDirty = false;
                            _raiseCommandChanges();
                        }
                    }
                }
            }
        }

        public string TitleType { get => _titleType;
            set
            {
                if (Set(() => TitleType, ref _titleType, value))
                {
                    if (IsMarkDirty)
                    {
                        AddIsDirty();

                        if (_raiseCommandChanges != null)
                        {
                            IsMarkDirty = false;
                            _raiseCommandChanges();
                        }
                    }
                }
            }
        }

        public string ValidityId { get => _validityId;
            set
            {
                if (Set(() => ValidityId, ref _validityId, value))
                {
                    if (IsMarkDirty)
                    {
                        AddIsDirty();

                        if (_raiseCommandChanges != null)
                        {
                            IsMarkDirty = false;
                            _raiseCommandChanges();
                        }
                    }
                }
            }
        }

        public string Validity { get => _validity;
            set
            {
                if (Set(() => Validity, ref _validity, value))
                {
                    if (IsMarkDirty)
                    {
                        AddIsDirty();

                        if (_raiseCommandChanges != null)
                        {
                            IsMarkDirty = false;
                            _raiseCommandChanges();
                        }
                    }
                }
            }
        }

        public bool IsOneTime
        {
            get => _isOneTime;
            set
            {
                if (Set(() => IsOneTime, ref _isOneTime, value))
                {
                    // Turning one-time on empties the validity and renewal ids and values; turning
                    // it off restores nothing. Each assignment goes through its own tracked
                    // setter. With IsMarkDirty armed, the first one that actually changes a value
                    // calls AddIsDirty and the callback and disarms the flag; a null ValidityId
                    // becoming "" counts as a change. The check below then skips. If all four were
                    // already empty, the check below does the marking instead.
                    if (_isOneTime)
                    {
                        ValidityId = "";
                        RenewalId = "";

                        Validity = string.Empty;
                        RenewalDays = string.Empty;
                    }

                    if (IsMarkDirty)
                    {
                        AddIsDirty();

                        if (_raiseCommandChanges != null)
                        {
                            IsMarkDirty = false;
                            _raiseCommandChanges();
                        }
                    }
                }
            }
        }

        public string RenewalId { get => _renewalId;
            set
            {
                if (Set(() => RenewalId, ref _renewalId, value))
                {
                    if (IsMarkDirty)
                    {
                        AddIsDirty();

                        if (_raiseCommandChanges != null)
                        {
                            IsMarkDirty = false;
                            _raiseCommandChanges();
                        }
                    }
                }
            }
        }

        public string RenewalDays { get => _renewalDays;
            set
            {
                if (Set(() => RenewalDays, ref _renewalDays, value))
                {
                    if (IsMarkDirty)
                    {
                        AddIsDirty();

                        if (_raiseCommandChanges != null)
                        {
                            IsMarkDirty = false;
                            _raiseCommandChanges();
                        }
                    }
                }
            }
        }

        public string EvidenceType
        {
            get => _evidenceType;
            set
            {
                if (Set(() => EvidenceType, ref _evidenceType, value))
                {
                    if (IsMarkDirty)
                    {
                        AddIsDirty();

                        if (_raiseCommandChanges != null)
                        {
                            IsMarkDirty = false;
                            _raiseCommandChanges();
                        }
                    }
                }
            }
        }

        public bool IsSelfSupply { get => _isSelfSupply;
            set
            {
                if (Set(() => IsSelfSupply, ref _isSelfSupply, value))
                {
                    if (IsMarkDirty)
                    {
                        AddIsDirty();

                        if (_raiseCommandChanges != null)
                        {
                            IsMarkDirty = false;
                            _raiseCommandChanges();
                        }
                    }
                }
            }
        }

        public bool IsDocumentRequired { get => _isDocumentRequired;
            set
            {
                if (Set(() => IsDocumentRequired, ref _isDocumentRequired, value))
                {
                    if (IsMarkDirty)
                    {
                        AddIsDirty();

                        if (_raiseCommandChanges != null)
                        {
                            IsMarkDirty = false;
                            _raiseCommandChanges();
                        }
                    }
                }
            }
        }

        public bool IsNoteRequired { get => _isNoteRequired;
            set
            {
                if (Set(() => IsNoteRequired, ref _isNoteRequired, value))
                {
                    if (IsMarkDirty)
                    {
                        AddIsDirty();

                        if (_raiseCommandChanges != null)
                        {
                            IsMarkDirty = false;
                            _raiseCommandChanges();
                        }
                    }
                }
            }
        }

        public bool IsAmmendmentOfCompany
        {
            get => _isAmmendmentOfCompany;
            set
            {
                if (Set(() => IsAmmendmentOfCompany, ref _isAmmendmentOfCompany, value))
                {
                    if (IsMarkDirty)
                    {
                        AddIsDirty();

                        if (_raiseCommandChanges != null)
                        {
                            IsMarkDirty = false;
                            _raiseCommandChanges();
                        }
                    }
                }
            }
        }

        public string ApproverLevelOne
        {
            get => _approverLevelOne;
            set
            {
                if (Set(() => ApproverLevelOne, ref _approverLevelOne, value))
                {
                    if (IsMarkDirty)
                    {
                        AddIsDirty();

                        if (_raiseCommandChanges != null)
                        {
                            IsMarkDirty = false;
                            _raiseCommandChanges();
                        }
                    }
                }
            }
        }

        public string ApproverLevelTwo
        {
            get => _approverLevelTwo;
            set
            {
                if (Set(() => ApproverLevelTwo, ref _approverLevelTwo, value))
                {
                    if (IsMarkDirty)
                    {
                        AddIsDirty();

                        if (_raiseCommandChanges != null)
                        {
                            IsMarkDirty = false;
                            _raiseCommandChanges();
                        }
                    }
                }
            }
        }

        public bool IsB2BPortal
        {
            get => _isB2BPortal;
            set
            {
                if (Set(() => IsB2BPortal, ref _isB2BPortal, value))
                {
                    if (IsMarkDirty)
                    {
                        AddIsDirty();

                        if (_raiseCommandChanges != null)
                        {
                            IsMarkDirty = false;
                            _raiseCommandChanges();
                        }
                    }
                }
            }
        }

        public bool IsBelvito
        {
            get => _isBelvito;
            set
            {
                if (Set(() => IsBelvito, ref _isBelvito, value))
                {
                    if (IsMarkDirty)
                    {
                        AddIsDirty();

                        if (_raiseCommandChanges != null)
                        {
                            IsMarkDirty = false;
                            _raiseCommandChanges();
                        }
                    }
                }
            }
        }

        public bool IsCatering
        {
            get => _isCatering;
            set
            {
                if (Set(() => IsCatering, ref _isCatering, value))
                {
                    if (IsMarkDirty)
                    {
                        AddIsDirty();

                        if (_raiseCommandChanges != null)
                        {
                            IsMarkDirty = false;
                            _raiseCommandChanges();
                        }
                    }
                }
            }
        }

        public string Description
        {
            get => _description;
            set
            {
                if (Set(() => Description, ref _description, value))
                {
                    if (IsMarkDirty)
                    {
                        AddIsDirty();

                        if (_raiseCommandChanges != null)
                        {
                            IsMarkDirty = false;
                            _raiseCommandChanges();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Plain lists with no change notification or dirty tracking; they are null until assigned,
        /// and editing them never calls the callback.
        /// </summary>
        public List<string> TemplateIds { get; set; }
        public List<string> TemplateList { get; set; }

        /// <summary>
        /// Arming flag for dirty tracking. The owner sets it to true, and the first tracked change
        /// resets it to false when a callback exists. Changing the flag itself raises no property
        /// change.
        /// </summary>
        public bool IsMarkDirty { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Registers one rule per property, keyed by the property's name. Each rule is a lambda
        /// read when validation runs, so it checks the values current at that time, not at
        /// registration. A rule returns a message to report an error or null when the value is
        /// acceptable. Nothing is registered while ValidationRules is null. EvidenceType, the
        /// boolean flags and Description get no rule here.
        /// </summary>
        public void AddValidationRules()
        {
            if (ValidationRules != null)
            {
                ValidationRules.Add(GetPropertyName(() => QuestionId), () =>
                {
                    return string.IsNullOrWhiteSpace(QuestionId) ? "Id is mandatory." : null;
                });

                ValidationRules.Add(GetPropertyName(() => VettingTitle), () =>
                {
                    return string.IsNullOrWhiteSpace(VettingTitle) ? "Title is mandatory" : null;
                });

                ValidationRules.Add(GetPropertyName(() => TitleType), () =>
                {
                    return string.IsNullOrWhiteSpace(TitleType) ? "Question type is mandatory" : null;
                });

                // Approver Level 1 is mandatory and must differ from Level 2. String Equals
                // compares ordinally and case-sensitively, so "A1" with "a1" passes while "A1"
                // with "A1" fails.
                ValidationRules.Add(GetPropertyName(() => ApproverLevelOne), () =>
                {
                    if (!string.IsNullOrWhiteSpace(ApproverLevelOne))
                    {
                        return ApproverLevelOne.Equals(ApproverLevelTwo) ? "Approver Level 1 and Approver Level 2 cannot be same." : null;
                    }
                    else
                    {
                        return "Approver Level 1 is mandatory";
                    }
                });

                // Approver Level 2 is optional. When given, it must differ from Level 1, so an
                // equal pair flags both properties with the same message. An empty Level 2 passes
                // here, and Level 1's own Equals against it is false.
                ValidationRules.Add(GetPropertyName(() => ApproverLevelTwo), () =>
                {
                    if (!string.IsNullOrWhiteSpace(ApproverLevelTwo))
                    {
                        return ApproverLevelTwo.Equals(ApproverLevelOne) ? "Approver Level 1 and Approver Level 2 cannot be same." : null;
                    }
                    else
                    {
                        return null;
                    }
                });

                // Validity and renewal days are required only when the question is not one-time;
                // with IsOneTime true, both rules return null whatever the values.
                ValidationRules.Add(GetPropertyName(() => Validity), () =>
                {
                    return (!IsOneTime && string.IsNullOrWhiteSpace(Validity)) ? "Validity is mandatory" : null;
                });

                ValidationRules.Add(GetPropertyName(() => RenewalDays), () =>
                {
                    return (!IsOneTime && string.IsNullOrWhiteSpace(RenewalDays)) ? "Renewal days are mandatory" : null;
                });
            }
        }

        /// <summary>
        /// Removes rules by property name, including the rule for ApproverLevelTwo.
        /// </summary>
        public void ClearValidationRules()
        {
            // Removes by the same lambda-derived property names that AddValidationRules keys its
            // rules on, so a renamed property stays matched in both places.
            RemovePropertyValidation(() => QuestionId);
            RemovePropertyValidation(() => VettingTitle);
            RemovePropertyValidation(() => TitleType);
            RemovePropertyValidation(() => EvidenceType);
            RemovePropertyValidation(() => ApproverLevelOne);
            RemovePropertyValidation(() => ApproverLevelTwo);
            RemovePropertyValidation(() => Validity);
            RemovePropertyValidation(() => RenewalDays);
        }
        #endregion Methods
    }
}
