namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ClientAccountMaster'.<br/><br/>
	/// 
	/// </summary>
	[System.Serializable]
	public class ClientAccountMasterEntity : CommonEntityBase
	{
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is 
		/// constructed.</summary>
		static ClientAccountMasterEntity()
		{
			// The static constructor fills both dictionaries before any instance or static
			// accessor can read them, so CustomProperties and FieldsCustomProperties are never
			// null.
			SetupCustomPropertyHashtables();
		}




		#region Validation bolier plate

		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
		private bool _isValid;
		
		/// <summary>
		/// Event for when enitity's Validation status changes.
		/// </summary>
		public event global::System.EventHandler ValidationChanged;

		/// <summary>
		/// Get/sets whether an entity is in a valid state in its current context.
		/// </summary>
		public bool IsValidEntity
		{
		    get { return _isValid; }
		    set
		    {
		        // The event fires only when the value actually changes, so repeated validations
		        // that give the same result raise nothing.
		        if (_isValid != value)
		        {
					_isValid = value;

					// Copy-free null check: a handler removed on another thread between the check
					// and the call could still be invoked.
					if (ValidationChanged != null)
						ValidationChanged(this, global::System.EventArgs.Empty);
				}
		    }
		}

		/// <summary>
		/// Executes validation code triggered via OnPropertyChanged Override.
		/// </summary>
		/// <returns>True if entity is in a valid state in its current context.</returns>
		public bool ValidateThis()
		{
			// Rules are run in dictionary order. A rule that returns null or an empty string
			// records nothing, and an existing error on that field is not cleared here.
			foreach (var rule in _validationRules)
			{
				var message = rule.Value();

				if (!string.IsNullOrEmpty(message))
				{
					this.SetEntityFieldError(rule.Key, message, false);
					// Raising PropertyChanged for the field lets bound views re-read its error
					// text.
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is read from every error the base class holds for each field, not just from
			// errors the rules add here. Errors set by SetRelatedEntityFieldError or by a
			// validator also make this false. With no rules and no recorded errors, the entity is
			// valid.
			IsValidEntity = base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
        



		#endregion

		#region Persistency: set audit fields and prevent unknown state

		private void SetAuditFields()
		{
            // The user service is resolved on every save through the global service locator. If no
            // IContextUserService is registered, the locator throws and the save fails.
            var currentUserService = global::Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<global::EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            // Fields are matched by name suffix, not by index. Here the suffixes match
            // CamCreatedBy, CatCreatedOn, CamUpdatedBy and CamUpdatedOn. A new field whose name
            // ends the same way would be stamped too.
            foreach (var fieldName in this.Fields.GetFieldNames())
            {
                // A new record gets both the Created and the Updated stamps in one pass, so both
                // hold the same moment. On later saves, only the Updated stamps change.
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the existing value is left as it is
                        // rather than being cleared.
                        if (currentUserService.GetCurrentUser().UserId != null)
                            this.Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC.
                        this.Fields[fieldName].CurrentValue = global::System.DateTime.Now;
                    }
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (currentUserService.GetCurrentUser().UserId != null)
                        this.Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = global::System.DateTime.Now;
                }
            }
		}

		/// <summary>
		///  By pass audit fields setting and unknown states.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Executes when entity persistency performed to set Audit fields.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// ByPassAutoAuditing skips only the stamping. Validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

            //validate
		    if (!ValidateThis())
		    {
		        var messages = new global::System.Text.StringBuilder();
		        
                // Each field's error text goes on its own line. With no recorded errors, only the
                // header text remains.
                if(DataErrorInfoErrorsPerField != null)
		        {
		            foreach(var message in DataErrorInfoErrorsPerField)
		            {
		                messages.Append(global::System.Environment.NewLine);
		                messages.Append(message.Value);
		            }
		        }

		        // Throwing here stops the save before any key is generated. The entity keeps its
		        // field errors, so a caller can catch the exception, fix the fields and save
		        // again.
		        throw new global::SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + global::System.Environment.NewLine + messages.ToString(), this);
		    }


			// Only new records get a generated key. For an existing record, the stored key is kept
			// even if it is null.
			if (IsNew)
			{
				//Generate value for Primary Key 
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof (string))
					{
						// A key the caller has already set, for example through the CamId
						// constructors, is never overwritten.
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = global::Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<global::EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// If the generator does not recognise this entity as using the
							// standard identifier, the key is left null and the save goes ahead
							// without one.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var id = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}
			}
		}
        #endregion

        #region Class Member Declarations
        #endregion




		/// <summary> CTor</summary>
		public ClientAccountMasterEntity()
			: base("ClientAccountMasterEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ClientAccountMasterEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
			: base("ClientAccountMasterEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ClientAccountMasterEntity</param>
		public ClientAccountMasterEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
			: base("ClientAccountMasterEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="camId">PK value for ClientAccountMaster which data should be fetched into this ClientAccountMaster object</param>
		public ClientAccountMasterEntity(global::System.String camId) : base("ClientAccountMasterEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialisation because InitClassEmpty replaces the fields. A
			// value set earlier would be lost.
			this.CamId = camId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="camId">PK value for ClientAccountMaster which data should be fetched into this ClientAccountMaster object</param>
		/// <param name="validator">The custom validator object for this ClientAccountMasterEntity</param>
		public ClientAccountMasterEntity(global::System.String camId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
			: base("ClientAccountMasterEntity")
		{
			InitClassEmpty(validator, null);
			this.CamId = camId;
		}

		/// <summary> Protected CTor, for (de)serialization</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected ClientAccountMasterEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// With Fast serialization optimisation the base class restores the fields itself, so
			// the field info fixup is needed only for the other modes.
			if (global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this.FixupDeserialization(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}




		/// <summary>Will set the property identified by propertyName to the value entity, where the value entity is of course related
		/// to this entity, but is only part of the hierarchy because of a one-way relation (from an n:1 related entity) into the hierarchy. Therefore the 
		/// value entity can't be a resultset fetch. The opposite of this method (setting eg. a OneToMany relation is done in the 
		/// method SetRelatedEntity. This method does therefore the propagation logic for n:1 related entities.</summary>
		/// <param name="propertyName">Name of the property where the related element is to be set</param>
		/// <param name="entity">The entity to set as related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			// There are no n:1 navigators, so only the partial hook runs for any property name.
			switch(propertyName)
			{
				default:
					break;
			}
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary> Gets a relationCollection of Relations for the fieldname specified, ready for use by SelfServicing. If the field is not mapped onto a field
		/// in a related entity, the relationCollection is empty</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets a relationCollection of Relations for the fieldname specified, ready for use by SelfServicing. If the field is not mapped onto a field
		/// in a related entity, the relationCollection is empty</summary>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// No field maps onto a related entity, so the returned collection is always empty.
			switch(fieldName)
			{
				default:
				break;
			}
			return toReturn;
		}
		
		/// <summary> Checks if the property name specified is a property which represents a target field, not a navigator. This is used for
		/// prefetch path construction and is needed because the field count of parent can differ from that of the current, the prefetched
		/// field.</summary>
		/// <param name="propertyName">Name of the property to test</param>
		/// <returns>True if the property is a target field, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// This entity declares no one-way relations, so the count stays zero and the answer
			// always comes from the base class.
			return ((numberOfOneWayRelations > 0) ? true : base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field mapping onto the related entity, has to result in a property which is either of the type of relatedEntity (n:1) or a collection
		/// containing elements of the same type as relatedEntity.</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			// There are no relations to attach to, so any related entity passed in is ignored.
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related data, related to the property specified and will call subroutines to unset the inverse relation for n:1 the case an entity is passed.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field mapping onto the related entity, has to result in a property which is either of the type of relatedEntity (n:1) or a collection
		/// containing elements of the same type as relatedEntity.</param>
		/// <param name="signalRelatedEntityManyToOne">flag to signal to a related entity of type m:1 (for a 1:m for example) that the current entity is being deleted (only used when RemoveExisting = true).</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// As with SetRelatedEntity, there is nothing to unset for any field name.
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on, meaning it has a one-way relation to this entity</summary>
		/// <returns>A list of IEntity2 objects, containing all entities this entity has a reference to.</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// There are no one-way references, so this list is always empty.
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities that are related to this entity, meaning the entities have a FK field pointing to this entity.</summary>
		/// <returns>An empty list if there are no releated entities, otherwise a list of IEntity2 objects, containing all entities which are related to this entity.</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// No other entity is declared as pointing here, so this list is always empty.
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all collections which are "owned" by this entity. Entities in those collections are seen as sub-parts of this entity.</summary>
		/// <returns>An empty list if this entity doesn't own sub-parts, or it contains a list of IEntityCollection2 objects pointing to the collections which are the sub-parts.</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			// The entity owns no sub-collections, so the save sequence has nothing to process
			// before it.
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>Performs the actions necessary to serialize all received relations, which are described in the array validRelationIndices</summary>
		/// <param name="info">The SerializationInfo instance</param>
		/// <param name="context">The StreamingContext instance</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// There are no relations to write in either mode, so only the base data is serialized.
			if (global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list of all relations of this entity.</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.ClientAccountMasterRelations().GetAllRelations();
		}

		/// <summary> Gets a new instance of the entity factory for this entity</summary>
		/// <returns>Entity factory capable of producing entities for this entity.</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache keyed by factory type, so repeated calls reuse
			// one instance.
			return ((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ClientAccountMasterEntityFactory)));
		}

		/// <summary> Creates  the member entity collections queue.</summary>
		/// <param name="collectionsQueue">Queue instance to push this entity's member queues collections onto</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets an entity instance from the entity queue</summary>
		/// <param name="collectionsQueue">The collections queue.</param>

		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has member entity collections with operations that have to be saved first</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// With no member collections of its own, the answer depends only on the base class.
			bool result = false;
			return result || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the queue for member entity collections of which elements have to be processed first</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			// There are no relation properties, so the dictionary is always empty.
			global::System.Collections.Generic.Dictionary<string, object> toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			return toReturn;
		}

				
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary, so there is an entry for every field name,
			// even though none of them has properties.
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CamAccNo", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CamActive", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CamCreatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CamDesc", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CamId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CamUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CamUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatCreatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes all class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so hooks in that
			// partial method can already use injected members.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validatorToUse">Validator to use.</param>
		/// <param name="fields">Fields to set for this entity.</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validatorToUse, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as given, not copied. Null gives a fresh, empty set
			// of fields.
			this.Fields = fields ?? CreateFields();
			// Null is allowed here, and then no custom validator is attached.
			Validator = validatorToUse;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.ClientAccountMasterRelations Relations
		{
			// A new relations object is built on every access, so callers should hold the result
			// rather than read this in a loop.
			get { return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.ClientAccountMasterRelations(); }
		}





		#region Custom Property Hashtable Setup




		/// <summary> The custom properties for this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			// The dictionary is shared by all instances and is returned directly, so a change made
			// through it affects every ClientAccountMasterEntity.
			get { return _customProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The CustomPropertiesOfType property is necessary to support instance polymorphism on the CustomProperties collection</remarks>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ClientAccountMasterEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname (the key) a Hashtable
		/// with custom properties. If a fieldname is not found in the hashtable, it has no custom properties.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			// This is the same shared, mutable dictionary for all instances. A field missing from
			// it has no custom properties.
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname (the key) a Hashtable
		/// with custom properties. If a fieldname is not found in the hashtable, it has no custom properties.</summary>
		/// <remarks>The FieldsCustomPropertiesOfType property is necessary to support instance polymorphism on the FieldsCustomProperties collection</remarks>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ClientAccountMasterEntity.FieldsCustomProperties;}
		}

		#endregion
		
		#region Custom Attributes

		/// <summary>Sets the value of the CamAccNo property. <br/><br/> Denotes which customer account number is assigned user to access the given customer account. Max. length: 100.
		/// <br/><br/> .</summary>
		/// <value>Value to set for property CamAccNo.</value>
		public virtual global::System.String CamAccNo
		{
			// The true flag is passed for non-nullable reference and value fields. The nullable
			// date getters pass false.
			get { return (global::System.String)GetValue((int)ClientAccountMasterFieldIndex.CamAccNo, true); }
			set { SetValue((int)ClientAccountMasterFieldIndex.CamAccNo, value); }
		}

		/// <summary>Sets the value of the CamActive property. <br/><br/> Denotes whether the user has active account or not. Its default value is 1 and 1 denotes active and 0 denotes inactive. .</summary>
		/// <value>Value to set for property CamActive.</value>
		public virtual global::System.Boolean CamActive
		{
			get { return (global::System.Boolean)GetValue((int)ClientAccountMasterFieldIndex.CamActive, true); }
			set { SetValue((int)ClientAccountMasterFieldIndex.CamActive, value); }
		}

		/// <summary>Sets the value of the CamCreatedBy property. <br/><br/> Specifies the person who added the customer. Foreign Key. References Id field of UserMaster. Max. length: 100.
		/// <br/><br/> .</summary>
		/// <value>Value to set for property CamCreatedBy.</value>
		public virtual global::System.String CamCreatedBy
		{
			get { return (global::System.String)GetValue((int)ClientAccountMasterFieldIndex.CamCreatedBy, true); }
			set { SetValue((int)ClientAccountMasterFieldIndex.CamCreatedBy, value); }
		}

		/// <summary>Sets the value of the CamDesc property. <br/><br/> Specifies the description for the given client-account mapping id. Max. length: 2147483647.
		/// <br/><br/> .</summary>
		/// <value>Value to set for property CamDesc.</value>
		public virtual global::System.String CamDesc
		{
			get { return (global::System.String)GetValue((int)ClientAccountMasterFieldIndex.CamDesc, true); }
			set { SetValue((int)ClientAccountMasterFieldIndex.CamDesc, value); }
		}

		/// <summary>Sets the value of the CamId property. <br/><br/> Stands for Client-Account Id. Specifies the id given for client-account mapping. Max. length: 100.
		/// <br/><br/> Mandatory. Is Primary key</summary>
		/// <value>Value to set for property CamId.</value>
		public virtual global::System.String CamId
		{
			get { return (global::System.String)GetValue((int)ClientAccountMasterFieldIndex.CamId, true); }
			set { SetValue((int)ClientAccountMasterFieldIndex.CamId, value); }
		}

		/// <summary>Sets the value of the CamUpdatedBy property. <br/><br/> Specifies the person who edited the customer. Foreign Key. References Id field of UserMaster.
		/// Max. length: 100. .</summary>
		/// <value>Value to set for property CamUpdatedBy.</value>
		public virtual global::System.String CamUpdatedBy
		{
			get { return (global::System.String)GetValue((int)ClientAccountMasterFieldIndex.CamUpdatedBy, true); }
			set { SetValue((int)ClientAccountMasterFieldIndex.CamUpdatedBy, value); }
		}

		/// <summary>Sets the value of the CamUpdatedOn property. <br/><br/> Specifies the time stamp when the record updated on given format. .</summary>
		/// <value>Value to set for property CamUpdatedOn.</value>
		public virtual global::System.Nullable<global::System.DateTime> CamUpdatedOn
		{
			// The value is nullable, so an unsaved record reads null until the audit stamp fills
			// it at save time.
			get { return (global::System.Nullable<global::System.DateTime>)GetValue((int)ClientAccountMasterFieldIndex.CamUpdatedOn, false); }
			set { SetValue((int)ClientAccountMasterFieldIndex.CamUpdatedOn, value); }
		}

		/// <summary>Sets the value of the CatCreatedOn property. <br/><br/> Specifies the time stamp when the record created on given format. .</summary>
		/// <value>Value to set for property CatCreatedOn.</value>
		public virtual global::System.Nullable<global::System.DateTime> CatCreatedOn
		{
			// The name ends in CreatedOn, so the audit pass stamps it on insert despite the
			// different prefix.
			get { return (global::System.Nullable<global::System.DateTime>)GetValue((int)ClientAccountMasterFieldIndex.CatCreatedOn, false); }
			set { SetValue((int)ClientAccountMasterFieldIndex.CatCreatedOn, value); }
		}

		/// <summary>Sets the value of the Rowguid property. <br/><br/> Specifies the primary key (GUID).
		/// <br/><br/> Mandatory.</summary>
		/// <value>Value to set for property Rowguid.</value>
		public virtual global::System.Guid Rowguid
		{
			// Rowguid is not the primary key that this class generates. Key generation looks only
			// at PrimaryKeyFields, and it is filled through CamId.
			get { return (global::System.Guid)GetValue((int)ClientAccountMasterFieldIndex.Rowguid, true); }
			set { SetValue((int)ClientAccountMasterFieldIndex.Rowguid, value); }
		}


		#endregion


		/// <summary>Returns the type of inheritance hierarchy this entity is in</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// The entity is in no inheritance hierarchy, so no discriminator is read from the
			// database.
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns whether this entity is an Subtype entity of a hierarchy or not</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the "Type" discriminator column, for the entity instance currently loaded, according to an entity's inheritance hierarchy and element's position in the hierarchy</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ClientAccountMasterEntity;}
		}

		#region Included Code

		#endregion
        /// <summary> On initialized</summary>
		protected override void OnInitialized()
		{
			// The base call must stay, because it completes the base class's initialisation after
			// the fields are set.
			base.OnInitialized();
		}

		#region Custom Methods

	        /// <summary>
	        /// Records an error against a field from outside the entity, for example from a related
	        /// entity's check. It counts toward the next ValidateThis result and raises
	        /// PropertyChanged so bindings refresh.
	        /// </summary>
	        public void SetRelatedEntityFieldError(string fieldname,string result)
		    {
				this.SetEntityFieldError(fieldname,result,false);
				OnPropertyChanged(fieldname);
		    }
		#endregion
	}
}
