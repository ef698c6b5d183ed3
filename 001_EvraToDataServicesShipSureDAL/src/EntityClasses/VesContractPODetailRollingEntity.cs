using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Linq;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesContractPODetailRolling'.<br/><br/></summary>
	[Serializable]
	public class VesContractPODetailRollingEntity : CommonEntityBase
	{
		private VesContractPoHeaderRollingEntity _vesContractPoHeaderRolling;
		private VesContractPointedAmntEntity _vesContractPointedAmnt;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		bool _isValid;
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static VesContractPODetailRollingEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		
		
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public VesContractPODetailRollingEntity() : base("VesContractPODetailRollingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>The new Entity will use the IEntityFields object passed (so the object is not cloned)</remarks>
		public VesContractPODetailRollingEntity(IEntityFields2 fields) : base("VesContractPODetailRollingEntity")
		{
			InitClassEmpty(null, fields);
		}
	
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this VesContractPODetailRollingEntity</param>
		public VesContractPODetailRollingEntity(IValidator validator) : base("VesContractPODetailRollingEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="vpdId">PK value for VesContractPODetailRolling which data should be fetched into this VesContractPODetailRolling object</param>
		public VesContractPODetailRollingEntity(System.Int64 vpdId) : base("VesContractPODetailRollingEntity")
		{
			InitClassEmpty(null, null);
			this.VpdId = vpdId;
		}

		/// <summary>CTor</summary>
		/// <param name="vpdId">PK value for VesContractPODetailRolling which data should be fetched into this VesContractPODetailRolling object</param>
		/// <param name="validator">The custom validator object for this VesContractPODetailRollingEntity</param>
		public VesContractPODetailRollingEntity(System.Int64 vpdId, IValidator validator) : base("VesContractPODetailRollingEntity")
		{
			InitClassEmpty(validator, null);
			this.VpdId = vpdId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesContractPODetailRollingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		    _validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesContractPoHeaderRolling = (VesContractPoHeaderRollingEntity)info.GetValue("_vesContractPoHeaderRolling", typeof(VesContractPoHeaderRollingEntity));
				if(_vesContractPoHeaderRolling!=null)
				{
					_vesContractPoHeaderRolling.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesContractPointedAmnt = (VesContractPointedAmntEntity)info.GetValue("_vesContractPointedAmnt", typeof(VesContractPointedAmntEntity));
				if(_vesContractPointedAmnt!=null)
				{
					_vesContractPointedAmnt.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		
		
		
		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>

		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{

			switch((VesContractPODetailRollingFieldIndex)fieldIndex)
			{
				case VesContractPODetailRollingFieldIndex.VpohId:
					DesetupSyncVesContractPoHeaderRolling(true, false);
					break;
				case VesContractPODetailRollingFieldIndex.VseId:
					DesetupSyncVesContractPointedAmnt(true, false);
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
				case "VesContractPoHeaderRolling":
					this.VesContractPoHeaderRolling = (VesContractPoHeaderRollingEntity)entity;
					break;
				case "VesContractPointedAmnt":
					this.VesContractPointedAmnt = (VesContractPointedAmntEntity)entity;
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
				case "VesContractPoHeaderRolling":
					relations.Add(VesContractPODetailRollingEntity.Relations.VesContractPoHeaderRollingEntityUsingVpohId);
					break;
				case "VesContractPointedAmnt":
					relations.Add(VesContractPODetailRollingEntity.Relations.VesContractPointedAmntEntityUsingVseId);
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
				case "VesContractPoHeaderRolling":
					SetupSyncVesContractPoHeaderRolling(relatedEntity);
					break;
				case "VesContractPointedAmnt":
					SetupSyncVesContractPointedAmnt(relatedEntity);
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
				case "VesContractPoHeaderRolling":
					DesetupSyncVesContractPoHeaderRolling(false, true);
					break;
				case "VesContractPointedAmnt":
					DesetupSyncVesContractPointedAmnt(false, true);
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
			if(_vesContractPoHeaderRolling!=null)
			{
				toReturn.Add(_vesContractPoHeaderRolling);
			}
			if(_vesContractPointedAmnt!=null)
			{
				toReturn.Add(_vesContractPointedAmnt);
			}
			return toReturn;
		}

		/// <summary>Gets all related data objects, stored in properties with attribute TypeContainedAttribute in this object</summary>
		/// <returns>ArrayList with IEntityCollection objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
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
				info.AddValue("_vesContractPoHeaderRolling", (!this.MarkedForDeletion?_vesContractPoHeaderRolling:null));
				info.AddValue("_vesContractPointedAmnt", (!this.MarkedForDeletion?_vesContractPointedAmnt:null));
			}
			
			
			base.GetObjectData(info, context);
		}
#endif

		/// <summary>Returns an array of all Relations this Entity has with other Entities. Used at hierarchical persistence framework.</summary>
		/// <returns>Array of relations the entity has</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesContractPODetailRollingRelations().GetAllRelations();
		}
		public virtual IRelationPredicateBucket GetRelationInfoVesContractPointedAmnt()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesContractPointedAmntFields.VseId, null, ComparisonOperator.Equal, this.VseId));
			return bucket;
		}



		/// <summary> Creates a new entity factory for this type and returns it. It will be a factory for the actual type of the object, so it can be used for Inheritance hierarchies as well.</summary>
		/// <returns>A new IEntityFactory object</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesContractPODetailRollingEntityFactory));
		}

#if !CF		
		#region Custom Serialization code
		/// <summary> Adds entitycollections which are not referenced by a member field but are valid none the less to the Queue specified</summary>
		/// <param name="collectionsQueue">Queue to add the sub-entity-collections of this entity to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the sub-entitycollections which were not reachable using the member variables and don't implement IRelationalEntity and places them in the collection specified</summary>
		/// <param name="collectionsQueue">collection to get the sub-entitycollections from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity has at least one populated member entitycollection, which it has to serialize as well.</summary>
		/// <returns>true if there is at least one populated sub-entitycollection, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Create the member-entitycollection queue depending on the data currently stored in this entity, before it gets serialized</summary>
		/// <param name="collectionsQueue">the queue to add the entity collections to</param>
		/// <param name="requiredQueue">The queue with booleans which indicate if a particular member entitycollection has to be added to the queue</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related entities, stored in properties of this entity.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("VesContractPoHeaderRolling", _vesContractPoHeaderRolling);
			toReturn.Add("VesContractPointedAmnt", _vesContractPointedAmnt);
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
			_fieldsCustomProperties.Add("VphAmntAllocatedLocalcur", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpdButdgUpdated", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpdFvldUpdated", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpdPointedAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpdPointedAmountLocalCurr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpohId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VseId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _vesContractPoHeaderRolling</summary>
		private void DesetupSyncVesContractPoHeaderRolling(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesContractPoHeaderRolling, new PropertyChangedEventHandler( OnVesContractPoHeaderRollingPropertyChanged ), "VesContractPoHeaderRolling", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesContractPODetailRollingRelations.VesContractPoHeaderRollingEntityUsingVpohIdStatic, true, signalRelatedEntity, "VesContractPODetailRollings", resetFKFields, new int[] { (int)VesContractPODetailRollingFieldIndex.VpohId } );		
			_vesContractPoHeaderRolling = null;
		}
		
		/// <summary> setups the sync logic for member _vesContractPoHeaderRolling</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesContractPoHeaderRolling(IEntityCore relatedEntity)
		{
			if(_vesContractPoHeaderRolling!=relatedEntity)
			{		
				DesetupSyncVesContractPoHeaderRolling(true, true);
				_vesContractPoHeaderRolling = (VesContractPoHeaderRollingEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesContractPoHeaderRolling, new PropertyChangedEventHandler( OnVesContractPoHeaderRollingPropertyChanged ), "VesContractPoHeaderRolling", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesContractPODetailRollingRelations.VesContractPoHeaderRollingEntityUsingVpohIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property change notifications on the related entity on which this entity depends.</summary>
		/// <param name="sender">the objectwhich raised the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data</param>
		private void OnVesContractPoHeaderRollingPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string fieldName = e.PropertyName;
			switch(fieldName)
			{
			default:
				break;
			}
		}
		
		/// <summary> Removes the sync logic for member _vesContractPointedAmnt</summary>
		private void DesetupSyncVesContractPointedAmnt(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesContractPointedAmnt, new PropertyChangedEventHandler( OnVesContractPointedAmntPropertyChanged ), "VesContractPointedAmnt", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesContractPODetailRollingRelations.VesContractPointedAmntEntityUsingVseIdStatic, true, signalRelatedEntity, "VesContractPODetailRollings", resetFKFields, new int[] { (int)VesContractPODetailRollingFieldIndex.VseId } );		
			_vesContractPointedAmnt = null;
		}
		
		/// <summary> setups the sync logic for member _vesContractPointedAmnt</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesContractPointedAmnt(IEntityCore relatedEntity)
		{
			if(_vesContractPointedAmnt!=relatedEntity)
			{		
				DesetupSyncVesContractPointedAmnt(true, true);
				_vesContractPointedAmnt = (VesContractPointedAmntEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesContractPointedAmnt, new PropertyChangedEventHandler( OnVesContractPointedAmntPropertyChanged ), "VesContractPointedAmnt", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesContractPODetailRollingRelations.VesContractPointedAmntEntityUsingVseIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property change notifications on the related entity on which this entity depends.</summary>
		/// <param name="sender">the objectwhich raised the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data</param>
		private void OnVesContractPointedAmntPropertyChanged( object sender, PropertyChangedEventArgs e )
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
		public static VesContractPODetailRollingRelations Relations
		{
			get { return new VesContractPODetailRollingRelations();}
		}

		/// <summary> Gets the custom properties for this entity type</summary>
		/// <value>The custom properties for this entity type</value>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}





		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'VesContractPOHeaderRolling' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesContractPoHeaderRolling
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<VesContractPoHeaderRollingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesContractPoHeaderRollingEntityFactory)))), (IEntityRelation)GetRelationsForField("VesContractPoHeaderRolling")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesContractPODetailRollingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesContractPoHeaderRollingEntity, 0, null, null, null, null, "VesContractPoHeaderRolling", RelationType.ManyToOne);}
		}


		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'VesContractPointedAmnt' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesContractPointedAmnt
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<VesContractPointedAmntEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesContractPointedAmntEntityFactory)))), (IEntityRelation)GetRelationsForField("VesContractPointedAmnt")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesContractPODetailRollingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesContractPointedAmntEntity, 0, null, null, null, null, "VesContractPointedAmnt", RelationType.ManyToOne);}
		}


		/// <summary>Gets the custom properties of the type for this entity instance.</summary>
		/// <value>The custom properties for this entity instance (hashtable with fieldname as key), of the type of this entity instance</value>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return VesContractPODetailRollingEntity.CustomProperties;}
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
			get { return VesContractPODetailRollingEntity.FieldsCustomProperties;}
		}
		
		/// <summary>The Rowguid property of the Entity VesContractPODetailRolling<br/><br/></summary>
		/// <remarks>Mapped on view field: "VesContractPODetailRolling.Rowguid"</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesContractPODetailRollingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesContractPODetailRollingFieldIndex.Rowguid, value); }
		}

		/// <summary>The VphAmntAllocatedLocalcur property of the Entity VesContractPODetailRolling<br/><br/></summary>
		/// <remarks>Mapped on view field: "VesContractPODetailRolling.VphAmntAllocatedLocalcur"</remarks>
		public virtual System.Decimal VphAmntAllocatedLocalcur
		{
			get { return (System.Decimal)GetValue((int)VesContractPODetailRollingFieldIndex.VphAmntAllocatedLocalcur, true); }
			set	{ SetValue((int)VesContractPODetailRollingFieldIndex.VphAmntAllocatedLocalcur, value); }
		}

		/// <summary>The VpdButdgUpdated property of the Entity VesContractPODetailRolling<br/><br/></summary>
		/// <remarks>Mapped on view field: "VesContractPODetailRolling.VpdButdgUpdated"</remarks>
		public virtual System.Nullable<System.Boolean> VpdButdgUpdated
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesContractPODetailRollingFieldIndex.VpdButdgUpdated, false); }
			set	{ SetValue((int)VesContractPODetailRollingFieldIndex.VpdButdgUpdated, value); }
		}

		/// <summary>The VpdCreatedBy property of the Entity VesContractPODetailRolling<br/><br/></summary>
		/// <remarks>Mapped on view field: "VesContractPODetailRolling.VpdCreatedBy"</remarks>
		public virtual System.String VpdCreatedBy
		{
			get { return (System.String)GetValue((int)VesContractPODetailRollingFieldIndex.VpdCreatedBy, true); }
			set	{ SetValue((int)VesContractPODetailRollingFieldIndex.VpdCreatedBy, value); }
		}

		/// <summary>The VpdCreatedOn property of the Entity VesContractPODetailRolling<br/><br/></summary>
		/// <remarks>Mapped on view field: "VesContractPODetailRolling.VpdCreatedOn"</remarks>
		public virtual System.DateTime VpdCreatedOn
		{
			get { return (System.DateTime)GetValue((int)VesContractPODetailRollingFieldIndex.VpdCreatedOn, true); }
			set	{ SetValue((int)VesContractPODetailRollingFieldIndex.VpdCreatedOn, value); }
		}

		/// <summary>The VpdFvldUpdated property of the Entity VesContractPODetailRolling<br/><br/></summary>
		/// <remarks>Mapped on view field: "VesContractPODetailRolling.VpdFvldUpdated"</remarks>
		public virtual System.Nullable<System.Boolean> VpdFvldUpdated
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesContractPODetailRollingFieldIndex.VpdFvldUpdated, false); }
			set	{ SetValue((int)VesContractPODetailRollingFieldIndex.VpdFvldUpdated, value); }
		}

		/// <summary>The VpdId property of the Entity VesContractPODetailRolling<br/><br/></summary>
		/// <remarks>Mapped on view field: "VesContractPODetailRolling.VpdId"</remarks>
		public virtual System.Int64 VpdId
		{
			get { return (System.Int64)GetValue((int)VesContractPODetailRollingFieldIndex.VpdId, true); }
			set	{ SetValue((int)VesContractPODetailRollingFieldIndex.VpdId, value); }
		}

		/// <summary>The VpdPointedAmount property of the Entity VesContractPODetailRolling<br/><br/></summary>
		/// <remarks>Mapped on view field: "VesContractPODetailRolling.VpdPointedAmount"</remarks>
		public virtual System.Decimal VpdPointedAmount
		{
			get { return (System.Decimal)GetValue((int)VesContractPODetailRollingFieldIndex.VpdPointedAmount, true); }
			set	{ SetValue((int)VesContractPODetailRollingFieldIndex.VpdPointedAmount, value); }
		}

		/// <summary>The VpdPointedAmountLocalCurr property of the Entity VesContractPODetailRolling<br/><br/></summary>
		/// <remarks>Mapped on view field: "VesContractPODetailRolling.VpdPointedAmountLocalCurr"</remarks>
		public virtual System.Decimal VpdPointedAmountLocalCurr
		{
			get { return (System.Decimal)GetValue((int)VesContractPODetailRollingFieldIndex.VpdPointedAmountLocalCurr, true); }
			set	{ SetValue((int)VesContractPODetailRollingFieldIndex.VpdPointedAmountLocalCurr, value); }
		}

		/// <summary>The VpdUpdatedBy property of the Entity VesContractPODetailRolling<br/><br/></summary>
		/// <remarks>Mapped on view field: "VesContractPODetailRolling.VpdUpdatedBy"</remarks>
		public virtual System.String VpdUpdatedBy
		{
			get { return (System.String)GetValue((int)VesContractPODetailRollingFieldIndex.VpdUpdatedBy, true); }
			set	{ SetValue((int)VesContractPODetailRollingFieldIndex.VpdUpdatedBy, value); }
		}

		/// <summary>The VpdUpdatedOn property of the Entity VesContractPODetailRolling<br/><br/></summary>
		/// <remarks>Mapped on view field: "VesContractPODetailRolling.VpdUpdatedOn"</remarks>
		public virtual System.DateTime VpdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesContractPODetailRollingFieldIndex.VpdUpdatedOn, true); }
			set	{ SetValue((int)VesContractPODetailRollingFieldIndex.VpdUpdatedOn, value); }
		}

		/// <summary>The VpohId property of the Entity VesContractPODetailRolling<br/><br/></summary>
		/// <remarks>Mapped on view field: "VesContractPODetailRolling.VpohId"</remarks>
		public virtual System.Int64 VpohId
		{
			get { return (System.Int64)GetValue((int)VesContractPODetailRollingFieldIndex.VpohId, true); }
			set	{ SetValue((int)VesContractPODetailRollingFieldIndex.VpohId, value); }
		}

		/// <summary>The VseId property of the Entity VesContractPODetailRolling<br/><br/></summary>
		/// <remarks>Mapped on view field: "VesContractPODetailRolling.VseId"</remarks>
		public virtual System.Nullable<System.Int64> VseId
		{
			get { return (System.Nullable<System.Int64>)GetValue((int)VesContractPODetailRollingFieldIndex.VseId, false); }
			set	{ SetValue((int)VesContractPODetailRollingFieldIndex.VseId, value); }
		}



		/// <summary> Gets / sets related entity of type 'VesContractPoHeaderRollingEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesContractPoHeaderRollingEntity VesContractPoHeaderRolling
		{
			get { return _vesContractPoHeaderRolling; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesContractPoHeaderRolling(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesContractPODetailRollings", "VesContractPoHeaderRolling", _vesContractPoHeaderRolling, true); 
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'VesContractPointedAmntEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesContractPointedAmntEntity VesContractPointedAmnt
		{
			get { return _vesContractPointedAmnt; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesContractPointedAmnt(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesContractPODetailRollings", "VesContractPointedAmnt", _vesContractPointedAmnt, true); 
				}
			}
		}

	}
}

namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum VesContractPODetailRollingFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VphAmntAllocatedLocalcur. </summary>
		VphAmntAllocatedLocalcur,
		///<summary>VpdButdgUpdated. </summary>
		VpdButdgUpdated,
		///<summary>VpdCreatedBy. </summary>
		VpdCreatedBy,
		///<summary>VpdCreatedOn. </summary>
		VpdCreatedOn,
		///<summary>VpdFvldUpdated. </summary>
		VpdFvldUpdated,
		///<summary>VpdId. </summary>
		VpdId,
		///<summary>VpdPointedAmount. </summary>
		VpdPointedAmount,
		///<summary>VpdPointedAmountLocalCurr. </summary>
		VpdPointedAmountLocalCurr,
		///<summary>VpdUpdatedBy. </summary>
		VpdUpdatedBy,
		///<summary>VpdUpdatedOn. </summary>
		VpdUpdatedOn,
		///<summary>VpohId. </summary>
		VpohId,
		///<summary>VseId. </summary>
		VseId,
		/// <summary>Number of fields.</summary>
		AmountOfFields
	}
}
