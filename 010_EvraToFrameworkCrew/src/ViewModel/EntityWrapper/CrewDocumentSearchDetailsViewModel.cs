/*
 * Wraps one crew document search result entity so a view can bind to it, exposing each entity
 * field as a property that raises change notification and marks the wrapper dirty when a new value
 * differs from the stored one. Alongside those pass-through properties it holds display values
 * computed inside the wrapper: the combined crew name, an employment icon with its description and
 * colour, and flags for expired or soon-expiring documents. Every constructor except the
 * parameterless one hands the entity, or a fresh one, to the base wrapper and then calls
 * OnInitialised, which derives those display values once from the entity's current fields. Nothing
 * in this class recomputes them later, so changing SurName, EmploymentType or DocExpiryDate
 * through a setter leaves the derived values as they were at construction.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    /// <summary>
    /// The derived display values live in private fields of this wrapper, while the pass-through
    /// properties further down read and write the wrapped Entity directly.
    /// </summary>
    public class CrewDocumentSearchDetailsViewModel : BaseEntityWrapper<Framework.Common.Model.Crew.CrewDocumentSearchDetails>
    {
        #region Properites

        /// <summary>
        /// Filled by SetCrewFullName during OnInitialised; it is stored only on the wrapper, never
        /// on Entity, and its setter does not call AddConditionalIsDirty.
        /// </summary>
        private string _crewFullName;
        public string CrewFullName
        {
            get { return _crewFullName; }
            set
            {
                Set(() => CrewFullName, ref _crewFullName, value);
            }
        }

        /// <summary>
        /// Holds the key value of an EmploymentIcons member chosen by SetCrewSupplyType, or stays
        /// null when the employment type matches none of the three compared keys.
        /// </summary>
        private string _employementIcon;
        public string EmployementIcon
        {
            get { return _employementIcon; }
            set
            {
                Set(() => EmployementIcon, ref _employementIcon, value);
            }
        }

        /// <summary>
        /// SetCrewSupplyType assigns KPI.Grey in each of its three branches, so the colour is Grey
        /// whenever an icon was chosen and the KPI default otherwise.
        /// </summary>
        private KPI _employmentIconColor;
        public KPI EmploymentIconColor
        {
            get { return _employmentIconColor; }
            set
            {
                Set(() => EmploymentIconColor, ref _employmentIconColor, value);
            }
        }

        /// <summary>
        /// Holds the description text of the same EmploymentIcons member whose key sits in
        /// EmployementIcon, so the two always come from one branch together.
        /// </summary>
        private string _employementIconDescription;
        public string EmployementIconDescription
        {
            get { return _employementIconDescription; }
            set
            {
                Set(() => EmployementIconDescription, ref _employementIconDescription, value);
            }
        }

        /// <summary>
        /// Set to true only by SetDocExpiry, inside the else-if branch, so it is never true
        /// together with IsExpired as computed there; no code here resets it to false.
        /// </summary>
        private bool _isExpiring;
        public bool IsExpiring
        {
            get { return _isExpiring; }
            set
            {
                Set(() => IsExpiring, ref _isExpiring, value);
            }
        }

        /// <summary>
        /// Set to true only when the expiry date lies before today; like IsExpiring it is never
        /// cleared by this class.
        /// </summary>
        private bool _isExpired;
        public bool IsExpired
        {
            get { return _isExpired; }
            set
            {
                Set(() => IsExpired, ref _isExpired, value);
            }
        }      
        #endregion


        #region Private Methods
        /// <summary>
        /// get crew full name
        /// </summary>
        private void SetCrewFullName()
        {
            // Produces "surname, forename", e.g. SurName "A" and ForeName "B" give "A, B"; a null,
            // empty or whitespace surname gives an empty string even when a forename exists, and a
            // null forename with surname "A" gives "A, " because C# concatenation treats null as
            // empty.
            CrewFullName = string.IsNullOrWhiteSpace(SurName) ? string.Empty : SurName + ", " + ForeName;
        }

        /// <summary>
        /// set crew supply type description
        /// </summary>
        private void SetCrewSupplyType()
        {
            // Each enum member is turned into its key value so it can be compared with the string
            // EmploymentType held on the entity; the local names do not match every member, as the
            // Offsigner key is kept in onboardEmploymentType.
            string employmentType = CrewEmploymentType.Supplier.GetKeyValue<CrewEmploymentType>();
            string onboardEmploymentType = CrewEmploymentType.Offsigner.GetKeyValue<CrewEmploymentType>();
            string companyEmploymentType = CrewEmploymentType.Company.GetKeyValue<CrewEmploymentType>();

            // String == is an ordinal, case-sensitive comparison, so a type differing only in
            // letter case matches no branch; a null EmploymentType, as returned when Entity is
            // null, matches a branch only if that key is itself null.
            if(EmploymentType == employmentType)
            {
                // Supplier employment selects the Supplier icon key and description.
                EmployementIcon = EmploymentIcons.Supplier.GetKeyValue<EmploymentIcons>();
                EmployementIconDescription = EmploymentIcons.Supplier.GetDescription<EmploymentIcons>();
                EmploymentIconColor = KPI.Grey;
            }
          
            else if(EmploymentType == onboardEmploymentType)
            {
                // An Offsigner employment type is shown with the Onboard icon and its description.
                EmployementIcon = EmploymentIcons.Onboard.GetKeyValue<EmploymentIcons>();
                EmployementIconDescription = EmploymentIcons.Onboard.GetDescription<EmploymentIcons>();
                EmploymentIconColor = KPI.Grey;
            }
            else if (EmploymentType == companyEmploymentType)
            {
                // Company employment selects the Company icon; any other type falls through all
                // branches and leaves icon, description and colour unset.
                EmployementIcon = EmploymentIcons.Company.GetKeyValue<EmploymentIcons>();
                EmployementIconDescription = EmploymentIcons.Company.GetDescription<EmploymentIcons>();
                EmploymentIconColor = KPI.Grey;
            }

        }

        /// <summary>
        /// set doc expiration details 
        /// </summary>
        private void SetDocExpiry()
        {
            // Without an expiry date neither flag is touched, so both stay false.
            if (DocExpiryDate.HasValue)
            {
                // DateTime.Today is local midnight, so an expiry stamped today at midnight is not
                // expired, while any date from yesterday or earlier sets IsExpired.
                if (DocExpiryDate.Value < DateTime.Today)
                {
                    IsExpired = true;

                }
                else if ((WarningDaysInNumber.HasValue && DocExpiryDate.Value >= DateTime.Today && DocExpiryDate.Value <= DateTime.Today.AddDays(WarningDaysInNumber.Value)) || (!WarningDaysInNumber.HasValue && DocExpiryDate.Value >= DateTime.Today && DocExpiryDate.Value <= DateTime.Today.AddDays(90)))
                {
                    // Reached only for expiry dates on or after today; the warning window is
                    // WarningDaysInNumber days, or 90 days when that value is null. With 30
                    // warning days an expiry 20 days out sets IsExpiring, one 31 days out sets
                    // nothing; with 0 only an expiry exactly at today's midnight qualifies, and a
                    // negative count makes the window empty. The upper bound is a midnight too, so
                    // an expiry carrying a time on the last day falls outside.
                    IsExpiring = true;
                }
            }
        }
        #endregion

        #region Auto Generated Properties
        /// <summary>
        /// Every pass-through property follows this pattern: the getter returns null when Entity is
        /// null; the setter does nothing without an Entity; object.Equals handles null on either
        /// side, and only a differing value is written to Entity and flagged with
        /// AddConditionalIsDirty; PropertyChanged is raised even when the value was unchanged.
        /// </summary>
        public string CrewId
        {
            get
            {
                return this.Entity?.CrewId;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.CrewId, value))
                    {
                        this.Entity.CrewId = value;                    
                        this.AddConditionalIsDirty();
                    }                
                    this.RaisePropertyChanged(() => this.CrewId);
                    
                }
            }
        }

        public string RankId
        {
            get
            {
                return this.Entity?.RankId;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.RankId, value))
                    {
                        this.Entity.RankId = value;                    
                        this.AddConditionalIsDirty();
                    }                
                    this.RaisePropertyChanged(() => this.RankId);
                    
                }
            }
        }

        public string NationalityId
        {
            get
            {
                return this.Entity?.NationalityId;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.NationalityId, value))
                    {
                        this.Entity.NationalityId = value;                    
                        this.AddConditionalIsDirty();
                    }                
                    this.RaisePropertyChanged(() => this.NationalityId);
                    
                }
            }
        }

        public string PId
        {
            get
            {
                return this.Entity?.PId;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.PId, value))
                    {
                        this.Entity.PId = value;                    
                        this.AddConditionalIsDirty();
                    }                
                    this.RaisePropertyChanged(() => this.PId);
                    
                }
            }
        }

        /// <summary>
        /// Read by SetCrewSupplyType only at construction; assigning a new employment type here
        /// does not refresh the icon, description or colour.
        /// </summary>
        public string EmploymentType
        {
            get
            {
                return this.Entity?.EmploymentType;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.EmploymentType, value))
                    {
                        this.Entity.EmploymentType = value;                    
                        this.AddConditionalIsDirty();
                    }                
                    this.RaisePropertyChanged(() => this.EmploymentType);
                    
                }
            }
        }

        /// <summary>
        /// CrewFullName is built from this during OnInitialised only, so a later change here does
        /// not update the combined name.
        /// </summary>
        public string ForeName
        {
            get
            {
                return this.Entity?.ForeName;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.ForeName, value))
                    {
                        this.Entity.ForeName = value;                    
                        this.AddConditionalIsDirty();
                    }                
                    this.RaisePropertyChanged(() => this.ForeName);
                    
                }
            }
        }

        /// <summary>
        /// SetCrewFullName tests this value for blank before combining it; setting it afterwards
        /// leaves CrewFullName unchanged.
        /// </summary>
        public string SurName
        {
            get
            {
                return this.Entity?.SurName;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.SurName, value))
                    {
                        this.Entity.SurName = value;                    
                        this.AddConditionalIsDirty();
                    }                
                    this.RaisePropertyChanged(() => this.SurName);
                    
                }
            }
        }

        public string CrewPersonalRankShortCode
        {
            get
            {
                return this.Entity?.CrewPersonalRankShortCode;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.CrewPersonalRankShortCode, value))
                    {
                        this.Entity.CrewPersonalRankShortCode = value;                    
                        this.AddConditionalIsDirty();
                    }                
                    this.RaisePropertyChanged(() => this.CrewPersonalRankShortCode);
                    
                }
            }
        }

        public string CrewPersonalRankDesc
        {
            get
            {
                return this.Entity?.CrewPersonalRankDesc;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.CrewPersonalRankDesc, value))
                    {
                        this.Entity.CrewPersonalRankDesc = value;                    
                        this.AddConditionalIsDirty();
                    }                
                    this.RaisePropertyChanged(() => this.CrewPersonalRankDesc);
                    
                }
            }
        }

        public string NationalityDesc
        {
            get
            {
                return this.Entity?.NationalityDesc;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.NationalityDesc, value))
                    {
                        this.Entity.NationalityDesc = value;                    
                        this.AddConditionalIsDirty();
                    }                
                    this.RaisePropertyChanged(() => this.NationalityDesc);
                    
                }
            }
        }

        public string MobilisationCellId
        {
            get
            {
                return this.Entity?.MobilisationCellId;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.MobilisationCellId, value))
                    {
                        this.Entity.MobilisationCellId = value;                    
                        this.AddConditionalIsDirty();
                    }                
                    this.RaisePropertyChanged(() => this.MobilisationCellId);
                    
                }
            }
        }

        public string CMPCellId
        {
            get
            {
                return this.Entity?.CMPCellId;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.CMPCellId, value))
                    {
                        this.Entity.CMPCellId = value;                    
                        this.AddConditionalIsDirty();
                    }                
                    this.RaisePropertyChanged(() => this.CMPCellId);
                    
                }
            }
        }

        public string OwnerPoolId
        {
            get
            {
                return this.Entity?.OwnerPoolId;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.OwnerPoolId, value))
                    {
                        this.Entity.OwnerPoolId = value;                    
                        this.AddConditionalIsDirty();
                    }                
                    this.RaisePropertyChanged(() => this.OwnerPoolId);
                    
                }
            }
        }

        public string MobilisationCellDesc
        {
            get
            {
                return this.Entity?.MobilisationCellDesc;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.MobilisationCellDesc, value))
                    {
                        this.Entity.MobilisationCellDesc = value;                    
                        this.AddConditionalIsDirty();
                    }                
                    this.RaisePropertyChanged(() => this.MobilisationCellDesc);
                    
                }
            }
        }

        public string CMPCellDesc
        {
            get
            {
                return this.Entity?.CMPCellDesc;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.CMPCellDesc, value))
                    {
                        this.Entity.CMPCellDesc = value;                    
                        this.AddConditionalIsDirty();
                    }                
                    this.RaisePropertyChanged(() => this.CMPCellDesc);
                    
                }
            }
        }

        public string OwnerPoolDesc
        {
            get
            {
                return this.Entity?.OwnerPoolDesc;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.OwnerPoolDesc, value))
                    {
                        this.Entity.OwnerPoolDesc = value;                    
                        this.AddConditionalIsDirty();
                    }                
                    this.RaisePropertyChanged(() => this.OwnerPoolDesc);
                    
                }
            }
        }

        public string CrewStatus
        {
            get
            {
                return this.Entity?.CrewStatus;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.CrewStatus, value))
                    {
                        this.Entity.CrewStatus = value;                    
                        this.AddConditionalIsDirty();
                    }                
                    this.RaisePropertyChanged(() => this.CrewStatus);
                    
                }
            }
        }

        public string Vessel
        {
            get
            {
                return this.Entity?.Vessel;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.Vessel, value))
                    {
                        this.Entity.Vessel = value;                    
                        this.AddConditionalIsDirty();
                    }                
                    this.RaisePropertyChanged(() => this.Vessel);
                    
                }
            }
        }

        /// <summary>
        /// For nullable dates object.Equals compares the boxed values, so two nulls count as equal
        /// and no dirty mark is added.
        /// </summary>
        public DateTime? ServiceStart
        {
            get
            {
                return this.Entity?.ServiceStart;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.ServiceStart, value))
                    {
                        this.Entity.ServiceStart = value;                    
                        this.AddConditionalIsDirty();
                    }                
                    this.RaisePropertyChanged(() => this.ServiceStart);
                    
                }
            }
        }

        public DateTime? ServiceEnd
        {
            get
            {
                return this.Entity?.ServiceEnd;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.ServiceEnd, value))
                    {
                        this.Entity.ServiceEnd = value;                    
                        this.AddConditionalIsDirty();
                    }                
                    this.RaisePropertyChanged(() => this.ServiceEnd);
                    
                }
            }
        }

        public string DocDescription
        {
            get
            {
                return this.Entity?.DocDescription;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.DocDescription, value))
                    {
                        this.Entity.DocDescription = value;                    
                        this.AddConditionalIsDirty();
                    }                
                    this.RaisePropertyChanged(() => this.DocDescription);
                    
                }
            }
        }

        /// <summary>
        /// A value-type property, so without an Entity the getter falls back to false instead of
        /// null; the bools are boxed for object.Equals, which still compares them by value.
        /// </summary>
        public bool IsDocumentMissing
        {
            get
            {
                return this.Entity != null ? this.Entity.IsDocumentMissing : false;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.IsDocumentMissing, value))
                    {
                        this.Entity.IsDocumentMissing = value;                    
                        this.AddConditionalIsDirty();
                    }                
                    this.RaisePropertyChanged(() => this.IsDocumentMissing);
                    
                }
            }
        }

        public string DocNumber
        {
            get
            {
                return this.Entity?.DocNumber;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.DocNumber, value))
                    {
                        this.Entity.DocNumber = value;                    
                        this.AddConditionalIsDirty();
                    }                
                    this.RaisePropertyChanged(() => this.DocNumber);
                    
                }
            }
        }

        public string DocCountry
        {
            get
            {
                return this.Entity?.DocCountry;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.DocCountry, value))
                    {
                        this.Entity.DocCountry = value;                    
                        this.AddConditionalIsDirty();
                    }                
                    this.RaisePropertyChanged(() => this.DocCountry);
                    
                }
            }
        }

        public DateTime? DocIssuedDate
        {
            get
            {
                return this.Entity?.DocIssuedDate;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.DocIssuedDate, value))
                    {
                        this.Entity.DocIssuedDate = value;                    
                        this.AddConditionalIsDirty();
                    }                
                    this.RaisePropertyChanged(() => this.DocIssuedDate);
                    
                }
            }
        }

        /// <summary>
        /// SetDocExpiry reads this once at construction; setting a new date here does not recompute
        /// IsExpired or IsExpiring.
        /// </summary>
        public DateTime? DocExpiryDate
        {
            get
            {
                return this.Entity?.DocExpiryDate;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.DocExpiryDate, value))
                    {
                        this.Entity.DocExpiryDate = value;                    
                        this.AddConditionalIsDirty();
                    }                
                    this.RaisePropertyChanged(() => this.DocExpiryDate);
                    
                }
            }
        }

        /// <summary>
        /// When null, SetDocExpiry falls back to a 90-day warning window instead of skipping the
        /// expiring check.
        /// </summary>
        public int? WarningDaysInNumber
        {
            get
            {
                return this.Entity?.WarningDaysInNumber;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.WarningDaysInNumber, value))
                    {
                        this.Entity.WarningDaysInNumber = value;                    
                        this.AddConditionalIsDirty();
                    }                
                    this.RaisePropertyChanged(() => this.WarningDaysInNumber);
                    
                }
            }
        }

        public string DocStatus
        {
            get
            {
                return this.Entity?.DocStatus;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.DocStatus, value))
                    {
                        this.Entity.DocStatus = value;                    
                        this.AddConditionalIsDirty();
                    }                
                    this.RaisePropertyChanged(() => this.DocStatus);
                    
                }
            }
        }

        /// <summary>
        /// Returns false when there is no Entity, the same fallback as IsDocumentMissing.
        /// </summary>
        public bool IsPrimary
        {
            get
            {
                return this.Entity != null ? this.Entity.IsPrimary : false;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.IsPrimary, value))
                    {
                        this.Entity.IsPrimary = value;                    
                        this.AddConditionalIsDirty();
                    }                
                    this.RaisePropertyChanged(() => this.IsPrimary);
                    
                }
            }
        }

        public string CrdId
        {
            get
            {
                return this.Entity?.CrdId;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.CrdId, value))
                    {
                        this.Entity.CrdId = value;                    
                        this.AddConditionalIsDirty();
                    }                
                    this.RaisePropertyChanged(() => this.CrdId);
                    
                }
            }
        }
        /// <summary>
        /// Returns 0 when there is no Entity; equality is checked on the boxed ints, so assigning
        /// the same count adds no dirty mark.
        /// </summary>
        public int AttachmentCount
        {
            get
            {
                return this.Entity != null ? this.Entity.AttachmentCount : 0;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.AttachmentCount, value))
                    {
                        this.Entity.AttachmentCount = value;
                        this.AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.AttachmentCount);

                }
            }
        }

        #endregion
        #region Constructors

        /// <summary>
        /// Wraps an existing entity with dirty tracking started from the outset by passing true
        /// through to the fuller constructor.
        /// </summary>
        public CrewDocumentSearchDetailsViewModel(Framework.Common.Model.Crew.CrewDocumentSearchDetails entity, INavigationContext context)
            : this(entity, context,  true)
        {         
        }

            /// <summary>
            /// The base constructor runs first, so Entity is already in place when OnInitialised
            /// reads its fields; isNew false marks the entity as existing and delete confirmation
            /// is switched on.
            /// </summary>
            public CrewDocumentSearchDetailsViewModel(Framework.Common.Model.Crew.CrewDocumentSearchDetails entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity, context, isNew: false, isStartMarkingDirty: isStartMarkingDirty, showDeleteConfirmation: true)
        {
            OnInitialised();
        }

        /// <summary>
        /// Creates a wrapper around a new, empty entity with dirty tracking started, through the
        /// constructor below.
        /// </summary>
        public CrewDocumentSearchDetailsViewModel(INavigationContext context)
            : this(context,  true)
        {         
        }

            /// <summary>
            /// The fresh entity is passed with isNew true; OnInitialised then derives the display
            /// values from whatever that entity's fields hold initially, e.g. a null surname gives
            /// an empty CrewFullName.
            /// </summary>
            public CrewDocumentSearchDetailsViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new Framework.Common.Model.Crew.CrewDocumentSearchDetails(), context, isNew: true, isStartMarkingDirty: isStartMarkingDirty, showDeleteConfirmation: true)
        {
            OnInitialised();
        }

        /// <summary>
        /// Calls neither the other constructors nor OnInitialised, so CrewFullName, the icon fields
        /// and both expiry flags keep their type defaults until set from outside.
        /// </summary>
        public CrewDocumentSearchDetailsViewModel()
        {
        }
        /// <summary>
        /// Derives every wrapper-only display value from the entity in one pass; it is called only
        /// from the constructors, so the results are a snapshot of the entity at construction time.
        /// </summary>
        private void OnInitialised()
        {
            // The three steps read only Entity-backed properties and write separate fields, so
            // none depends on another's result.
            SetCrewFullName();
            SetCrewSupplyType();
            // Runs last and only ever sets a flag to true, relying on both flags starting out
            // false in a newly built wrapper.
            SetDocExpiry();

        }


        #endregion


    }
}
