using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ApsFundingOffice', mapped onto the database object 'APS_FUNDING_OFFICE'.</summary>
    [System.Serializable]
	public class ApsFundingOfficeEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsFundRequestEntity> _apsFundRequests;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselDataEntity> _apsVesselDatas;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

			private bool _isValid;
		
        /// <summary>
        /// The static constructor builds the custom-property maps once for the type. Each field
        /// gets an empty map.
        /// </summary>
        static ApsFundingOfficeEntity()
        {
			SetupCustomPropertyHashtables();
        }

		public ApsFundingOfficeEntity() : base("ApsFundingOfficeEntity")
		{
			InitClassEmpty(null, null);
		}

		public ApsFundingOfficeEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("ApsFundingOfficeEntity")
        {
			InitClassEmpty(null, fields);
        }

		public ApsFundingOfficeEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("ApsFundingOfficeEntity")
        {
			InitClassEmpty(validator, null);
        }

		public ApsFundingOfficeEntity(string afoId) : base("ApsFundingOfficeEntity")
		{
			InitClassEmpty(null, null);
			// Setting AfoId here sets the primary key. A new entity created this way then skips
			// generation on save, because the key is no longer null.
			AfoId = afoId;
		}

		public ApsFundingOfficeEntity(string afoId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("ApsFundingOfficeEntity")
		{
			InitClassEmpty(validator, null);
			AfoId = afoId;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected ApsFundingOfficeEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
			// The collections are read back only when the optimization is not Fast. This has to
			// match GetObjectData, which writes them under the same condition and the same names,
			// or deserialization will not find the values.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_apsFundRequests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsFundRequestEntity>)info.GetValue("_apsFundRequests", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsFundRequestEntity>));
				_apsVesselDatas = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselDataEntity>)info.GetValue("_apsVesselDatas", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselDataEntity>));
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		

        /// <summary>Sets a related entity as a property. Used for fetching a single entity via a relation. Which kind of property to set depends on its relations. Used by Dependency Injection.</summary>
        /// <param name="propertyName">Name of the property to set</param>
        /// <param name="entity">related entity</param>
        protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			// The property names must match the strings in GetRelationsForField and MemberNames.
			// Names not listed here go to OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "ApsFundRequests":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsFundRequestEntity>)(this.ApsFundRequests)).Add((ApsFundRequestEntity)entity);
					break;
				case "ApsVesselDatas":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsVesselDataEntity>)(this.ApsVesselDatas)).Add((ApsVesselDataEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations of the Entity, why the Entity is related to, which fieldname is used for the relation.</summary>
        /// <returns>A RelationCollection with all the relations of which this Entity is a part of.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ApsFundingOfficeEntity.GetRelationsForField(fieldName);
		}

		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// An unknown field name gives an empty collection. The prefetch paths index element 0,
			// so they depend on these two cases.
			switch(fieldName)
			{
				case "ApsFundRequests":
					toReturn.Add(Relations.ApsFundRequestEntityUsingAfoIdFundingOffice);
					break;
				case "ApsVesselDatas":
					toReturn.Add(Relations.ApsVesselDataEntityUsingAfoIdFundingOffice);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
        /// <summary>Determines whether the specified propertyname is one of the properties modelling a relation to another Entity which means it is a related field.</summary>
        /// <param name="propertyName">the propertyname (which could specify a field) to check for</param>
        /// <returns>true if the field is actually a navigation property handling a relation, false otherwise</returns>
        protected override bool CheckOneWayRelations(string propertyName)
        {
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the related entity property to null if applicable. Used by the DataAccessAdapter when a related entity is deleted</summary>
        /// <param name="relatedEntity">Instance of the related entity which is being unset as a property by the system</param>
        /// <param name="fieldName">Field name in this entity which points to the related entity</param>
        protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				// The related entity is added to the matching collection. Other field names are
				// ignored.
				case "ApsFundRequests":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsFundRequestEntity>)(this.ApsFundRequests)).Add((ApsFundRequestEntity)relatedEntity);
					break;
				case "ApsVesselDatas":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ApsVesselDataEntity>)(this.ApsVesselDatas)).Add((ApsVesselDataEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets a related Entity property to null if applicable. Will also remove it from any EntityCollection it's a member of. Used by the DataAccessAdapter when the related entity is deleted</summary>
        /// <param name="relatedEntity">Instance of the related entity which is being unset by the system</param>
		/// <param name="fieldName">Field name in this entity which points to the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ApsFundRequests":
					// The removal is handed to the base class. The flag decides whether the
					// many-to-one side of the related entity is also told.
					base.PerformRelatedEntityRemoval(this.ApsFundRequests, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsVesselDatas":
					base.PerformRelatedEntityRemoval(this.ApsVesselDatas, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
        /// <summary>Gets a list of all entities that depend on this entity and/or have to be removed as they have fields of this entity as foreign key field(s).</summary>
        /// <returns>List of IEntity2 instances which also have to be removed before this instance can be deleted.</returns>
        protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
        {
			// This returns an empty list, so no related rows are removed by this entity before it
			// is deleted.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
        }

        /// <summary>Gets a list of all entities that are depended upon this entity by having a field set of these other entities like this entity</summary>
        /// <returns>List of IEntity2 instances which are depending on this entity by having a field set like the field mapping of this entity.</returns>
        protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
        {
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
        }

        /// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
        /// <returns>List of IEntityCollection objects</returns>
        protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
        {
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.ApsFundRequests);
			toReturn.Add(this.ApsVesselDatas);
			return toReturn;
        }

		/// <summary>Performs the serialization of this entity object when the method GetObjectData of ISerializable is called. Shouldn't be used directly, see ISerializable.GetObjectData</summary>
		/// <param name="info">the SerializationInfo object to write the serialized data to</param>
		/// <param name="context">the StreamingContext with the streaming information</param>
		/// <remarks>Inheriting classes have to call this base method first before writing their own data</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null. On reading back it stays null and is created again only when
				// the property is next read.
				info.AddValue("_apsFundRequests", ((this._apsFundRequests!=null) && (this._apsFundRequests.Count > 0) && !this.MarkedForDeletion)?this._apsFundRequests:null);
				info.AddValue("_apsVesselDatas", ((this._apsVesselDatas!=null) && (this._apsVesselDatas.Count > 0) && !this.MarkedForDeletion)?this._apsVesselDatas:null);

			}

			// The base data is written after the collections. Changing the order is not needed for
			// matching, because values are looked up by name.
			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns a new IEntityRelation object, 
        /// of which the fields map to the fields in this entity for the relations this entity has.</summary>
        /// <returns>A list with IEntityRelations</returns>
        protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return Relations.GetAllRelations();
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoApsFundRequests()
        {
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This filters fund requests whose AfoIdFundingOffice equals this AfoId. While AfoId
			// is still null, before a key is assigned, the filter compares against null.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)(HelperClasses.ApsFundRequestFields.AfoIdFundingOffice), (SD.LLBLGen.Pro.ORMSupportClasses.IFieldPersistenceInfo)null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AfoId));
			return bucket;
        }

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoApsVesselDatas()
        {
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This uses the same key match as the fund-request filter, here on vessel data.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)(HelperClasses.ApsVesselDataFields.AfoIdFundingOffice), (SD.LLBLGen.Pro.ORMSupportClasses.IFieldPersistenceInfo)null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AfoId));
			return bucket;
        }
		
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsFundingOfficeEntityFactory));
		}
		
		/// <summary>adds the sub-entity collections to the queue specified</summary>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of enqueueing must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue: fund
			// requests first, then vessel data. Swapping them would make a cast fail.
			collectionsQueue.Enqueue(this._apsFundRequests);
			collectionsQueue.Enqueue(this._apsVesselDatas);
		}

		/// <summary>gets the sub-entity collections from the queue specified</summary>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._apsFundRequests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsFundRequestEntity>)collectionsQueue.Dequeue();
			this._apsVesselDatas = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselDataEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has any of the sub-types instantiated. </summary>
		/// <returns>true if one of the sub-types is instantiated and the sub-type is filled. This is recursive.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This counts a collection as populated when it exists, even if it is empty, so
			// reading a collection property is enough to make this true.
			toReturn |= this._apsFundRequests != null;
			toReturn |= this._apsVesselDatas != null;
			return toReturn ||  base.HasPopulatedMemberEntityCollections(); 
		}

		/// <summary>creates the sub-entity collections queue and filling it with necessary instances.</summary>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each required flag, read in the same order, decides whether an empty collection or
			// null is queued for that slot.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsFundRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsFundRequestEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselDataEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsVesselDataEntityFactory))) : null);
		}

		/// <summary>Gets all directly related properties and their values as a dictionary.</summary>
		/// <returns>a dictionary with keys the property names of the property which has a relation with this entity and the related property's value</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("ApsFundRequests", _apsFundRequests);
			toReturn.Add("ApsVesselDatas", _apsVesselDatas);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the static member variables re customproperty hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfoActive", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfoCancelled", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfoFundingOfficeName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfoFundRequestEmailAddress", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfoId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfoUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfoUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitId", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this ApsFundingOfficeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			this.OnInitializing();
			// Supplied fields are used as given. Otherwise a fresh set is created, so the entity
			// starts as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			this.OnInitialized();
		}

		/// <summary>Gets the relations instance with the additional, manually added relations</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApsFundingOfficeRelations Relations
		{
			// A new relations object is built on every access.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApsFundingOfficeRelations();	}
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or entity collections this entity has a relation to</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathApsFundRequests
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation intermediateRelation = ApsFundingOfficeEntity.GetRelationsForField("ApsFundRequests")[0];				
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsFundRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsFundRequestEntityFactory))), intermediateRelation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsFundingOfficeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsFundRequestEntity, 0, null, null, null, null, "ApsFundRequests", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or entity collections this entity has a relation to</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathApsVesselDatas
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation intermediateRelation = ApsFundingOfficeEntity.GetRelationsForField("ApsVesselDatas")[0];				
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselDataEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsVesselDataEntityFactory))), intermediateRelation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsFundingOfficeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselDataEntity, 0, null, null, null, null, "ApsVesselDatas", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Custom properties which may be added by designer integrated code. The content of this dictionary is serialized by the base class, so that's one less issue to worry about.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ApsFundingOfficeEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The key is the fieldname, the value is the collection of custom properties.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Custom field based properties. The content of this dictionary is serialized by the base class, so that's one less issue to worry about. The key is the fieldname, the value is the collection of custom properties </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ApsFundingOfficeEntity.FieldsCustomProperties;}
		}

		/// <summary>The AfoActive property of the Entity ApsFundingOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_FUNDING_OFFICE"."AFO_ACTIVE".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean AfoActive
		{
			get { return (System.Boolean)GetValue((int)ApsFundingOfficeFieldIndex.AfoActive, true); }
			set	{ SetValue((int)ApsFundingOfficeFieldIndex.AfoActive, value); }
		}

		/// <summary>The AfoCancelled property of the Entity ApsFundingOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_FUNDING_OFFICE"."AFO_CANCELLED".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean AfoCancelled
		{
			get { return (System.Boolean)GetValue((int)ApsFundingOfficeFieldIndex.AfoCancelled, true); }
			set	{ SetValue((int)ApsFundingOfficeFieldIndex.AfoCancelled, value); }
		}

		/// <summary>The AfoFundingOfficeName property of the Entity ApsFundingOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_FUNDING_OFFICE"."AFO_FUNDING_OFFICE_NAME".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String AfoFundingOfficeName
		{
			get { return (System.String)GetValue((int)ApsFundingOfficeFieldIndex.AfoFundingOfficeName, true); }
			set	{ SetValue((int)ApsFundingOfficeFieldIndex.AfoFundingOfficeName, value); }
		}

		/// <summary>The AfoFundRequestEmailAddress property of the Entity ApsFundingOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_FUNDING_OFFICE"."AFO_FUND_REQUEST_EMAIL_ADDRESS".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String AfoFundRequestEmailAddress
		{
			get { return (System.String)GetValue((int)ApsFundingOfficeFieldIndex.AfoFundRequestEmailAddress, true); }
			set	{ SetValue((int)ApsFundingOfficeFieldIndex.AfoFundRequestEmailAddress, value); }
		}

		/// <summary>The AfoId property of the Entity ApsFundingOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_FUNDING_OFFICE"."AFO_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 9.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.String AfoId
		{
			get { return (System.String)GetValue((int)ApsFundingOfficeFieldIndex.AfoId, true); }
			set	{ SetValue((int)ApsFundingOfficeFieldIndex.AfoId, value); }
		}

		/// <summary>The AfoUpdatedBy property of the Entity ApsFundingOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_FUNDING_OFFICE"."AFO_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 56.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String AfoUpdatedBy
		{
			get { return (System.String)GetValue((int)ApsFundingOfficeFieldIndex.AfoUpdatedBy, true); }
			set	{ SetValue((int)ApsFundingOfficeFieldIndex.AfoUpdatedBy, value); }
		}

		/// <summary>The AfoUpdatedOn property of the Entity ApsFundingOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_FUNDING_OFFICE"."AFO_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime AfoUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsFundingOfficeFieldIndex.AfoUpdatedOn, true); }
			set	{ SetValue((int)ApsFundingOfficeFieldIndex.AfoUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity ApsFundingOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_FUNDING_OFFICE"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ApsFundingOfficeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ApsFundingOfficeFieldIndex.Rowguid, value); }
		}

		/// <summary>The SitId property of the Entity ApsFundingOffice<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_FUNDING_OFFICE"."SIT_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 9.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String SitId
		{
			get { return (System.String)GetValue((int)ApsFundingOfficeFieldIndex.SitId, true); }
			set	{ SetValue((int)ApsFundingOfficeFieldIndex.SitId, value); }
		}

		/// <summary> Gets / sets related entity of type 'ApsFundRequestEntity' which has to be handled as a collection. <br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ApsFundRequestEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsFundRequestEntity> ApsFundRequests
		{
			// The collection is created when first read and then kept in the field.
			get { return GetOrCreateEntityCollection<ApsFundRequestEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsFundRequestEntityFactory>("ApsFundingOffice", true, false, ref _apsFundRequests);	}
		}

		/// <summary> Gets / sets related entity of type 'ApsVesselDataEntity' which has to be handled as a collection. <br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ApsVesselDataEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsVesselDataEntity> ApsVesselDatas
		{
			get { return GetOrCreateEntityCollection<ApsVesselDataEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsVesselDataEntityFactory>("ApsFundingOffice", true, false, ref _apsVesselDatas);	}
		}
		
		/// <summary>The InheritanceHierarchyType property of the Entity ApsFundingOffice<br/><br/></summary>
		/// <remarks>Hierarchy type: None.</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}
		
		/// <summary>The IsSubType property of the Entity ApsFundingOffice<br/><br/></summary>
		/// <remarks>Is subtype: False.<br/>Type: Boolean</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>The LLBLGenProEntityTypeValue property of the Entity ApsFundingOffice</summary>
		/// <remarks>Type: Int32</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Int32 LLBLGenProEntityTypeValue
		{
			get { return (System.Int32)EntityType.ApsFundingOfficeEntity; }
		}
		

        /// <summary>Called at the end of the constructor of this Entity Class. Override this method to perform any custom initialization logic</summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

		public event System.EventHandler ValidationChanged;


		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// Checking for a change first keeps repeated validations from raising
				// ValidationChanged each time.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged!=null)
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// No rule is added here, so with an empty map ValidateThis decides only from errors
		/// already recorded.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary>
		/// Runs every registered rule. A rule that returns null or empty passes, and any other
		/// string becomes the error text for the field named by its key. This method only adds
		/// errors and never clears earlier ones, so validity depends on every error held in
		/// DataErrorInfoErrorsPerField, including errors set through SetRelatedEntityFieldError.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var validationResult = rule.Value();
				if (!string.IsNullOrEmpty(validationResult))
				{
					SetEntityFieldError(rule.Key, validationResult, false);
					// Raising PropertyChanged for the field lets bound views pick up the new
					// error.
					OnPropertyChanged(rule.Key);
				}
			}

			// The entity counts as valid when the error map is null or empty. Setting
			// IsValidEntity raises ValidationChanged only when the value actually flips.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit columns by suffix over every field name, so any field ending in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is stamped. This entity has only AfoUpdatedBy and
		/// AfoUpdatedOn, so only the update stamps apply to it. The Created stamps are written only
		/// while the entity is new.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the global ServiceLocator. A locator and an
			// IContextUserService registration must exist before any save, or the call throws.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string field in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the existing value is left as it is
						// and is not cleared. A new entity with no preset value then reaches the
						// database with a null AfoUpdatedBy, but that column is not nullable.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (field.EndsWith("CreatedOn"))
					{
						// DateTime.Now stores local server time, not UTC, so stamps made on
						// servers in different time zones cannot be compared directly.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Bypasses auditing.
		/// ByPassAutoAuditing
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }


		/// <summary>
		/// Save hook, in this order: stamp audit fields, then validate, then assign a key.
		/// Validation runs after stamping, so the audit values already exist when the rules are
		/// checked. An invalid entity throws before it gets a key, so a failed save does not use up
		/// a generated key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, the UpdatedBy and UpdatedOn values the caller set
			// are saved as given. Nothing here stamps them in that case.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// This throws ORMEntityValidationException, so the save stops before it reaches the
			// database. The message lists each field error on its own line after a fixed heading.
			var currentlyValid = ValidateThis();
			if (!currentlyValid)
			{
				var strbErrors = new System.Text.StringBuilder();
				// DataErrorInfoErrorsPerField may be null even when validation has failed. With no
				// per-field errors the message holds only the heading.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var errorItem in DataErrorInfoErrorsPerField)
					{
						strbErrors.Append(System.Environment.NewLine);
						strbErrors.Append(errorItem.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + 
							   System.Environment.NewLine + 
							   strbErrors, this);
			}

			// A key is generated only for a new entity with exactly one string primary key that is
			// still null. An AfoId set through a constructor or property is kept, because only
			// null counts as unset; an empty string is not replaced.
			if(IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses its key scheme. If it
							// says no, the key stays null and the save goes on without one.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var primaryKeyValue = keyGenerator.GeneratePrimaryKey(this);

								PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
							}
						}
					}
				}
			}
			
		}

		/// <summary>
		/// Lets other code record an error against a field, such as one found on a related entity.
		/// It blocks the next save, because ValidateThis counts every recorded error.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Contains the names of the related entities.</summary>
		public static class MemberNames
		{
			/// <summary>Member name ApsFundRequests</summary>
			public static readonly string ApsFundRequests = "ApsFundRequests";

			/// <summary>Member name ApsVesselDatas</summary>
			public static readonly string ApsVesselDatas = "ApsVesselDatas";

		}
	}
}
