/*
 * Wraps a CompanyPaymentTerms record for editing, exposing its location, country, preferred
 * communication, payee contact and credit-days values as properties that read straight through to
 * the wrapped Entity. Each setter writes back and calls AddIsDirty only when an entity is present
 * and the new value differs, so assigning the same value again leaves the dirty state untouched.
 * With no entity the getters return null (CreditDays returns 0 and IsCompanyOnHold returns false),
 * and the setters drop the value. The on-hold flag is read-only.
 */
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    public class CompanyPaymentTermsViewModel : BaseWrapper<CompanyPaymentTerms>
    {
        #region Constructors

        /// <summary>
        /// Used when an existing record is to be edited; both the record and the context are handed
        /// to the base wrapper.
        /// </summary>
        public CompanyPaymentTermsViewModel(CompanyPaymentTerms companyPaymentTerms, INavigationContext context) : base(companyPaymentTerms, context)
        {
        }

        /// <summary>
        /// Takes only a context; until the base wrapper has an Entity, every property below reads
        /// as empty and ignores writes.
        /// </summary>
        public CompanyPaymentTermsViewModel(INavigationContext context) : base(context)
        {
        }

        /// <summary>
        /// Lets the view model be created with no arguments, using the design-time context from
        /// Default.NavigationContext.
        /// </summary>
        public CompanyPaymentTermsViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
        }
        #endregion
        #region CompanyPaymentTermsViewModel Fields
        public string LocationCode
        {
            get
            {
                 return Entity?.LocationCode;
            }
            set
            {
                // Equals on two strings is an ordinal, case-sensitive comparison, so changing
                // "abc" to "ABC" counts as an edit and marks the wrapper dirty, while null to null
                // does not.
                if (Entity != null && !Equals(Entity.LocationCode, value))
                {
                    Entity.LocationCode = value;
                    AddIsDirty();
                }
            }
        }

        public string CountryId
        {
            get
            {
                 return Entity?.CountryId;
            }
            set
            {
                if (Entity != null && !Equals(Entity.CountryId, value))
                {
                    Entity.CountryId = value;
                    AddIsDirty();
                }
            }
        }

        public string PreferredCommunication
        {
            get
            {
                 return Entity?.PreferredCommunication;
            }
            set
            {
                if (Entity != null && !Equals(Entity.PreferredCommunication, value))
                {
                    Entity.PreferredCommunication = value;
                    AddIsDirty();
                }
            }
        }

        public string PayeeAddress
        {
            get
            {
                 return Entity?.PayeeAddress;
            }
            set
            {
                if (Entity != null && !Equals(Entity.PayeeAddress, value))
                {
                    Entity.PayeeAddress = value;
                    AddIsDirty();
                }
            }
        }

        public string PayeeEmail
        {
            get
            {
                 return Entity?.PayeeEmail;
            }
            set
            {
                if (Entity != null && !Equals(Entity.PayeeEmail, value))
                {
                    Entity.PayeeEmail = value;
                    AddIsDirty();
                }
            }
        }

        public string PayeeFax
        {
            get
            {
                 return Entity?.PayeeFax;
            }
            set
            {
                if (Entity != null && !Equals(Entity.PayeeFax, value))
                {
                    Entity.PayeeFax = value;
                    AddIsDirty();
                }
            }
        }

        public string PayeeName
        {
            get
            {
                 return Entity?.PayeeName;
            }
            set
            {
                if (Entity != null && !Equals(Entity.PayeeName, value))
                {
                    Entity.PayeeName = value;
                    AddIsDirty();
                }
            }
        }

        public string PayeePostCode
        {
            get
            {
                 return Entity?.PayeePostCode;
            }
            set
            {
                if (Entity != null && !Equals(Entity.PayeePostCode, value))
                {
                    Entity.PayeePostCode = value;
                    AddIsDirty();
                }
            }
        }

        public string PayeeState
        {
            get
            {
                 return Entity?.PayeeState;
            }
            set
            {
                if (Entity != null && !Equals(Entity.PayeeState, value))
                {
                    Entity.PayeeState = value;
                    AddIsDirty();
                }
            }
        }

        public string PayeeTown
        {
            get
            {
                 return Entity?.PayeeTown;
            }
            set
            {
                if (Entity != null && !Equals(Entity.PayeeTown, value))
                {
                    Entity.PayeeTown = value;
                    AddIsDirty();
                }
            }
        }

        public int? CreditDays
        {
            get
            {
                 // Gives 0 only when no entity is wrapped; a wrapped entity with no credit days
                 // still gives null, e.g. Entity null → 0, Entity.CreditDays null → null, 30 → 30,
                 // so callers can see either 0 or null for "nothing set".
                 return Entity != null ? Entity.CreditDays : 0;
            }
            set
            {
                // The nullable values are compared by value: 30 against 30, or null against null,
                // is no change, while 30 against null writes null and marks dirty.
                if (Entity != null && !Equals(Entity.CreditDays, value))
                {
                    Entity.CreditDays = value;
                    AddIsDirty();
                }
            }
        }


        /// <summary>
        /// The company's on-hold flag (CopIsOnHold); an unset flag reads as false.
        /// </summary>
        public bool IsCompanyOnHold
        {
            get
            {
                return Entity != null && Entity.CopIsOnHold == true;
            }
        }
 
        #endregion CompanyPaymentTermsViewModel Fields
    }

}
