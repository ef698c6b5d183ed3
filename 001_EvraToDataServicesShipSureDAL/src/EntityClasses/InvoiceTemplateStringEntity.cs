using System;
using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'InvoiceTemplateString'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class InvoiceTemplateStringEntity : CommonEntityBase
	{
		private AcccompanyEntity _acccompany;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics

		static InvoiceTemplateStringEntity()
		{
			// The property tables are built once per type. Every field gets an empty table, so a
			// lookup by any of the six field names succeeds.
			SetupCustomPropertyHashtables();
		}

		#endregion
	
		/// <summary>Constructor</summary>
		public InvoiceTemplateStringEntity() : base("InvoiceTemplateStringEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>This constructor is used for deserialization purposes. Public clients are advised to use the Fields property instead.</remarks>
		public InvoiceTemplateStringEntity(IEntityFields2 fields) : base("InvoiceTemplateStringEntity")
		{
			InitClassEmpty(null, fields);
		}


		/// <summary>Constructor which takes an IValidator implementation. Used for validating this entity instance
		/// in code. Only used by code called from pre and post persist event handlers.</summary>
		/// <param name="validator">Validator to use for this entity</param>
		public InvoiceTemplateStringEntity(IValidator validator) : base("InvoiceTemplateStringEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Constructor</summary>
		public InvoiceTemplateStringEntity(System.String coyId):
			this(coyId, null)
		{
		}

		/// <summary>Constructor which takes an IValidator implementation. Used for validating this entity instance
		/// in code. Only used by code called from pre and post persist event handlers.</summary>
		/// <param name="coyId"></param>
		/// <param name="validator">Validator to use for this entity</param>
		public InvoiceTemplateStringEntity(System.String coyId, IValidator validator) : base("InvoiceTemplateStringEntity")
		{
			InitClassEmpty(validator, null);
			// CoyId is set only after initialization, because setting it earlier would write into
			// fields that do not exist yet.
			this.CoyId = coyId;
		}
		
		/// <summary>Private CTor, for binary serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InvoiceTemplateStringEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The company is restored only for non-Fast serialization. This mirrors
				// GetObjectData, which writes it under the same key.
				this._acccompany = (AcccompanyEntity)info.GetValue("_acccompany", typeof(AcccompanyEntity));
				if(this._acccompany!=null)
				{
					// Saves of the restored company are rewired so that this entity still reacts
					// after the company is saved.
					this._acccompany.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Will perform a desync of the related entity FK field setup performed for the field returned with the fieldindex specified. 
		/// Won't execute a corresponding logic for synchronization if the field with the fieldIndex passed in doesn't represent a FK</summary>
		/// <param name="fieldIndex">Index in the field index enum of the field related to the FK field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((InvoiceTemplateStringFieldIndex)fieldIndex)
			{
				// Changing CoyId by hand desyncs the loaded company without resetting the FK field
				// that was just set, so the new value is kept.
				case InvoiceTemplateStringFieldIndex.CoyId:
					DesetupSyncAcccompany(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by data access logic, do not use directly.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Acccompany":
					this.Acccompany = (AcccompanyEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>
		/// Gets the relations for the field with the name specified
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return InvoiceTemplateStringEntity.GetRelationsForField(fieldName);
		}


		/// <summary>
		/// Gets the relations for field.
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			
			switch(fieldName)
			{
				case "Acccompany":
					// Unknown field names fall through and return an empty collection rather than
					// throwing.
					toReturn.Add(Relations.AcccompanyEntityUsingCoyId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>
		/// Adapter method which allows inheritors to intervene whether or not a one way relation can be set. Needed due to MLRType per entity type setup.
		/// </summary>
		/// <param name="propertyName">name of the property</param>
		/// <returns>true if relation has to be set, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int relationsFound = 0;
			switch(propertyName)
			{
				case null:
					// relationsFound is always 0 here, so the result is always whatever the base
					// class returns.
					return (relationsFound > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>Used by data access logic, do not use directly.</remarks>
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
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by data access logic, do not use directly.</remarks>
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
		
		/// <summary>Gets a list of all entities referenced by FK(s) of this entity. This list is used for recursive save cascades</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referencing this entity. This list is used for recursive save cascades</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The company is listed here so a recursive save can include it. If no company is
			// loaded, nothing is cascaded.
			if(_acccompany!=null)
			{
				toReturn.Add(_acccompany);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This list is used for recursive save cascades</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Gets the data from the fields as an array so it can be serialized. </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">Context info</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its company, so the deleted
				// record does not carry the related graph with it.
				info.AddValue("_acccompany", (!base.MarkedForDeletion?_acccompany:null));
			}
			
			base.GetObjectData(info, context);
		}
		

		/// <summary>
		/// Returns all the Relation objects which represent the relations this entity has. 
		/// </summary>
		/// <returns>A list with IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InvoiceTemplateStringRelations().GetAllRelations();
		}

		/// <summary>Creates the RelationPredicateBucket object for the related entity for the navigator specified</summary>
		public virtual IRelationPredicateBucket GetRelationInfoAcccompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This matches the company whose CoyId equals this entity's CoyId. A null CoyId builds
			// a predicate that compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AcccompanyFields.CoyId, null, ComparisonOperator.Equal, CoyId));
			return bucket;
		}

		#region Custom Entity Code

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InvoiceTemplateStringEntityFactory));
		}//CreateEntityFactory


		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool collectionPopulated = base.HasPopulatedMemberEntityCollections();
			return collectionPopulated;
		}

		/// <summary>
		/// Creates the member entity collections queue.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		

		/// <summary>
		/// Gets all related data objects, stored in member variables of this entity, related to this entity.
		/// </summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Acccompany", _acccompany);
			return toReturn;
		}
		#endregion

		#region CustomEntityMethods
        /// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
				
		/// <summary>
		/// Initializes the hashtables for the entity type and entity field custom properties.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FooterText", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HeaderText", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrnNumber", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VatNumber", fieldHashtable);
		}



		/// <summary>Removes the sync logic for member _acccompany</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAcccompany(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", RelationClasses.StaticInvoiceTemplateStringRelations.AcccompanyEntityUsingCoyIdStatic, true, signalRelatedEntity, "InvoiceTemplateString", false, new int[] { (int)InvoiceTemplateStringFieldIndex.CoyId } );
			_acccompany = null;
		}
		

		/// <summary>setups the sync logic for member _acccompany</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAcccompany(IEntityCore relatedEntity)
		{
			// The identity check stops re-entry: the related side calls back into SetRelatedEntity
			// while the link is being set up.
			if(_acccompany==relatedEntity)
			{
				return;
			}
			// Any previous company is unhooked first, and its CoyId is reset, before the new one
			// is attached. This stops two companies from both holding sync handlers on this
			// entity.
			DesetupSyncAcccompany(true, true);
			_acccompany = (AcccompanyEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity(_acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", RelationClasses.StaticInvoiceTemplateStringRelations.AcccompanyEntityUsingCoyIdStatic, true, new string[] {  } );
		}
		

		/// <summary>Handles property changed events of related entities which are kept in sync. Removes itself automatically on related entity is NULL</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnAcccompanyPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}		


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InvoiceTemplateStringEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// __LLBLGENPRO_USER_CODE_REGION_START CustomInitClassEmptyStart
			// __LLBLGENPRO_USER_CODE_REGION_END
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Member setup runs after Fields and Validator are assigned, so dependency injection
			// sees an initialized entity.
			InitClassMembers();


			OnInitialized();
		}
		#endregion

		/// <summary>Models the associations between the entity and its related entities. This can be used to traverse the graph of related entities starting with this entity</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.InvoiceTemplateStringRelations Relations
		{
			// Each access returns a new relations object, so callers should not rely on reference
			// equality between calls.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.InvoiceTemplateStringRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a prefetch path element object which has to used to specify that the related entity Acccompany should be eagerly fetched. This method
		/// can/should be used as input for the Fetch() methods. </summary>
		public static IPrefetchPathElement2 PrefetchPathAcccompany
		{
			// This relies on GetRelationsForField returning exactly one relation for "Acccompany".
			// Any other name returns an empty collection, and indexing it would throw.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AcccompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Acccompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceTemplateStringEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		#region Custom Entity Methods

		/// <summary>
		/// Collection containing the user definable custom entity properties, keyed by property name.
		/// </summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return InvoiceTemplateStringEntity.CustomProperties;}
		}

		/// <summary>
		/// Collection containing the user definable custom field properties, keyed by fields name.
		/// </summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>
		/// Collection containing the user definable custom field properties, keyed by property name.
		/// </summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return InvoiceTemplateStringEntity.FieldsCustomProperties;}
		}


		#endregion


		/// <summary> The CoyId property of the Entity InvoiceTemplateString<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceTemplateString"."CoyId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)InvoiceTemplateStringFieldIndex.CoyId, true); }
			// CoyId is the primary key and the FK to the company. It is limited to 10 characters
			// and cannot be null.
			set	{ SetValue((int)InvoiceTemplateStringFieldIndex.CoyId, value); }
		}

		/// <summary> The FooterText property of the Entity InvoiceTemplateString<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceTemplateString"."FooterText".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String FooterText
		{
			get { return (System.String)GetValue((int)InvoiceTemplateStringFieldIndex.FooterText, true); }
			set	{ SetValue((int)InvoiceTemplateStringFieldIndex.FooterText, value); }
		}

		/// <summary> The HeaderText property of the Entity InvoiceTemplateString<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceTemplateString"."HeaderText".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 8000.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String HeaderText
		{
			get { return (System.String)GetValue((int)InvoiceTemplateStringFieldIndex.HeaderText, true); }
			// HeaderText allows up to 8000 characters, while FooterText allows only 500.
			set	{ SetValue((int)InvoiceTemplateStringFieldIndex.HeaderText, value); }
		}

		/// <summary> The Rowguid property of the Entity InvoiceTemplateString<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "InvoiceTemplateString"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InvoiceTemplateStringFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InvoiceTemplateStringFieldIndex.Rowguid, value); }
		}

		/// <summary> The TrnNumber property of the Entity InvoiceTemplateString<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "InvoiceTemplateString"."TrnNumber".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String TrnNumber
		{
			get { return (System.String)GetValue((int)InvoiceTemplateStringFieldIndex.TrnNumber, true); }
			set	{ SetValue((int)InvoiceTemplateStringFieldIndex.TrnNumber, value); }
		}
	
		/// <summary> The VatNumber property of the Entity InvoiceTemplateString<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoiceTemplateString"."VatNumber".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VatNumber
		{
			get { return (System.String)GetValue((int)InvoiceTemplateStringFieldIndex.VatNumber, true); }
			set	{ SetValue((int)InvoiceTemplateStringFieldIndex.VatNumber, value); }
		}

		/// <summary> Gets / sets related entity of type 'AcccompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual AcccompanyEntity Acccompany
		{
			get
			{
				return _acccompany;
			}
			set
			{
				// During deserialization the link is rebuilt directly, and the framework is told
				// separately, without raising change notifications.
				if(base.IsDeserializing)
				{
					SetupSyncAcccompany(value);
					base.CallSetRelatedEntityDuringDeserialization(value, "InvoiceTemplateString");
				}
				else
				{
					// Assigning null detaches the company and resets the CoyId FK field.
					// PropertyChanged is raised only if a company was attached before.
					if(value==null)
					{
						bool wasChanged = (_acccompany!=null);
						DesetupSyncAcccompany(true, true);
						if(wasChanged)
						{
							OnPropertyChanged("Acccompany");
						}
					}
					else
					{
						if(_acccompany!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "InvoiceTemplateString");
							SetupSyncAcccompany(value);
						}
					}
				}
			}
		}
		
		/// <summary>Returns true if this entity object is in a type hierarchy. The value returned is not related to the IsAbstract property of the related EntityType, it will simple return
		/// true if there is a hierarchy related to it.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		/// <summary>If this entity object (which is in a hierarchy) is actually a subtype in the hierarchy. Always returns false if the entity object is not a hierarchy.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
				
		/// <summary>Gets the type of the hierarchy this entity is in, based on the object truely in memory, by performing a complete lookup (==downcast) if possible. If this entity is a subtype, the
		/// supertype is returned. If this entity object is not a subtype (either supertype or no hierarchy at all) the actual type of this object is returned.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceTemplateStringEntity; } }

		/// <summary>Performs post-deserialization tasks, when called by the constructor</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END			
		}

		#region Custom Findings

		public event System.EventHandler ValidationChanged;
		public bool IsValidEntity
		{
			get => _isValid;
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					// The event fires only on an actual change, so repeated validations with the
					// same result raise nothing.
					ValidationChanged?.Invoke(this, System.EventArgs.Empty);
				}
			}
		}

		bool _isValid = false;
		readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();


		public static class MemberNames
		{
			public static readonly string Acccompany = "Acccompany";
		}

		public bool ValidateThis()
		{
			foreach (var vr in _validationRules)
			{
				var result = vr.Value();
				// A rule that returns null or an empty string passes. Only a non-empty message is
				// recorded as that key's field error.
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(vr.Key, result, false);
					// The property change is raised so that bound UI reads the new error for that
					// key.
					OnPropertyChanged(vr.Key);
				}
			}
			// Validity is the state of all field errors, not just the ones added by this pass. An
			// error set elsewhere, such as through SetRelatedEntityFieldError, also makes the
			// entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// This requires a ServiceLocator to be configured before any save. Otherwise
			// ServiceLocator.Current throws here.
			var cus = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit fields are found by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped, whatever its prefix.
			var fn = this.Fields.GetFieldNames();
			foreach (var field in fn)
			{
                // Created fields are stamped only on insert, so an update never overwrites who
                // created the record or when. Updated fields are stamped on every save.
                if (this.IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the existing CreatedBy value in place rather than
                        // clearing it.
                        if (cus.GetCurrentUser().UserId != null)
                        {
                            this.Fields[field].CurrentValue = cus.GetCurrentUser().UserId;
                        }
                    }

                    if (field.EndsWith("CreatedOn"))
                    {
                        // Local server time is used, not UTC, so values depend on the server's
                        // time zone.
                        this.Fields[field].CurrentValue = System.DateTime.Now;
                    }
                }
				if (field.EndsWith("UpdatedBy"))
				{
                    if (cus.GetCurrentUser().UserId != null)
                    {
                        this.Fields[field].CurrentValue = cus.GetCurrentUser().UserId;
                    }
				}

				if (field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = System.DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing lets a caller keep audit values it set itself, for
			// example when copying records. Validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are set, so rules see the audit values this
			// save will write. Any failure throws and the save is aborted.
			if (!ValidateThis())
			{
				// Error texts are joined one per line after the heading, so the exception message
				// lists every field error.
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}
				}
				throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{sb.ToString()}", this);
			}

			if (this.IsNew)
			{
				// Composite keys and non-string keys are skipped, so a new record of that kind
				// must have its key set by the caller.
				if (this.PrimaryKeyFields.Count == 1
					&& this.PrimaryKeyFields[0].DataType == typeof(string))
				{

					// A key is generated only for a new record whose single string primary key is
					// still null. An empty string is not null and is saved as given.
					if (this.PrimaryKeyFields[0].CurrentValue == null)
					{
                        // This logic only applies when we are inserting a new record and we are trying to save a null value to a EvraTo standard PK
                        // Then we wnat to generate a vallue for the PK
						var primaryKeyInterface = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						// The generator decides whether this entity uses the standard identifier.
						// If it does not, the null key is left for the database to reject or fill.
						if (primaryKeyInterface.IsEvraToStandardIdentifier(this))
						{
							var newCode = primaryKeyInterface.GeneratePrimaryKey(this);
							this.PrimaryKeyFields[0].CurrentValue = newCode;
						}
					}
				}
			}
		}


		/// <summary>
		/// When called, we will set an error message in the entity fields and also RAISE the OnPropertyChanged method so that the UI will get notified to do refresh it's validatoin message
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

	}
}
