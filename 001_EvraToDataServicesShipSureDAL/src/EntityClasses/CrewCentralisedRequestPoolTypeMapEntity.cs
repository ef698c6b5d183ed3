using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>
    /// Entity class which represents the entity 'CrewCentralisedRequestPoolTypeMap'.<br/><br/>
    /// </summary>
	[Serializable]
	public class CrewCentralisedRequestPoolTypeMapEntity : CommonEntityBase
    {
        private CrewPoolEntity _crewPool;

        private static System.Collections.Generic.Dictionary<string, string> _customProperties;
        private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static CrewCentralisedRequestPoolTypeMapEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> Gets the relation objects which represent the relationships this entity has with other entities.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewCentralisedRequestPoolTypeMapRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewCentralisedRequestPoolTypeMapRelations(); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPool' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPool
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPoolEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewPool")[0], (int)EntityType.CrewCentralisedRequestPoolTypeMapEntity, (int)EntityType.CrewPoolEntity, 0, null, null, null, null, "CrewPool", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

        /// <summary> The custom properties for this entity type.</summary> 
        /// <remarks>Only available in the Entity class</remarks>
        public static System.Collections.Generic.Dictionary<string, string> CustomProperties
        {
            get { return _customProperties; }
        }

        /// <summary> The custom properties for the type of this entity instance.</summary> 
        /// <remarks>Only available in the Entity instance.</remarks>
        [System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
        protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
        {
            get { return CustomProperties; }
        }

        /// <summary> The custom properties for the fields of this entity type. The returned collection is a collection per fieldname with per fieldname a collection of custom field properties.</summary> 
        /// <remarks>Only available in the Entity class</remarks>
        public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
        {
            get { return _fieldsCustomProperties; }
        }
        
        /// <summary> The custom properties for the fields of the type of this entity instance. The returned collection is a collection per fieldname with per fieldname a collection of custom field properties.</summary> 
        /// <remarks>Only available in the Entity instance</remarks>
        [System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
        protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return FieldsCustomProperties; }
        }

        /// <summary> The CplId property of the Entity CrewCentralisedRequestPoolTypeMap</summary>
        public virtual string CplId
		{ 
			get { return (string)GetValue((int)CrewCentralisedRequestPoolTypeMapFieldIndex.CplId, true); }
			set { SetValue((int)CrewCentralisedRequestPoolTypeMapFieldIndex.CplId, value); }
		}

		/// <summary> The CptCancelled property of the Entity CrewCentralisedRequestPoolTypeMap</summary>
        public virtual bool CptCancelled
		{ 
			get { return (bool)GetValue((int)CrewCentralisedRequestPoolTypeMapFieldIndex.CptCancelled, true); }
			set { SetValue((int)CrewCentralisedRequestPoolTypeMapFieldIndex.CptCancelled, value); }
		}

		/// <summary> The CptCreatedBy property of the Entity CrewCentralisedRequestPoolTypeMap</summary>
        public virtual string CptCreatedBy
		{ 
			get { return (string)GetValue((int)CrewCentralisedRequestPoolTypeMapFieldIndex.CptCreatedBy, true); }
			set { SetValue((int)CrewCentralisedRequestPoolTypeMapFieldIndex.CptCreatedBy, value); }
		}

		/// <summary> The CptCreatedOn property of the Entity CrewCentralisedRequestPoolTypeMap</summary>
        public virtual System.DateTime CptCreatedOn
		{ 
			get { return (System.DateTime)GetValue((int)CrewCentralisedRequestPoolTypeMapFieldIndex.CptCreatedOn, true); }
			set { SetValue((int)CrewCentralisedRequestPoolTypeMapFieldIndex.CptCreatedOn, value); }
		}

		/// <summary> The CptId property of the Entity CrewCentralisedRequestPoolTypeMap</summary>
        public virtual string CptId
		{ 
			get { return (string)GetValue((int)CrewCentralisedRequestPoolTypeMapFieldIndex.CptId, true); }
			set { SetValue((int)CrewCentralisedRequestPoolTypeMapFieldIndex.CptId, value); }
		}

		/// <summary> The CptType property of the Entity CrewCentralisedRequestPoolTypeMap</summary>
        public virtual string CptType
		{ 
			get { return (string)GetValue((int)CrewCentralisedRequestPoolTypeMapFieldIndex.CptType, true); }
			set { SetValue((int)CrewCentralisedRequestPoolTypeMapFieldIndex.CptType, value); }
		}

		/// <summary> The CptUpdatedBy property of the Entity CrewCentralisedRequestPoolTypeMap</summary>
        public virtual string CptUpdatedBy
		{ 
			get { return (string)GetValue((int)CrewCentralisedRequestPoolTypeMapFieldIndex.CptUpdatedBy, true); }
			set { SetValue((int)CrewCentralisedRequestPoolTypeMapFieldIndex.CptUpdatedBy, value); }
		}

		/// <summary> The CptUpdatedOn property of the Entity CrewCentralisedRequestPoolTypeMap</summary>
        public virtual System.DateTime CptUpdatedOn
		{ 
			get { return (System.DateTime)GetValue((int)CrewCentralisedRequestPoolTypeMapFieldIndex.CptUpdatedOn, true); }
			set { SetValue((int)CrewCentralisedRequestPoolTypeMapFieldIndex.CptUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewCentralisedRequestPoolTypeMap</summary>
        public virtual System.Guid Rowguid
		{ 
			get { return (System.Guid)GetValue((int)CrewCentralisedRequestPoolTypeMapFieldIndex.Rowguid, true); }
			set { SetValue((int)CrewCentralisedRequestPoolTypeMapFieldIndex.Rowguid, value); }
		}
		
		/// <summary> Gets / sets related entity of type 'CrewPoolEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPoolEntity CrewPool
		{
			get { return _crewPool; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPool(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewCentralisedRequestPoolTypeMaps", "CrewPool", _crewPool, true); 
				}
			}
		}



        /// <summary> Gets a value indicating if the entity class this entity is in, is involved in an inheritance hierarchy.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}
		
		/// <summary> Gets a value indicating if this entity instance is a subtype of an inheritance hierarchy.</summary>
		/// <remarks>Should be overriden in subclasses when the entity class is part of an inheritance hierarchy</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
				
		/// <summary> Gets the entity type value of this entity class.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.CrewCentralisedRequestPoolTypeMapEntity; }
		}
		
        /// <summary>Called in the constructor, this method will initialize the Class Members, set default values (if defined, which have to be set after the InitClassMembers() call)</summary>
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
			_fieldsCustomProperties.Add("CplId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CptCancelled", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CptCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CptCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CptId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CptType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CptUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CptUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _crewPool</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPool(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPool, new PropertyChangedEventHandler( OnCrewPoolPropertyChanged ), "CrewPool", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewCentralisedRequestPoolTypeMapRelations.CrewPoolEntityUsingCplIdStatic, true, signalRelatedEntity, "CrewCentralisedRequestPoolTypeMaps", resetFKFields, new int[] { (int)CrewCentralisedRequestPoolTypeMapFieldIndex.CplId } );		
			_crewPool = null;
		}

		/// <summary> setups the sync logic for member _crewPool</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPool(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_crewPool!=relatedEntity)
			{
				DesetupSyncCrewPool(true, true);
				_crewPool = (CrewPoolEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPool, new PropertyChangedEventHandler( OnCrewPoolPropertyChanged ), "CrewPool", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewCentralisedRequestPoolTypeMapRelations.CrewPoolEntityUsingCplIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewPoolPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
		}
		

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPool":
					this.CrewPool = (CrewPoolEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary>Returns the relations for the field specified.</summary>
		/// <param name="fieldName">Name of the field for which the method should return the relations.</param>
		/// <returns>RelationCollection with the relations.</returns>
		/// <remarks>Used by the FieldInfos defined in the corresponding entity factory class</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "CrewPool":
					toReturn.Add(Relations.CrewPoolEntityUsingCplId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		
		/// <summary>Checks if one-way related entities are set on the current instance, and if so, throws an exception</summary>
		/// <returns>false if no related entities are set, otherwise true and an exception</returns>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMRelatedEntityActiveException">Thrown if related entities are set.</exception>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int relatedEntityCountWithRelationsThatNeedSpecialChecking=0;

			switch(propertyName)
			{
				case null:
					break;
				default:
					return relatedEntityCountWithRelationsThatNeedSpecialChecking>0 || base.CheckOneWayRelations(propertyName);
			}

			return base.CheckOneWayRelations(propertyName);
		}
		

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field which points to the entity specified by relatedEntity.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPool":
					SetupSyncCrewPool(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property. </summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field which points to the entity specified by relatedEntity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by set related entity logic.</remarks>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPool":
					DesetupSyncCrewPool(false, true);
					break;
				default:
					break;
			}
		}

		
		/// <summary>Gets a list of all entity references stored in member variables of this entity. Only 1:1 or n:1 related entities are returned.</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity references stored in member variables of this entity, which depend on this entity, meaning the entity must be saved after this entity. Only 1:1 or n:1 related entities are returned.</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_crewPool!=null)
			{
				toReturn.Add(_crewPool);
			}
			return toReturn;
		}

		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}
		

		/// <summary>Serializes this entity's relations and origin related things to the info object passed</summary>
		/// <param name="info">Object to add the information to.</param>
		/// <remarks>The following aren't serialized: references to typed views and sps</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				info.AddValue("_crewPool", (!this.MarkedForDeletion?_crewPool:null));
			}

			base.GetObjectData(info, context);
		}
		
	    /// <summary> Gets a list of all entity relations defined for the entity represented by this class</summary>
        /// <returns>A list with all IEntityRelation implementation objects for this type of entity</returns>
		/// <remarks>Used by prefetch path logic.</remarks>        
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewCentralisedRequestPoolTypeMapRelations().GetAllRelations();
		}



        /// <summary>Gets the relationpredicatebucket for relation 'CrewPool'. This bucket contains the filter expressions which can be used in a related query to get the related entities of this entity. </summary>
        /// <returns>Ready to use IRelationPredicateBucket instance</returns>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPool()
        {
            SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CplId));
			return toReturn;
		}


		/// <summary>Returns the type of the entity factory that should be used for the entity of this type. By default this is the default factory for that entity, however if
		/// derived classes are used, this method is to return the alternative factory to build the instance. </summary>
		/// <returns>Type of the entity factory to use.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewCentralisedRequestPoolTypeMapEntityFactory));
		}

		/// <summary> Adds the member collections to the collections queue (backbone for the GetMultiManyToOne() methods).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Gets the member collections from the collections queue (backbone for the GetMultiManyToOne() methods). Only
		/// collections which aren't fetched yet are fetched. It will execute a prefetch for those collections if a prefetch path is specified. 
		/// Only member collections of this entity are processed for prefetch paths</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		

		/// <summary>Determines if this entity has populated member collections. If so, no action queue should be built as a fetch was already executed on this object</summary>
		/// <returns>true if the object has member collections with data, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return  false || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue (helper for GetMultiManyToOne() methods)</summary>
		/// <param name="collectionsQueue">Queue to put the member entity collections to fetch in</param>
		/// <param name="requiredQueue">Queue of bool's which indicate whether the collection element at the same index in collectionsQueue should be fetched</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary> Gets the related IEntity instances stored in this object</summary>
		/// <returns>Dictionary with the related entities. Key is the name of the member where the entity is stored.</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
            System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("CrewPool", _crewPool);
			return toReturn;
		}
				

		/// <summary>ISerializable constructor which is used by the .NET runtime to deserialize the object from the serialization streams.</summary>
		/// <param name="info">Info.</param>
		/// <param name="context">Context.</param>
		/// <remarks>Deserialization is optimized.</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected CrewCentralisedRequestPoolTypeMapEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();



#if !CF
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_crewPool = (CrewPoolEntity)info.GetValue("_crewPool", typeof(CrewPoolEntity));
				if(_crewPool!=null)
				{
					_crewPool.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
				 
			}
			
#endif

		}

		/// <summary>Performs the desync setup when a FK field value is set on this entity, which is mapped onto a field of type entity. It will update
		/// the herein referenced entity (if it's not null) with the implicitly changed value. </summary>
		/// <param name="fieldIndex">Index in the fields array of the field which is mapped onto an entity property</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			CrewCentralisedRequestPoolTypeMapFieldIndex fieldToSet = (CrewCentralisedRequestPoolTypeMapFieldIndex)fieldIndex;
			switch(fieldToSet)
			{
				case CrewCentralisedRequestPoolTypeMapFieldIndex.CplId:
					DesetupSyncCrewPool(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>
		/// Sets an initial 'empty' state to all member fields and properties. By default we assume the use of non-empty constructors. If this assumption
		/// is incorrect, change the initialization
		/// </summary>
		/// <param name="validator">The validator object for this CrewCentralisedRequestPoolTypeMapEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
		
			OnInitialized();
		}

		/// <summary>Called when the initialization of this entity is completed.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}



		/// <summary> Initializes a new instance of the <see cref="CrewCentralisedRequestPoolTypeMapEntity"/> class.</summary>
		public CrewCentralisedRequestPoolTypeMapEntity():base("CrewCentralisedRequestPoolTypeMapEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="CrewCentralisedRequestPoolTypeMapEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewCentralisedRequestPoolTypeMapEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("CrewCentralisedRequestPoolTypeMapEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> Initializes a new instance of the <see cref="CrewCentralisedRequestPoolTypeMapEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewCentralisedRequestPoolTypeMapEntity</param>
		public CrewCentralisedRequestPoolTypeMapEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("CrewCentralisedRequestPoolTypeMapEntity")
		{
			InitClassEmpty(validator, null);
		}

				
		/// <summary> Initializes a new instance of the <see cref="CrewCentralisedRequestPoolTypeMapEntity"/> class.</summary>
		/// <param name="cptId">PK value for CrewCentralisedRequestPoolTypeMap which data should be fetched into this CrewCentralisedRequestPoolTypeMap object</param>
		public CrewCentralisedRequestPoolTypeMapEntity(System.String cptId):base("CrewCentralisedRequestPoolTypeMapEntity")
		{
			InitClassEmpty(null, null);
			this.CptId = cptId;
		}
		/// <summary> Initializes a new instance of the <see cref="CrewCentralisedRequestPoolTypeMapEntity"/> class.</summary>
		/// <param name="cptId">PK value for CrewCentralisedRequestPoolTypeMap which data should be fetched into this CrewCentralisedRequestPoolTypeMap object</param>
		/// <param name="validator">The custom validator object for this CrewCentralisedRequestPoolTypeMapEntity</param>
		public CrewCentralisedRequestPoolTypeMapEntity(System.String cptId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("CrewCentralisedRequestPoolTypeMapEntity")
		{
			InitClassEmpty(validator, null);
			this.CptId = cptId;
		}
		
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		public event System.EventHandler ValidationChanged;
		public bool IsValidEntity
		{
			get
			{
				return this._isValid;
			}
		
			set
			{
				var oldValue = _isValid;
				_isValid = value;
		
				if (ValidationChanged != null && oldValue != value) // Ensure the value has changed.
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		
		private bool _isValid;
		public bool ValidateThis()
		{
			foreach (var validator in _validationRules)
			{
				string errormessage = validator.Value();
		
				if (!string.IsNullOrEmpty(errormessage))
				{
		
					// There is an issue with the value of this property.
					SetEntityFieldError(validator.Key, errormessage, false);
		
					// Property Changed needs to be raised to inform the editing control about the validation error.
					OnPropertyChanged(validator.Key);
				}
			}
		
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
		
			return this.IsValidEntity;
		}
		
		private void SetAuditFields()
		{
			var IContextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var item in this.Fields.GetFieldNames())
			{
				if(IsNew)
				{
					if(item.EndsWith("CreatedBy"))
					{
						if (IContextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[item].CurrentValue = IContextUserService.GetCurrentUser().UserId;
						}
					}
		
					if(item.EndsWith("CreatedOn"))
					{
						this.Fields[item].CurrentValue = DateTime.Now;
					}
				}
		
				if (item.EndsWith("UpdatedBy"))
				{
					if (IContextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[item].CurrentValue = IContextUserService.GetCurrentUser().UserId;
					}
				}
		
				if (item.EndsWith("UpdatedOn"))
				{
					this.Fields[item].CurrentValue = DateTime.Now;
				}
			}
		}
		public bool ByPassAutoAuditing { get; set; }
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if(!ByPassAutoAuditing)
			{
				this.SetAuditFields();
			}

			bool isValid = ValidateThis();
			if (!isValid)
			{

				var builder = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{

					foreach (var item in DataErrorInfoErrorsPerField)
					{
						builder.Append(Environment.NewLine);
						builder.Append(item.Value);
					}
				}


				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + builder.ToString(), this);
			}
			else
			{

				#region Auto Identifier Check
				// Auto Assign Identifier
				if (this.IsNew)
				{
					if (this.PrimaryKeyFields.Count == 1)
					{
						if(this.PrimaryKeyFields[0].DataType == typeof(string))
						{
							if(this.PrimaryKeyFields[0].CurrentValue == null)
							{
								var IPrimaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
								if (IPrimaryKeyGenerator.IsEvraToStandardIdentifier(this))
								{
									string newIdentifier = IPrimaryKeyGenerator.GeneratePrimaryKey(this);
									this.PrimaryKeyFields[0].CurrentValue = newIdentifier;
								}
							}
						}
					}
				}
				#endregion

			}
		}

		
		/// <summary>
		/// Sets an error for the field specified and notifies listeners of the change.
		/// </summary>
		/// <param name="fieldname">eg., EntityFields.Startdate</param>
		/// <param name="result">error message</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		
		/// <summary>General Entity Name class</summary>
		public static class MemberNames
		{
			public static readonly string CrewPool = "CrewPool";
		}
	}
}
