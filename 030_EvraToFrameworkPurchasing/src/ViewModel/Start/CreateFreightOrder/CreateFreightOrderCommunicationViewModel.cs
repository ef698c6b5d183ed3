namespace EvraTo.Framework.Purchasing.ViewModel.Start.CreateFreightOrder
{
    using GalaSoft.MvvmLight.Command;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Text.RegularExpressions;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.Framework.Common.Module.Patterns.Wizard;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.Generated;
    using EvraTo.Framework.Common.Services;

    /// <summary>
    /// Represents create freight order communication view model.
    /// </summary>
    public class CreateFreightOrderCommunicationViewModel : WizardStepViewModel<CreateFreightOrderInputViewModel>
    {
        #region Instance Variables

        /// <summary>
        /// The is email communication selected
        /// </summary>
        private bool _isEmailCommunicationSelected;

        /// <summary>
        /// The is print
        /// </summary>
        private bool _isPrint;

        /// <summary>
        /// The flag is include order notes
        /// </summary>
        private bool _includeOrderNotes;

        /// <summary>
        /// The c c recepients list
        /// </summary>
        private ObservableCollection<string> _cCRecepientsList;

        /// <summary>
        /// The enter email address
        /// </summary>
        private string _enterEmailAddress;

        /// <summary>
        /// The is agent
        /// </summary>
        private bool _isAgent;

        /// <summary>
        /// The is include agent in email
        /// </summary>
        private bool _isIncludeAgentInEmail;

        /// <summary>
        /// The order notes
        /// </summary>
        private string _orderNotes;

        /// <summary>
        /// The _is agent applicable
        /// </summary>
        private bool _isAgentApplicable;

        /// <summary>
        /// The is valid email
        /// </summary>
        private bool _isValidEmail = true;

        #endregion Instance Variables

        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether this instance is email communication selected.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is email communication selected; otherwise, <c>false</c>.
        /// </value>
        public bool IsEmailCommunicationSelected
        {
            get
            {
                return this._isEmailCommunicationSelected;
            }

            set
            {
                if (this.Set(() => this.IsEmailCommunicationSelected, ref this._isEmailCommunicationSelected, value))
                {
                    if (this.IsEmailCommunicationSelected)
                    {
                        // Re-checks the pending address only when email is switched on, so the
                        // Next check reflects text typed earlier. Blank text counts as valid,
                        // because it means nothing is pending.
                        this._isValidEmail = !string.IsNullOrWhiteSpace(this.EnterEmailAddress) ? Regex.IsMatch(this.EnterEmailAddress.Trim(), EnumsHelper.GetKeyValue<RegexType>(RegexType.Email)) : true;
                    }

                    // The agent option is offered only when email is chosen and the delivery goes
                    // to an agent, so it must be recomputed whenever either flag changes.
                    this.IsAgentApplicable = this.IsEmailCommunicationSelected && this.IsAgent;
                    // Wizard navigation depends on this flag through CanGoNext, so the Next and
                    // Back commands are asked to re-query.
                    this.RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is print.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is print; otherwise, <c>false</c>.
        /// </value>
        public bool IsPrint
        {
            get
            {
                return this._isPrint;
            }

            set
            {
                if (this.Set(() => this.IsPrint, ref this._isPrint, value))
                {
                    this.RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is include order notes.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is include order notes; otherwise, <c>false</c>.
        /// </value>
        public bool IncludeOrderNotes
        {
            get
            {
                return this._includeOrderNotes;
            }

            set
            {
                this.Set(() => this.IncludeOrderNotes, ref this._includeOrderNotes, value);
            }
        }

        /// <summary>
        /// Gets or sets the c c recipients list.
        /// </summary>
        /// <value>
        /// The c c recipients list.
        /// </value>
        public ObservableCollection<string> CCRecipientsList
        {
            get
            {
                return this._cCRecepientsList;
            }

            set
            {
                this.Set(() => this.CCRecipientsList, ref this._cCRecepientsList, value);
            }
        }

        /// <summary>
        /// Gets or sets the enter email address.
        /// </summary>
        /// <value>
        /// The enter email address.
        /// </value>
        public string EnterEmailAddress
        {
            get
            {
                return this._enterEmailAddress;
            }

            set
            {
                if (this.Set(() => this.EnterEmailAddress, ref this._enterEmailAddress, value))
                {
                    // Kept in step with the validation rule so that CanGoNext rejects a malformed
                    // pending address. Trimming matches what is later added to the copy list.
                    this._isValidEmail = !string.IsNullOrWhiteSpace(this.EnterEmailAddress) ? Regex.IsMatch(this.EnterEmailAddress.Trim(), EnumsHelper.GetKeyValue<RegexType>(RegexType.Email)) : true;
                    // Raises the validation message for the text box. The field above only feeds
                    // CanGoNext.
                    this.Validate();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the order is delivered to an agent.
        /// </summary>
        /// <value>
        ///   <c>true</c> if the order is delivered to an agent; otherwise, <c>false</c>.
        /// </value>
        public bool IsAgent
        {
            get
            {
                return this._isAgent;
            }

            set
            {
                if (this.Set(() => this.IsAgent, ref this._isAgent, value))
                {
                    // Same rule as in IsEmailCommunicationSelected, applied from the other side.
                    this.IsAgentApplicable = this.IsEmailCommunicationSelected && this.IsAgent;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is include agent in email.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is include agent in email; otherwise, <c>false</c>.
        /// </value>
        public bool IsIncludeAgentInEmail
        {
            get
            {
                return this._isIncludeAgentInEmail;
            }

            set
            {
                this.Set(() => this.IsIncludeAgentInEmail, ref this._isIncludeAgentInEmail, value);
            }
        }

        /// <summary>
        /// Gets or sets the order notes.
        /// </summary>
        /// <value>
        /// The order notes.
        /// </value>
        public string OrderNotes
        {
            get
            {
                return this._orderNotes;
            }

            set
            {
                this.Set(() => this.OrderNotes, ref this._orderNotes, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is agent applicable.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is agent applicable; otherwise, <c>false</c>.
        /// </value>
        public bool IsAgentApplicable
        {
            get
            {
                return this._isAgentApplicable;
            }

            set
            {
                this.Set(() => this.IsAgentApplicable, ref this._isAgentApplicable, value);
            }
        }

        #endregion Properties

        #region Commands

        /// <summary>
        /// The on email address changed command
        /// </summary>
        private RelayCommand _onEmailAddressChangedCommand;
        #endregion Commands

        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateFreightOrderCommunicationViewModel"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="raiseCommandChangesAction">The raise command changes action.</param>
        /// <param name="sharedData">The shared data.</param>
        public CreateFreightOrderCommunicationViewModel(INavigationContext context, System.Action raiseCommandChangesAction, CreateFreightOrderInputViewModel sharedData)
            : base(context, "Issue Freight Order", raiseCommandChangesAction, sharedData)
        {
            // The list is created before validation is wired up, so commands and CanGoNext never
            // see a null list after construction.
            this.CCRecipientsList = new ObservableCollection<string>();
            this.AddValidationRules();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateFreightOrderCommunicationViewModel" /> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="raiseCommandChangesAction">The raise command changes action.</param>
        /// <param name="sharedData">The shared data.</param>
        /// <param name="index">The index.</param>
        public CreateFreightOrderCommunicationViewModel(INavigationContext context, System.Action raiseCommandChangesAction, CreateFreightOrderInputViewModel sharedData, int index)
            : base(context, "Issue Freight Order", raiseCommandChangesAction, sharedData, index)
        {
            this.CCRecipientsList = new ObservableCollection<string>();
            this.AddValidationRules();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateFreightOrderCommunicationViewModel"/> class.
        /// </summary>
        public CreateFreightOrderCommunicationViewModel()
            : base(Framework.Common.Services.Default.NavigationContext.DesignContext(), "Issue Freight Order", null, null)
        {
            // Sample values for the designer only. At run time this constructor leaves the step
            // empty.
            if (this.IsInDesignMode)
            {
                this.CCRecipientsList = new ObservableCollection<string>();
                this.IncludeOrderNotes = true;
                this.IsEmailCommunicationSelected = true;
                this.IsPrint = false;
                this.IsAgent = true;
                this.EnterEmailAddress = "user@mail.example";
                this.CCRecipientsList.Add(this.EnterEmailAddress);
                this.SharedData.FreightCarrier = new DeliveryAddressDetailsViewModel(new Framework.Common.Model.Purchasing.DeliveryAddressDetails()
                {
                    Company = new Framework.Common.Model.VesselDetails.CompanyEntityDetails()
                    {
                        CmpName = "Sample Freight Carrier"
                    },
                    DeaAddr = "1 Sample Street",
                    Country = new Framework.Common.Model.Purchasing.CountryEntityDetails()
                    {
                        CntDesc = "United States"
                    },
                    DeaEmail = "carrier@carrier.example",
                    DeaPostCode = "00000",
                    DeaTelephone = "+1 000 000 0000",
                    DeaTown = "Sample Town"
                }, this.NavigationContext);
                this.SharedData.DeliveryTo = new DeliveryAddressDetailsViewModel(new Framework.Common.Model.Purchasing.DeliveryAddressDetails()
                {
                    Company = new Framework.Common.Model.VesselDetails.CompanyEntityDetails()
                    {
                        CmpName = "Sample Marine Agency"
                    },
                    DeaAddr = "2 Sample Road",
                    Country = new Framework.Common.Model.Purchasing.CountryEntityDetails()
                    {
                        CntDesc = "Germany"
                    },
                    DeaEmail = "agent@agency.example",
                    DeaPostCode = "00000",
                    DeaTelephone = "000-0000-000-000",
                    DeaFax = "000-0000-000-001",
                    DeaTown = "Sample City"
                }, this.NavigationContext);
                this.SharedData.Entity.OrderNotes = "Test notes";
                this.OrderNotes = "Test order notes";
            }
        }

        #endregion Construction

        #region Command Implementations

        /// <summary>
        /// Gets the on email address changed command.
        /// </summary>
        /// <value>
        /// The on email address changed command.
        /// </value>
        public RelayCommand OnEmailAddressChangedCommand
        {
            get
            {
                return this._onEmailAddressChangedCommand ?? (this._onEmailAddressChangedCommand = new RelayCommand(this.OnEmailAddressChanged));
            }
        }

        /// <summary>
        /// Called when [email address changed].
        /// </summary>
        private void OnEmailAddressChanged()
        {
            this.Validate();
            // Validation runs first so an invalid entry shows its message and stays in the box.
            // Only a non-blank address that matches the pattern is moved into the list. Duplicates
            // are not filtered, so adding the same address twice lists it twice.
            if (!string.IsNullOrWhiteSpace(this.EnterEmailAddress) && Regex.IsMatch(this.EnterEmailAddress.Trim(), EnumsHelper.GetKeyValue<RegexType>(RegexType.Email)))
            {
                this.CCRecipientsList.Add(this.EnterEmailAddress.Trim());
                // Clearing the box goes through the setter, which resets the validity flag to true
                // for the now-empty text.
                this.EnterEmailAddress = null;
                this.RaiseCommandChanges();
            }
        }
        #endregion Command Implementations

        #region Instance Methods

        /// <summary>
        /// Adds the validation rules.
        /// </summary>
        private void AddValidationRules()
        {
            // A blank address is not an error, since the box is empty after each successful add.
            // Only non-blank text that fails the email pattern produces a message.
            this.ValidationRules.Add("EnterEmailAddress", () =>
            {
                if (!string.IsNullOrWhiteSpace(this.EnterEmailAddress) && !Regex.IsMatch(this.EnterEmailAddress.Trim(), EnumsHelper.GetKeyValue<RegexType>(RegexType.Email)))
                {
                    return "Entered email address is invalid.";
                }

                return null;
            });
        }

        /// <summary>
        /// Determines whether this instance can go next.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance can go next; otherwise, <c>false</c>.
        /// </returns>
        public override bool CanGoNext()
        {
            // Moving on is allowed when print is chosen, whatever the email state. Otherwise email
            // must be selected and there must be at least one address to send to: either the
            // carrier's email or one or more copy recipients. The typed address must also not be
            // failing the email pattern. For example, print unchecked, a carrier with no email and
            // an empty copy list blocks Next even when email is checked.
            return this.IsPrint || (this.IsEmailCommunicationSelected && ((this.SharedData.FreightCarrier != null && this.SharedData.FreightCarrier.Entity != null && !string.IsNullOrWhiteSpace(this.SharedData.FreightCarrier.Entity.DeaEmail)) || (this.CCRecipientsList != null && this.CCRecipientsList.Any())) && this._isValidEmail);
        }

        /// <summary>
        /// Navigates to next step.
        /// </summary>
        public override void GoNext()
        {
            if (this.SharedData != null && this.SharedData.Entity != null)
            {
                // The include-notes choice is passed on only when there are notes. With blank
                // notes, the shared value keeps whatever it already held.
                if (!string.IsNullOrWhiteSpace(this.OrderNotes))
                {
                    this.SharedData.IncludeOrderNotes = this.IncludeOrderNotes;
                }

                this.SharedData.IsEmailCommunicationSelected = this.IsEmailCommunicationSelected;
                this.SharedData.IsFileDownload = this.IsPrint;
                this.SharedData.IncludeAgent = false;
                if (this.IsEmailCommunicationSelected)
                {
                    // The list is reset first so that no stale recipients remain from an earlier
                    // pass through this step.
                    this.SharedData.Entity.CcRecipients = new List<string>();

                    // The agent is included only when all four hold: delivery goes to an agent,
                    // the agent has an email address, the user asked for it, and email is
                    // selected. The shared flag is cleared beforehand, so it is true only then.
                    if (this.IsAgent &&
                        this.SharedData.DeliveryTo != null &&
                        this.SharedData.DeliveryTo.Entity != null &&
                        !string.IsNullOrWhiteSpace(this.SharedData.DeliveryTo.Entity.DeaEmail) && this.IsIncludeAgentInEmail)
                    {
                        this.SharedData.IncludeAgent = true;
                    }

                    if (this.CCRecipientsList != null && this.CCRecipientsList.Any())
                    {
                        // Copies the list, so later edits in this step do not change what was
                        // handed on.
                        this.SharedData.Entity.CcRecipients = this.CCRecipientsList.ToList();
                    }
                }
                else
                {
                    // With email off, no copy recipients are passed on.
                    this.SharedData.Entity.CcRecipients = new List<string>();
                }
            }
        }

        /// <summary>
        /// Called when [view model selected].
        /// </summary>
        protected override void OnSelected()
        {
            if (this.SharedData != null)
            {
                var sharedDataEntity = this.SharedData;
                if (sharedDataEntity != null && sharedDataEntity.Entity != null)
                {
                    // Each time the step is shown it reloads the notes and the agent and email
                    // choices from the shared data. Edits made on earlier steps therefore win over
                    // values left here.
                    this.OrderNotes = sharedDataEntity.Entity.OrderNotes;

                    if (sharedDataEntity.Entity.DeliverToCompanyType == EvraTo.DataServices.Shared.Enumerations.Common.CompanyTypeEnum.Agency)
                    {
                        this.IsAgent = true;
                    }
                    else
                    {
                        this.IsAgent = false;
                    }

                    // Email is chosen by default only when the carrier has an email address.
                    // Otherwise printing becomes the default, so CanGoNext can pass without user
                    // action.
                    this.IsEmailCommunicationSelected = sharedDataEntity.FreightCarrier != null && sharedDataEntity.FreightCarrier.Entity != null && !string.IsNullOrWhiteSpace(sharedDataEntity.FreightCarrier.Entity.DeaEmail);
                    // The agent and email flags are set before this line, so IsAgentApplicable has
                    // already been recomputed.
                    this.IsPrint = !this.IsEmailCommunicationSelected;
                    this.SharedData = sharedDataEntity;
                }
            }

            base.OnSelected();
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // Dropping the cached command means a fresh one is built if the property is read
            // again.
            if (this._onEmailAddressChangedCommand != null)
            {
                this._onEmailAddressChangedCommand = null;
            }

            if (this.CCRecipientsList != null)
            {
                // Clearing first notifies any bound view that the items are gone, before the
                // reference is dropped. Once this has run, CanGoNext and GoNext treat the null
                // list as having no recipients.
                this.CCRecipientsList.Clear();
                this.CCRecipientsList = null;
            }

            base.Cleanup();
        }
        #endregion Instance Methods
    }
}
