/*
 * Wraps a CrewDocumentTypeLookup entity for binding and adds validation for the document short
 * name and the sort order. Most properties read from and write to the wrapped Entity. Each setter
 * calls AddConditionalIsDirty only when the value really changes, then raises a change notice. The
 * sort order and the duplicate flag are held in this wrapper, not in the entity. The validation
 * rules are registered through OnInitialised by every constructor except the parameterless one, so
 * an instance built that way has none.
 */
using System;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    /// <summary>
    /// Base class receives the entity, navigation context and flags through the constructors below;
    /// its dirty tracking and validation hooks are used by every property.
    /// </summary>
    public class CrewDocumentTypeLookupViewModel : BaseEntityWrapper<CrewDocumentTypeLookup>
    {
        #region Fields       
        /// <summary>
        /// Sort order kept only in the wrapper; it is never copied to Entity and never calls
        /// AddConditionalIsDirty, so changing it leaves the entity untouched.
        /// </summary>
        private decimal? _docSortOrder;
        /// <summary>
        /// Flag read by the sort order rule; nothing in this class sets it to true, so it is meant
        /// to be set from outside after a duplicate check.
        /// </summary>
        private Boolean _isDuplicate;
        #endregion

        #region Properties
        public decimal? DocSortOrder
        {
            get { return _docSortOrder; }
            set
            {
                // Set assigns the field and raises the notice; its result is used so the reset
                // below runs only when the value actually changed.
                if (Set(() => DocSortOrder, ref _docSortOrder, value))
                {
                    // A new sort order makes any earlier duplicate result stale, so the flag is
                    // cleared and the "Sort order exists." message goes away until it is set
                    // again.
                    IsDuplicate = false;

                }
            }
        }
        /// <summary>
        /// Uses Set like DocSortOrder, so assigning the same value again raises no notice.
        /// </summary>
        public bool IsDuplicate
        {
            get { return _isDuplicate; }
            set { Set(() => IsDuplicate, ref _isDuplicate, value); }
        }

        /// <summary>
        /// Each rule pairs a property with a function that returns its error text; the functions
        /// read the current values each time they run, so they stay in step with later edits.
        /// </summary>
        private void CreateValidationRules()
        {
            // A null, empty or whitespace-only short name fails, for example "  "; a valid name
            // yields string.Empty.
            AddPropertyValidation(() => DocumentShortName, () => string.IsNullOrWhiteSpace(DocumentShortName) ? "Short Name cannot be blank." : string.Empty);         
            // Range is checked first: null, 0 or 0.5 fail with the "less than 1" message. A value
            // of 1 or more fails only while IsDuplicate is true, otherwise the result is null.
            AddPropertyValidation(() => DocSortOrder, () => (!DocSortOrder.HasValue || DocSortOrder < 1) ? "Document sort order cannot be less than 1." : IsDuplicate ? "Sort order exists." : null);
        }

        #region Db Properties
		/// <summary>
		/// Same pass-through pattern as every entity property below: the getter returns a default
		/// when Entity is null, and the setter does nothing at all, not even a notice, in that
		/// case.
		/// </summary>
		public System.String Identifier 
        { 
            get
            { 
                return this.Entity == null ? null : this.Entity.Identifier; 
            } 
            set
            {
                if (this.Entity != null)
                {
                    // object.Equals treats two nulls as equal and compares strings by value, so
                    // assigning an identical string leaves the dirty state alone.
                    if (!object.Equals(this.Entity.Identifier , value))
                    {
                        this.Entity.Identifier = value;
                        AddConditionalIsDirty();
                    }
                    // Raised even when the value was unchanged, as long as Entity exists.
                    RaisePropertyChanged(() => this.Identifier);
                }
            } 
        }

		public System.String Description 
        { 
            get
            { 
                return this.Entity == null ? null : this.Entity.Description; 
            } 
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.Description , value))
                    {
                        this.Entity.Description = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => this.Description);
                }
            } 
        }

		public System.String DocumentShortName 
        { 
            get
            { 
                return this.Entity == null ? null : this.Entity.DocumentShortName; 
            } 
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.DocumentShortName , value))
                    {
                        this.Entity.DocumentShortName = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => this.DocumentShortName);
                }
            } 
        }

		/// <summary>
		/// Boolean properties fall back to false when there is no Entity; object.Equals compares
		/// the boxed values, so true against true counts as unchanged.
		/// </summary>
		public System.Boolean IsValidPrimary 
        { 
            get
            { 
                return this.Entity == null ? false : this.Entity.IsValidPrimary; 
            } 
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.IsValidPrimary , value))
                    {
                        this.Entity.IsValidPrimary = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => this.IsValidPrimary);
                }
            } 
        }

		public System.String CrewDocumentTypeId 
        { 
            get
            { 
                return this.Entity == null ? null : this.Entity.CrewDocumentTypeId; 
            } 
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.CrewDocumentTypeId , value))
                    {
                        this.Entity.CrewDocumentTypeId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => this.CrewDocumentTypeId);
                }
            } 
        }

		public System.String CrewDocumentTypeDescription 
        { 
            get
            { 
                return this.Entity == null ? null : this.Entity.CrewDocumentTypeDescription; 
            } 
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.CrewDocumentTypeDescription , value))
                    {
                        this.Entity.CrewDocumentTypeDescription = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => this.CrewDocumentTypeDescription);
                }
            } 
        }

		public System.String DocumentRef 
        { 
            get
            { 
                return this.Entity == null ? null : this.Entity.DocumentRef; 
            } 
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.DocumentRef , value))
                    {
                        this.Entity.DocumentRef = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => this.DocumentRef);
                }
            } 
        }

		public System.Boolean DocAllowFutureIssueDate 
        { 
            get
            { 
                return this.Entity == null ? false : this.Entity.DocAllowFutureIssueDate; 
            } 
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.DocAllowFutureIssueDate , value))
                    {
                        this.Entity.DocAllowFutureIssueDate = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => this.DocAllowFutureIssueDate);
                }
            } 
        }

		public System.Boolean IsForceExpiry 
        { 
            get
            { 
                return this.Entity == null ? false : this.Entity.IsForceExpiry; 
            } 
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.IsForceExpiry , value))
                    {
                        this.Entity.IsForceExpiry = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => this.IsForceExpiry);
                }
            } 
        }

		/// <summary>
		/// Falls back to 0 when there is no Entity.
		/// </summary>
		public System.Int32 DocExpiryLength 
        { 
            get
            { 
                return this.Entity == null ? 0 : this.Entity.DocExpiryLength; 
            } 
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.DocExpiryLength , value))
                    {
                        this.Entity.DocExpiryLength = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => this.DocExpiryLength);
                }
            } 
        }

		public System.String DocExpiryLengthUnit 
        { 
            get
            { 
                return this.Entity == null ? null : this.Entity.DocExpiryLengthUnit; 
            } 
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.DocExpiryLengthUnit , value))
                    {
                        this.Entity.DocExpiryLengthUnit = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => this.DocExpiryLengthUnit);
                }
            } 
        }

		public System.Boolean IsActive 
        { 
            get
            { 
                return this.Entity == null ? false : this.Entity.IsActive; 
            } 
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.IsActive , value))
                    {
                        this.Entity.IsActive = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => this.IsActive);
                }
            } 
        }
        #endregion
        #endregion

        #region Constructors

        /// <summary>
        /// Chains to the three-argument constructor with isStartMarkingDirty set to true.
        /// </summary>
        public CrewDocumentTypeLookupViewModel(CrewDocumentTypeLookup entity, INavigationContext context)
            : this(entity, context, true)
        {
        }

        /// <summary>
        /// Wraps an existing entity; the third base argument is false here, unlike the constructor
        /// that creates a new entity.
        /// </summary>
        public CrewDocumentTypeLookupViewModel(CrewDocumentTypeLookup entity, 
                               INavigationContext context, 
                               Boolean isStartMarkingDirty)
            : base(entity, context, false, isStartMarkingDirty, true)
        {
            OnInitialised();            
        }

        public CrewDocumentTypeLookupViewModel(INavigationContext context)
            : this(context, true)
        {
        }

        /// <summary>
        /// Builds a new empty CrewDocumentTypeLookup and passes true as the third base argument.
        /// </summary>
        public CrewDocumentTypeLookupViewModel(INavigationContext context, 
                               Boolean isStartMarkingDirty)
            : base(new CrewDocumentTypeLookup(), context, true, isStartMarkingDirty, true)
        {
            OnInitialised();
        }

        /// <summary>
        /// Skips the base setup and OnInitialised, so no validation rules are added.
        /// </summary>
        public CrewDocumentTypeLookupViewModel()
        {
        }
        #endregion
        /// <summary>
        /// Shared final step of the constructors that have an entity.
        /// </summary>
        private void OnInitialised()
        {            
            CreateValidationRules();        
        }
    }
}
