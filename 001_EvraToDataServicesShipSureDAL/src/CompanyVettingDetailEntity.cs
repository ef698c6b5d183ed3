using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses; namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	
	/// <summary>Entity class which represents the entity 'CompanyVettingDetail'.<br /><br /></summary>
	[Serializable]
	public class CompanyVettingDetailEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private CompanyEntity _company;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateStaticMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;		private readonly System.Collections.Generic.Dictionary<string, Func<string>> _validationRules=new System.Collections.Generic.Dictionary<string, Func<string>>();

		/// <summary> Initializes the <see cref="CompanyVettingDetailEntity"/>  static class.</summary>
		static CompanyVettingDetailEntity()
		{
			// Each field gets its own empty dictionary, so FieldsCustomProperties has a key per
			// field but no values.
			SetupCustomPropertyHashtables();
			// __LLBLGENPRO_USER_CODE_REGION_START StaticConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END		
		}

		/// <summary> CTor</summary>
		public CompanyVettingDetailEntity() : base("CompanyVettingDetailEntity")
		{
			// All constructors go through InitClassEmpty, so fields exist and dependency injection
			// has run before any property is used.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CompanyVettingDetailEntity(IEntityFields2 fields) : base("CompanyVettingDetailEntity")
		{
			InitClassEmpty(null, fields);

		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CompanyVettingDetailEntity</param>
		public CompanyVettingDetailEntity(IValidator validator) : base("CompanyVettingDetailEntity")
		{
			InitClassEmpty(validator, null);
				
		}





		/// <summary> CTor</summary>
		/// <param name="cvdId">PK value for CompanyVettingDetail which data should be fetched into this CompanyVettingDetail object</param>
		public CompanyVettingDetailEntity(System.String cvdId):
			this(cvdId, null)
		{
		}
		
		/// <summary> CTor</summary>
		/// <param name="cvdId">PK value for CompanyVettingDetail which data should be fetched into this CompanyVettingDetail object</param>
		/// <param name="validator">The custom validator object for this CompanyVettingDetailEntity</param>
		public CompanyVettingDetailEntity(System.String cvdId, IValidator validator) : base("CompanyVettingDetailEntity")
		{
			InitClassEmpty(validator, null);
			// Only the key is set here; no data is fetched by this constructor.
			this.CvdId = cvdId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CompanyVettingDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule dictionary is not serialized, so it starts empty after deserialization;
			// rules have to be added again.
			_validationRules=new System.Collections.Generic.Dictionary<string, Func<string>>();
			// In fast serialization mode the related company is not restored here and no save
			// handler is wired.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					// Re-subscribing keeps this entity informed when the deserialized company is
					// saved.
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set. This method will setup the contained entity object references which use the passed in fieldIndex as their FK fields. It will remove the entity object from its current relationship, if set, and will set the new relationship based on the new value of the field. </summary>
		/// <param name="fieldIndex">Index of the field which represents the entity object to set up.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CompanyVettingDetailFieldIndex)fieldIndex)
			{
				case CompanyVettingDetailFieldIndex.CmpId:
					// Changing CmpId directly drops the loaded company so it cannot disagree with
					// the new key; the FK value itself is kept.
					DesetupSyncCompany(true, false);
					break;

				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the mappings are setup at field level, the foreign key fields will be set as well. If the property name specified is not recognized, nothing happens. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">entity to set as the related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets/creates the relation objects for the foreign key fields of this entity</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>Requested RelationObjects.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets/creates the relation objects for the foreign key fields of this entity</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>Requested RelationObjects.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();

			switch(fieldName)
			{
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingCmpId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the property specified has one-way relations.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Related entity, end of the related entity property to set</param>
		/// <param name="fieldName">Name of the field which is mapped onto the related entity property to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which points at the passed in related entity.</summary>
		/// <param name="relatedEntity">Entity to remove as an related entity</param>
		/// <param name="fieldName">Name of the field which points onto the related entity which has to be removed</param>
		/// <param name="signalRelatedEntityManyToOne">Defines whether the one-way or referential related entities should be notified</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "Company":
					// Unlinking from the company side resets CmpId as well.
					DesetupSyncCompany(false, true);
					break;
				default:
					break;
			}

		}

		/// <summary>Gets the list of referenced entities which depend on this entity for their existence.</summary>
		protected override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the list of referenced entities which this entity depends on.</summary>
		protected override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			// The company is listed as depended upon so it is saved before this entity in a graph
			// save.
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			return toReturn;
		}

		/// <summary>Returns a list of all entity collections which have been set as member variables. </summary>
		protected override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<IEntityCollection2> toReturn = new System.Collections.Generic.List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets the object data.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related company is not serialized when this entity is marked for deletion.
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				// __LLBLGENPRO_USER_CODE_REGION_START SerializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns all relations of this entity.</summary>		
		protected override System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			return new CompanyVettingDetailRelations().GetAllRelations();
		}

		/// <summary> Gets the related entity of type CompanyEntity residing at field CmpId</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current CmpId; a null CmpId compares to null and matches no
			// company row by equality.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary>Gets the factory which creates instances of this entity type.</summary>
		/// <returns>The entity factory.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CompanyVettingDetailEntityFactory));
		}

		/// <summary>Will add all member entity collections to the collectionsQueue parameter.</summary>
		/// <param name="collectionsQueue">Collections queue.</param>		
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Will get from the collectionsQueue all member entity collections.</summary>
		/// <param name="collectionsQueue">Collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this instance has populated member entity collections</summary>
		/// <returns>true if at least one of the member entity collections has items</returns>		
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Will create and add all member entity collections to the collectionsQueue parameter. This is used for recursive graph fetches.</summary>
		/// <param name="collectionsQueue">Collections queue.</param>
		/// <param name="requiredQueue">Required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Will return all (un)directly related of this instance, stored in a Dictionary where Key is fieldname in related entity and Value is value of foreign key.</summary>
		/// <returns>Dictionary with key = fieldname in RelatedData, value is Hashtable with fieldname as key and referenced field value as value in a one-to-many relationship.</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData() 
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("Company", _company);

			return toReturn;
		}

		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CvdId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VettingStatus", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", StaticCompanyVettingDetailRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "CompanyVettingDetails", resetFKFields, new int[] { (int)CompanyVettingDetailFieldIndex.CmpId } );		
			_company = null;
		}

		/// <summary>setups the sync logic for member _company</summary>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Assigning the same company again is a no-op, so no unsync and resync events are
			// raised.
			if(_company==relatedEntity)
			{
				return;
			}		
			// The old company must be unlinked, with its FK reset, before the new one is attached,
			// or both would keep a reference to this entity.
			DesetupSyncCompany(true, true);
			_company = (CompanyEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", StaticCompanyVettingDetailRelations.CompanyEntityUsingCmpIdStatic, true, new string[] {  } );
		}


		/// <summary>Handles property changed events of related entities contained inside this entity. Used to update FK fields or reset PK fields</summary>
		private void OnCompanyPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CompanyVettingDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();


			OnInitialized();
		}
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CompanyVettingDetailRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new CompanyVettingDetailRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Company' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			// Index 0 is safe because GetRelationsForField always returns one relation for
			// "Company".
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyVettingDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}
		
		/// <summary> Gets the custom properties for this entity type</summary>
		/// <remarks>Mainly used in the designer.</remarks>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The CustomPropertiesOfType property is only valid if _fieldsCustomProperties is initialized with real values, which is done only in SetupCustomPropertyHashtables (so, only for fields)</remarks>		
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary> Gets the custom properties for the type for the fields.</summary>
		/// <remarks>Mainly used in the designer.</remarks>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return FieldsCustomProperties;}
		}
		
		/// <summary>Gets / sets the value of the CmpId property.<br/><br/>
		/// </summary>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)CompanyVettingDetailFieldIndex.CmpId, true); }
			set	{ SetValue((int)CompanyVettingDetailFieldIndex.CmpId, value); }
		}

		/// <summary>Gets / sets the value of the CreatedBy property.<br/><br/></summary>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)CompanyVettingDetailFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)CompanyVettingDetailFieldIndex.CreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the CreatedOn property.<br/><br/></summary>
		public virtual Nullable<System.DateTime> CreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CompanyVettingDetailFieldIndex.CreatedOn, false); }
			set	{ SetValue((int)CompanyVettingDetailFieldIndex.CreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the CvdId property.<br/><br/>
		/// </summary>
		public virtual System.String CvdId
		{
			get { return (System.String)GetValue((int)CompanyVettingDetailFieldIndex.CvdId, true); }
			set	{ SetValue((int)CompanyVettingDetailFieldIndex.CvdId, value); }
		}

		/// <summary>Gets / sets the value of the IsDeleted property.<br/><br/></summary>
		public virtual System.Boolean IsDeleted
		{
			get { return (System.Boolean)GetValue((int)CompanyVettingDetailFieldIndex.IsDeleted, true); }
			set	{ SetValue((int)CompanyVettingDetailFieldIndex.IsDeleted, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid property.<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CompanyVettingDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CompanyVettingDetailFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the UpdatedBy property.<br/><br/></summary>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)CompanyVettingDetailFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)CompanyVettingDetailFieldIndex.UpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the UpdatedOn property.<br/><br/></summary>
		public virtual Nullable<System.DateTime> UpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CompanyVettingDetailFieldIndex.UpdatedOn, false); }
			set	{ SetValue((int)CompanyVettingDetailFieldIndex.UpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the VettingStatus property.<br/><br/></summary>
		public virtual System.String VettingStatus
		{
			get { return (System.String)GetValue((int)CompanyVettingDetailFieldIndex.VettingStatus, true); }
			set	{ SetValue((int)CompanyVettingDetailFieldIndex.VettingStatus, value); }
		}

		/// <summary> Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier.</summary>
		/// <remarks>This property will return null if it is accessed but no related entity was set using the method SetRelatedEntity (lazy loading). If you get a NULL returned, save this entity first to refresh the FK fields, which will allow the related entity to be lazy loaded (if the FK fields aren't null)</remarks>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get	{ return _company; }
			set
			{
				// During deserialization the link is wired directly; otherwise the navigator
				// helper also updates the company's CompanyVettingDetails side and the CmpId
				// field.
				if(IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CompanyVettingDetails", "Company", _company, true);
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyVettingDetailEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		/// <summary>Gets/Sets the IsValidEntity indicator of this Entity</summary>
		public bool IsValidEntity
		{
			get { return _isValid;}
			set
			{
				// The event fires only on an actual change of the flag, so repeated validations
				// with the same outcome raise nothing.
				if(_isValid!=value)
				{
					_isValid=value;
					if(ValidationChanged!=null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		/// <summary>Event to subscribe to for invalidation indications</summary>
		public event EventHandler ValidationChanged; 
		/// <summary>Perform the validation using the rules provided by the user</summary>
		public bool ValidateThis()
		{
			// An empty rule set adds no errors; each rule returning null or an empty string counts
			// as passed.
			foreach (var validationrule in _validationRules )
			{
				string result = validationrule.Value();
				if (!String.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationrule.Key, result, false);
					// Raising the property change lets bound views pick up the new error for that
					// field.
					OnPropertyChanged(validationrule.Key);
				}
			}
			// Validity is judged from all field errors recorded on the entity, not only the ones
			// just added by the rules, so an earlier error still fails validation until it is
			// cleared.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}
		
		private void SetAuditFields()
		{
			// The service locator must be configured before any save that audits, or resolving the
			// user service fails.
			Microsoft.Practices.ServiceLocation.IServiceLocator locator= Microsoft.Practices.ServiceLocation.ServiceLocator.Current;
			var userservice=locator.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Fields are matched by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped, not just the exact names.
			foreach (string fieldname in Fields.GetFieldNames())
			{
				// detect creation
				if (IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field unchanged rather than overwriting it
						// with null.
						if (userservice.GetCurrentUser().UserId != null) Fields[fieldname].CurrentValue = userservice.GetCurrentUser().UserId;
					}
												
					if (fieldname.EndsWith("CreatedOn"))
					{
						// Local server time is used, not UTC, for both CreatedOn and UpdatedOn.
						Fields[fieldname].CurrentValue = System.DateTime.Now;
					}
				}
				
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (userservice.GetCurrentUser().UserId != null) Fields[fieldname].CurrentValue = userservice.GetCurrentUser().UserId;
				}
									
				if (fieldname.EndsWith("UpdatedOn"))
				{
					Fields[fieldname].CurrentValue = System.DateTime.Now;
				}							
			}
		}


		public bool ByPassAutoAuditing { get; set; }


		/// <summary>Perform before entity save</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Audit stamping runs before validation, so rules see the stamped user and time;
			// setting ByPassAutoAuditing leaves CreatedBy, CreatedOn, UpdatedBy and UpdatedOn
			// exactly as the caller set them.
			if(!this.ByPassAutoAuditing) SetAuditFields();
			//perform validation.
			if (!ValidateThis())
			{
				System.Text.StringBuilder error=new System.Text.StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var issue in this.DataErrorInfoErrorsPerField)
					{
						error.Append(Environment.NewLine);
						error.Append(issue.Value);
					}
				}
				// Each field error goes on its own line after the fixed message; throwing here
				// aborts the save, so nothing after this point runs for invalid data.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + error.ToString() , this);
			}
			// auto set string key
			if (this.IsNew)
			{
				if (((IEntity2)this).PrimaryKeyFields.Count == 1
					&& ((IEntity2)this).PrimaryKeyFields[0].DataType == typeof(string))
				{
					if (((IEntity2)this).PrimaryKeyFields[0].CurrentValue == null)
					{
						EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator primaryKeyService =  Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						// The generator decides per entity whether it uses the standard
						// identifier; when it does not, the key stays null and is saved that way.
						if (primaryKeyService.IsEvraToStandardIdentifier((IEntity2)this))
						{
							string key = primaryKeyService.GeneratePrimaryKey((IEntity2) this);
							((IEntity2)this).PrimaryKeyFields[0].CurrentValue =key;
						}
					}
				}

			}
	
		}

		/// <summary>
		/// Sets the related entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Passing false is the same call ValidateThis uses for rule errors, so related errors
			// are also counted when validity is computed.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		
		public static class MemberNames
		{
			public static readonly string Company = "Company";

		}
	}
}
