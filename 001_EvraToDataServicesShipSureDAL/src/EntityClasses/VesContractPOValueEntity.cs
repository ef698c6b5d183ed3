using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesContractPOValue'.<br/><br/></summary>
	[Serializable]
	public class VesContractPOValueEntity : CommonEntityBase
	{
		private EntityCollection<VesContractRollingPoEntity> _vesContractRollingPos;
		private VesselAttributeLookupEntity _vesselAttributeLookup;
		private VesselContractSupplierEntity _vesselContractSupplier;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		bool _isValid;
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static VesContractPOValueEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		
		
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public VesContractPOValueEntity() : base("VesContractPOValueEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>The new Entity will use the IEntityFields object passed (so the object is not cloned)</remarks>
		public VesContractPOValueEntity(IEntityFields2 fields) : base("VesContractPOValueEntity")
		{
			InitClassEmpty(null, fields);
		}
	
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this VesContractPOValueEntity</param>
		public VesContractPOValueEntity(IValidator validator) : base("VesContractPOValueEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="vpvId">PK value for VesContractPOValue which data should be fetched into this VesContractPOValue object</param>
		public VesContractPOValueEntity(System.String vpvId) : base("VesContractPOValueEntity")
		{
			InitClassEmpty(null, null);
			this.VpvId = vpvId;
		}

		/// <summary>CTor</summary>
		/// <param name="vpvId">PK value for VesContractPOValue which data should be fetched into this VesContractPOValue object</param>
		/// <param name="validator">The custom validator object for this VesContractPOValueEntity</param>
		public VesContractPOValueEntity(System.String vpvId, IValidator validator) : base("VesContractPOValueEntity")
		{
			InitClassEmpty(validator, null);
			this.VpvId = vpvId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesContractPOValueEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		    _validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesContractRollingPos = (EntityCollection<VesContractRollingPoEntity>)info.GetValue("_vesContractRollingPos", typeof(EntityCollection<VesContractRollingPoEntity>));
				_vesselAttributeLookup = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup", typeof(VesselAttributeLookupEntity));
				if(_vesselAttributeLookup!=null)
				{
					_vesselAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselContractSupplier = (VesselContractSupplierEntity)info.GetValue("_vesselContractSupplier", typeof(VesselContractSupplierEntity));
				if(_vesselContractSupplier!=null)
				{
					_vesselContractSupplier.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		
		
		
		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>

		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{

			switch((VesContractPOValueFieldIndex)fieldIndex)
			{
				case VesContractPOValueFieldIndex.VcsId:
					DesetupSyncVesselContractSupplier(true, false);
					break;
				case VesContractPOValueFieldIndex.VlkIdPeriod:
					DesetupSyncVesselAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by data-binding and by the O/R mapper to add 1:n related entities to the entity.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{

			switch(propertyName)
			{
				case "VesselAttributeLookup":
					this.VesselAttributeLookup = (VesselAttributeLookupEntity)entity;
					break;
				case "VesselContractSupplier":
					this.VesselContractSupplier = (VesselContractSupplierEntity)entity;
					break;
				case "VesContractRollingPos":
					this.VesContractRollingPos.Add((VesContractRollingPoEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity, with the field name specified. This method is used by the prefetch logic.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>RelationCollection containing all relations of this Entity with the Entity Type mentioned in the field specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity, with the field name specified. This method is used by the prefetch logic.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>RelationCollection containing all relations of this Entity with the Entity Type mentioned in the field specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();

			switch(fieldName)
			{
				case "VesselAttributeLookup":
					relations.Add(VesContractPOValueEntity.Relations.VesselAttributeLookupEntityUsingVlkIdPeriod);
					break;
				case "VesselContractSupplier":
					relations.Add(VesContractPOValueEntity.Relations.VesselContractSupplierEntityUsingVcsId);
					break;
				case "VesContractRollingPos":
					relations.Add(VesContractPOValueEntity.Relations.VesContractRollingPoEntityUsingVpvId);
					break;
				default:
					break;
			}
			return relations;
		}
		
		/// <summary>Checks if for the field fieldName a related entity is available, and if so, returns true, otherwise false</summary>
		/// <param name="propertyName">Fieldname to check for.</param>
		/// <returns>true if for field FieldName a related entity is available, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity which's value is represented by this entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesselAttributeLookup":
					SetupSyncVesselAttributeLookup(relatedEntity);
					break;
				case "VesselContractSupplier":
					SetupSyncVesselContractSupplier(relatedEntity);
					break;
				case "VesContractRollingPos":
					this.VesContractRollingPos.Add((VesContractRollingPoEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property by reference using the property name. Can unset both 1:1 and 1:n related entities.</summary>
		/// <param name="relatedEntity">Entity to unset.</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity which's value is represented by this entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{

			switch(fieldName)
			{
				case "VesselAttributeLookup":
					DesetupSyncVesselAttributeLookup(false, true);
					break;
				case "VesselContractSupplier":
					DesetupSyncVesselContractSupplier(false, true);
					break;
				case "VesContractRollingPos":
					this.PerformRelatedEntityRemoval(this.VesContractRollingPos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Gets a list of all entities on which this entity depends on. </summary>
		/// <returns>List with entities this entity depends on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity.</summary>
		/// <returns>List with entities which depend on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_vesselAttributeLookup!=null)
			{
				toReturn.Add(_vesselAttributeLookup);
			}
			if(_vesselContractSupplier!=null)
			{
				toReturn.Add(_vesselContractSupplier);
			}
			return toReturn;
		}

		/// <summary>Gets all related data objects, stored in properties with attribute TypeContainedAttribute in this object</summary>
		/// <returns>ArrayList with IEntityCollection objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.VesContractRollingPos);
			return toReturn;
		}



#if !CF
		/// <summary>Gets the info necessary for serialization, e.g. the related entities which have to be serialized as well.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_vesContractRollingPos", ((_vesContractRollingPos!=null) && (_vesContractRollingPos.Count>0) && !this.MarkedForDeletion)?_vesContractRollingPos:null);
				info.AddValue("_vesselAttributeLookup", (!this.MarkedForDeletion?_vesselAttributeLookup:null));
				info.AddValue("_vesselContractSupplier", (!this.MarkedForDeletion?_vesselContractSupplier:null));
			}
			
			
			base.GetObjectData(info, context);
		}
#endif

		/// <summary>Returns an array of all Relations this Entity has with other Entities. Used at hierarchical persistence framework.</summary>
		/// <returns>Array of relations the entity has</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesContractPOValueRelations().GetAllRelations();
		}
		public virtual IRelationPredicateBucket GetRelationInfoVesContractRollingPos()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesContractRollingPoFields.VpvId, null, ComparisonOperator.Equal, this.VpvId));
			return bucket;
		}
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, this.VlkIdPeriod));
			return bucket;
		}
		public virtual IRelationPredicateBucket GetRelationInfoVesselContractSupplier()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselContractSupplierFields.VcsId, null, ComparisonOperator.Equal, this.VcsId));
			return bucket;
		}



		/// <summary> Creates a new entity factory for this type and returns it. It will be a factory for the actual type of the object, so it can be used for Inheritance hierarchies as well.</summary>
		/// <returns>A new IEntityFactory object</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesContractPOValueEntityFactory));
		}

#if !CF		
		#region Custom Serialization code
		/// <summary> Adds entitycollections which are not referenced by a member field but are valid none the less to the Queue specified</summary>
		/// <param name="collectionsQueue">Queue to add the sub-entity-collections of this entity to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_vesContractRollingPos);
		}

		/// <summary> Gets the sub-entitycollections which were not reachable using the member variables and don't implement IRelationalEntity and places them in the collection specified</summary>
		/// <param name="collectionsQueue">collection to get the sub-entitycollections from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_vesContractRollingPos = (EntityCollection<VesContractRollingPoEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether this entity has at least one populated member entitycollection, which it has to serialize as well.</summary>
		/// <returns>true if there is at least one populated sub-entitycollection, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= _vesContractRollingPos != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Create the member-entitycollection queue depending on the data currently stored in this entity, before it gets serialized</summary>
		/// <param name="collectionsQueue">the queue to add the entity collections to</param>
		/// <param name="requiredQueue">The queue with booleans which indicate if a particular member entitycollection has to be added to the queue</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? (new EntityCollection<VesContractRollingPoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesContractRollingPoEntityFactory)))) : null);
		}

		/// <summary>Gets all related entities and collections, stored in member fields of this entity.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("VesselAttributeLookup", _vesselAttributeLookup);
			toReturn.Add("VesselContractSupplier", _vesselContractSupplier);
			toReturn.Add("VesContractRollingPos", _vesContractRollingPos);
			return toReturn;
		}
		#endregion
#endif


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdPeriod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpvAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpvCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpvCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpvFromDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpvIsCurrent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpvLength", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpvToDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpvUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpvUpdatedOn", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _vesselAttributeLookup</summary>
		private void DesetupSyncVesselAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesContractPOValueRelations.VesselAttributeLookupEntityUsingVlkIdPeriodStatic, true, signalRelatedEntity, "VesContractPOValues", resetFKFields, new int[] { (int)VesContractPOValueFieldIndex.VlkIdPeriod } );		
			_vesselAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselAttributeLookup(IEntityCore relatedEntity)
		{
			if(_vesselAttributeLookup!=relatedEntity)
			{		
				DesetupSyncVesselAttributeLookup(true, true);
				_vesselAttributeLookup = (VesselAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesContractPOValueRelations.VesselAttributeLookupEntityUsingVlkIdPeriodStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property change notifications on the related entity on which this entity depends.</summary>
		/// <param name="sender">the objectwhich raised the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data</param>
		private void OnVesselAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string fieldName = e.PropertyName;
			switch(fieldName)
			{
			default:
				break;
			}
		}
		
		/// <summary> Removes the sync logic for member _vesselContractSupplier</summary>
		private void DesetupSyncVesselContractSupplier(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselContractSupplier, new PropertyChangedEventHandler( OnVesselContractSupplierPropertyChanged ), "VesselContractSupplier", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesContractPOValueRelations.VesselContractSupplierEntityUsingVcsIdStatic, true, signalRelatedEntity, "VesContractPOValues", resetFKFields, new int[] { (int)VesContractPOValueFieldIndex.VcsId } );		
			_vesselContractSupplier = null;
		}
		
		/// <summary> setups the sync logic for member _vesselContractSupplier</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselContractSupplier(IEntityCore relatedEntity)
		{
			if(_vesselContractSupplier!=relatedEntity)
			{		
				DesetupSyncVesselContractSupplier(true, true);
				_vesselContractSupplier = (VesselContractSupplierEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselContractSupplier, new PropertyChangedEventHandler( OnVesselContractSupplierPropertyChanged ), "VesselContractSupplier", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesContractPOValueRelations.VesselContractSupplierEntityUsingVcsIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property change notifications on the related entity on which this entity depends.</summary>
		/// <param name="sender">the objectwhich raised the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data</param>
		private void OnVesselContractSupplierPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string fieldName = e.PropertyName;
			switch(fieldName)
			{
			default:
				break;
			}
		}
		


		/// <summary>Initializes the internals of this instance</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">The fields.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
	


			InitClassMembers();
			
			OnInitialized();
		}

				


		/// <summary>Static relations factory object</summary>
		public static VesContractPOValueRelations Relations
		{
			get { return new VesContractPOValueRelations();}
		}

		/// <summary> Gets the custom properties for this entity type</summary>
		/// <value>The custom properties for this entity type</value>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}







		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'VesContractRollingPOEntity' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesContractRollingPos
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<VesContractRollingPoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesContractRollingPoEntityFactory)))), (IEntityRelation)GetRelationsForField("VesContractRollingPos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesContractPOValueEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesContractRollingPoEntity, 0, null, null, null, null, "VesContractRollingPos", RelationType.OneToMany);}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'VesselAttributeLookup' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookup
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<VesselAttributeLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselAttributeLookupEntityFactory)))), (IEntityRelation)GetRelationsForField("VesselAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesContractPOValueEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup", RelationType.ManyToOne);}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'VesselContractSupplier' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselContractSupplier
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<VesselContractSupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselContractSupplierEntityFactory)))), (IEntityRelation)GetRelationsForField("VesselContractSupplier")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesContractPOValueEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselContractSupplierEntity, 0, null, null, null, null, "VesselContractSupplier", RelationType.ManyToOne);}
		}


		/// <summary>Gets the custom properties of the type for this entity instance.</summary>
		/// <value>The custom properties for this entity instance (hashtable with fieldname as key), of the type of this entity instance</value>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return VesContractPOValueEntity.CustomProperties;}
		}

		/// <summary>Gets the fields custom properties.</summary>
		/// <value>The fields custom properties.</value>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity instance (empty collection if not  present) of the type of this entity instance.</summary>
		/// <value>The fields custom properties for this entity instance, of the type of this entity instance</value>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return VesContractPOValueEntity.FieldsCustomProperties;}
		}
		
		/// <summary>The Rowguid property of the Entity VesContractPOValue<br/><br/></summary>
		/// <remarks>Mapped on view field: "VesContractPOValue.Rowguid"</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesContractPOValueFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesContractPOValueFieldIndex.Rowguid, value); }
		}

		/// <summary>The VcsId property of the Entity VesContractPOValue<br/><br/></summary>
		/// <remarks>Mapped on view field: "VesContractPOValue.VcsId"</remarks>
		public virtual System.String VcsId
		{
			get { return (System.String)GetValue((int)VesContractPOValueFieldIndex.VcsId, true); }
			set	{ SetValue((int)VesContractPOValueFieldIndex.VcsId, value); }
		}

		/// <summary>The VlkIdPeriod property of the Entity VesContractPOValue<br/><br/></summary>
		/// <remarks>Mapped on view field: "VesContractPOValue.VlkIdPeriod"</remarks>
		public virtual System.String VlkIdPeriod
		{
			get { return (System.String)GetValue((int)VesContractPOValueFieldIndex.VlkIdPeriod, true); }
			set	{ SetValue((int)VesContractPOValueFieldIndex.VlkIdPeriod, value); }
		}

		/// <summary>The VpvAmount property of the Entity VesContractPOValue<br/><br/></summary>
		/// <remarks>Mapped on view field: "VesContractPOValue.VpvAmount"</remarks>
		public virtual System.Nullable<System.Decimal> VpvAmount
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)VesContractPOValueFieldIndex.VpvAmount, false); }
			set	{ SetValue((int)VesContractPOValueFieldIndex.VpvAmount, value); }
		}

		/// <summary>The VpvCreatedBy property of the Entity VesContractPOValue<br/><br/></summary>
		/// <remarks>Mapped on view field: "VesContractPOValue.VpvCreatedBy"</remarks>
		public virtual System.String VpvCreatedBy
		{
			get { return (System.String)GetValue((int)VesContractPOValueFieldIndex.VpvCreatedBy, true); }
			set	{ SetValue((int)VesContractPOValueFieldIndex.VpvCreatedBy, value); }
		}

		/// <summary>The VpvCreatedOn property of the Entity VesContractPOValue<br/><br/></summary>
		/// <remarks>Mapped on view field: "VesContractPOValue.VpvCreatedOn"</remarks>
		public virtual System.DateTime VpvCreatedOn
		{
			get { return (System.DateTime)GetValue((int)VesContractPOValueFieldIndex.VpvCreatedOn, true); }
			set	{ SetValue((int)VesContractPOValueFieldIndex.VpvCreatedOn, value); }
		}

		/// <summary>The VpvFromDate property of the Entity VesContractPOValue<br/><br/></summary>
		/// <remarks>Mapped on view field: "VesContractPOValue.VpvFromDate"</remarks>
		public virtual System.Nullable<System.DateTime> VpvFromDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesContractPOValueFieldIndex.VpvFromDate, false); }
			set	{ SetValue((int)VesContractPOValueFieldIndex.VpvFromDate, value); }
		}

		/// <summary>The VpvId property of the Entity VesContractPOValue<br/><br/></summary>
		/// <remarks>Mapped on view field: "VesContractPOValue.VpvId"</remarks>
		public virtual System.String VpvId
		{
			get { return (System.String)GetValue((int)VesContractPOValueFieldIndex.VpvId, true); }
			set	{ SetValue((int)VesContractPOValueFieldIndex.VpvId, value); }
		}

		/// <summary>The VpvIsCurrent property of the Entity VesContractPOValue<br/><br/></summary>
		/// <remarks>Mapped on view field: "VesContractPOValue.VpvIsCurrent"</remarks>
		public virtual System.Nullable<System.Boolean> VpvIsCurrent
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesContractPOValueFieldIndex.VpvIsCurrent, false); }
			set	{ SetValue((int)VesContractPOValueFieldIndex.VpvIsCurrent, value); }
		}

		/// <summary>The VpvLength property of the Entity VesContractPOValue<br/><br/></summary>
		/// <remarks>Mapped on view field: "VesContractPOValue.VpvLength"</remarks>
		public virtual System.Nullable<System.Int32> VpvLength
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)VesContractPOValueFieldIndex.VpvLength, false); }
			set	{ SetValue((int)VesContractPOValueFieldIndex.VpvLength, value); }
		}

		/// <summary>The VpvToDate property of the Entity VesContractPOValue<br/><br/></summary>
		/// <remarks>Mapped on view field: "VesContractPOValue.VpvToDate"</remarks>
		public virtual System.Nullable<System.DateTime> VpvToDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesContractPOValueFieldIndex.VpvToDate, false); }
			set	{ SetValue((int)VesContractPOValueFieldIndex.VpvToDate, value); }
		}

		/// <summary>The VpvUpdatedBy property of the Entity VesContractPOValue<br/><br/></summary>
		/// <remarks>Mapped on view field: "VesContractPOValue.VpvUpdatedBy"</remarks>
		public virtual System.String VpvUpdatedBy
		{
			get { return (System.String)GetValue((int)VesContractPOValueFieldIndex.VpvUpdatedBy, true); }
			set	{ SetValue((int)VesContractPOValueFieldIndex.VpvUpdatedBy, value); }
		}

		/// <summary>The VpvUpdatedOn property of the Entity VesContractPOValue<br/><br/></summary>
		/// <remarks>Mapped on view field: "VesContractPOValue.VpvUpdatedOn"</remarks>
		public virtual System.DateTime VpvUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesContractPOValueFieldIndex.VpvUpdatedOn, true); }
			set	{ SetValue((int)VesContractPOValueFieldIndex.VpvUpdatedOn, value); }
		}


		/// <summary> Gets the EntityCollection with the related entities of type 'VesContractRollingPoEntity' which are related to this entity via a 1:n relation.<br/><br/></summary>
		[TypeContainedAttribute(typeof(VesContractRollingPoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesContractRollingPoEntity> VesContractRollingPos { get { return GetOrCreateEntityCollection<VesContractRollingPoEntity, VesContractRollingPoEntityFactory>("VesContractPOValue", true, false, ref _vesContractRollingPos); } }
		/// <summary> Gets / sets related entity of type 'VesselAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookup
		{
			get { return _vesselAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesContractPOValues", "VesselAttributeLookup", _vesselAttributeLookup, true); 
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'VesselContractSupplierEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselContractSupplierEntity VesselContractSupplier
		{
			get { return _vesselContractSupplier; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselContractSupplier(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesContractPOValues", "VesselContractSupplier", _vesselContractSupplier, true); 
				}
			}
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		/// <summary>Gets the EntityType enum value for the actual entity</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesContractPOValueEntity;}
		}

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		/// <summary>The Validation property for the entire VesContractPOValue entity. This will return true if the entity is in a valid state, otherwise it will return false.</summary>		
		public bool IsValidEntity
		{
			get 
			{ 
				return _isValid;
			}
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		public event EventHandler ValidationChanged;

		/// <summary>Performs custom validation that runs once all the fields changed, but before the entity is saved.</summary>
		public bool ValidateThis()
		{
			foreach (var pair in _validationRules)
			{
				string result = pair.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(pair.Key, result, false);
					OnPropertyChanged(pair.Key);
				}
			}

			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0) ? true : false;
			return IsValidEntity;
		}

		/// <summary>Sets the current user's details in the auditing form fields.</summary>
		private void SetAuditFields()
		{
			var contextUserPrinAgent = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew && fieldName.EndsWith("CreatedBy"))
				{
					if(contextUserPrinAgent.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserPrinAgent.GetCurrentUser().UserId;
				}
				if (IsNew && fieldName.EndsWith("CreatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if(contextUserPrinAgent.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserPrinAgent.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>This can be used to bypass the auto-audit fields (for cases where legacy data needs to be imported).</summary>
		public bool ByPassAutoAuditing { get; set; }
		/// <summary> Sets the audit fields, validates the entity and generates a primary key if needed before it is saved.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
				SetAuditFields();

			if (!ValidateThis())
			{
				var errorMessage = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var pair in DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(System.Environment.NewLine);
						errorMessage.Append(pair.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + errorMessage.ToString(), this);
			}

			if (this.IsNew && PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof (String) && PrimaryKeyFields[0].CurrentValue == null)
			{
				var gen = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
				if (gen.IsEvraToStandardIdentifier(this))
				{
					var newId = gen.GeneratePrimaryKey(this);
					PrimaryKeyFields[0].CurrentValue = newId;
				}
			}
		}
		/// <summary>Public implementation of the private SetEntityFieldError method.</summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Static class which is used for providing strongly-typed navigator methods</summary>
		public static class MemberNames
		{
			/// <summary>Member name VesselAttributeLookup</summary>
			public static readonly string VesselAttributeLookup = "VesselAttributeLookup";
			/// <summary>Member name VesselContractSupplier</summary>
			public static readonly string VesselContractSupplier = "VesselContractSupplier";
			/// <summary>Member name VesContractRollingPos</summary>
			public static readonly string VesContractRollingPos = "VesContractRollingPos";
		}
	}
}
