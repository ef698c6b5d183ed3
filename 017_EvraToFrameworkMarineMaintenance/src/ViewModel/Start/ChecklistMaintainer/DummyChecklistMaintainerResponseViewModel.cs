/*
 * Editable checklist question row. It holds the question text, answer type and description, plus
 * two Lookup selections (approvers and links) that are shown as comma-joined strings. Edits mark
 * the model dirty only while _isStartMarkDirty is true. The two-argument constructor can turn this
 * off until SetStartMarkDirty is called. Validate combines a blank-question rule with checks that
 * each selection is non-empty, and shows a separate alert for each empty selection.
 */
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ChecklistMaintainer
{
    public class DummyChecklistMaintainerResponseViewModel : BaseViewModel
    {
        string _checklistId;
        public string CheckListId
        {
            get
            {
                return _checklistId;
            }
            set
            {
                Set(() => CheckListId, ref _checklistId, value);
            }
        }

        /// <summary>
        /// Unlike QuestionName, AnswerTypeId and Description, changing this value or AnswerType
        /// never marks the model dirty.
        /// </summary>
        int _referenceNumber;
        public int ReferenceNumber
        {
            get
            {
                return _referenceNumber;
            }
            set
            {
                Set(() => ReferenceNumber, ref _referenceNumber, value);
            }
        }

        string _questionName;
        public string QuestionName
        {
            get
            {
                return _questionName;
            }
            set
            {
                // Set returns true only on an actual change, so re-assigning the same text leaves
                // the dirty state alone.
                if (Set(() => QuestionName, ref _questionName, value))
                {
                    AddConditionalIsDirty();
                }
            }
        }

        string _answerType;
        public string AnswerType
        {
            get
            {
                return _answerType;
            }
            set
            {
                Set(() => AnswerType, ref _answerType, value);
            }
        }

        string _answerTypeId;
        public string AnswerTypeId
        {
            get
            {
                return _answerTypeId;
            }
            set
            {
                if (Set(() => AnswerTypeId, ref _answerTypeId, value))
                {
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Throughout this class, null and an empty list both mean "nothing selected". The Update
        /// methods keep the field null rather than storing an empty list.
        /// </summary>
        List<Lookup> _selectedApprover;
        List<Lookup> _selectedLinks;
        public string Links
        {
            get
            {
                // Example: links whose Descriptions are "Deck" and "Hull" give "Deck, Hull". With
                // no links the result is null, not an empty string.
                return _selectedLinks != null && _selectedLinks.Any() ? string.Join(", ", _selectedLinks.Select(x => x.Description).ToList()) : null;
            }
        }
        public string RequiredApproval
        {
            get
            {
                return _selectedApprover != null && _selectedApprover.Any() ? string.Join(", ", _selectedApprover.Select(x => x.Description).ToList()) : null;
            }
        }

        string _description;
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                if (Set(() => Description, ref _description, value))
                {
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Defaults to true, so a model built with the one-argument constructor marks itself dirty
        /// on every edit.
        /// </summary>
        bool _isStartMarkDirty = true;
        #region Constructor
        public DummyChecklistMaintainerResponseViewModel(INavigationContext navigationContext) : base(navigationContext)
        {
            // Both selections start null, so these notifications tell bindings that both display
            // strings are currently null.
            RaisePropertyChanged(() => RequiredApproval);
            RaisePropertyChanged(() => Links);
            CreateValidations();
        }

        /// <summary>
        /// The chained constructor runs first, so validations are registered before the flag is
        /// set. With false, setters and the Update methods do not mark dirty until
        /// SetStartMarkDirty is called.
        /// </summary>
        public DummyChecklistMaintainerResponseViewModel(INavigationContext navigationContext, bool isSetMarkDirty) : this(navigationContext)
        {
            _isStartMarkDirty = isSetMarkDirty;
        }
        /// <summary>
        /// Both selection checks run independently, so the user can get two alerts at once.
        /// base.Validate is called first and is always evaluated, so property validations run even
        /// when a selection is missing.
        /// </summary>
        public override bool Validate()
        {
            bool isValid = true;
            if (_selectedApprover == null || !_selectedApprover.Any())
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Atleast one approver should be selected.");
                isValid = false;
            }

            if (_selectedLinks == null || !_selectedLinks.Any())
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Atleast one link should be selected.");
                isValid = false;
            }

            return base.Validate() && isValid;
        }
        #endregion

        #region Private Methods
        private void CreateValidations()
        {
            // An empty string means valid. Whitespace-only text counts as blank.
            AddPropertyValidation(() => QuestionName,
                  () =>
                  {
                      if (string.IsNullOrWhiteSpace(QuestionName))
                      {
                          return "Question cannot be blank.";
                      }
                      return string.Empty;
                  });
        }
        #endregion

        #region Public Methods
        public void UpdateSelectedApprovers(List<Lookup> selectedApprovers)
        {
            // GetSelectedApprovers hands out this same list instance, so any list a caller
            // obtained from it earlier is emptied here.
            if (_selectedApprover != null)
            {
                _selectedApprover.Clear();
                _selectedApprover = null;
            }
            // Passing null or an empty list leaves the selection null and does not mark the model
            // dirty; RequiredApproval is re-raised in either case.
            if (selectedApprovers != null && selectedApprovers.Any())
            {
                // A new list is built, so later changes to the caller's list do not alter the
                // stored selection.
                _selectedApprover = new List<Lookup>(selectedApprovers.ToList());
                AddConditionalIsDirty();
            }
            RaisePropertyChanged(() => RequiredApproval);
        }

        public void UpdateSelectedLinks(List<Lookup> selectedLinks)
        {
            if (_selectedLinks != null)
            {
                _selectedLinks.Clear();
                _selectedLinks = null;
            }
            // Same rule as for approvers: a null or empty argument leaves the selection null, does
            // not mark dirty, and still refreshes Links.
            if (selectedLinks != null && selectedLinks.Any())
            {
                _selectedLinks = new List<Lookup>(selectedLinks.ToList());
                AddConditionalIsDirty();
            }
            RaisePropertyChanged(() => Links);
        }

        /// <summary>
        /// Returns the stored list itself rather than a copy, or null when nothing is selected.
        /// </summary>
        public List<Lookup> GetSelectedApprovers()
        {
            return _selectedApprover != null && _selectedApprover.Any() ? _selectedApprover : null;
        }
        public List<Lookup> GetSelectedLinks()
        {
            return _selectedLinks != null && _selectedLinks.Any() ? _selectedLinks : null;
        }

        /// <summary>
        /// Compares Identifier by ordinary string equality. Returns false when there is no
        /// selection.
        /// </summary>
        public bool HasApprover(string id)
        {
            return _selectedApprover != null && _selectedApprover.Any(a => a.Identifier == id);
        }
        public bool HasLink(string id)
        {
            return _selectedLinks != null && _selectedLinks.Any(a => a.Identifier == id);
        }
        #endregion

        private void AddConditionalIsDirty()
        {
            if (_isStartMarkDirty)
            {
                AddIsDirty();
            }
        }

        /// <summary>
        /// Re-enables dirty tracking. Only the two-argument constructor can turn it off.
        /// </summary>
        public void SetStartMarkDirty()
        {
            _isStartMarkDirty = true;
        }

        /// <summary>
        /// Clears and drops both selection lists before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_selectedLinks != null)
            {
                _selectedLinks.Clear();
                _selectedLinks = null;
            }
            if (_selectedApprover != null)
            {
                _selectedApprover.Clear();
                _selectedApprover = null;
            }
            base.Cleanup();
        }
    }
}
