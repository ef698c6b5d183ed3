/*
 * Holds the state behind a question's details tab: the option lists for its combo boxes, the
 * chosen evidence type and the QuestionItem being added or edited. The owner fills each option
 * list through the Add methods, and each list is filled at most once until Cleanup clears it.
 * Choosing an evidence type copies its id and upload flag straight into Question, and
 * AddValidationRules makes that choice mandatory. Cleanup empties and drops every list and the
 * selection, then hands over to the base cleanup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.QuestionLibrary
{
    public class AddEditQuestionDetailsTabViewModel : TabItemViewModel<string>
    {
        /// <summary>
        /// Set only by the constructor; as a plain field it raises no change notification when
        /// assigned.
        /// </summary>
        public string VettingTitleId;

        #region Properties 

        private SpecialisedObservableCollection<Lookup> _vettingType;
        public SpecialisedObservableCollection<Lookup> VettingType
        {
            get => _vettingType;
            set => Set(() => VettingType, ref _vettingType, value);
        }

        private SpecialisedObservableCollection<Lookup> _validity;
        public SpecialisedObservableCollection<Lookup> Validity
        {
            get => _validity;
            set => Set(() => Validity, ref _validity, value);
        }

        private SpecialisedObservableCollection<Lookup> _renewalWindow;
        public SpecialisedObservableCollection<Lookup> RenewalWindow
        {
            get => _renewalWindow;
            set => Set(() => RenewalWindow, ref _renewalWindow, value);
        }

        private SpecialisedObservableCollection<VettingDocumentTypeList> _evidenceType;
        public SpecialisedObservableCollection<VettingDocumentTypeList> EvidenceType
        {
            get => _evidenceType;
            set => Set(() => EvidenceType, ref _evidenceType, value);
        }

        private VettingDocumentTypeList _selectedEvidenceType;

        public VettingDocumentTypeList SelectedEvidenceType
        {
            get => _selectedEvidenceType;
            set
            {
                // Question is updated only when Set reports a change, so choosing the same item
                // again does not rewrite Question.
                if (Set(() => SelectedEvidenceType, ref _selectedEvidenceType, value))
                {
                    // A null selection writes null here, so clearing the choice also clears the
                    // question's evidence type.
                    Question.EvidenceType = this.SelectedEvidenceType?.VDT_ID;
                    // The comparison with true turns a missing selection or a null flag into
                    // false, so IsDocumentRequired is never left unset.
                    Question.IsDocumentRequired = this.SelectedEvidenceType?.IsDocUploadRequired == true;
                }
            }
        }


        private SpecialisedObservableCollection<Lookup> _approverLevelOne;
        public SpecialisedObservableCollection<Lookup> ApproverLevelOne
        {
            get => _approverLevelOne;
            set => Set(() => ApproverLevelOne, ref _approverLevelOne, value);
        }

        private SpecialisedObservableCollection<Lookup> _approverLevelTwo;
        public SpecialisedObservableCollection<Lookup> ApproverLevelTwo
        {
            get => _approverLevelTwo;
            set => Set(() => ApproverLevelTwo, ref _approverLevelTwo, value);
        }

        private QuestionItem _question;
        public QuestionItem Question
        {
            get => _question;
            set => Set(() => Question, ref _question, value);
        }

        private bool _isForAdd;
        public bool IsForAdd
        {
            get => _isForAdd;
            set => Set(() => IsForAdd, ref _isForAdd, value);
        }

        #endregion


        #region C-tor

        /// <summary>
        /// The callback is not kept here; it goes only to the new QuestionItem.
        /// </summary>
        public AddEditQuestionDetailsTabViewModel(INavigationContext context, string vettingTitleId, Action raiseCommandChanges)
            : base(context, "DETAILS", true, true)
        {
            this.VettingTitleId = vettingTitleId;
            this.Question = new QuestionItem(context, raiseCommandChanges);
        }

        #endregion

        /// <summary>
        /// Guarded by the key check, so calling this again adds no second rule. The rule yields the
        /// message while nothing is selected and null once an evidence type is chosen.
        /// </summary>
        public void AddValidationRules()
        {
            if (!this.ValidationRules.ContainsKey(nameof(SelectedEvidenceType)))
            {
                this.ValidationRules.Add(nameof(SelectedEvidenceType), () => this.SelectedEvidenceType == null ? "Evidence type is mandatory" : null);
            }
        }

        #region To Load ComboBoxes

        /// <summary>
        /// Like every Add method below, this tests the backing field rather than the property. It
        /// creates the collection only if none exists and the input has items. A first call with
        /// three entries fills the list, and a later call with five leaves those three in place
        /// until Cleanup. A null or empty input leaves the field null, so a later call can still
        /// fill it.
        /// </summary>
        public void AddRenewalWindow(List<Lookup> renewalWindow)
        {
            if (this._renewalWindow == null && renewalWindow != null && renewalWindow.Any())
            {
                this.RenewalWindow = new SpecialisedObservableCollection<Lookup>(this.NavigationContext, renewalWindow);
            }
        }
        public void AddValidityMonths(List<Lookup> validity)
        {
            if (this._validity == null && validity != null && validity.Any())
            {
                this.Validity = new SpecialisedObservableCollection<Lookup>(this.NavigationContext, validity);
            }
        }
        public void AddEvidenceType(List<VettingDocumentTypeList> evidenceType)
        {
            if (this._evidenceType == null && evidenceType != null && evidenceType.Any())
            {
                this.EvidenceType = new SpecialisedObservableCollection<VettingDocumentTypeList>(this.NavigationContext, evidenceType);
            }
        }
        public void AddApproverLevelOne(List<Lookup> leveOne)
        {
            if (this._approverLevelOne == null && leveOne != null && leveOne.Any())
            {
                this.ApproverLevelOne = new SpecialisedObservableCollection<Lookup>(this.NavigationContext, leveOne);
            }
        }
        public void AddApproverLevelTwo(List<Lookup> leveTwo)
        {
            if (this._approverLevelTwo == null && leveTwo != null && leveTwo.Any())
            {
                this.ApproverLevelTwo = new SpecialisedObservableCollection<Lookup>(this.NavigationContext, leveTwo);
            }
        }
        /// <summary>
        /// Same rule as the other Add methods: filled once, and only from a non-empty list.
        /// </summary>
        public void AddType(List<Lookup> typeList)
        {
            if (_vettingType == null && typeList != null && typeList.Any())
            {
                this.VettingType = new SpecialisedObservableCollection<Lookup>(this.NavigationContext, typeList);
            }
        }
        #endregion
        /// <summary>
        /// Ignores the parameter and does no work, so the tab's lists change only through the Add
        /// methods.
        /// </summary>
        public override async void Refresh(string parameter)
        {
        }

        /// <summary>
        /// Each list is cleared before its field is dropped, so anything still bound to the old
        /// collection sees it empty. The fields are written directly, so no property change
        /// notification is raised. Afterwards the Add methods can fill the lists again.
        /// </summary>
        public override void Cleanup()
        {
            if (this._vettingType != null)
            {
                this._vettingType.Clear();
                this._vettingType = null;
            }

            if (this._validity != null)
            {
                this._validity.Clear();
                this._validity = null;
            }
            if (this._renewalWindow != null)
            {
                this._renewalWindow.Clear();
                this._renewalWindow = null;
            }
            if (this._evidenceType != null)
            {
                this._evidenceType.Clear();
                this._evidenceType = null;
            }
            // The field is reset directly, so the SelectedEvidenceType setter does not run and
            // Question keeps its evidence type and document flag.
            this._selectedEvidenceType = null;
            if (this._approverLevelOne != null)
            {
                this._approverLevelOne.Clear();
                this._approverLevelOne = null;
            }
            if (this._approverLevelTwo != null)
            {
                this._approverLevelTwo.Clear();
                this._approverLevelTwo = null;
            }
            // The base cleanup runs last, after this tab has released its own lists.
            base.Cleanup();
        }

    }
}
