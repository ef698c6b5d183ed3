/*
 * Gives one attribute lookup entity its collections of related entities, its validation and audit
 * handling, and key assignment on save. Each collection property builds its collection on first
 * read and keeps it in a backing field. When the same entity type refers to this lookup more than
 * once, each relation gets its own property and its own back-reference name. On save,
 * OnBeforeEntitySave stamps audit fields unless ByPassAutoAuditing is set, then calls
 * ValidateThis, throws if any field error is recorded, and only then may assign a generated string
 * key to a new entity. ValidateThis and SetRelatedEntityFieldError both write to the same
 * per-field error store, and IsValidEntity is read from that store.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
using System.Linq.Expressions;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'EnvmanAttributeLookup'.<br/><br/></summary>
	[Serializable]
	public partial class EnvmanAttributeLookupEntity : CommonEntityBase
	{
		/// <summary>Related entity handling.</summary>
		[TypeContainedAttribute(typeof(EnvmanInternalWasteDischargeEntity))]
		public virtual EntityCollection<EnvmanInternalWasteDischargeEntity> EnvmanInternalWasteDischargesToTankType
		{
			// The collection is created on first read and kept in the backing field passed by ref,
			// so later reads return the same instance. The string names the back-reference on each
			// EnvmanInternalWasteDischargeEntity that points to this lookup. The true flag lets
			// the collection set that back-reference on items added to it. The false flag marks it
			// as a one-to-many collection, not a many-to-many one.
			get { return GetOrCreateEntityCollection<EnvmanInternalWasteDischargeEntity, EnvmanInternalWasteDischargeEntityFactory>("EnvmanAttributeLookupToTankType", true, false, ref _envmanInternalWasteDischargesToTankType); }
		}

		/// <summary>Related entity handling.</summary>
		[TypeContainedAttribute(typeof(EnvmanlogbookDistanceRuleEntity))]
		public virtual EntityCollection<EnvmanlogbookDistanceRuleEntity> EnvmanlogbookDistanceRules
		{
			// This is the first of two collections of EnvmanlogbookDistanceRuleEntity. It is tied
			// to the back-reference "EnvmanAttributeLookup", so a rule that links here through its
			// other relation belongs to EnvmanlogbookDistanceRules1 instead.
			get { return GetOrCreateEntityCollection<EnvmanlogbookDistanceRuleEntity, EnvmanlogbookDistanceRuleEntityFactory>("EnvmanAttributeLookup", true, false, ref _envmanlogbookDistanceRules); }
		}

		/// <summary>Related entity handling.</summary>
		[TypeContainedAttribute(typeof(EnvmanlogbookDistanceRuleEntity))]
		public virtual EntityCollection<EnvmanlogbookDistanceRuleEntity> EnvmanlogbookDistanceRules1
		{
			// This matches the property above except for its back-reference name,
			// "EnvmanAttributeLookup1", and its own backing field. The two collections are never
			// merged.
			get { return GetOrCreateEntityCollection<EnvmanlogbookDistanceRuleEntity, EnvmanlogbookDistanceRuleEntityFactory>("EnvmanAttributeLookup1", true, false, ref _envmanlogbookDistanceRules1); }
		}

		/// <summary>Related entity handling.</summary>
		[TypeContainedAttribute(typeof(ENVMANLogbookSignOffDetailEntity))]
		public virtual EntityCollection<ENVMANLogbookSignOffDetailEntity> ENVMANLogbookSignOffDetails
		{
			// This is one of three collections of ENVMANLogbookSignOffDetailEntity. Each one
			// follows a different back-reference: the plain name here, then the Annexure and
			// Status variants below.
			get { return GetOrCreateEntityCollection<ENVMANLogbookSignOffDetailEntity, ENVMANLogbookSignOffDetailEntityFactory>("EnvmanAttributeLookup", true, false, ref _eNVMANLogbookSignOffDetails); }
		}

		/// <summary>Related entity handling.</summary>
		[TypeContainedAttribute(typeof(ENVMANLogbookSignOffDetailEntity))]
		public virtual EntityCollection<ENVMANLogbookSignOffDetailEntity> EnvmanlogbookSignOffDetailsAnnexure
		{
			// This collection holds sign-off details linked through the
			// "EnvmanAttributeLookupAnnexure" reference. The same detail can also appear in the
			// plain or Status collection if it points to this lookup through those references too.
			get { return GetOrCreateEntityCollection<ENVMANLogbookSignOffDetailEntity, ENVMANLogbookSignOffDetailEntityFactory>("EnvmanAttributeLookupAnnexure", true, false, ref _envmanlogbookSignOffDetailsAnnexure); }
		}

		/// <summary>Related entity handling.</summary>
		[TypeContainedAttribute(typeof(ENVMANLogbookSignOffDetailEntity))]
		public virtual EntityCollection<ENVMANLogbookSignOffDetailEntity> EnvmanlogbookSignOffDetailsStatus
		{
			// This collection holds sign-off details whose "EnvmanAttributeLookupStatus" reference
			// points to this lookup.
			get { return GetOrCreateEntityCollection<ENVMANLogbookSignOffDetailEntity, ENVMANLogbookSignOffDetailEntityFactory>("EnvmanAttributeLookupStatus", true, false, ref _envmanlogbookSignOffDetailsStatus); }
		}

		/// <summary>Related entity handling.</summary>
		[TypeContainedAttribute(typeof(ENVMANLogbookSignOffStatusDetailEntity))]
		public virtual EntityCollection<ENVMANLogbookSignOffStatusDetailEntity> EnvmanlogbookSignOffStatusDetailsAnnexure
		{
			// This is the first of three ENVMANLogbookSignOffStatusDetailEntity collections. Each
			// is keyed by a different back-reference, here the Annexure one, and each keeps its
			// own backing field.
			get { return GetOrCreateEntityCollection<ENVMANLogbookSignOffStatusDetailEntity, ENVMANLogbookSignOffStatusDetailEntityFactory>("EnvmanAttributeLookupAnnexure", true, false, ref _envmanlogbookSignOffStatusDetailsAnnexure); }
		}

		/// <summary>Related entity handling.</summary>
		[TypeContainedAttribute(typeof(ENVMANLogbookSignOffStatusDetailEntity))]
		public virtual EntityCollection<ENVMANLogbookSignOffStatusDetailEntity> EnvmanlogbookSignOffStatusDetailsLogbookType
		{
			// This collection follows the "EnvmanAttributeLookupLogbookType" back-reference on the
			// status detail entity.
			get { return GetOrCreateEntityCollection<ENVMANLogbookSignOffStatusDetailEntity, ENVMANLogbookSignOffStatusDetailEntityFactory>("EnvmanAttributeLookupLogbookType", true, false, ref _envmanlogbookSignOffStatusDetailsLogbookType); }
		}

		/// <summary>Related entity handling.</summary>
		[TypeContainedAttribute(typeof(ENVMANLogbookSignOffStatusDetailEntity))]
		public virtual EntityCollection<ENVMANLogbookSignOffStatusDetailEntity> EnvmanlogbookSignOffStatusDetailsStatus
		{
			// This collection follows the "EnvmanAttributeLookupStatus" back-reference. It uses
			// the same name string as EnvmanlogbookSignOffDetailsStatus, but on a different
			// element type.
			get { return GetOrCreateEntityCollection<ENVMANLogbookSignOffStatusDetailEntity, ENVMANLogbookSignOffStatusDetailEntityFactory>("EnvmanAttributeLookupStatus", true, false, ref _envmanlogbookSignOffStatusDetailsStatus); }
		}

		/// <summary>Related entity handling.</summary>
		[TypeContainedAttribute(typeof(EnvmanOilheaderEntity))]
		public virtual EntityCollection<EnvmanOilheaderEntity> EnvmanOilheaders
		{
			// This is the only collection of EnvmanOilheaderEntity here, and it uses the plain
			// back-reference name.
			get { return GetOrCreateEntityCollection<EnvmanOilheaderEntity, EnvmanOilheaderEntityFactory>("EnvmanAttributeLookup", true, false, ref _envmanOilheaders); }
		}

		/// <summary>Related entity handling.</summary>
		[TypeContainedAttribute(typeof(EnvmanOilitmEntity))]
		public virtual EntityCollection<EnvmanOilitmEntity> EnvmanOilitms
		{
			// This is the only collection of EnvmanOilitmEntity here, and it uses the plain
			// back-reference name.
			get { return GetOrCreateEntityCollection<EnvmanOilitmEntity, EnvmanOilitmEntityFactory>("EnvmanAttributeLookup", true, false, ref _envmanOilitms); }
		}

		/// <summary>Related entity handling.</summary>
		[TypeContainedAttribute(typeof(EnvmanOzonrecordEntity))]
		public virtual EntityCollection<EnvmanOzonrecordEntity> EnvmanOzonrecords
		{
			// This is the first of three EnvmanOzonrecordEntity collections. They differ only by
			// trailing underscores in the back-reference name and in the property name: none here,
			// one and two below.
			get { return GetOrCreateEntityCollection<EnvmanOzonrecordEntity, EnvmanOzonrecordEntityFactory>("EnvmanAttributeLookup", true, false, ref _envmanOzonrecords); }
		}

		/// <summary>Related entity handling.</summary>
		[TypeContainedAttribute(typeof(EnvmanOzonrecordEntity))]
		public virtual EntityCollection<EnvmanOzonrecordEntity> EnvmanOzonrecords_
		{
			// This collection is tied to "EnvmanAttributeLookup_", so its members are ozone
			// records that point here through the second relation.
			get { return GetOrCreateEntityCollection<EnvmanOzonrecordEntity, EnvmanOzonrecordEntityFactory>("EnvmanAttributeLookup_", true, false, ref _envmanOzonrecords_); }
		}

		/// <summary>Related entity handling.</summary>
		[TypeContainedAttribute(typeof(EnvmanOzonrecordEntity))]
		public virtual EntityCollection<EnvmanOzonrecordEntity> EnvmanOzonrecords__
		{
			// This collection is tied to "EnvmanAttributeLookup__", the third relation from ozone
			// records to this lookup.
			get { return GetOrCreateEntityCollection<EnvmanOzonrecordEntity, EnvmanOzonrecordEntityFactory>("EnvmanAttributeLookup__", true, false, ref _envmanOzonrecords__); }
		}

		/// <summary>Related entity handling.</summary>
		[TypeContainedAttribute(typeof(EnvmanRectypeEntity))]
		public virtual EntityCollection<EnvmanRectypeEntity> EnvmanRectypes
		{
			// This is the first of two EnvmanRectypeEntity collections, and it follows the plain
			// back-reference.
			get { return GetOrCreateEntityCollection<EnvmanRectypeEntity, EnvmanRectypeEntityFactory>("EnvmanAttributeLookup", true, false, ref _envmanRectypes); }
		}

		/// <summary>Related entity handling.</summary>
		[TypeContainedAttribute(typeof(EnvmanRectypeEntity))]
		public virtual EntityCollection<EnvmanRectypeEntity> EnvmanRectypesAnnexure
		{
			// This collection follows the "EnvmanAttributeLookupAnnexure" back-reference on
			// EnvmanRectypeEntity.
			get { return GetOrCreateEntityCollection<EnvmanRectypeEntity, EnvmanRectypeEntityFactory>("EnvmanAttributeLookupAnnexure", true, false, ref _envmanRectypesAnnexure); }
		}

		/// <summary>Related entity handling.</summary>
		[TypeContainedAttribute(typeof(EnvmanSewagerecordEntity))]
		public virtual EntityCollection<EnvmanSewagerecordEntity> EnvmanSewagerecords
		{
			// This is the first of three EnvmanSewagerecordEntity collections. They are split by
			// the same underscore naming used for the ozone records.
			get { return GetOrCreateEntityCollection<EnvmanSewagerecordEntity, EnvmanSewagerecordEntityFactory>("EnvmanAttributeLookup", true, false, ref _envmanSewagerecords); }
		}

		/// <summary>Related entity handling.</summary>
		[TypeContainedAttribute(typeof(EnvmanSewagerecordEntity))]
		public virtual EntityCollection<EnvmanSewagerecordEntity> EnvmanSewagerecords_
		{
			// This collection follows the single-underscore back-reference on the sewage record
			// entity.
			get { return GetOrCreateEntityCollection<EnvmanSewagerecordEntity, EnvmanSewagerecordEntityFactory>("EnvmanAttributeLookup_", true, false, ref _envmanSewagerecords_); }
		}

		/// <summary>Related entity handling.</summary>
		[TypeContainedAttribute(typeof(EnvmanSewagerecordEntity))]
		public virtual EntityCollection<EnvmanSewagerecordEntity> EnvmanSewagerecords__
		{
			// This collection follows the double-underscore back-reference on the sewage record
			// entity.
			get { return GetOrCreateEntityCollection<EnvmanSewagerecordEntity, EnvmanSewagerecordEntityFactory>("EnvmanAttributeLookup__", true, false, ref _envmanSewagerecords__); }
		}

		/// <summary>Related entity handling.</summary>
		[TypeContainedAttribute(typeof(SeaRuleRegionEntity))]
		public virtual EntityCollection<SeaRuleRegionEntity> SeaRuleRegions
		{
			// This is the first of two SeaRuleRegionEntity collections, and it follows the plain
			// back-reference.
			get { return GetOrCreateEntityCollection<SeaRuleRegionEntity, SeaRuleRegionEntityFactory>("EnvmanAttributeLookup", true, false, ref _seaRuleRegions); }
		}

		/// <summary>Related entity handling.</summary>
		[TypeContainedAttribute(typeof(SeaRuleRegionEntity))]
		public virtual EntityCollection<SeaRuleRegionEntity> SeaRuleRegions_
		{
			// This collection follows the "EnvmanAttributeLookup_" back-reference on
			// SeaRuleRegionEntity.
			get { return GetOrCreateEntityCollection<SeaRuleRegionEntity, SeaRuleRegionEntityFactory>("EnvmanAttributeLookup_", true, false, ref _seaRuleRegions_); }
		}

		/// <summary>Related entity handling.</summary>
		[TypeContainedAttribute(typeof(SeaRuleRegionWasteDischargeDistanceEntity))]
		public virtual EntityCollection<SeaRuleRegionWasteDischargeDistanceEntity> SeaRuleRegionWasteDischargeDistances
		{
			// This collection is built lazily and cached like the others, with one relation to
			// this lookup.
			get { return GetOrCreateEntityCollection<SeaRuleRegionWasteDischargeDistanceEntity, SeaRuleRegionWasteDischargeDistanceEntityFactory>("EnvmanAttributeLookup", true, false, ref _seaRuleRegionWasteDischargeDistances); }
		}

		/// <summary>Related entity handling.</summary>
		[TypeContainedAttribute(typeof(SeaRuleRegionWasteDischargeMappingEntity))]
		public virtual EntityCollection<SeaRuleRegionWasteDischargeMappingEntity> SeaRuleRegionWasteDischargeMappings
		{
			// This collection is built lazily and cached like the others, with one relation to
			// this lookup.
			get { return GetOrCreateEntityCollection<SeaRuleRegionWasteDischargeMappingEntity, SeaRuleRegionWasteDischargeMappingEntityFactory>("EnvmanAttributeLookup", true, false, ref _seaRuleRegionWasteDischargeMappings); }
		}

		/// <summary>Related entity handling.</summary>
		[TypeContainedAttribute(typeof(SeaWasteCategoryRegionEntity))]
		public virtual EntityCollection<SeaWasteCategoryRegionEntity> SeaWasteCategoryRegions
		{
			// This collection is built lazily and cached like the others, with one relation to
			// this lookup.
			get { return GetOrCreateEntityCollection<SeaWasteCategoryRegionEntity, SeaWasteCategoryRegionEntityFactory>("EnvmanAttributeLookup", true, false, ref _seaWasteCategoryRegions); }
		}

		/// <summary>Related entity handling.</summary>
		[TypeContainedAttribute(typeof(SeaWasteDischargeTypeEntity))]
		public virtual EntityCollection<SeaWasteDischargeTypeEntity> SeaWasteDischargeTypes
		{
			// This collection is built lazily and cached like the others, with one relation to
			// this lookup.
			get { return GetOrCreateEntityCollection<SeaWasteDischargeTypeEntity, SeaWasteDischargeTypeEntityFactory>("EnvmanAttributeLookup", true, false, ref _seaWasteDischargeTypes); }
		}

		/// <summary>Related entity handling.</summary>
		[TypeContainedAttribute(typeof(PosBunkerEntity))]
		public virtual EntityCollection<PosBunkerEntity> PosBunkers
		{
			// This is the last collection property. It is a plain one-to-many collection of bunker
			// entities and follows the plain back-reference.
			get { return GetOrCreateEntityCollection<PosBunkerEntity, PosBunkerEntityFactory>("EnvmanAttributeLookup", true, false, ref _posBunkers); }
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary> Gets whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		/// <summary> Gets the type of this entity in the form of the ENTITY_TYPE enum value.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity; } }

		/// <summary>Called by OnInitialized of base.</summary>
		protected override void OnInitialized()
		{
			// No setup is added here; initialization is left entirely to the base class.
			base.OnInitialized();
		}
		
		/// <summary>
		/// A value indicating that the object validation has changed
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
        /// Gets or sets the IsValid.
        /// </summary>
        public bool IsValidEntity 
		{
			// This returns the last value stored by the setter. It is refreshed only when
			// ValidateThis runs, so it can be stale after later field changes.
			get { return _isValid; }
			set 
			{
				// The equality check means setting the same value twice raises ValidationChanged
				// only once. For example, false followed by false raises nothing the second time.
				if (_isValid != value)
				{
					// The new value is stored before handlers run, so a handler that reads
					// IsValidEntity sees the new value.
					_isValid = value;
					// The null check skips raising the event when nobody has subscribed.
					if(ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		
		/// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns>True if valid else false</returns>
		public bool ValidateThis()
		{
			// Each entry pairs a field name (Key) with a delegate (Value) that returns an error
			// text. An empty dictionary means no error is added here.
			foreach(var validationRule in _validationRules)
			{
				// The delegate runs now, so each rule sees the field values as they are at the
				// moment of the call.
				var error = validationRule.Value();
				// Only a non-empty message is recorded. A rule that returns null or empty leaves
				// the field's existing error entry untouched.
				if (!string.IsNullOrEmpty(error))
				{
					// The error is stored under the rule's key in the per-field error store that
					// is read below. The false argument means it replaces, rather than appends to,
					// any message already stored for that field.
					SetEntityFieldError(validationRule.Key, error, false);
					// A property-change notice is raised for the field so that bound views refresh
					// and show the new error.
					OnPropertyChanged(validationRule.Key);
				}
			}
			
			// Validity is read from the whole error store, not only from the rules just run. An
			// error left by SetRelatedEntityFieldError therefore also makes the entity invalid. A
			// null store counts as no errors.
			this.IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			// The value is returned through the property, so ValidationChanged has already fired
			// if validity changed.
			return this.IsValidEntity;
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		private void SetAuditFields()
		{
			// The user service is looked up from the service locator on every call, so a
			// registration for IContextUserService must exist before any save that audits.
			IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Matching is by name suffix, so any field ending in CreatedBy, CreatedOn, UpdatedBy
			// or UpdatedOn is stamped, whatever its prefix.
			foreach (String fieldName in Fields.GetFieldNames())
			{
				// Creation fields are written only while the entity has not yet been saved, so an
				// update never overwrites them.
				if (IsNew)
				{
					// A field whose name ends with CreatedBy is stamped with the current user.
					if (fieldName.EndsWith("CreatedBy"))
					{
						// If the current user has no id, the field keeps whatever value it already
						// held.
						if (userService.GetCurrentUser().UserId != null)
						{
							// The current user is fetched a second time here to read the id that
							// is written.
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}					
					}
					// A field whose name ends with CreatedOn is stamped with the current time.
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now gives local time, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;	
					}
				}
				// Update fields sit outside the IsNew check, so an insert stamps them together
				// with the creation fields.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// As with CreatedBy, a null user id leaves UpdatedBy unchanged.
					if (userService.GetCurrentUser().UserId != null)
					{
						// The user id is written to the field that ends with UpdatedBy.
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}					
				}
				// A field whose name ends with UpdatedOn is stamped with the current time.
				if (fieldName.EndsWith("UpdatedOn"))
				{
					// This is the same local clock reading used for CreatedOn, but taken
					// separately, so the two values may differ slightly.
					Fields[fieldName].CurrentValue = DateTime.Now;	
				}
			}
		}
		
		/// <summary>
		/// This defaults to false, so auditing is on unless a caller turns it off before saving. It
		/// affects only the audit stamping; validation and key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set;}
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>
		/// Fires just before the engine saves the entity. Fires for inserts and updates. Override for custom functionality.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START BeforeEntitySave
			base.OnBeforeEntitySave();
			
			// Audit values are set before validation, so the rules run against the same audit
			// values that will be written.
			if(!ByPassAutoAuditing)
			{
				// This stamps the audit fields described above on every save where auditing is not
				// bypassed.
				SetAuditFields();
			}
			// When ValidateThis returns false, the save is stopped by throwing, so no key is
			// generated for an entity that is rejected.
			if (!ValidateThis())
			{
				// The builder collects the message text for every recorded field error.
				StringBuilder message = new StringBuilder();
				// The builder starts with a newline, and each error adds another, so the error
				// list sits below the header.
				message.Append(Environment.NewLine);
				
				// The store may be null here even though the entity was invalid, in which case
				// only the header is thrown.
				if (DataErrorInfoErrorsPerField != null)
					foreach (KeyValuePair<string, string> validationResult in DataErrorInfoErrorsPerField)
					{
						// Each error goes on its own line. For example, errors A and B give the
						// header, three newlines, A, then a newline and B.
						message.Append(Environment.NewLine);
						// Only the message text is appended; the field names are not included in
						// the exception text.
						message.Append(validationResult.Value);
					}

				// The exception carries this entity, so a catcher can inspect its field errors.
				throw new ORMEntityValidationException(string.Format("An attempt to save invalid data was identified. Please review the following errors - {0}{1}", Environment.NewLine, message.ToString()), this);
			}
			// Key generation applies only to inserts; an update keeps its existing key.
			if(IsNew)
			{
				// Composite keys are skipped; only a single-field key qualifies for generation.
				if(PrimaryKeyFields.Count ==1)
				{
					// Only string keys are generated here. Numeric keys are left to other means.
					if(PrimaryKeyFields[0].DataType == typeof(string))
					{
						// A key the caller has already set is kept, so an explicit value always
						// wins over a generated one.
						if(PrimaryKeyFields[0].CurrentValue == null)
						{
								// The generator is resolved from the service locator only when
								// every earlier check has passed.
								IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
								// The generator decides whether this entity uses its standard
								// identifier. If not, the null key is left as is for the save.
								if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))
								{
									// The generator receives the whole entity, so it can build the
									// key from the entity's values.
									String primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
									// The key is written after validation, so the validation rules
									// never see it.
									PrimaryKeyFields[0].CurrentValue = primaryKey;
								}
						}
					}
				}
			}
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomPublicMethod
		/// <summary>
		/// This method is used to set Validation Error for related entity at DataErrorInfo level
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
            // This records the error in the same store that ValidateThis checks, so the next save
            // throws for this field until the error is removed.
            SetEntityFieldError(fieldname, result, false);
			// The notice is raised so that views bound to the field show the error right away.
			OnPropertyChanged((fieldname));
		}
		// __LLBLGENPRO_USER_CODE_REGION_END

		#region Class Property Declarations

		/// <summary>
		/// Contains the names of the related members.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name RENTEVIAAuditLogs</summary>
			public static readonly string RENTEVIAAuditLogs = "RENTEVIAAuditLogs";
		/// <summary>Member name RenteviaDetails</summary>
			public static readonly string RenteviaDetails = "RenteviaDetails";
		/// <summary>Member name RenteviaDetails_</summary>
			public static readonly string RenteviaDetails_ = "RenteviaDetails_";
		/// <summary>Member name RenteviaEquipmentDetails</summary>
			public static readonly string RenteviaEquipmentDetails = "RenteviaEquipmentDetails";
		/// <summary>Member name RenteviaLatLongDetails</summary>
			public static readonly string RenteviaLatLongDetails = "RenteviaLatLongDetails";
		/// <summary>Member name RenteviaTankDetails</summary>
			public static readonly string RenteviaTankDetails = "RenteviaTankDetails";
		/// <summary>Member name EnvmanAdditionalDetailLibraries</summary>
			public static readonly string EnvmanAdditionalDetailLibraries = "EnvmanAdditionalDetailLibraries";
		/// <summary>Member name EnvmanAdvnotificationheaders</summary>
			public static readonly string EnvmanAdvnotificationheaders = "EnvmanAdvnotificationheaders";
		/// <summary>Member name EnvmanGarbageDescriptions</summary>
			public static readonly string EnvmanGarbageDescriptions = "EnvmanGarbageDescriptions";
		/// <summary>Member name EnvmanGarbrecords</summary>
			public static readonly string EnvmanGarbrecords = "EnvmanGarbrecords";
		/// <summary>Member name EnvmanInadportheaders</summary>
			public static readonly string EnvmanInadportheaders = "EnvmanInadportheaders";
		/// <summary>Member name EnvmanInternalWasteDischarges</summary>
			public static readonly string EnvmanInternalWasteDischarges = "EnvmanInternalWasteDischarges";
		/// <summary>Member name EnvmanInternalWasteDischargesMethodApplied</summary>
			public static readonly string EnvmanInternalWasteDischargesMethodApplied = "EnvmanInternalWasteDischargesMethodApplied";
		/// <summary>Member name EnvmanInternalWasteDischargesSourceType</summary>
			public static readonly string EnvmanInternalWasteDischargesSourceType = "EnvmanInternalWasteDischargesSourceType";
		/// <summary>Member name EnvmanInternalWasteDischargesToTankType</summary>
			public static readonly string EnvmanInternalWasteDischargesToTankType = "EnvmanInternalWasteDischargesToTankType";
		/// <summary>Member name EnvmanlogbookDistanceRules</summary>
			public static readonly string EnvmanlogbookDistanceRules = "EnvmanlogbookDistanceRules";
		/// <summary>Member name EnvmanlogbookDistanceRules1</summary>
			public static readonly string EnvmanlogbookDistanceRules1 = "EnvmanlogbookDistanceRules1";
		/// <summary>Member name ENVMANLogbookSignOffDetails</summary>
			public static readonly string ENVMANLogbookSignOffDetails = "ENVMANLogbookSignOffDetails";
		/// <summary>Member name EnvmanlogbookSignOffDetailsAnnexure</summary>
			public static readonly string EnvmanlogbookSignOffDetailsAnnexure = "EnvmanlogbookSignOffDetailsAnnexure";
		/// <summary>Member name EnvmanlogbookSignOffDetailsStatus</summary>
			public static readonly string EnvmanlogbookSignOffDetailsStatus = "EnvmanlogbookSignOffDetailsStatus";
		/// <summary>Member name EnvmanlogbookSignOffStatusDetailsAnnexure</summary>
			public static readonly string EnvmanlogbookSignOffStatusDetailsAnnexure = "EnvmanlogbookSignOffStatusDetailsAnnexure";
		/// <summary>Member name EnvmanlogbookSignOffStatusDetailsLogbookType</summary>
			public static readonly string EnvmanlogbookSignOffStatusDetailsLogbookType = "EnvmanlogbookSignOffStatusDetailsLogbookType";
		/// <summary>Member name EnvmanlogbookSignOffStatusDetailsStatus</summary>
			public static readonly string EnvmanlogbookSignOffStatusDetailsStatus = "EnvmanlogbookSignOffStatusDetailsStatus";
		/// <summary>Member name EnvmanOilheaders</summary>
			public static readonly string EnvmanOilheaders = "EnvmanOilheaders";
		/// <summary>Member name EnvmanOilitms</summary>
			public static readonly string EnvmanOilitms = "EnvmanOilitms";
		/// <summary>Member name EnvmanOzonrecords</summary>
			public static readonly string EnvmanOzonrecords = "EnvmanOzonrecords";
		/// <summary>Member name EnvmanOzonrecords_</summary>
			public static readonly string EnvmanOzonrecords_ = "EnvmanOzonrecords_";
		/// <summary>Member name EnvmanOzonrecords__</summary>
			public static readonly string EnvmanOzonrecords__ = "EnvmanOzonrecords__";
		/// <summary>Member name EnvmanRectypes</summary>
			public static readonly string EnvmanRectypes = "EnvmanRectypes";
		/// <summary>Member name EnvmanRectypesAnnexure</summary>
			public static readonly string EnvmanRectypesAnnexure = "EnvmanRectypesAnnexure";
		/// <summary>Member name EnvmanSewagerecords</summary>
			public static readonly string EnvmanSewagerecords = "EnvmanSewagerecords";
		/// <summary>Member name EnvmanSewagerecords_</summary>
			public static readonly string EnvmanSewagerecords_ = "EnvmanSewagerecords_";
		/// <summary>Member name EnvmanSewagerecords__</summary>
			public static readonly string EnvmanSewagerecords__ = "EnvmanSewagerecords__";
		/// <summary>Member name SeaRuleRegions</summary>
			public static readonly string SeaRuleRegions = "SeaRuleRegions";
		/// <summary>Member name SeaRuleRegions_</summary>
			public static readonly string SeaRuleRegions_ = "SeaRuleRegions_";
		/// <summary>Member name SeaRuleRegionWasteDischargeDistances</summary>
			public static readonly string SeaRuleRegionWasteDischargeDistances = "SeaRuleRegionWasteDischargeDistances";
		/// <summary>Member name SeaRuleRegionWasteDischargeMappings</summary>
			public static readonly string SeaRuleRegionWasteDischargeMappings = "SeaRuleRegionWasteDischargeMappings";
		/// <summary>Member name SeaWasteCategoryRegions</summary>
			public static readonly string SeaWasteCategoryRegions = "SeaWasteCategoryRegions";
		/// <summary>Member name SeaWasteDischargeTypes</summary>
			public static readonly string SeaWasteDischargeTypes = "SeaWasteDischargeTypes";
		/// <summary>Member name PosBunkers</summary>
			public static readonly string PosBunkers = "PosBunkers";
		}
		#endregion
	}
}
