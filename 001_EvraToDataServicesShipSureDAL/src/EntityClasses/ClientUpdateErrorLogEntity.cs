namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ClientUpdateErrorLog'.<br/><br/></summary>
	[System.Serializable]
	public class ClientUpdateErrorLogEntity : CommonEntityBase	{
		private VesClientUpdateReleaseEntity _vesClientUpdateRelease;

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		
		
		private bool _isValid;


		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static ClientUpdateErrorLogEntity()
		{
			// Every field name gets an empty property dictionary, once per type. The dictionaries
			// are shared by all instances.
			SetupCustomPropertyHashtables();
		}

		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules =
			new System.Collections.Generic.Dictionary<string, System.Func<string>>();


		/// <summary> CTor</summary>
		public ClientUpdateErrorLogEntity():base("ClientUpdateErrorLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ClientUpdateErrorLogEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("ClientUpdateErrorLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ClientUpdateErrorLogEntity</param>
		public ClientUpdateErrorLogEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("ClientUpdateErrorLogEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="cuelId">PK value for ClientUpdateErrorLog which data should be fetched into this ClientUpdateErrorLog object</param>
		public ClientUpdateErrorLogEntity(System.String cuelId):base("ClientUpdateErrorLogEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is assigned. The row is not fetched here, so the other fields stay at
			// their empty values until an adapter fetches them.
			CuelId = cuelId;
		}

		/// <summary> CTor</summary>
		/// <param name="cuelId">PK value for ClientUpdateErrorLog which data should be fetched into this ClientUpdateErrorLog object</param>
		/// <param name="validator">The custom validator object for this ClientUpdateErrorLogEntity</param>
		public ClientUpdateErrorLogEntity(System.String cuelId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("ClientUpdateErrorLogEntity")
		{
			InitClassEmpty(validator, null);
			CuelId = cuelId;
		}

	    /// <summary>Private CTor for deserialization</summary>
	    /// <param name="info"></param>
	    /// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected ClientUpdateErrorLogEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// This field initializer does not run on the deserialization path, so the dictionary
			// is created here to keep ValidateThis from failing on null.
			_validationRules =
				new System.Collections.Generic.Dictionary<string, System.Func<string>>();

			// In Fast mode the related release entity is not read from the stream here, and
			// FixupDeserialization is skipped. This mirrors GetObjectData, which writes the field
			// only outside Fast mode.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_vesClientUpdateRelease = (VesClientUpdateReleaseEntity)info.GetValue("_vesClientUpdateRelease", typeof(VesClientUpdateReleaseEntity));
				if(_vesClientUpdateRelease!=null)
				{
					// The AfterSave handler is attached again because event handlers are not
					// serialized.
					_vesClientUpdateRelease.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">Index of the field which value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ClientUpdateErrorLogFieldIndex)fieldIndex)
			{
				case ClientUpdateErrorLogFieldIndex.VcurId:
					// A direct change to VcurId detaches the loaded release, because it no longer
					// matches the key. The FK value just set is kept (resetFKFields is false).
					DesetupSyncVesClientUpdateRelease(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}




		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity property.</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "VesClientUpdateRelease":
					VesClientUpdateRelease = (VesClientUpdateReleaseEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations to the specified related property.</summary>
		/// <param name="fieldName">Name of the relation to retrieve.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations to the specified related property.</summary>
		/// <param name="fieldName">Name of the property.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "VesClientUpdateRelease":
					// Unknown field names return an empty collection rather than throwing.
					toReturn.Add(Relations.VesClientUpdateReleaseEntityUsingVcurId);
					break;
				default:
					break;
			}

			return toReturn;
		}

		/// <summary>Checks whether the one-way relationships for the property specified can be followed.</summary>
		/// <remarks>Can be overriden in derived classes.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;

			switch(propertyName)
			{
				default:
					break;
			}

			// No one-way relations are declared, so the count is always zero and the base class
			// decides.
			if(numberOfOneWayRelations > 0)
			{
				return true;
			}

			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="entity">Entity to set as the related entity property.</param>
		/// <param name="fieldName">Name of the property.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesClientUpdateRelease":
					SetupSyncVesClientUpdateRelease(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="entity">Entity to unset as the related entity property.</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VesClientUpdateRelease":
					// When the related side removes this entity, VcurId is reset as well, so the
					// FK does not point at a release that is no longer attached.
					DesetupSyncVesClientUpdateRelease(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These
		/// entities have to be persisted after this entity. </summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a collection of related entities referencing this entity which are depending on this entity (this entity is the FK side of their PK fields). These
		/// entities have to be persisted before this entity.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referencing this entity</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// The release is the PK side of VcurId, so it must be saved before this row. That
			// order lets the FK value be synced from it first.
			if(_vesClientUpdateRelease!=null)
			{
				toReturn.Add(_vesClientUpdateRelease);
			}

			return toReturn;
		}



		/// <summary>Gets a collection of related entities referencing this entity via a relation other than a depending or dependent relation.
		/// These entities are not saved with this entity, and also not the other way around, hence 'independent.'</summary>
		/// <returns>Collection with 0 or more IEntity objects, referencing this entity </returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes a null release, so the related graph is
				// not carried along with a deleted row.
				info.AddValue("_vesClientUpdateRelease", (!this.MarkedForDeletion?_vesClientUpdateRelease:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the ClientUpdateErrorLogEntity.</summary>
		/// <returns>A list of all relations of the entity.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ClientUpdateErrorLogRelations().GetAllRelations();
		}

		/// <summary>Returns a new predicate bucket which contains the filter to fetch the related entity of type 'VesClientUpdateRelease' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesClientUpdateRelease()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The filter uses the current VcurId value. A null VcurId yields a filter that
			// compares against null.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesClientUpdateReleaseFields.VcurId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VcurId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ClientUpdateErrorLogEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("VesClientUpdateRelease", _vesClientUpdateRelease);
			return toReturn;
		}
	
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CuelId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Error", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IpAddress", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("User", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcurId", fieldHashtable);
		}

		/// <summary>Desetups the sync logic for member _vesClientUpdateRelease</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesClientUpdateRelease(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesClientUpdateRelease, new System.ComponentModel.PropertyChangedEventHandler( OnVesClientUpdateReleasePropertyChanged ), "VesClientUpdateRelease", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticClientUpdateErrorLogRelations.VesClientUpdateReleaseEntityUsingVcurIdStatic, true, signalRelatedEntity, "ClientUpdateErrorLogs", resetFKFields, new int[] { (int)ClientUpdateErrorLogFieldIndex.VcurId } );		
			// The field is cleared only after the base call, which still needs the old instance to
			// unhook its property-changed handler.
			_vesClientUpdateRelease = null;
		}

		/// <summary>setups the sync logic for member _vesClientUpdateRelease</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesClientUpdateRelease(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing. A different instance first unhooks the
			// old one and resets the FK fields, then hooks the new one.
			if(_vesClientUpdateRelease!=relatedEntity)
			{		
				DesetupSyncVesClientUpdateRelease(true, true);
				_vesClientUpdateRelease = (VesClientUpdateReleaseEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesClientUpdateRelease, new System.ComponentModel.PropertyChangedEventHandler( OnVesClientUpdateReleasePropertyChanged ), "VesClientUpdateRelease", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticClientUpdateErrorLogRelations.VesClientUpdateReleaseEntityUsingVcurIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from a related entity via a Sync action (so: only for members of this class which are related to synced FK fields)</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">The eventargs to the event, containing the propertyname</param>
		private void OnVesClientUpdateReleasePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Initializes this class with the Empty values.</summary>
		/// <param name="fields">Fields collection to use. If null, the Empty fields are created</param>
		/// <param name="validator">The validator to use, already instantiated</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are supplied, a fresh empty set is created. Validator is assigned
			// after Fields, and dependency injection runs only after both are set.
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();


			OnInitialized();
		}
		

		/// <summary>Gets the relations factory class instance used for creating IEntityRelation instances. Intended for ORM Designer internal use only.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.ClientUpdateErrorLogRelations Relations
		{
			// A new relations instance is returned on each call.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ClientUpdateErrorLogRelations(); }
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Returns a prefetch path element which contains all the related entities available through the relations. Used for entities with no
		/// collections possible</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesClientUpdateRelease
		{
			// Indexing with [0] assumes GetRelationsForField returns the single VcurId relation
			// for this name.
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesClientUpdateReleaseEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesClientUpdateRelease")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ClientUpdateErrorLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesClientUpdateReleaseEntity, 0, null, null, null, null, "VesClientUpdateRelease", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>The CustomProperties for this entity type</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ClientUpdateErrorLogEntity.CustomProperties;}
		}

		/// <summary>Gets the field custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the field custom properties for the entity of this type.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>	FieldsCustomPropertiesOfType
		{
			get { return ClientUpdateErrorLogEntity.FieldsCustomProperties; }
		}
		
		/// <summary>The CreatedBy property of the Entity ClientUpdateErrorLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ClientUpdateErrorLog"."CreatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30.<br/></remarks>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)ClientUpdateErrorLogFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)ClientUpdateErrorLogFieldIndex.CreatedBy, value);}
		}

		/// <summary>The CreatedOn property of the Entity ClientUpdateErrorLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ClientUpdateErrorLog"."CreatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/></remarks>
		public virtual System.Nullable<System.DateTime> CreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ClientUpdateErrorLogFieldIndex.CreatedOn, false); }
			set	{ SetValue((int)ClientUpdateErrorLogFieldIndex.CreatedOn, value);}
		}
		
		/// <summary>The CuelId property of the Entity ClientUpdateErrorLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ClientUpdateErrorLog"."CuelId".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String CuelId
		{
			get { return (System.String)GetValue((int)ClientUpdateErrorLogFieldIndex.CuelId, true); }
			set	{ SetValue((int)ClientUpdateErrorLogFieldIndex.CuelId, value);}
		}

		/// <summary>The Error property of the Entity ClientUpdateErrorLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ClientUpdateErrorLog"."Error".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2000.<br/></remarks>
		public virtual System.String Error
		{
			get { return (System.String)GetValue((int)ClientUpdateErrorLogFieldIndex.Error, true); }
			set	{ SetValue((int)ClientUpdateErrorLogFieldIndex.Error, value);}
		}

		/// <summary>The IpAddress property of the Entity ClientUpdateErrorLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ClientUpdateErrorLog"."IpAddress".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/></remarks>
		public virtual System.String IpAddress
		{
			get { return (System.String)GetValue((int)ClientUpdateErrorLogFieldIndex.IpAddress, true); }
			set	{ SetValue((int)ClientUpdateErrorLogFieldIndex.IpAddress, value);}
		}

		/// <summary>The IsDeleted property of the Entity ClientUpdateErrorLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ClientUpdateErrorLog"."IsDeleted".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/></remarks>
		public virtual System.Boolean IsDeleted
		{
			get { return (System.Boolean)GetValue((int)ClientUpdateErrorLogFieldIndex.IsDeleted, true); }
			set	{ SetValue((int)ClientUpdateErrorLogFieldIndex.IsDeleted, value);}
		}

		/// <summary>The Rowguid property of the Entity ClientUpdateErrorLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ClientUpdateErrorLog"."Rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ClientUpdateErrorLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ClientUpdateErrorLogFieldIndex.Rowguid, value);}
		}

		/// <summary>The SitId property of the Entity ClientUpdateErrorLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ClientUpdateErrorLog"."SitId".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/></remarks>
		public virtual System.String SitId
		{
			get { return (System.String)GetValue((int)ClientUpdateErrorLogFieldIndex.SitId, true); }
			set	{ SetValue((int)ClientUpdateErrorLogFieldIndex.SitId, value);}
		}

		/// <summary>The UpdatedBy property of the Entity ClientUpdateErrorLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ClientUpdateErrorLog"."UpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/></remarks>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)ClientUpdateErrorLogFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)ClientUpdateErrorLogFieldIndex.UpdatedBy, value);}
		}

		/// <summary>The UpdatedOn property of the Entity ClientUpdateErrorLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ClientUpdateErrorLog"."UpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/></remarks>
		public virtual System.Nullable<System.DateTime> UpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ClientUpdateErrorLogFieldIndex.UpdatedOn, false); }
			set	{ SetValue((int)ClientUpdateErrorLogFieldIndex.UpdatedOn, value);}
		}

		/// <summary>The User property of the Entity ClientUpdateErrorLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ClientUpdateErrorLog"."User".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/></remarks>
		public virtual System.String User
		{
			get { return (System.String)GetValue((int)ClientUpdateErrorLogFieldIndex.User, true); }
			set	{ SetValue((int)ClientUpdateErrorLogFieldIndex.User, value);}
		}

		/// <summary>The VcurId property of the Entity ClientUpdateErrorLog<br/><br/></summary>
		/// <summary>Mapped on  table field: "ClientUpdateErrorLog"."VcurId".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</summary>
		public virtual System.String VcurId
		{
			get { return (System.String)GetValue((int)ClientUpdateErrorLogFieldIndex.VcurId, true); }
			set	{ SetValue((int)ClientUpdateErrorLogFieldIndex.VcurId, value);}
		}
		
		/// <summary>Gets / sets related entity of type 'VesClientUpdateReleaseEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// Class Hierarchy Info: This entity is at the bottom of the hierarchy and doesn't have subtypes, so all fields of this entity are stored in the table related 
		/// to this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesClientUpdateReleaseEntity VesClientUpdateRelease
		{
			get { return _vesClientUpdateRelease;}
			set	
			{
				// During deserialization the sync is set up directly. Outside deserialization the
				// navigator setter also updates the release's "ClientUpdateErrorLogs" side and the
				// VcurId FK field.
				if(IsDeserializing)
				{
					SetupSyncVesClientUpdateRelease(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ClientUpdateErrorLogs", "VesClientUpdateRelease", _vesClientUpdateRelease, true); 
				}
			}
		}
		
		/// <summary>Returns the value of the hierarchy type column constant of what this entity represents. If the entity doesn't represent an inheritance hierarchy,
		/// 'HierarchyType.Undefined' is returned.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType enum value for the entity represented by this object instance. This method doesn't return a value for a specific
		/// instance of this entity class. If this object represents an entity in an inheritance hierarchy, a specific enum value can be returned which represents
		/// the entity in the database related to the object of this class. It is meant for framework usage and not for library users.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ClientUpdateErrorLogEntity;}
		}
		
				
				
		/// <summary>Initializes any property which has to be initialized, called by Entity Framework after the 'normal' .NET constructor has been executed.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		#region Custom Methods
		/// <summary>
		/// occurs when any property related to entity validation is changed
		/// </summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>
		/// indicates whether the entity is valid or not
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event is raised only when the value actually changes, so repeated
				// validations with the same outcome raise nothing.
				if (_isValid == value)
				{
					return;
				}

				_isValid = value;

				if (ValidationChanged != null)
				{
					ValidationChanged(this, System.EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// validates the entity
		/// </summary>
		public bool ValidateThis()
		{
			// Each key is a field name and each value returns an error message. The same key is
			// used to store the error and to raise the change notification.
			foreach (var pair in _validationRules)
			{
				var err = pair.Value();

				// A null or empty result means the rule passed. Passing rules do not clear a field
				// error that is already stored.
				if (string.IsNullOrEmpty(err))
				{
					continue;
				}

				// The third argument is false, as in SetRelatedEntityFieldError. The
				// property-changed notification that follows lets bound views show the new error.
				this.SetEntityFieldError(pair.Key, err, false);
				OnPropertyChanged(pair.Key);
			}

			// The result reflects every error stored on the entity, not only those found by this
			// run. An error set earlier through SetRelatedEntityFieldError still makes the entity
			// invalid. A null errors dictionary counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null ||
											DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// sets the MyEvraTo audit fields for the update/insert
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved on every save, so a service locator must be configured
			// before any save that does not bypass auditing.
			var contextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var efName in Fields.GetFieldNames())
			{
				// Created fields are stamped only while the entity is new. Updated fields are
				// stamped on every save, inserts included.
				if (this.IsNew)
				{
					 // Names are matched by suffix, so any field whose name ends in CreatedBy,
					 // CreatedOn, UpdatedBy or UpdatedOn is stamped.
					 if (efName.EndsWith("CreatedBy"))
						{
							// When the current user has no id, the existing CreatedBy or UpdatedBy
							// value is kept rather than being overwritten with null.
							if (contextService.GetCurrentUser().UserId != null)
							{
								Fields[efName].CurrentValue = contextService.GetCurrentUser().UserId;
							}
						}

					if (efName.EndsWith("CreatedOn"))
						{
							// Local server time is used, not UTC.
							Fields[efName].CurrentValue = System.DateTime.Now;
						}
				}

				if (efName.EndsWith("UpdatedBy"))
					{
						if (contextService.GetCurrentUser().UserId != null)
						{
							Fields[efName].CurrentValue = contextService.GetCurrentUser().UserId;
						}
					}

				if (efName.EndsWith("UpdatedOn"))
					{
						Fields[efName].CurrentValue = System.DateTime.Now;
					}
			}
		}

		/// <summary>
		/// indicates whether to autopopulate the audit trails fields
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// called before entity is saved
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing leaves the audit fields as the caller set them.
			// Validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are filled, so rules that read CreatedBy,
			// UpdatedOn and the other audit fields see the values that will be written.
			var isValid = ValidateThis();

			if (!isValid)
			{
				var sb = new System.Text.StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var pair in DataErrorInfoErrorsPerField)
					{
						sb.Append(System.Environment.NewLine);
						sb.Append(pair.Value);
					}
				}

				// Throwing here aborts the save before anything is written. The message lists each
				// field error on its own line, in the order the errors dictionary enumerates them.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
						System.Environment.NewLine + sb, this);
			}

			// A key is generated only for a new entity with exactly one string primary key whose
			// value is still null. An empty string is not null, so it is kept as the key.
			// Composite or non-string keys are left for the caller to fill.
			if (this.IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides whether this entity follows the standard
							// identifier scheme. If it does not, the key stays null and the save
							// goes ahead without a key value.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{ 
								var result = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = result;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Stores an error under the given field name and raises change notification. ValidateThis
		/// later treats the entity as invalid while the error remains.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		/// <summary>Models the structure of the expressions that can be used on the properties of the type of this object. For every property a static member is available in type-safe variant and string variant.
		/// Additionally for every NavigatorType a static member is available to produce related field objects to be used in predicate expressions.</summary>
		public static class MemberNames
		{
			/// <summary>Member name VesClientUpdateRelease</summary>
			public static readonly string VesClientUpdateRelease = "VesClientUpdateRelease";
		}
	}
}
