using System;

using System.Linq;

using System.Xml.Serialization;

using System.Runtime.Serialization;

using System.ComponentModel;

using System.Collections.Generic;

using System.Collections;

using System.Text;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

using EvraTo.DataServices.ShipSure.DAL.RelationClasses;



namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.Shared.Enumerations;
	using EvraTo.DataServices.Shared.Enumerations.Common;
	using EvraTo.DataServices.Shared.Contracts.Common;
	using EvraTo.DataServices.Shared.Interfaces;
	using Microsoft.Practices.ServiceLocation;
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'ENTOrderAuditLog'.<br /><br /></summary>
	[Serializable]
	public class ENTOrderAuditLogEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private ENTOrderAuditEventTypeEntity _eNTOrderAuditEventType;
		private ENTPurchOrderEntity _eNTPurchOrder;


		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        static ENTOrderAuditLogEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EoaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EoaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EoaEvent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EoaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EoaReceivedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EoaReceivedQty", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EoaReceivedUnitPrice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EoaSourceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EoaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EoaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EoaUpdatedUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoOrderNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PatIdSource", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		

		#region Class Constructors
		/// <summary>Initializes a new instance of the <see cref="ENTOrderAuditLogEntity"/> class.</summary>
		public ENTOrderAuditLogEntity():base("ENTOrderAuditLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="ENTOrderAuditLogEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this ENTOrderAuditLogEntity</param>
		public ENTOrderAuditLogEntity(IValidator validator):base("ENTOrderAuditLogEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="ENTOrderAuditLogEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ENTOrderAuditLogEntity(IEntityFields2 fields):base("ENTOrderAuditLogEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>Initializes a new instance of the <see cref="ENTOrderAuditLogEntity"/> class using a predefined EITHER enumeration key OR string name key pair.
		/// </summary>
		/// <param name="eoaId">PK value for ENTOrderAuditLog which data should be fetched into this ENTOrderAuditLog object</param>

		public ENTOrderAuditLogEntity(System.String eoaId):base("ENTOrderAuditLogEntity")
		{
			InitClassEmpty(null, null);
			this.EoaId = eoaId;
		}
		/// <summary>Initializes a new instance of the <see cref="ENTOrderAuditLogEntity"/> class using a predefined EITHER enumeration key OR string name key pair.
		/// </summary>
		/// <param name="eoaId">PK value for ENTOrderAuditLog which data should be fetched into this ENTOrderAuditLog object</param>
		/// <param name="validator">The custom validator object for this ENTOrderAuditLogEntity</param>
		public ENTOrderAuditLogEntity(System.String eoaId, IValidator validator):base("ENTOrderAuditLogEntity")
		{
			InitClassEmpty(validator, null);
			this.EoaId = eoaId;
		}
		#endregion
		
		#region Private Class Constructor
		/// <summary>Initializes a new instance of the <see cref="ENTOrderAuditLogEntity"/> class using a predefined EITHER enumeration key OR string name key pair.
		/// </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ENTOrderAuditLogEntity(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._eNTOrderAuditEventType = (ENTOrderAuditEventTypeEntity)info.GetValue("_eNTOrderAuditEventType", typeof(ENTOrderAuditEventTypeEntity));
				if(this._eNTOrderAuditEventType!=null)
				{
					this._eNTOrderAuditEventType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._eNTPurchOrder = (ENTPurchOrderEntity)info.GetValue("_eNTPurchOrder", typeof(ENTPurchOrderEntity));
				if(this._eNTPurchOrder!=null)
				{
					this._eNTPurchOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#endregion


		/// <summary> Performs the desync setup when a FK field has been modified which is currently mapped onto an related entity.</summary>
		/// <param name="fieldIndex">Index of the field which is mapped onto another entity's field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ENTOrderAuditLogFieldIndex)fieldIndex)
			{
				case ENTOrderAuditLogFieldIndex.CoyId:
				case ENTOrderAuditLogFieldIndex.EpoOrderNo:
					DesetupSyncENTPurchOrder(true, false);
					break;
				case ENTOrderAuditLogFieldIndex.OetId:
					DesetupSyncENTOrderAuditEventType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets a related entity property, by a name of the property.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity to set.</param>
		/// <remarks> Used by Dependency Injection. </remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ENTOrderAuditEventType":
					this.ENTOrderAuditEventType = (ENTOrderAuditEventTypeEntity)entity;
					break;
				case "ENTPurchOrder":
					this.ENTPurchOrder = (ENTPurchOrderEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, (IEntityCore)entity);
					break;
			}
		}


		/// <summary>Gets the relations for the specified field mapped onto the relations of this entity.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Collection with relations for the field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// this method is only called from the Field Property of this Entity. For every field a property is present which uses this method to obtain its
			// relations. This method always returns the relations which are set for that field. Some relations are set multiple times on a field, but are
			// actually part of different actual relations (e.g. MyEntity.FKFieldB is used in RelationX and RelationY), so the field always has to return those multiple relations.
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for the specified field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Collection with relations for the field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ENTOrderAuditEventType":
					toReturn.Add(Relations.ENTOrderAuditEventTypeEntityUsingOetId);
					break;
				case "ENTPurchOrder":
					toReturn.Add(Relations.ENTPurchOrderEntityUsingCoyIdEpoOrderNo);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Internal method which is used to check one-way relations (related entity without backreferences to this entity).</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the relation was found and fetch was run.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfCustomRelationsFetched = 0;
			switch(propertyName)
			{
				default:
					return numberOfCustomRelationsFetched > 0 || base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the Entity which is related to the current entity in the current instance, using the related entity's field. This Entity will not be connected to relatedEntity, the relatedEntity field however will be set as the new connection.</summary>
		/// <param name="relatedEntity">Entity to relate to this instance.</param>
		/// <param name="fieldName">Name of the field using which the entities are related.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ENTOrderAuditEventType":
					SetupSyncENTOrderAuditEventType(relatedEntity);
					break;
				case "ENTPurchOrder":
					SetupSyncENTPurchOrder(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the Entity which is related to the current entity in the current instance using the field in the related entity. This Entity will not be connected to relatedEntity, the relatedEntity' field will also be unset.</summary>
		/// <param name="relatedEntity">Entity to unset the relation with.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">Only has effect if the passed in related entity a many-to-one related entity. If true, it will call the related entity's OnRelatedEntityNotifyUnRelation() method.
		/// When setting entities through deserialization, notifications are never send.</param>

		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ENTOrderAuditEventType":
					DesetupSyncENTOrderAuditEventType(false, true);
					break;
				case "ENTPurchOrder":
					DesetupSyncENTPurchOrder(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities related to this Entity via m:1/1:1, depending on uni-directional relations towards those entities are present in the datasource. This method is used for recursive saving.</summary>
		/// <returns>List with all entities this Entity references.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced by this Entity via 1:m/1:1 relations, depending on uni-directional relations towards those entities are present in the datasource. This method is used for recursive saving.</summary>
		/// <returns>List with all entities referenced by this Entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._eNTOrderAuditEventType!=null)
			{
				toReturn.Add(this._eNTOrderAuditEventType);
			}
			if(this._eNTPurchOrder!=null)
			{
				toReturn.Add(this._eNTPurchOrder);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all member EntityCollections refered to by this Entity.</summary>
		/// <returns>List with all the member EntityCollections of this Entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Adds the related entities to the serialization info.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_eNTOrderAuditEventType", (!this.MarkedForDeletion?_eNTOrderAuditEventType:null));
				info.AddValue("_eNTPurchOrder", (!this.MarkedForDeletion?_eNTPurchOrder:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all directly related entities for which the relationships are specified by a predicate bucket.</summary>
		/// <returns>all entities this ENTOrderAuditLogEntity participates in a relationship with, where the relationship is specified by a predicate bucket.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ENTOrderAuditLogRelations().GetAllRelations();
		}

		/// <summary>Retrieves the related entity of type 'ENTOrderAuditEventTypeEntity', using a relation of type 'm:1'</summary>
		/// <returns>A IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoENTOrderAuditEventType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)(ENTOrderAuditEventTypeFields.OetId), null, ComparisonOperator.Equal, this.OetId));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'ENTPurchOrderEntity', using a relation of type 'm:1'</summary>
		/// <returns>A IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoENTPurchOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)(ENTPurchOrderFields.CoyId), null, ComparisonOperator.Equal, this.CoyId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)(ENTPurchOrderFields.EpoOrderNo), null, ComparisonOperator.Equal, this.EpoOrderNo));
			return bucket;
		}
	
		/// <summary> Creates a new IEntityFactory2 object which is capable of creating new entity objects of the type this factory is for.</summary>
		/// <returns>the entity factory for this type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ENTOrderAuditLogEntityFactory));
		}
	
#if !CF
		/// <summary>Adds the member collections to the collections queue. Used for recursive deep saving of object graphs.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
#endif

#if !CF
		/// <summary>Gets the member collections from the collections queue. Used for recursive deep saving of object graphs.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
#endif

		/// <summary> Determines whether this entity has connected/set member collection entity collections.</summary>
		/// <returns>
		///    <br>True</br> if this instance has populated member collections; otherwise <br>false</br>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

#if !CF
		/// <summary>Creates the queues needed to recursively save the object graph of this entity.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
#endif

		/// <summary> Creates a dictionary with related entity properties which are filled with any related entities which are available.
		/// The return value is used for the Detach method to preserve entity references.</summary>
		/// <returns> Dictionary with related entities</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("ENTOrderAuditEventType", this._eNTOrderAuditEventType);
			toReturn.Add("ENTPurchOrder", this._eNTPurchOrder);
			return toReturn;
		}
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();

		}

		/// <summary>Removes the sync logic for member _eNTOrderAuditEventType</summary>
		/// <param name="signalRelatedEntity">if set to true it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncENTOrderAuditEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _eNTOrderAuditEventType, new PropertyChangedEventHandler( OnENTOrderAuditEventTypePropertyChanged ), "ENTOrderAuditEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTOrderAuditLogRelations.ENTOrderAuditEventTypeEntityUsingOetIdStatic, true, signalRelatedEntity, "EntorderAuditLogs", resetFKFields, new int[] { (int)ENTOrderAuditLogFieldIndex.OetId } );		
			_eNTOrderAuditEventType = null;
		}
		

		/// <summary>setups the sync logic for member _eNTOrderAuditEventType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityENTOrderAuditEventType</param>
		private void SetupSyncENTOrderAuditEventType(IEntityCore relatedEntity)
		{
			if(_eNTOrderAuditEventType!=relatedEntity)
			{		
				DesetupSyncENTOrderAuditEventType(true, true);
				_eNTOrderAuditEventType = (ENTOrderAuditEventTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _eNTOrderAuditEventType, new PropertyChangedEventHandler( OnENTOrderAuditEventTypePropertyChanged ), "ENTOrderAuditEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTOrderAuditLogRelations.ENTOrderAuditEventTypeEntityUsingOetIdStatic, true, new string[] { } );
			}
		}
		

		/// <summary>Handles property change notifications which are sent by the syncronized entity _eNTOrderAuditEventType</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnENTOrderAuditEventTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch (e.PropertyName)
			{
				default:
					// property changed of a mapped entity which isn't linked to a field in the owner entity... do nothing
					break;
			}
		}
		/// <summary>Removes the sync logic for member _eNTPurchOrder</summary>
		/// <param name="signalRelatedEntity">if set to true it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncENTPurchOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _eNTPurchOrder, new PropertyChangedEventHandler( OnENTPurchOrderPropertyChanged ), "ENTPurchOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTOrderAuditLogRelations.ENTPurchOrderEntityUsingCoyIdEpoOrderNoStatic, true, signalRelatedEntity, "EntorderAuditLogs", resetFKFields, new int[] { (int)ENTOrderAuditLogFieldIndex.CoyId, (int)ENTOrderAuditLogFieldIndex.EpoOrderNo } );		
			_eNTPurchOrder = null;
		}
		

		/// <summary>setups the sync logic for member _eNTPurchOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityENTPurchOrder</param>
		private void SetupSyncENTPurchOrder(IEntityCore relatedEntity)
		{
			if(_eNTPurchOrder!=relatedEntity)
			{		
				DesetupSyncENTPurchOrder(true, true);
				_eNTPurchOrder = (ENTPurchOrderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _eNTPurchOrder, new PropertyChangedEventHandler( OnENTPurchOrderPropertyChanged ), "ENTPurchOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTOrderAuditLogRelations.ENTPurchOrderEntityUsingCoyIdEpoOrderNoStatic, true, new string[] { } );
			}
		}
		

		/// <summary>Handles property change notifications which are sent by the syncronized entity _eNTPurchOrder</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnENTPurchOrderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch (e.PropertyName)
			{
				default:
					// property changed of a mapped entity which isn't linked to a field in the owner entity... do nothing
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ENTOrderAuditLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		#region Included Code
	
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.ENTOrderAuditLogRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ENTOrderAuditLogRelations(); }
		}

        /// <summary>The custom properties for this entity type.</summary>
        public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Creates and returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ENTOrderAuditEventTypeEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
        public static IPrefetchPathElement2 PrefetchPathENTOrderAuditEventType
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTOrderAuditEventTypeEntityFactory))) , (IEntityRelation)GetRelationsForField("ENTOrderAuditEventType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTOrderAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTOrderAuditEventTypeEntity, 0, null, null, null, null, "ENTOrderAuditEventType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>Creates and returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ENTPurchOrderEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
        public static IPrefetchPathElement2 PrefetchPathENTPurchOrder
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPurchOrderEntityFactory))) , (IEntityRelation)GetRelationsForField("ENTPurchOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTOrderAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderEntity, 0, null, null, null, null, "ENTPurchOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Gets the custom properties hashtable.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

        /// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
            get { return _fieldsCustomProperties;}
		}


		/// <summary>Gets the fields custom properties hashtable (per field of this entity's a hashtable with custom properties)</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>Gets / sets the value of the CoyId property.<br/><br/></summary>
		public virtual global::System.String CoyId
		{
			get { return (global::System.String)GetValue((int)ENTOrderAuditLogFieldIndex.CoyId, true); }
			set { SetValue((int)ENTOrderAuditLogFieldIndex.CoyId, value); }
		}
		/// <summary>Gets / sets the value of the EoaCreatedBy property.<br/><br/></summary>
		public virtual global::System.String EoaCreatedBy
		{
			get { return (global::System.String)GetValue((int)ENTOrderAuditLogFieldIndex.EoaCreatedBy, true); }
			set { SetValue((int)ENTOrderAuditLogFieldIndex.EoaCreatedBy, value); }
		}
		/// <summary>Gets / sets the value of the EoaCreatedOn property.<br/><br/></summary>
		public virtual global::System.DateTime EoaCreatedOn
		{
			get { return (global::System.DateTime)GetValue((int)ENTOrderAuditLogFieldIndex.EoaCreatedOn, true); }
			set { SetValue((int)ENTOrderAuditLogFieldIndex.EoaCreatedOn, value); }
		}
		/// <summary>Gets / sets the value of the EoaEvent property.<br/><br/></summary>
		public virtual global::System.String EoaEvent
		{
			get { return (global::System.String)GetValue((int)ENTOrderAuditLogFieldIndex.EoaEvent, true); }
			set { SetValue((int)ENTOrderAuditLogFieldIndex.EoaEvent, value); }
		}
		/// <summary>Gets / sets the value of the EoaId property.<br/><br/></summary>
		public virtual global::System.String EoaId
		{
			get { return (global::System.String)GetValue((int)ENTOrderAuditLogFieldIndex.EoaId, true); }
			set { SetValue((int)ENTOrderAuditLogFieldIndex.EoaId, value); }
		}
		/// <summary>Gets / sets the value of the EoaReceivedDate property.<br/><br/></summary>
		public virtual Nullable<global::System.DateTime> EoaReceivedDate
		{
			get { return (Nullable<global::System.DateTime>)GetValue((int)ENTOrderAuditLogFieldIndex.EoaReceivedDate, false); }
			set { SetValue((int)ENTOrderAuditLogFieldIndex.EoaReceivedDate, value); }
		}
		/// <summary>Gets / sets the value of the EoaReceivedQty property.<br/><br/></summary>
		public virtual Nullable<global::System.Int32> EoaReceivedQty
		{
			get { return (Nullable<global::System.Int32>)GetValue((int)ENTOrderAuditLogFieldIndex.EoaReceivedQty, false); }
			set { SetValue((int)ENTOrderAuditLogFieldIndex.EoaReceivedQty, value); }
		}
		/// <summary>Gets / sets the value of the EoaReceivedUnitPrice property.<br/><br/></summary>
		public virtual Nullable<global::System.Decimal> EoaReceivedUnitPrice
		{
			get { return (Nullable<global::System.Decimal>)GetValue((int)ENTOrderAuditLogFieldIndex.EoaReceivedUnitPrice, false); }
			set { SetValue((int)ENTOrderAuditLogFieldIndex.EoaReceivedUnitPrice, value); }
		}
		/// <summary>Gets / sets the value of the EoaSourceId property.<br/><br/></summary>
		public virtual global::System.String EoaSourceId
		{
			get { return (global::System.String)GetValue((int)ENTOrderAuditLogFieldIndex.EoaSourceId, true); }
			set { SetValue((int)ENTOrderAuditLogFieldIndex.EoaSourceId, value); }
		}
		/// <summary>Gets / sets the value of the EoaUpdatedBy property.<br/><br/></summary>
		public virtual global::System.String EoaUpdatedBy
		{
			get { return (global::System.String)GetValue((int)ENTOrderAuditLogFieldIndex.EoaUpdatedBy, true); }
			set { SetValue((int)ENTOrderAuditLogFieldIndex.EoaUpdatedBy, value); }
		}
		/// <summary>Gets / sets the value of the EoaUpdatedOn property.<br/><br/></summary>
		public virtual global::System.DateTime EoaUpdatedOn
		{
			get { return (global::System.DateTime)GetValue((int)ENTOrderAuditLogFieldIndex.EoaUpdatedOn, true); }
			set { SetValue((int)ENTOrderAuditLogFieldIndex.EoaUpdatedOn, value); }
		}
		/// <summary>Gets / sets the value of the EoaUpdatedUtc property.<br/><br/></summary>
		public virtual global::System.DateTime EoaUpdatedUtc
		{
			get { return (global::System.DateTime)GetValue((int)ENTOrderAuditLogFieldIndex.EoaUpdatedUtc, true); }
			set { SetValue((int)ENTOrderAuditLogFieldIndex.EoaUpdatedUtc, value); }
		}
		/// <summary>Gets / sets the value of the EpoOrderNo property.<br/><br/></summary>
		public virtual global::System.String EpoOrderNo
		{
			get { return (global::System.String)GetValue((int)ENTOrderAuditLogFieldIndex.EpoOrderNo, true); }
			set { SetValue((int)ENTOrderAuditLogFieldIndex.EpoOrderNo, value); }
		}
		/// <summary>Gets / sets the value of the OetId property.<br/><br/></summary>
		public virtual global::System.String OetId
		{
			get { return (global::System.String)GetValue((int)ENTOrderAuditLogFieldIndex.OetId, true); }
			set { SetValue((int)ENTOrderAuditLogFieldIndex.OetId, value); }
		}
		/// <summary>Gets / sets the value of the PatIdSource property.<br/><br/></summary>
		public virtual global::System.String PatIdSource
		{
			get { return (global::System.String)GetValue((int)ENTOrderAuditLogFieldIndex.PatIdSource, true); }
			set { SetValue((int)ENTOrderAuditLogFieldIndex.PatIdSource, value); }
		}
		/// <summary>Gets / sets the value of the RoleIdentifier property.<br/><br/></summary>
		public virtual global::System.String RoleIdentifier
		{
			get { return (global::System.String)GetValue((int)ENTOrderAuditLogFieldIndex.RoleIdentifier, true); }
			set { SetValue((int)ENTOrderAuditLogFieldIndex.RoleIdentifier, value); }
		}
		/// <summary>Gets / sets the value of the Rowguid property.<br/><br/></summary>
		public virtual global::System.Guid Rowguid
		{
			get { return (global::System.Guid)GetValue((int)ENTOrderAuditLogFieldIndex.Rowguid, true); }
			set { SetValue((int)ENTOrderAuditLogFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'ENTOrderAuditEventTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual ENTOrderAuditEventTypeEntity ENTOrderAuditEventType
		{
			get { return _eNTOrderAuditEventType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncENTOrderAuditEventType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EntorderAuditLogs", "ENTOrderAuditEventType", _eNTOrderAuditEventType, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ENTPurchOrderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual ENTPurchOrderEntity ENTPurchOrder
		{
			get { return _eNTPurchOrder; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncENTPurchOrder(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EntorderAuditLogs", "ENTPurchOrder", _eNTPurchOrder, true); 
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
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTOrderAuditLogEntity; }
		}

		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode

		#region SetLogProperties
        public void SetLogProperties(string accountingCompanyId, string purchaseOrderNumber, EntityOrderAuditLogEventType eventType, string eventMessage)
        {
            CoyId = accountingCompanyId;
            EpoOrderNo = purchaseOrderNumber;
            EoaUpdatedOn = DateTime.UtcNow;
            EoaEvent = eventMessage.Length > 250 ? eventMessage.Substring(0, 250) : eventMessage;
            OetId = EnumsHelper.GetKeyValue<EntityOrderAuditLogEventType>(eventType);

            if (ByPassAutoAuditing)
            {
                EoaUpdatedBy = "XFER";
                EoaUpdatedOn = DateTime.Now;
                EoaCreatedBy = "XFER";
                EoaCreatedOn = DateTime.Now;
                EoaUpdatedUtc = DateTime.UtcNow;
                RoleIdentifier = "GLAS00000005";
            }
            else
            {
                var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
                if (contextUserService != null)
                {
                    var currentUser = contextUserService.GetCurrentUser();
                    if (currentUser != null && currentUser.Roles != null && currentUser.Roles.Any())
                    {
                        RoleIdentifier = currentUser.PrimaryRole != null && !string.IsNullOrWhiteSpace(currentUser.PrimaryRole.RoleId)
                            ? currentUser.PrimaryRole.RoleId
                            : currentUser.Roles[0].RoleId;
                    }
                    if (currentUser != null && currentUser.Roles != null && currentUser.Roles.Any())
                    {
                        EoaUpdatedBy = currentUser.UserId;
                        EoaCreatedBy = currentUser.UserId;
                    }
                    EoaUpdatedUtc = DateTime.UtcNow;
                    EoaUpdatedOn = DateTime.Now;
                    EoaCreatedOn = DateTime.Now;
                }
            }
        }
        #endregion

		#region IsValid
        public event EventHandler ValidationChanged;

        private bool _isValid;
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                if (_isValid == value)
                    return;
                _isValid = value;
                if (ValidationChanged != null)
                    ValidationChanged(this, EventArgs.Empty);
            }
        }

        public bool ValidateThis()
        {
            foreach (var kvp in _validationRules)
            {
                string result = kvp.Value();
                if (string.IsNullOrEmpty(result))
                    continue;
                SetEntityFieldError(kvp.Key, result, false);
                OnPropertyChanged(kvp.Key);                
            }
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        private void SetAuditFields()
        {
            var _identity = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (var field in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        if (_identity.GetCurrentUser() != null && _identity.GetCurrentUser().UserId != null)
                            Fields[field].CurrentValue = _identity.GetCurrentUser().UserId;
                    }

                    if (field.EndsWith("CreatedOn"))
                        Fields[field].CurrentValue = DateTime.Now;
                }

                if (field.EndsWith("UpdatedBy"))
                {
                    if (_identity.GetCurrentUser() != null && _identity.GetCurrentUser().UserId != null)
                        Fields[field].CurrentValue = _identity.GetCurrentUser().UserId;
                }
                if (field.EndsWith("UpdatedOn"))
                    Fields[field].CurrentValue = DateTime.Now;
            }
        }

        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
                SetAuditFields();

            if (!ValidateThis())
            {
                StringBuilder builder = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var entityMessage in DataErrorInfoErrorsPerField)
                    {
                        builder.Append(Environment.NewLine);
                        builder.Append(entityMessage.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + builder.ToString(), this);
            }
			        
		    if (IsNew && PrimaryKeyFields.Count == 1)
		    {
                if (PrimaryKeyFields[0].DataType == typeof(string))
                {
                    if (PrimaryKeyFields[0].CurrentValue == null)
                    {
                        var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                        if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                        {
                            var nextId = primaryKeyGenerator.GeneratePrimaryKey(this);
                            PrimaryKeyFields[0].CurrentValue = nextId;
                        }
                    }
                }
            }
        }

        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion
      
        #region MemberNames
        public static class MemberNames
        {
            public static readonly string ENTOrderAuditEventType = "ENTOrderAuditEventType";
            public static readonly string ENTPurchOrder = "ENTPurchOrder";
        }
        #endregion

        // __LLBLGENPRO_USER_CODE_REGION_END
    }
}
