using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'UserAccountingCompany'.<br/><br/></summary>
	[Serializable]
	public class UserAccountingCompanyEntity : CommonEntityBase
	{
		private AcccompanyEntity _acccompany;
		private bool _isValid;

		#region Custom Property Hashtables Setup
		/// <inheritdocs />
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		/// <inheritdocs />
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		static UserAccountingCompanyEntity()
		{
			// The custom property tables are shared by all instances and built once per type.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FltId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UacId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UacValidFrom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UacValidTo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrId", fieldHashtable);
		}
		#endregion


		/// <summary>Initializes a new instance of the <see cref="UserAccountingCompanyEntity"/> class.</summary>
		public UserAccountingCompanyEntity() : base("UserAccountingCompanyEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="UserAccountingCompanyEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public UserAccountingCompanyEntity(IEntityFields2 fields) : base("UserAccountingCompanyEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>Initializes a new instance of the <see cref="UserAccountingCompanyEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this UserAccountingCompanyEntity</param>
		public UserAccountingCompanyEntity(IValidator validator) : base("UserAccountingCompanyEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary>Initializes a new instance of the <see cref="UserAccountingCompanyEntity"/> class.</summary>
		/// <param name="uacId">PK value for UserAccountingCompany which data should be fetched into this UserAccountingCompany object</param>
		public UserAccountingCompanyEntity(System.String uacId) : base("UserAccountingCompanyEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization so it lands in the newly created fields; nothing
			// is fetched here.
			this.UacId = uacId;
		}

		/// <summary>Initializes a new instance of the <see cref="UserAccountingCompanyEntity"/> class.</summary>
		/// <param name="uacId">PK value for UserAccountingCompany which data should be fetched into this UserAccountingCompany object</param>
		/// <param name="validator">The custom validator object for this UserAccountingCompanyEntity</param>
		public UserAccountingCompanyEntity(System.String uacId, IValidator validator) : base("UserAccountingCompanyEntity")
		{
			InitClassEmpty(validator, null);
			this.UacId = uacId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected UserAccountingCompanyEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The deserialization constructor does not run the field initializer path used by the
			// other constructors, so the rules dictionary is created here; without it ValidateThis
			// would fail with a null reference after deserialization.
			this._validationRules = new Dictionary<string, Func<string>>();
			// In fast serialization mode the related company is not written by GetObjectData, so
			// it is neither read back nor subscribed to here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_acccompany = (AcccompanyEntity)info.GetValue("_acccompany", typeof(AcccompanyEntity));
				if(_acccompany!=null)
				{
					// The after-save handler is reattached because event subscriptions are not
					// carried across serialization.
					_acccompany.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#region Entity<IEntityFields2> Abstract Method Implementations



		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((UserAccountingCompanyFieldIndex)fieldIndex)
			{
				// Changing CoyId directly detaches the loaded company, because it no longer
				// matches the key; the key value itself is kept.
				case UserAccountingCompanyFieldIndex.CoyId:
					DesetupSyncAcccompany(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Acccompany":
					this.Acccompany = (AcccompanyEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity); break;
			}
		}

		/// <summary>Gets the relations for field of type. Must be implemented by subclasses which have fields targeting 2 or more tables.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>Used by NavigatorPrefetchNodeElement.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return UserAccountingCompanyEntity.GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Acccompany":
					toReturn.Add(Relations.AcccompanyEntityUsingCoyId);
					break;
				default:
					break;
			}
			return toReturn;
		}



		/// <summary>Check if the relation is a 1:1 relation in the direction which is needed and the rest is present.  </summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneToOneRelations = 0;
			switch(propertyName)
			{
				case "Acccompany":
					// The counter is always zero here, so for this relation the result comes only
					// from the base check with a null name.
					return numberOfOneToOneRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Acccompany":
					SetupSyncAcccompany(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will call an extra method in the related entity to sync the other direction of the relation</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Acccompany":
					DesetupSyncAcccompany(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this Entity instance depends on, which are related entities through a relation which is 1:1 or N:1 (so the opposite is false).</summary>
		/// <returns>List with all entities this Entity instance depends on, which are related entities through a relation which is 1:1 or N:1 (so the opposite is false).</returns>
		protected override List<IEntity2> GetDependingRelatedEntities() 
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities this Entity instance depends on, which are related entities through a relation which is not 1:1 or N:1 (so the opposite is true).</summary>
		/// <returns>List with all entities this Entity instance depends on, which are related entities through a relation which is not 1:1 or N:1 (so the opposite is true).</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_acccompany!=null)
			{
				toReturn.Add(_acccompany);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}


		/// <summary>Gets a list of all EntityCollections with Entities that are depending on this entity, where it is the 'one' side of a 1:1 or 1:n relation.</summary>
		/// <returns>Collection list with all dependent EntityCollections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}


		/// <summary>Performs the serialization of the actual instance. Called by the GetObjectData() method of CommonEntityBase.</summary>
		/// <param name="info">SerializationInfo to write the serialized data to.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its related company, so the
				// relation is not rebuilt on the other side.
				info.AddValue("_acccompany", (!this.MarkedForDeletion?_acccompany:null));
			}
		
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the UserAccountingCompanyEntity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new UserAccountingCompanyRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all the information to fetch the related entity of type 'Acccompany' from the database.</summary>
		/// <returns>A predicate bucket to filter the query</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAcccompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current CoyId; if it is null the bucket compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.AcccompanyFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			return bucket;
		}

		/// <summary>Creates the entity factory with logic to create the actual type entity instance for this entity. </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UserAccountingCompanyEntityFactory));
		}

		/// <summary>Adds the member collections without related entities to the queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueueStart
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueueEnd
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets the member collections queue from the queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueueStart
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueueEnd
			// __LLBLGENPRO_USER_CODE_REGION_END
		}




		/// <summary>Returns true if there are entitycollections which have been populated with related entities</summary>
		/// <returns>true if there are entitycollections which have been populated with related entities, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollectionsStart
			// __LLBLGENPRO_USER_CODE_REGION_END
			bool toReturn = false|| base.HasPopulatedMemberEntityCollections();
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollectionsEnd
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}


		/// <summary>Creates the member entity collections queue with collections without related entities.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">The required info queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueueStart
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueueEnd
			// __LLBLGENPRO_USER_CODE_REGION_END
		}



		/// <summary>Gets the related entity data.</summary>
		/// <returns>Dictionary with related entity data as property name - value pairs, or empty dictionary if no related entity data is available</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Acccompany", _acccompany);
			return toReturn;
		}

		#endregion

		#region Included code




		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();
		}



		/// <summary> Removes the sync logic for member _acccompany</summary>
		private void DesetupSyncAcccompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// The CoyId field index is passed so the framework can clear that foreign key when
			// resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity(_acccompany, new PropertyChangedEventHandler(OnAcccompanyPropertyChanged), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserAccountingCompanyRelations.AcccompanyEntityUsingCoyIdStatic, true, signalRelatedEntity, "UserAccountingCompany", resetFKFields, new int[] { (int)UserAccountingCompanyFieldIndex.CoyId });
			_acccompany = null;
		}
	

		/// <summary> setups the sync logic for member _acccompany</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAcccompany(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, which avoids tearing down and
			// rebuilding the sync and resetting the foreign key.
			if(_acccompany==relatedEntity)
			{
				return;
			}
			// The old company is detached first, with its foreign key reset, before the new one is
			// attached, so only one company is ever synced at a time.
			DesetupSyncAcccompany(true, true);
			_acccompany = (AcccompanyEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_acccompany, new PropertyChangedEventHandler(OnAcccompanyPropertyChanged), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticUserAccountingCompanyRelations.AcccompanyEntityUsingCoyIdStatic, true, new string[] {  });
		}

		/// <summary>Handles property change notifications which take place in properties in a related entity to this entity.</summary>
		/// <param name="sender">the object which fired this event.</param>
		/// <param name="e">Event arguments available for this event.</param>
		/// <remarks>This method is called when any of the properties of a directly related entity change.</remarks>
		private void OnAcccompanyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default: break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START OnAcccompanyPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}



		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this UserAccountingCompanyEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as is; only a null one causes fresh fields to be
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		#endregion
		
		#region Custom Entity methods

		/// <summary>Gets a relations object which holds all relations of the current entity type.</summary>
		public static UserAccountingCompanyRelations Relations { get {return new UserAccountingCompanyRelations(); } }

		/// <summary>Gets the custom properties hashtable of this entity type</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;} }

		/// <summary>Gets the custom properties hashtable per field of this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Acccompany' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathAcccompany { get { return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AcccompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Acccompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserAccountingCompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>The CoyId property of the Entity UserAccountingCompany<br/><br/></summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)UserAccountingCompanyFieldIndex.CoyId, true); }
			set	{ SetValue((int)UserAccountingCompanyFieldIndex.CoyId, value); }
		}

		/// <summary>The FltId property of the Entity UserAccountingCompany<br/><br/></summary>
		public virtual System.String FltId
		{
			get { return (System.String)GetValue((int)UserAccountingCompanyFieldIndex.FltId, true); }
			set	{ SetValue((int)UserAccountingCompanyFieldIndex.FltId, value); }
		}

		/// <summary>The Rowguid property of the Entity UserAccountingCompany<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)UserAccountingCompanyFieldIndex.Rowguid, true); }
			set	{ SetValue((int)UserAccountingCompanyFieldIndex.Rowguid, value); }
		}

		/// <summary>The UacId property of the Entity UserAccountingCompany<br/><br/></summary>
		public virtual System.String UacId
		{
			get { return (System.String)GetValue((int)UserAccountingCompanyFieldIndex.UacId, true); }
			set	{ SetValue((int)UserAccountingCompanyFieldIndex.UacId, value); }
		}

		/// <summary>The UacValidFrom property of the Entity UserAccountingCompany<br/><br/></summary>
		public virtual Nullable<System.DateTime> UacValidFrom
		{
			// The validity dates are read without default substitution, so they return null when
			// unset, unlike the string and guid properties.
			get { return (Nullable<System.DateTime>)GetValue((int)UserAccountingCompanyFieldIndex.UacValidFrom, false); }
			set	{ SetValue((int)UserAccountingCompanyFieldIndex.UacValidFrom, value); }
		}

		/// <summary>The UacValidTo property of the Entity UserAccountingCompany<br/><br/></summary>
		public virtual Nullable<System.DateTime> UacValidTo
		{
			get { return (Nullable<System.DateTime>)GetValue((int)UserAccountingCompanyFieldIndex.UacValidTo, false); }
			set	{ SetValue((int)UserAccountingCompanyFieldIndex.UacValidTo, value); }
		}

		/// <summary>The UsrId property of the Entity UserAccountingCompany<br/><br/></summary>
		public virtual System.String UsrId
		{
			get { return (System.String)GetValue((int)UserAccountingCompanyFieldIndex.UsrId, true); }
			set	{ SetValue((int)UserAccountingCompanyFieldIndex.UsrId, value); }
		}

		/// <summary>Gets / sets related entity of type 'AcccompanyEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual AcccompanyEntity Acccompany
		{
			get { return _acccompany; }
			set
			{
				// During deserialization the sync is set up directly, bypassing the navigator
				// logic that would also notify the other side of the relation.
				if(this.IsDeserializing)
				{
					SetupSyncAcccompany(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "UserAccountingCompany", "Acccompany", _acccompany, true); 
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserAccountingCompanyEntity; }
		}

		#endregion
		#region Included Code

		/// <summary>Called when the entity is initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when the validity state of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets whether this entity passed its last validation.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on an actual change, so repeated validations with the same
				// outcome raise nothing.
				if(_isValid == value)
				{
					return;
				}
				_isValid = value;
				if(ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>Runs the registered validation rules and records the errors per field.</summary>
		/// <returns>true if the entity has no field errors, false otherwise</returns>
		public bool ValidateThis()
		{
			// With no rules registered the loop does nothing, and the outcome depends only on
			// errors already recorded. Rules never clear earlier errors, so a field that was once
			// marked stays marked until something else removes its error.
			foreach(KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					// An empty or null result means the rule passed; only a non-empty message is
					// recorded against the field named by the rule's key.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is taken from all errors recorded on the entity, not only those raised by
			// the rules above, so an error set earlier, for example through
			// SetRelatedEntityFieldError, still makes the entity invalid. A null error collection
			// counts as valid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Fills the created and updated audit fields with the current user and time.</summary>
		private void SetAuditFields()
		{
			// The service is resolved on every save even when no audit field exists, so a service
			// locator must be configured for any save that does not bypass auditing.
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Audit columns are found by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is filled. The fields of this entity listed in the
			// custom property setup have none of these suffixes, so the loop changes nothing
			// unless such fields are added.
			foreach(string fieldName in this.Fields.GetFieldNames())
			{
				// Created values are written only while the entity is new; updated values are
				// written on every save, including the first.
				if(this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						// A null current user id leaves the existing value in place rather than
						// clearing it.
						if(contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now is stored, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Gets or sets whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Sets the audit fields, validates the entity and generates the primary key of a new entity before it is saved.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing to true skips audit filling entirely, for both new and
			// existing entities, so any values the caller placed in those fields are saved as they
			// are.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit fields are set, so rules see the final audit values.
			// A failing rule aborts the save by throwing, which leaves the entity unsaved but with
			// its audit fields already changed.
			if(!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				if(this.DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			// A key is generated only for a new entity with exactly one string primary key that is
			// still null, so a caller-assigned key, a composite key or a non-string key is never
			// overwritten. This runs after validation, so rules cannot rely on the generated key
			// being present.
			if(this.IsNew && this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string) && this.PrimaryKeyFields[0].CurrentValue == null)
			{
				IPrimaryKeyGenerator keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
				// The generator decides per entity whether the standard identifier applies; when
				// it says no, the key stays null and the save goes ahead without one.
				if(keyGenerator.IsEvraToStandardIdentifier(this))
				{
					string primaryKey = keyGenerator.GeneratePrimaryKey(this);
					this.PrimaryKeyFields[0].CurrentValue = primaryKey;
				}
			}
		}

		/// <summary>Sets an error for the field specified and signals the change.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error message.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>The names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Acccompany</summary>
			public static readonly string Acccompany = "Acccompany";
		}

		#endregion
	}
}
