namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ApplicationVersionHistory'.<br/><br/></summary>
	[global::System.Serializable]
	public partial class ApplicationVersionHistoryEntity : CommonEntityBase
	{
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static ApplicationVersionHistoryEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="ApplicationVersionHistoryEntity"/> class.</summary>
		public ApplicationVersionHistoryEntity():base("ApplicationVersionHistoryEntity")
		{
			// Every constructor goes through InitClassEmpty so that Fields, Validator and the
			// member setup are in place before any property is read or written.
			InitClassEmpty(null, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="ApplicationVersionHistoryEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApplicationVersionHistoryEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("ApplicationVersionHistoryEntity")
		{
			// A null fields object is replaced by a freshly created field set inside
			// InitClassEmpty, so passing null here is the same as the parameterless constructor.
			InitClassEmpty(null, fields);
		}
				
		/// <summary>Initializes a new instance of the <see cref="ApplicationVersionHistoryEntity"/> class using a <see cref="global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator"/>.</summary>
		/// <param name="validator">The custom validator object for this ApplicationVersionHistoryEntity</param>
		public ApplicationVersionHistoryEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("ApplicationVersionHistoryEntity")
		{
			InitClassEmpty(validator, null);
		}	

		/// <summary>Initializes a new instance of the <see cref="ApplicationVersionHistoryEntity"/> class.</summary>
		/// <param name="versionId">PK value for ApplicationVersionHistory which data should be fetched into this ApplicationVersionHistory object</param>
		public ApplicationVersionHistoryEntity(System.String versionId):base("ApplicationVersionHistoryEntity")
		{
			// Fields must exist before VersionId is assigned, because the property setter writes
			// through SetValue into the field set that InitClassEmpty creates.
			InitClassEmpty(null, null);
			// Only the primary key value is stored here; the entity is still new and holds no
			// fetched data until an adapter fills it.
			this.VersionId = versionId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="ApplicationVersionHistoryEntity"/> class.</summary>
		/// <param name="versionId">PK value for ApplicationVersionHistory which data should be fetched into this ApplicationVersionHistory object</param>
		/// <param name="validator">The custom validator object for this ApplicationVersionHistoryEntity</param>
		public ApplicationVersionHistoryEntity(System.String versionId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("ApplicationVersionHistoryEntity")
		{
			// The validator is attached before VersionId is set, so the key assignment is already
			// seen by that validator.
			InitClassEmpty(validator, null);
			this.VersionId = versionId;
		}
				
		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected ApplicationVersionHistoryEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// With optimized serialization the base class restores the fields itself; only the
			// non-optimized path needs the field info provider to rebuild field metadata after
			// deserialization.
			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Optimized)
			{
				base.FixupDeserialization(HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs checks whether a property needs a related entity to remain in the object graph and if so, will
		/// update the property to ensure it gets synched back into the graph. </summary>
		/// <param name="propertyName">The name of the property to perform the check for</param>
		/// <param name="entity">The entity to link to</param>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			// This entity has no related-entity properties, so every name falls through to the
			// partial hook OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets all relations of this entity, which are of the type 'many-to-one'</summary>
		/// <returns>A list with <see cref="IRelation"/> implementations, which represent the many-to-one relations this entity has</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// The instance override only forwards to the static lookup so the base class and
			// static callers share one result.
			return ApplicationVersionHistoryEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets all relations of this entity, which are of the type 'many-to-one'</summary>
		/// <returns>A list with <see cref="IRelation"/> implementations, which represent the many-to-one relations this entity has</returns>
		internal new static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// No field of this entity maps onto a relation, so the returned collection is always
			// empty, whatever the field name, including null.
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Returns true if the passed in propertyname is the name of a Property of this class which represents a RelatedEntity. This means
		/// that the value of the property represents the value of a foreign key field in the database represented by this entity and the property is
		/// the related part of that relation. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>
		///   <br />
		/// </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The count stays zero because there are no one-way relations here; for a null name
			// the answer therefore comes from the base class alone.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the specified value. Used by the base class, Specific type instead.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which is to be set</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			// There are no relation fields, so setting a related entity does nothing for any field
			// name.
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the specified value. Used by the base class, Specific type instead.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which is to be set</param>
		/// <param name="signalRelatedEntityManyToOne">If the related entity should be informed</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Likewise unsetting is a no-op; signalRelatedEntityManyToOne has no effect in this
			// class.
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets an array of all entity relation objects which express a relationship to dependent entities, i.e. related entities using referential
		/// integrity constraints.</summary>
		/// <returns>Array with IEntityRelation objects.</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>GetDependingRelatedEntities()
		{
			// No entity depends on this one, so a new empty list is returned on every call and
			// callers may change it freely.
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}		

		/// <summary>Gets an array of all entity relation objects which express a relationship to dependent entities, i.e. related entities using referential
		/// integrity constraints.</summary>
		/// <returns>Array with IEntityRelation objects.</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>GetDependentRelatedEntities()
		{
			// This entity depends on no other entity, so the list is always empty.
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}	

		/// <summary>Gets an array of the names of all properties in this object that are or may be a database foreign key</summary>
		/// <returns>Array with property names.</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>GetMemberEntityCollections()
		{
			// There are no member entity collections, which is why the queue overrides below only
			// defer to the base class.
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// Custom serialized state is only written on the non-optimized path, matching the
			// deserialization constructor, which only fixes up on that path.
			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Optimized)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// The base call must always run, on both paths, because it writes the field data
			// itself.
			base.GetObjectData(info, context);
		}		

		/// <summary>Gets the relations of this entity with a particular entity</summary>
		/// <returns>the relationship of the ApplicationVersionHistoryEntity with the passed in entity Type</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on each call; it holds no state between calls.
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApplicationVersionHistoryRelations().GetAllRelations();
		}
	
		/// <summary>Creates the entity factory</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache, so repeated calls return the same factory
			// instance for this type.
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApplicationVersionHistoryEntityFactory));
		}
		
		/// <summary>Adds the member entity collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from queue member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has the member entity collections that themselves have entities.</summary>
		/// <returns>true if this entity has the member entity collections that themselves have entities; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// With no member collections of its own, the result is exactly what the base class
			// reports.
			bool toReturn = false;
			toReturn |= base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related data.</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the user region and OnInitClassMembersComplete, so
			// injected members are available to both.
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}
				
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once from the static constructor; both dictionaries are shared by every
			// instance of this type.
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			// Each mapped field gets its own empty dictionary; one must exist for every field
			// name, because the keys here must match the property names below.
			_fieldsCustomProperties.Add("ClientUpdatePath", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientUpdateReceivedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsClientUpdateReadyToInstall", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsServerUpdateReadyToInstall", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Param1", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReleasedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ServerUpdatePath", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ServerUpdateReceivedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdateDescription", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatePathOnHub", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpgradeToVersion", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			// Adding a field name twice would make Dictionary.Add throw inside the static
			// constructor and leave the type unusable.
			_fieldsCustomProperties.Add("VersionId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VersionNumber", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ApplicationVersionHistoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Order matters: fields, then validator, then members, so OnInitialized sees a fully
			// built entity.
			OnInitializing();
			// Caller-supplied fields are used as given, not copied; only a null value causes a new
			// field set to be created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END


			OnInitialized();
		}

		#region Class Property Declarations



		/// <summary>Returns a new IRelationPredicateBucket object which contains all relations of this entity and with which related data can be fetched (hierarchically).</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApplicationVersionHistoryRelations Relations
		{
			// A new relations object is returned on every access.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApplicationVersionHistoryRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			// This dictionary is shared and mutable; a change made through it applies to all
			// instances.
			get { return _customProperties;}
		}
		
		/// <summary>The custom properties for this entity instance. Is the same collection as the CustomProperties collection if this entity doesn't have field specific custom properties (so CustomProperties).</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			// The instance view returns the same shared dictionary as the static property.
			get { return ApplicationVersionHistoryEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>The custom properties for the fields of this entity type. The returned collection isn't field specific, so contains the same collection you get when you call CustomProperties</summary>
		/// <remarks>Only useful in entity fetches, when the fetch returns an entity collection holding different entity types.</remarks>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ApplicationVersionHistoryEntity.FieldsCustomProperties;}
		}

		/// <summary>The ClientUpdatePath property of the Entity ApplicationVersionHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApplicationVersionHistory.ClientUpdatePath"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 512<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable</remarks>
		public virtual System.String ClientUpdatePath
		{
			// Reading a string field passes true to GetValue, while the nullable value-type fields
			// below pass false.
			get { return (System.String)GetValue((int)ApplicationVersionHistoryFieldIndex.ClientUpdatePath, true);}
			set	{ SetValue((int)ApplicationVersionHistoryFieldIndex.ClientUpdatePath, value);}
		}

		/// <summary>The ClientUpdateReceivedOn property of the Entity ApplicationVersionHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApplicationVersionHistory.ClientUpdateReceivedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable</remarks>
		public virtual System.Nullable<System.DateTime> ClientUpdateReceivedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ApplicationVersionHistoryFieldIndex.ClientUpdateReceivedOn, false);}
			set	{ SetValue((int)ApplicationVersionHistoryFieldIndex.ClientUpdateReceivedOn, value);}
		}

		/// <summary>The IsClientUpdateReadyToInstall property of the Entity ApplicationVersionHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApplicationVersionHistory.IsClientUpdateReadyToInstall"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable</remarks>
		public virtual System.Nullable<System.Boolean> IsClientUpdateReadyToInstall
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ApplicationVersionHistoryFieldIndex.IsClientUpdateReadyToInstall, false);}
			set	{ SetValue((int)ApplicationVersionHistoryFieldIndex.IsClientUpdateReadyToInstall, value);}
		}

		/// <summary>The IsServerUpdateReadyToInstall property of the Entity ApplicationVersionHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApplicationVersionHistory.IsServerUpdateReadyToInstall"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable</remarks>
		public virtual System.Nullable<System.Boolean> IsServerUpdateReadyToInstall
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ApplicationVersionHistoryFieldIndex.IsServerUpdateReadyToInstall, false);}
			set	{ SetValue((int)ApplicationVersionHistoryFieldIndex.IsServerUpdateReadyToInstall, value);}
		}

		/// <summary>The Param1 property of the Entity ApplicationVersionHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApplicationVersionHistory.Param1"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 512<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable</remarks>
		public virtual System.String Param1
		{
			get { return (System.String)GetValue((int)ApplicationVersionHistoryFieldIndex.Param1, true);}
			set	{ SetValue((int)ApplicationVersionHistoryFieldIndex.Param1, value);}
		}

		/// <summary>The ReleasedOn property of the Entity ApplicationVersionHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApplicationVersionHistory.ReleasedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable</remarks>
		public virtual System.DateTime ReleasedOn
		{
			// This column is not nullable, so the cast to DateTime needs a stored value; reading
			// it while the field holds null fails.
			get { return (System.DateTime)GetValue((int)ApplicationVersionHistoryFieldIndex.ReleasedOn, true);}
			set	{ SetValue((int)ApplicationVersionHistoryFieldIndex.ReleasedOn, value);}
		}

		/// <summary>The Rowguid property of the Entity ApplicationVersionHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApplicationVersionHistory.rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable</remarks>
		public virtual System.Guid Rowguid
		{
			// Also not nullable; the same cast rule applies as for ReleasedOn.
			get { return (System.Guid)GetValue((int)ApplicationVersionHistoryFieldIndex.Rowguid, true);}
			set	{ SetValue((int)ApplicationVersionHistoryFieldIndex.Rowguid, value);}
		}

		/// <summary>The ServerUpdatePath property of the Entity ApplicationVersionHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApplicationVersionHistory.ServerUpdatePath"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 512<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable</remarks>
		public virtual System.String ServerUpdatePath
		{
			get { return (System.String)GetValue((int)ApplicationVersionHistoryFieldIndex.ServerUpdatePath, true);}
			set	{ SetValue((int)ApplicationVersionHistoryFieldIndex.ServerUpdatePath, value);}
		}

		/// <summary>The ServerUpdateReceivedOn property of the Entity ApplicationVersionHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApplicationVersionHistory.ServerUpdateReceivedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable</remarks>
		public virtual System.Nullable<System.DateTime> ServerUpdateReceivedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ApplicationVersionHistoryFieldIndex.ServerUpdateReceivedOn, false);}
			set	{ SetValue((int)ApplicationVersionHistoryFieldIndex.ServerUpdateReceivedOn, value);}
		}

		/// <summary>The UpdateDescription property of the Entity ApplicationVersionHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApplicationVersionHistory.UpdateDescription"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 512<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable</remarks>
		public virtual System.String UpdateDescription
		{
			get { return (System.String)GetValue((int)ApplicationVersionHistoryFieldIndex.UpdateDescription, true);}
			set	{ SetValue((int)ApplicationVersionHistoryFieldIndex.UpdateDescription, value);}
		}

		/// <summary>The UpdatePathOnHub property of the Entity ApplicationVersionHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApplicationVersionHistory.UpdatePathOnHub"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 512<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable</remarks>
		public virtual System.String UpdatePathOnHub
		{
			get { return (System.String)GetValue((int)ApplicationVersionHistoryFieldIndex.UpdatePathOnHub, true);}
			set	{ SetValue((int)ApplicationVersionHistoryFieldIndex.UpdatePathOnHub, value);}
		}

		/// <summary>The UpgradeToVersion property of the Entity ApplicationVersionHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApplicationVersionHistory.UpgradeToVersion"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable</remarks>
		public virtual System.String UpgradeToVersion
		{
			// The column is limited to 15 characters, and it may not be null.
			get { return (System.String)GetValue((int)ApplicationVersionHistoryFieldIndex.UpgradeToVersion, true);}
			set	{ SetValue((int)ApplicationVersionHistoryFieldIndex.UpgradeToVersion, value);}
		}

		/// <summary>The VersionId property of the Entity ApplicationVersionHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApplicationVersionHistory.VersionId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable</remarks>
		public virtual System.String VersionId
		{
			// VersionId is the single string key, limited to 15 characters; when it is still null
			// on a new entity, a key may be generated before saving.
			get { return (System.String)GetValue((int)ApplicationVersionHistoryFieldIndex.VersionId, true);}
			set	{ SetValue((int)ApplicationVersionHistoryFieldIndex.VersionId, value);}
		}

		/// <summary>The VersionNumber property of the Entity ApplicationVersionHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApplicationVersionHistory.VersionNumber"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable</remarks>
		public virtual System.String VersionNumber
		{
			// The column is limited to 15 characters, and it may not be null.
			get { return (System.String)GetValue((int)ApplicationVersionHistoryFieldIndex.VersionNumber, true);}
			set	{ SetValue((int)ApplicationVersionHistoryFieldIndex.VersionNumber, value);}
		}




		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// This entity is in no inheritance hierarchy, so it is never a subtype either.
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		/// <summary>Gets whether this entity is a subtype or not</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApplicationVersionHistoryEntity; }
		}

		#endregion

		#region Custom Entity code
		

		/// <inheritdocs />
		protected override void OnInitialized()
		{
			// The base call must come first so that base initialization is done before any code in
			// the user region runs.
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized

			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion Custom Entity code
	}
}
