namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// required for INotifyPropertyChanged
	using System;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Collections.Generic;
	using Microsoft.Practices.ServiceLocation;
	using System.Xml.Serialization;
	using System.Text;
	using EvraTo.DataServices.Shared.Interfaces;
	// SD.LLBLGen.Pro.ORMSupportClasses namespaces
	using SD.LLBLGen.Pro.ORMSupportClasses;
	// EvraTo.DataServices.ShipSure.DAL namespaces
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


	/// <summary>
	/// Entity class which represents the entity 'JsaJobDetailExtension'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class JsaJobDetailExtensionEntity : CommonEntityBase
	{
		private JsaJobDetailEntity _jsaJobDetail;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		
		private bool _isValid;
		#region Class Constructors

		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		static JsaJobDetailExtensionEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public JsaJobDetailExtensionEntity():base("JsaJobDetailExtensionEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public JsaJobDetailExtensionEntity(IEntityFields2 fields):base("JsaJobDetailExtensionEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this JsaJobDetailExtensionEntity</param>
		public JsaJobDetailExtensionEntity(IValidator validator):base("JsaJobDetailExtensionEntity")
		{
			InitClassEmpty(validator, null);
		}

        /// <summary> CTor</summary>
		/// <param name="jdeId">PK value for JsaJobDetailExtension which data should be fetched into this JsaJobDetailExtension object</param>
		public JsaJobDetailExtensionEntity(System.String jdeId):base("JsaJobDetailExtensionEntity")
		{
			InitClassEmpty(null, null);
			JdeId = jdeId;
		}

		/// <summary> CTor</summary>
		/// <param name="jdeId">PK value for JsaJobDetailExtension which data should be fetched into this JsaJobDetailExtension object</param>
		/// <param name="validator">The custom validator object for this JsaJobDetailExtensionEntity</param>
		public JsaJobDetailExtensionEntity(System.String jdeId, IValidator validator):base("JsaJobDetailExtensionEntity")
		{
			InitClassEmpty(validator, null);
			JdeId = jdeId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected JsaJobDetailExtensionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // The readonly field initialiser is not run on this path, so the rules dictionary is
            // created here. Without it, ValidateThis would fail on deserialised entities.
            _validationRules = new Dictionary<string, Func<string>>();
            // In Fast serialization mode the related JsaJobDetail is not read back, so after
            // transport the navigator is null and only JjdId links the two.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._jsaJobDetail = (JsaJobDetailEntity)info.GetValue("_jsaJobDetail", typeof(JsaJobDetailEntity));
				if(this._jsaJobDetail!=null)
				{
					// The save handler is hooked again here because event handlers are not
					// serialised. GetObjectData leaves them out.
					this._jsaJobDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// FixupDeserialization needs the related entity already in place, so it runs after
				// the navigator has been restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}
		#endregion


		/// <summary>Performs the desync setup when a FK field of this entity is changed.</summary>
		/// <param name="fieldIndex">Index of the field which is changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PreDesyncSetupFKFieldChange
			// __LLBLGENPRO_USER_CODE_REGION_END
			switch((JsaJobDetailExtensionFieldIndex)fieldIndex)
			{
				// Changing JjdId by hand breaks the link to the in-memory parent, so the two
				// cannot disagree. The FK value itself is left as just set.
				case JsaJobDetailExtensionFieldIndex.JjdId:
					{
						DesetupSyncJsaJobDetail(true, false);
						break;
					}
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START PostDesyncSetupFKFieldChange
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}


		/// <summary>Sets the related entity property to the entity specified. If the mappings are set up, it will also update the relatedEntity's property to reflect the changes.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "JsaJobDetail":
					this.JsaJobDetail = (JsaJobDetailEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations for this entity which represent m:1 relationships.</summary>
		/// <param name="fieldName">Name of the field which is used to get relations for.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Creates new collections and sets them up.</summary>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "JsaJobDetail":
					relations.Add(JsaJobDetailExtensionEntity.Relations.JsaJobDetailEntityUsingJjdId);
					break;
				default:
					break;
			}
			return relations;
		}
		/// <summary> Returns true if the property name specified is the one which is a one-way 'set' property,
		/// mapped onto a related entity's collection which is related to this entity. Is used when setting an
		/// entity property, to determine whether to re-set local member data.</summary>
		/// <param name="propertyName">Name of the property to check</param>
		/// <returns>True if the property is a related entity collection's property on the related entity,
		/// false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START CheckOneWayRelationsSwitch
				// __LLBLGENPRO_USER_CODE_REGION_END
				default:
					break;
			}
			// No one-way relations exist here, so the answer always comes from the base class.
			return (numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Performs the setup synchronization of related entities (fill all properties used for the relation(s) in which the related entity takes part).</summary>
		/// <param name="relatedEntity">Related entity to setup the synch for.</param>
		/// <param name="fieldName">Name of field of related entity to setup the relation for.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "JsaJobDetail":
					SetupSyncJsaJobDetail(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Perform a disconnect from a releated entity. If <see cref="signalRelatedEntityManyToOne"/> is true and the related entity is type 'collection',
		/// then the related entity will take care of resolving the relation. It will then call this method with the parameter <see cref="signalRelatedEntityManyToOne"/>
		/// set to false to perform the difference a normal 1:x relation disconnect, because the 'other' side is a m:1 relation, and a relation could have been broken
		/// at the PK side. If related entity is type 'related', then the break is made at both sides and <see cref="signalRelatedEntityManyToOne"/> is ignored (is meaningless).</summary>
		/// <param name="relatedEntity">Related entity to be disconnected</param>
		/// <param name="fieldName">Name of field of related entity for which to perform the disconnection</param>
		/// <param name="signalRelatedEntityManyToOne">Flag to signal related entity that the disconnect is coming from a m:1 side, so should be handled specifically (only for collections).</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "JsaJobDetail":
					// When unlinking from the parent, the FK fields are reset too, so no stale
					// JjdId survives.
					DesetupSyncJsaJobDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities referenced by this entity and depending on this entity. These entities have to be persisted first.</summary>
		/// <returns>List of entity objects</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities referenced by this entity and not depending on this entity. These entities will have to persisted after this entity is persisted.</summary>
		/// <returns>List of entity objects</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The parent JsaJobDetail is returned as an entity to persist after this one. A null
			// navigator yields an empty list.
			if(this._jsaJobDetail!=null)
			{
				toReturn.Add(this._jsaJobDetail);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List of entity collection objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity of an entity marked for deletion is written as null, so the
				// relation is not carried along with a delete.
				info.AddValue("_jsaJobDetail", (!this.MarkedForDeletion?_jsaJobDetail:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the JsaJobDetailExtensionEntity</summary>
		/// <returns>List of all relations</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new JsaJobDetailExtensionRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'JsaJobDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoJsaJobDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on this entity's JjdId. A null JjdId gives a filter matching no parent.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JsaJobDetailFields.JjdId, null, ComparisonOperator.Equal, this.JjdId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(JsaJobDetailExtensionEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("JsaJobDetail", _jsaJobDetail);
			return toReturn;
		}
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty entry, so lookups by field name never miss. The
			// type-level dictionary stays empty.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JdeApprovalDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JdeArrivalDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JdeCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JdeCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JdeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JdeMobilisationManager", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JdePlanningManager", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JdePlanningOffice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JdePortId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JdeRefNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JdeRiskfactor", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JdeSuperintendent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JdeTechnicalOffice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JdeUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JdeUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JdeVesselId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LnpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _jsaJobDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncJsaJobDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _jsaJobDetail, new PropertyChangedEventHandler( OnJsaJobDetailPropertyChanged ), "JsaJobDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaJobDetailExtensionRelations.JsaJobDetailEntityUsingJjdIdStatic, true, signalRelatedEntity, "JsaJobDetailExtensions", resetFKFields, new int[] { (int)JsaJobDetailExtensionFieldIndex.JjdId } );		
			_jsaJobDetail = null;
		}

		/// <summary> setups the sync logic for member _jsaJobDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncJsaJobDetail(IEntityCore relatedEntity)
		{
			// Setting the same parent again is a no-op. This avoids unhooking and rehooking
			// events, and avoids clearing the FK.
			if(_jsaJobDetail==relatedEntity)
			{
				return;
			}
			// The old parent is released, and the other side is signalled, before the new one is
			// attached. This way the entity never sits in two parents' JsaJobDetailExtensions
			// collections.
			DesetupSyncJsaJobDetail(true, true);
			_jsaJobDetail = (JsaJobDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _jsaJobDetail, new PropertyChangedEventHandler( OnJsaJobDetailPropertyChanged ), "JsaJobDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaJobDetailExtensionRelations.JsaJobDetailEntityUsingJjdIdStatic, true, new string[] { } );
		}
		
		/// <summary> Handles property changed events of related entity. Will set the fields on this entity which are related to the properties of the related entity.</summary>
		/// <param name="sender">The related entity which raised the event</param>
		/// <param name="e">The PropertyChangedEventArg instance, containing the event data.</param>
		private void OnJsaJobDetailPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// No parent property maps onto fields here, so parent change events are only listened
			// to.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this JsaJobDetailExtensionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by a caller are used as given. Only when none are passed is a fresh
			// empty set created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			

			InitClassMembers();
			
			
			OnInitialized();
		}


		#region Custom Entity code

		/// <summary>
		/// Factory to create a Relations object, which represents relations in which this entity type takes part.
		/// </summary>
		public static JsaJobDetailExtensionRelations Relations
		{
			// Each access builds a new relations object, so callers may change what they get
			// without affecting others.
			get	{ return new JsaJobDetailExtensionRelations(); }
		}
		
		/// <summary>Retrieves the custom properties of the entitytype as a hashtable of key-value pairs.</summary>
		/// <value>Hashtable with name-value pairs of custom properties of the entity's entitytype.</value>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		

		/// <summary>Gets the related entity in a prefetch path element, usefull
		/// when constructing prefetch paths. </summary>
		/// <value>the related entity for the field</value>
		public static IPrefetchPathElement2 PrefetchPathJsaJobDetail
		{
			// Index 0 is the single relation GetRelationsForField returns for "JsaJobDetail".
			// Renaming that case breaks this path.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(JsaJobDetailEntityFactory))), (IEntityRelation)GetRelationsForField("JsaJobDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailExtensionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, 0, null, null, null, null, "JsaJobDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		/// <summary>Retrieves the custom properties of the entitytype as a hashtable of key-value pairs.</summary>
		/// <value>Hashtable with name-value pairs of custom properties of the entity's entitytype.</value>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return JsaJobDetailExtensionEntity.CustomProperties;}
		}


		/// <summary>Retrieves the custom properties of the entity's fields as a hashtable of key-fieldname, value- hashtable with custom properties for that field.</summary>
		/// <value>Hashtable with name-value pairs of custom properties for each field in the entity.</value>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Retrieves the custom properties for the fields of the entity as a hashtable of key-fieldname, value- hashtable with custom properties for that field.</summary>
		/// <value>Hashtable with name-value pairs of custom properties for each field in the entity.</value>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The JdeApprovalDate property of the Entity JsaJobDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JSA_JOB_DETAIL_EXTENSION"."JDE_APPROVAL_DATE"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.Nullable<System.DateTime> JdeApprovalDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)JsaJobDetailExtensionFieldIndex.JdeApprovalDate, false); }
			set	{ SetValue((int)JsaJobDetailExtensionFieldIndex.JdeApprovalDate, value); }
		}

		/// <summary> The JdeArrivalDate property of the Entity JsaJobDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JSA_JOB_DETAIL_EXTENSION"."JDE_ARRIVAL_DATE"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.Nullable<System.DateTime> JdeArrivalDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)JsaJobDetailExtensionFieldIndex.JdeArrivalDate, false); }
			set	{ SetValue((int)JsaJobDetailExtensionFieldIndex.JdeArrivalDate, value); }
		}

		/// <summary> The JdeCreatedBy property of the Entity JsaJobDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JSA_JOB_DETAIL_EXTENSION"."JDE_CREATED_BY"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.String JdeCreatedBy
		{
			get { return (System.String)GetValue((int)JsaJobDetailExtensionFieldIndex.JdeCreatedBy, true); }
			set	{ SetValue((int)JsaJobDetailExtensionFieldIndex.JdeCreatedBy, value); }
		}

		/// <summary> The JdeCreatedOn property of the Entity JsaJobDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JSA_JOB_DETAIL_EXTENSION"."JDE_CREATED_ON"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.DateTime JdeCreatedOn
		{
			get { return (System.DateTime)GetValue((int)JsaJobDetailExtensionFieldIndex.JdeCreatedOn, true); }
			set	{ SetValue((int)JsaJobDetailExtensionFieldIndex.JdeCreatedOn, value); }
		}

		/// <summary> The JdeId property of the Entity JsaJobDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JSA_JOB_DETAIL_EXTENSION"."JDE_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.String JdeId
		{
			get { return (System.String)GetValue((int)JsaJobDetailExtensionFieldIndex.JdeId, true); }
			set	{ SetValue((int)JsaJobDetailExtensionFieldIndex.JdeId, value); }
		}

		/// <summary> The JdeMobilisationManager property of the Entity JsaJobDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JSA_JOB_DETAIL_EXTENSION"."JDE_MOBILISATION_MANAGER"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String JdeMobilisationManager
		{
			get { return (System.String)GetValue((int)JsaJobDetailExtensionFieldIndex.JdeMobilisationManager, true); }
			set	{ SetValue((int)JsaJobDetailExtensionFieldIndex.JdeMobilisationManager, value); }
		}

		/// <summary> The JdePlanningManager property of the Entity JsaJobDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JSA_JOB_DETAIL_EXTENSION"."JDE_PLANNING_MANAGER"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String JdePlanningManager
		{
			get { return (System.String)GetValue((int)JsaJobDetailExtensionFieldIndex.JdePlanningManager, true); }
			set	{ SetValue((int)JsaJobDetailExtensionFieldIndex.JdePlanningManager, value); }
		}

		/// <summary> The JdePlanningOffice property of the Entity JsaJobDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JSA_JOB_DETAIL_EXTENSION"."JDE_PLANNING_OFFICE"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String JdePlanningOffice
		{
			get { return (System.String)GetValue((int)JsaJobDetailExtensionFieldIndex.JdePlanningOffice, true); }
			set	{ SetValue((int)JsaJobDetailExtensionFieldIndex.JdePlanningOffice, value); }
		}

		/// <summary> The JdePortId property of the Entity JsaJobDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JSA_JOB_DETAIL_EXTENSION"."JDE_PORT_ID"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String JdePortId
		{
			get { return (System.String)GetValue((int)JsaJobDetailExtensionFieldIndex.JdePortId, true); }
			set	{ SetValue((int)JsaJobDetailExtensionFieldIndex.JdePortId, value); }
		}

		/// <summary> The JdeRefNo property of the Entity JsaJobDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JSA_JOB_DETAIL_EXTENSION"."JDE_REF_NO"<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.Nullable<System.Int32> JdeRefNo
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)JsaJobDetailExtensionFieldIndex.JdeRefNo, false); }
			set	{ SetValue((int)JsaJobDetailExtensionFieldIndex.JdeRefNo, value); }
		}

		/// <summary> The JdeRiskfactor property of the Entity JsaJobDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JSA_JOB_DETAIL_EXTENSION"."JDE_RISKFACTOR"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String JdeRiskfactor
		{
			get { return (System.String)GetValue((int)JsaJobDetailExtensionFieldIndex.JdeRiskfactor, true); }
			set	{ SetValue((int)JsaJobDetailExtensionFieldIndex.JdeRiskfactor, value); }
		}

		/// <summary> The JdeSuperintendent property of the Entity JsaJobDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JSA_JOB_DETAIL_EXTENSION"."JDE_SUPERINTENDENT"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String JdeSuperintendent
		{
			get { return (System.String)GetValue((int)JsaJobDetailExtensionFieldIndex.JdeSuperintendent, true); }
			set	{ SetValue((int)JsaJobDetailExtensionFieldIndex.JdeSuperintendent, value); }
		}

		/// <summary> The JdeTechnicalOffice property of the Entity JsaJobDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JSA_JOB_DETAIL_EXTENSION"."JDE_TECHNICAL_OFFICE"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String JdeTechnicalOffice
		{
			get { return (System.String)GetValue((int)JsaJobDetailExtensionFieldIndex.JdeTechnicalOffice, true); }
			set	{ SetValue((int)JsaJobDetailExtensionFieldIndex.JdeTechnicalOffice, value); }
		}

		/// <summary> The JdeUpdatedBy property of the Entity JsaJobDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JSA_JOB_DETAIL_EXTENSION"."JDE_UPDATED_BY"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.String JdeUpdatedBy
		{
			get { return (System.String)GetValue((int)JsaJobDetailExtensionFieldIndex.JdeUpdatedBy, true); }
			set	{ SetValue((int)JsaJobDetailExtensionFieldIndex.JdeUpdatedBy, value); }
		}

		/// <summary> The JdeUpdatedOn property of the Entity JsaJobDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JSA_JOB_DETAIL_EXTENSION"."JDE_UPDATED_ON"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.DateTime JdeUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)JsaJobDetailExtensionFieldIndex.JdeUpdatedOn, true); }
			set	{ SetValue((int)JsaJobDetailExtensionFieldIndex.JdeUpdatedOn, value); }
		}

		/// <summary> The JdeVesselId property of the Entity JsaJobDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JSA_JOB_DETAIL_EXTENSION"."JDE_VESSEL_ID"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String JdeVesselId
		{
			get { return (System.String)GetValue((int)JsaJobDetailExtensionFieldIndex.JdeVesselId, true); }
			set	{ SetValue((int)JsaJobDetailExtensionFieldIndex.JdeVesselId, value); }
		}

		/// <summary> The JjdId property of the Entity JsaJobDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JSA_JOB_DETAIL_EXTENSION"."JJD_ID"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.String JjdId
		{
			get { return (System.String)GetValue((int)JsaJobDetailExtensionFieldIndex.JjdId, true); }
			set	{ SetValue((int)JsaJobDetailExtensionFieldIndex.JjdId, value); }
		}

		/// <summary> The LnpId property of the Entity JsaJobDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JSA_JOB_DETAIL_EXTENSION"."LNP_ID"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String LnpId
		{
			get { return (System.String)GetValue((int)JsaJobDetailExtensionFieldIndex.LnpId, true); }
			set	{ SetValue((int)JsaJobDetailExtensionFieldIndex.LnpId, value); }
		}

		/// <summary> The Rowguid property of the Entity JsaJobDetailExtension<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JSA_JOB_DETAIL_EXTENSION"."ROWGUID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)JsaJobDetailExtensionFieldIndex.Rowguid, true); }
			set	{ SetValue((int)JsaJobDetailExtensionFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'JsaJobDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[Browsable(false)]
		public virtual JsaJobDetailEntity JsaJobDetail
		{
			get { return _jsaJobDetail; }
			set
			{
				// During deserialisation the sync is set up directly, because the navigator helper
				// would also alter the parent's collection, which is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncJsaJobDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "JsaJobDetailExtensions", "JsaJobDetail", _jsaJobDetail, true); 
				}
			}
		}

		#region Included Code

		#endregion


		#endregion


		#region Custom EntityCode

		#region Included Code


		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailExtensionEntity; }
		}
		#endregion

		#region Included Code

		#endregion
		#region Included Code
		#endregion
		#endregion


		#region Additional Constructors

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		#endregion

		#region Additional Functions
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitializedAdditionalFunctionality
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion

		#region Included code

		#endregion

		#region Included Code
		// __LLBLGENPRO_USER_CODE_REGION_START EvraToEntityAdditionalCode

        #region Validation

        /// <summary>
        /// Exposes the Data Error Info Errors to ViewModels.
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Raising PropertyChanged with the field name lets bound views re-read the error for
            // that field.
            SetEntityFieldError(fieldname, result, false);

            OnPropertyChanged(fieldname);
        }

        #endregion

        #region Validation

        public event EventHandler ValidationChanged;

        /// <summary>
        /// ValidationChanged is raised only when the value actually flips, so repeated validation
        /// with the same result stays quiet.
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// The rules dictionary starts empty. With no rules and no stored errors, this returns
        /// true.
        /// </summary>
        public bool ValidateThis()
        {
            // validate all fields
            foreach (var vrule in _validationRules)
            {
                // Each rule returns null or an empty string when the field is fine. Any other text
                // becomes that field's error. A rule that passes does not clear an older error on
                // the same key.
                string validationResult = vrule.Value();

                if (!string.IsNullOrEmpty(validationResult))
                {
                    SetEntityFieldError(vrule.Key, validationResult, false);
                    
                    OnPropertyChanged(vrule.Key);
                }
            }

            // Validity is judged from all recorded field errors, not just those set by this pass.
            // An error set earlier, for example through SetRelatedEntityFieldError, still makes
            // the entity invalid until it is cleared.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0 ;

            return IsValidEntity;
        }

        #endregion //Validation

        #region Audit Fields

        /// <summary>
        /// Stamps audit fields by field-name suffix, so any field ending in CreatedBy, CreatedOn,
        /// UpdatedBy or UpdatedOn is touched.
        /// </summary>
        private void SetAuditFields()
        {
            var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (var field in Fields.GetFieldNames())
            {
                // Created fields are written only while the entity is new, so later saves keep the
                // original creator and time. Updated fields are rewritten on every save.
                if (IsNew) // set once
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the By field unchanged. On a new entity it then
                        // stays unset, even though the column is not nullable. The On fields take
                        // DateTime.Now, which is local time, not UTC.
                        if (userService.GetCurrentUser().UserId != null)
                            Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                    if (field.EndsWith("CreatedOn"))
                    {
                        Fields[field].CurrentValue = DateTime.Now;
                    }
                }
                if (field.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                        Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
                }
                if (field.EndsWith("UpdatedOn"))
                {
                    Fields[field].CurrentValue = DateTime.Now;
                }
            }

        }

        /// <summary>
        /// When true, a save does not stamp audit fields. The caller must then set them, or keep
        /// existing values.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        #endregion //Audit 

        /// <summary>
        /// Runs on every save, in a fixed order: base hook, then audit stamping, then validation,
        /// then key generation. Audit stamping comes before validation so that rules checking the
        /// audit fields see the values about to be written. Key generation comes last so that no
        /// identifier is taken for a record that fails validation.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Audit stamping and validation each run their own lookups through the global service
            // locator. This requires that IContextUserService and IPrimaryKeyGenerator are
            // registered before any save happens.
            if (!ByPassAutoAuditing)
                SetAuditFields();

            // Any field error blocks the save by throwing. The message joins every recorded field
            // error, each on its own line. The entity is attached to the exception so callers can
            // inspect it.
            if (!ValidateThis())
            {
                StringBuilder validationErrors = new StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        validationErrors.Append(Environment.NewLine);
                        validationErrors.Append(error.Value);
                    }
                }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + validationErrors.ToString(), this);
            }

            // Generate new Identifier if needed
            if (IsNew)
            {
				// A new identifier is generated only when all of these hold: the entity is new,
				// the key has exactly one field, that field is a string, the field is still null,
				// and the generator accepts this entity. A key set by the caller, for example
				// through the string constructor, is never overwritten.
				if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
						if (((IEntityFieldCore)PrimaryKeyFields[0]).CurrentValue == null)
                        {
							IPrimaryKeyGenerator primaryKeyGenerator  = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// When the generator rejects the entity, the key stays null and the
							// save goes ahead without a generated identifier.
							if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
                    		    string newIdentifier = primaryKeyGenerator.GeneratePrimaryKey(this);

								 ((IEntityFieldCore)PrimaryKeyFields[0]).CurrentValue = newIdentifier;
							}
					 	}
                    }
                }
            }
        }

        public static class MemberNames
        {
            public static readonly string JsaJobDetail = "JsaJobDetail";
        }
        #endregion

        // __LLBLGENPRO_USER_CODE_REGION_END
    }
}
