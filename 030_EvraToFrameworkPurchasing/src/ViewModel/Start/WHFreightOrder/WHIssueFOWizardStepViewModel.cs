/*
 * Backs the "Issue Freight Order" wizard step. Here the user chooses to print and/or email the
 * order, builds a list of extra CC addresses, and decides whether to include order notes and the
 * agent. OnSelected fills the step from the shared CreateFreightOrderInputViewModel. Email starts
 * on only when the freight carrier has a DeaEmail, and print starts on otherwise. The setters keep
 * _isValidEmail and IsAgentApplicable in step and call RaiseCommandChanges so the wizard
 * re-queries CanGoNext. GoNext copies the choices back into the shared data.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.WHFreightOrder
{
    public class WHIssueFOWizardStepViewModel : WizardStepViewModel<CreateFreightOrderInputViewModel>
    {
        #region Private Member

        private bool _isEmailCommunicationSelected;

        private bool _isPrint;

        private bool _includeOrderNotes;

        /// <summary>
        /// Holds the extra CC addresses added through OnEmailAddressChangedCommand. The design-time
        /// constructor never creates it, so it can be null, as it also is after Cleanup.
        /// </summary>
        private ObservableCollection<string> _cCRecepientsList;

        /// <summary>
        /// Holds the text of an address the user has typed but not yet added to the CC list.
        /// </summary>
        private string _enterEmailAddress;

        private bool _isAgent;

        private bool _isIncludeAgentInEmail;

        private string _orderNotes;

        /// <summary>
        /// Derived value, true only when email is selected and the delivery company is an agent.
        /// Both the IsEmailCommunicationSelected and IsAgent setters recompute it.
        /// </summary>
        private bool _isAgentApplicable;

        private RelayCommand _onEmailAddressChangedCommand;

        /// <summary>
        /// Starts true, and blank input also counts as valid, so an empty box never blocks
        /// CanGoNext. Only the IsEmailCommunicationSelected and EnterEmailAddress setters update
        /// it.
        /// </summary>
        private bool _isValidEmail = true;

        #endregion

        #region Public Properties

        public bool IsEmailCommunicationSelected
        {
            get
            {
                return _isEmailCommunicationSelected;
            }
            set
            {
                // Set returns true only when the value really changed, so the follow-up work below
                // is skipped when the same value is assigned again.
                if (Set(() => IsEmailCommunicationSelected, ref _isEmailCommunicationSelected, value))
                {
                    if (IsEmailCommunicationSelected)
                    {
                        // Turning email on re-checks the pending address against the trimmed email
                        // pattern. For example, "   " gives true. Turning email off leaves the
                        // flag as it was.
                        _isValidEmail = !string.IsNullOrWhiteSpace(EnterEmailAddress) ? Regex.IsMatch(EnterEmailAddress.Trim(), EnumsHelper.GetKeyValue(RegexType.EmailRegex)) : true;
                    }

                    // The result is recomputed here and in IsAgent so it follows either input. For
                    // example, email on with agent off gives false.
                    IsAgentApplicable = IsEmailCommunicationSelected && IsAgent;

                    // Lets the wizard re-evaluate CanGoNext now that the available delivery
                    // options have changed.
                    RaiseCommandChanges();
                }
            }
        }

        public bool IsPrint
        {
            get
            {
                return _isPrint;
            }
            set
            {
                if (Set(() => IsPrint, ref _isPrint, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public bool IncludeOrderNotes
        {
            get
            {
                return _includeOrderNotes;
            }
            set
            {
                // This value reaches the shared data in GoNext only when OrderNotes is not blank.
                Set(() => IncludeOrderNotes, ref _includeOrderNotes, value);
            }
        }

        public ObservableCollection<string> CCRecipientsList
        {
            get
            {
                return _cCRecepientsList;
            }
            set
            {
                Set(() => CCRecipientsList, ref _cCRecepientsList, value);
            }
        }

        public string EnterEmailAddress
        {
            get { return _enterEmailAddress; }
            set
            {
                if (Set(() => EnterEmailAddress, ref _enterEmailAddress, value))
                {
                    // The trimmed text is tested with the same check as the validation rule in
                    // AddValidationRules, so the flag and the message that Validate produces
                    // agree.
                    _isValidEmail = !string.IsNullOrWhiteSpace(EnterEmailAddress) ? Regex.IsMatch(EnterEmailAddress.Trim(), EnumsHelper.GetKeyValue(RegexType.EmailRegex)) : true;
                    Validate();
                }
            }
        }

        public bool IsAgent
        {
            get
            {
                return _isAgent;
            }
            set
            {
                if (Set(() => IsAgent, ref _isAgent, value))
                {
                    IsAgentApplicable = IsEmailCommunicationSelected && IsAgent;
                }
            }
        }

        public bool IsIncludeAgentInEmail
        {
            get
            {
                return _isIncludeAgentInEmail;
            }
            set
            {
                Set(() => IsIncludeAgentInEmail, ref _isIncludeAgentInEmail, value);
            }
        }

        public string OrderNotes
        {
            get { return _orderNotes; }
            set
            {
                Set(() => OrderNotes, ref _orderNotes, value);
            }
        }

        public bool IsAgentApplicable
        {
            get
            {
                return _isAgentApplicable;
            }
            set
            {
                Set(() => IsAgentApplicable, ref _isAgentApplicable, value);
            }
        }

        public RelayCommand OnEmailAddressChangedCommand
        {
            get
            {
                // The command is created on first access. Cleanup nulls it, so a later access
                // creates a new one.
                return _onEmailAddressChangedCommand ?? (_onEmailAddressChangedCommand = new RelayCommand(OnEmailAddressChanged));
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Passes a default step index of 4 to the base class. The other overload lets the caller
        /// choose the index.
        /// </summary>
        public WHIssueFOWizardStepViewModel(INavigationContext context, Action raiseCommandChangesAction, CreateFreightOrderInputViewModel sharedData) : base(context, "Issue Freight Order", raiseCommandChangesAction, sharedData, 4)
        {
            // The list is created before any command can add to it.
            CCRecipientsList = new ObservableCollection<string>();
            AddValidationRules();
        }

        public WHIssueFOWizardStepViewModel(INavigationContext context, Action raiseCommandChangesAction, CreateFreightOrderInputViewModel sharedData, int index) : base(context, "Issue Freight Order", raiseCommandChangesAction, sharedData, index)
        {
            CCRecipientsList = new ObservableCollection<string>();
            AddValidationRules();
        }

        /// <summary>
        /// Application Design Time Constructor
        /// </summary>
        public WHIssueFOWizardStepViewModel() : base(NavigationContext.DesignContext(), "Issue Freight Order", null, null, 4)
        {
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Add Email Address to CC Recipients List
        /// </summary>
        private void OnEmailAddressChanged()
        {
            // Runs validation first, so an invalid entry shows its message even though nothing is
            // added.
            Validate();

            // A valid address is stored trimmed, and duplicates are not filtered. Clearing
            // EnterEmailAddress goes through its setter, which resets _isValidEmail to true.
            // RaiseCommandChanges then lets CanGoNext count the new recipient.
            if (!string.IsNullOrWhiteSpace(EnterEmailAddress) && Regex.IsMatch(EnterEmailAddress.Trim(), EnumsHelper.GetKeyValue(RegexType.EmailRegex)))
            {
                CCRecipientsList.Add(EnterEmailAddress.Trim());
                EnterEmailAddress = null;
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Add Validation Rules
        /// </summary>
        private void AddValidationRules()
        {
            // The rule is keyed by property name. It returns null for a blank or matching address
            // and an error message otherwise.
            ValidationRules.Add(nameof(EnterEmailAddress), () =>
            {
                if (!string.IsNullOrWhiteSpace(EnterEmailAddress) && !Regex.IsMatch(EnterEmailAddress.Trim(), EnumsHelper.GetKeyValue(RegexType.EmailRegex)))
                {
                    return "Entered email address is invalid.";                    
                }

                return null;
            });
        }

        #endregion

        #region Override Methods

        /// <summary>
        /// Can Go Next
        /// </summary>
        /// <returns></returns>
        public override bool CanGoNext()
        {
            // Because && binds tighter than ||, IsPrint alone returns true whatever _isValidEmail
            // holds. Otherwise email must be selected, there must be a recipient (a carrier
            // DeaEmail or at least one CC), and the pending address must be valid. For example,
            // email on, no carrier DeaEmail and an empty CC list gives false.
            return IsPrint || (IsEmailCommunicationSelected && ((SharedData.FreightCarrier != null && SharedData.FreightCarrier.Entity != null && !string.IsNullOrWhiteSpace(SharedData.FreightCarrier.Entity.DeaEmail)) || (CCRecipientsList != null && CCRecipientsList.Any()))) && _isValidEmail;
        }

        /// <summary>
        /// Go Next
        /// </summary>
        public override void GoNext()
        {
            // Nothing is written when the shared data or its entity is missing.
            if (SharedData != null && SharedData.Entity != null)
            {
                // Blank notes leave SharedData.IncludeOrderNotes at whatever value it already had.
                if (!string.IsNullOrWhiteSpace(OrderNotes))
                {
                    SharedData.IncludeOrderNotes = IncludeOrderNotes;
                }

                SharedData.IsEmailCommunicationSelected = IsEmailCommunicationSelected;
                // Reset on every pass so a true value from an earlier pass cannot carry over.
                SharedData.IncludeAgent = false;

                if (IsEmailCommunicationSelected)
                {
                    // Starts with an empty list, which is replaced by a copy of the CC list when
                    // that list has entries. ToList makes the entity's list separate from the
                    // observable collection.
                    SharedData.Entity.CcRecipients = new System.Collections.Generic.List<string>();

                    // The agent is included only when all of these hold: the user asked for it,
                    // the delivery company is an agent, and that company has a DeaEmail.
                    // IncludeAgent is cleared beforehand, so it is true only then.
                    if (IsAgent && SharedData.DeliveryTo != null && SharedData.DeliveryTo.Entity != null && !string.IsNullOrWhiteSpace(SharedData.DeliveryTo.Entity.DeaEmail) && IsIncludeAgentInEmail)
                    {
                        SharedData.IncludeAgent = true;
                    }

                    if (CCRecipientsList != null && CCRecipientsList.Any())
                    {
                        SharedData.Entity.CcRecipients = CCRecipientsList.ToList();
                    }
                }
                else
                {
                    // With email off, the entity gets an empty CC list, so any addresses from an
                    // earlier pass are dropped.
                    SharedData.Entity.CcRecipients = new System.Collections.Generic.List<string>();
                }
            }
        }

        /// <summary>
        /// On Wizard Step Selected
        /// </summary>
        protected override void OnSelected()
        {
            if (SharedData != null)
            {
                CreateFreightOrderInputViewModel inputViewModel = SharedData;

                if (inputViewModel != null && inputViewModel.Entity != null)
                {
                    OrderNotes = inputViewModel.Entity.OrderNotes;

                    // The agent flag comes from the delivery company type. Setting it also updates
                    // IsAgentApplicable.
                    if (inputViewModel.Entity.DeliverToCompanyType == CompanyTypeEnum.Agent)
                    {
                        IsAgent = true;
                    }
                    else
                    {
                        IsAgent = false;
                    }
                    // Each time the step is selected, these defaults overwrite the user's earlier
                    // delivery choice. Print is set to the opposite of email, so exactly one of
                    // them is on afterwards.
                    IsEmailCommunicationSelected = inputViewModel.FreightCarrier != null && inputViewModel.FreightCarrier.Entity != null && !string.IsNullOrWhiteSpace(inputViewModel.FreightCarrier.Entity.DeaEmail);
                    IsPrint = !IsEmailCommunicationSelected;
                    SharedData = inputViewModel;
                }                
            }

            // The base handler runs after this step's properties have been filled.
            base.OnSelected();
        }

        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            // Clears and drops the list. From then on CCRecipientsList is null, which CanGoNext
            // and GoNext check for before using it.
            if (_cCRecepientsList != null)
            {
                _cCRecepientsList.Clear();
                _cCRecepientsList = null;
            }

            _onEmailAddressChangedCommand = null;

            base.Cleanup();
        }

        #endregion
    }
}
