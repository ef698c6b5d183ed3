///////////////////////////////////////////////////////////////
// This is generated code.
///////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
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
	/// <summary>
	/// Entity class which represents the entity 'PortService'.<br/><br/>
	/// </summary>
	[Serializable]
	public class PortServiceEntity : CommonEntityBase
	{
		private PortServiceTypeEntity _portServiceType;
		private PortEntity _port;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Validation 

		private bool _isValid;

		/// <summary>
		/// The static constructor fills the custom property tables once per type, before any
		/// instance or static property uses them. Every field gets an empty table.
		/// </summary>
		static PortServiceEntity()
		{
			SetupCustomPropertyHashtables();
		}
		private readonly Dictionary<string, System.Func<string>> _validationRules = new Dictionary<string, System.Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="PortServiceEntity"/> class.</summary>
		public PortServiceEntity():base("PortServiceEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="PortServiceEntity"/> class using a <see cref="IEntityFields2"/> object.</summary>
		/// <param name="fields">Fields object to use.</param>
		public PortServiceEntity(IEntityFields2 fields):base("PortServiceEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> Initializes a new instance of the <see cref="PortServiceEntity"/> class and uses the validator to see if the passed instance object is valid enough to construct an entity object.</summary>
		/// <param name="validator">The validator used when constructing this entity instance in a valid state.</param>
		public PortServiceEntity(IValidator validator):base("PortServiceEntity")
		{
			InitClassEmpty(validator, null);
		}
			
		/// <summary> Initializes a new instance of the <see cref="PortServiceEntity"/> class using the entity's primary key.</summary>
		/// <param name="psmId">PK value for PortService which data should be fetched into this PortService object</param>
		public PortServiceEntity(System.String psmId):base("PortServiceEntity")
		{
			InitClassEmpty(null, null);
			PsmId = psmId;
		}

		/// <summary> Initializes a new instance of the <see cref="PortServiceEntity"/> class using the entity's primary key.</summary>
		/// <param name="psmId">PK value for PortService which data should be fetched into this PortService object</param>
		public PortServiceEntity(System.String psmId, IValidator validator):base("PortServiceEntity")
		{
			InitClassEmpty(validator, null);
			PsmId = psmId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="PortServiceEntity"/> class.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PortServiceEntity(SerializationInfo info, StreamingContext context) 
			: base(info, context)
		{
			_validationRules = new Dictionary<string, System.Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			_portServiceType = (PortServiceTypeEntity)info.GetValue("_portServiceType", typeof(PortServiceTypeEntity));
			if(_portServiceType!=null)
			{
				_portServiceType.AfterSave+= new EventHandler(OnEntityAfterSave);
			}
			_port = (PortEntity)info.GetValue("_port", typeof(PortEntity));
			if(_port!=null)
			{
				_port.AfterSave+= new EventHandler(OnEntityAfterSave);
			}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <remarks>It will desync the relations with the related entity, so the entity can be re-associated with another entity</remarks>
		/// <param name="fieldIndex">The FK field which value changed and which directs us to which sync has to be removed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field changes, the matching loaded entity no longer fits the new
			// key. It is detached without resetting the key fields, so the new key value stays.
			switch((PortServiceFieldIndex)fieldIndex)
			{
				case PortServiceFieldIndex.PrtId:
					DesetupSyncPort(true, false);
					break;
				case PortServiceFieldIndex.PstId:
					DesetupSyncPortServiceType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property name specified is recognized as a one-on-one related entity property
		/// this entity is related to (as specified in the database schema), the related entity is set and the relation is set.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity to set as the related entity of this entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PortServiceType":
					PortServiceType = (PortServiceTypeEntity)entity;
					break;
				case "Port":
					Port = (PortEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a certain entityType. If this entity doesn't have that type of relation, it will return an empty relationset.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>A RelationCollection with the relations of this entity to the requested entitytype (as string)</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets all relations of this entity with a certain entityType. If this entity doesn't have that type of relation, it will return an empty relationset.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>A RelationCollection with the relations of this entity to the requested entitytype</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PortServiceType":
					toReturn.Add(Relations.PortServiceTypeEntityUsingPstId);
					break;
				case "Port":
					toReturn.Add(Relations.PortEntityUsingPrtId);
					break;
				// An unknown field name yields an empty collection rather than an error.
				default:
					break;
			}

			return toReturn;
		}
		
		/// <summary>Checks if for this entity a one-way relation is specified for the given property.</summary>
		/// <param name="propertyName">Name of the property to check</param>
		/// <returns>true if a one-way relation was found, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are defined for this entity, so the answer always comes from
			// the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfOneWayRelations > 0) ? true : base.CheckOneWayRelations(propertyName);
		}


		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized as a property which stores the entity
		/// this entity is related to (as specified in the database schema), the related entity is set and the relation is set.</summary>
		/// <param name="relatedEntity">The entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field to set the relation for</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PortServiceType":
					SetupSyncPortServiceType(relatedEntity);
					break;
				case "Port":
					SetupSyncPort(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property name specified is recognized as a property which stores the entity
		/// this entity is related to (as specified in the database schema), the related entity is unset and the relation is unset.</summary>
		/// <param name="relatedEntity">The entity to unset.</param>
		/// <param name="fieldName">Name of the field to unset the relation for</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will call the method on the related entity to unset the relation there</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PortServiceType":
					DesetupSyncPortServiceType(false, true);
					break;
				case "Port":
					DesetupSyncPort(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities referenced by FK(s) in this entity.</summary>
		/// <returns>List with referenced entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referencing us through FK(s) set in that entity.</summary>
		/// <returns>List with referencing entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_portServiceType!=null)
			{
				toReturn.Add(_portServiceType);
			}
			if(_port!=null)
			{
				toReturn.Add(_port);
			}


			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with member entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// A record marked for deletion writes null for its related entities, so deleting one
			// record does not carry the related port and service type graph along with it.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_portServiceType", (!this.MarkedForDeletion?_portServiceType:null));
				info.AddValue("_port", (!this.MarkedForDeletion?_port:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets the relations this entity has for validation checks.</summary>
		/// <returns>List with instances of IEntityRelation objects.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PortServiceRelations().GetAllRelations();
		}
	
		/// <summary>Gets an implementation of an IRelationPredicateBucket object which efficiently can return all filter information employed by RelationPredicateBuckets
		/// set as members in this entity.</summary>
		/// <returns> IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortServiceType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// The filter uses the current PstId. If the key is null or has changed since loading,
			// the filter selects by that value, not by the loaded entity.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortServiceTypeFields.PstId, null, ComparisonOperator.Equal, this.PstId));
			
			return bucket;
		}
		
		
		/// <summary>Gets an implementation of an IRelationPredicateBucket object which efficiently can return all filter information employed by RelationPredicateBuckets
		/// set as members in this entity.</summary>
		/// <returns> IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPort()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// The filter uses the current PrtId value in the same way.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortFields.PrtId, null, ComparisonOperator.Equal, this.PrtId));
			
			return bucket;
		}
		
		/// <summary>Creates a new IEntityFactory2 object which describes this entity, PortServiceEntity. This factory object can be used to generate
		/// new entity objects and load/persist the entity from / to the persistent storage.</summary>
		/// <returns>IEntityFactory2 for this entity </returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PortServiceEntityFactory));
		}

		/// <summary>Adds the member entity collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has populated member collections.</summary>
		/// <returns>true if entity has populated member collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets a list of all entities referenced by this entity through a many:1 or 1:1 relation.</summary>
		/// <returns>List of all 1:1 or m:1 related entities for this entity</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PortServiceType", (object)_portServiceType);
			toReturn.Add("Port", (object)_port);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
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
			
			// PrtId
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrtId", fieldHashtable);
			
			// PsmActive
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsmActive", fieldHashtable);
			
			// PsmCreatedBy
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsmCreatedBy", fieldHashtable);
			
			// PsmCreatedOn
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsmCreatedOn", fieldHashtable);
			
			// PsmId
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsmId", fieldHashtable);
			
			// PsmUpdatedBy
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsmUpdatedBy", fieldHashtable);
			
			// PsmUpdatedOn
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsmUpdatedOn", fieldHashtable);
			
			// PstId
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstId", fieldHashtable);
			
			// Rowguid
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);

		}

		/// <summary>Removes the sync logic for member _portServiceType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPortServiceType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _portServiceType, new PropertyChangedEventHandler( OnPortServiceTypePropertyChanged ), "PortServiceType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPortServiceRelations.PortServiceTypeEntityUsingPstIdStatic, true, signalRelatedEntity, "PortServices", resetFKFields, new int[] { (int)PortServiceFieldIndex.PstId } );
			_portServiceType = null;
		}
		
		/// <summary>setups the sync logic for member _portServiceType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPortServiceType(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. A different instance first detaches
			// the old one and resets the foreign key, then attaches the new one.
			if(_portServiceType!=relatedEntity)
			{		
				DesetupSyncPortServiceType(true, true);
				_portServiceType = (PortServiceTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _portServiceType, new PropertyChangedEventHandler( OnPortServiceTypePropertyChanged ), "PortServiceType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPortServiceRelations.PortServiceTypeEntityUsingPstIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events on the property 'PortServiceType' fired when a property on 'PortServiceType' is changed.</summary>
		/// <param name="sender">PortServiceTypeEntity which fired the event</param>
		/// <param name="e">EventArgs to pass along</param>
		private void OnPortServiceTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _port</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPort(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPortServiceRelations.PortEntityUsingPrtIdStatic, true, signalRelatedEntity, "PortServices", resetFKFields, new int[] { (int)PortServiceFieldIndex.PrtId } );
			_port = null;
		}
		
		/// <summary>setups the sync logic for member _port</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPort(IEntityCore relatedEntity)
		{
			if(_port!=relatedEntity)
			{		
				DesetupSyncPort(true, true);
				_port = (PortEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPortServiceRelations.PortEntityUsingPrtIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events on the property 'Port' fired when a property on 'Port' is changed.</summary>
		/// <param name="sender">PortEntity which fired the event</param>
		/// <param name="e">EventArgs to pass along</param>
		private void OnPortPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary> Initializes the elements in the datastructures represented by the FieldInfoProvider member which form part of the metadata for this entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			OnInitialized();
		}


		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PortServiceRelations Relations
		{
			get	{ return new PortServiceRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PortServiceType' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPortServiceType
		{
			// Index 0 is valid because GetRelationsForField adds exactly one relation for this
			// name.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortServiceTypeEntityFactory))), (IEntityRelation)GetRelationsForField("PortServiceType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortServiceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortServiceTypeEntity, 0, null, null, null, null, "PortServiceType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Port' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPort
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortEntityFactory))), (IEntityRelation)GetRelationsForField("Port")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortServiceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "Port", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets all custom properties, for all fields, in a hashtable. The first key is the field's name, the second key is the custom property name.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}


		/// <summary>Gets or sets the PrtId field. </summary>
		public virtual System.String PrtId
		{
			get { return (System.String)GetValue((int)PortServiceFieldIndex.PrtId, true); }
			set							{ SetValue((int)PortServiceFieldIndex.PrtId, value);}
		}

		/// <summary>Gets or sets the PsmActive field. </summary>
		public virtual System.Boolean PsmActive
		{
			get { return (System.Boolean)GetValue((int)PortServiceFieldIndex.PsmActive, true); }
			set							{ SetValue((int)PortServiceFieldIndex.PsmActive, value);}
		}
		
		/// <summary>Gets or sets the PsmCreatedBy field. </summary>
		public virtual System.String PsmCreatedBy
		{
			get { return (System.String)GetValue((int)PortServiceFieldIndex.PsmCreatedBy, true); }
			set							{ SetValue((int)PortServiceFieldIndex.PsmCreatedBy, value);}
		}

		/// <summary>Gets or sets the PsmCreatedOn field. </summary>
		public virtual Nullable<System.DateTime> PsmCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PortServiceFieldIndex.PsmCreatedOn, false); }
			set							{ SetValue((int)PortServiceFieldIndex.PsmCreatedOn, value);}
		}
		
		/// <summary>Gets or sets the PsmId field. </summary>
		public virtual System.String PsmId
		{
			get { return (System.String)GetValue((int)PortServiceFieldIndex.PsmId, true); }
			set							{ SetValue((int)PortServiceFieldIndex.PsmId, value);}
		}

		/// <summary>Gets or sets the PsmUpdatedBy field. </summary>
		public virtual System.String PsmUpdatedBy
		{
			get { return (System.String)GetValue((int)PortServiceFieldIndex.PsmUpdatedBy, true); }
			set							{ SetValue((int)PortServiceFieldIndex.PsmUpdatedBy, value);}
		}
		
		/// <summary>Gets or sets the PsmUpdatedOn field. </summary>
		public virtual Nullable<System.DateTime> PsmUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PortServiceFieldIndex.PsmUpdatedOn, false); }
			set							{ SetValue((int)PortServiceFieldIndex.PsmUpdatedOn, value);}
		}

		/// <summary>Gets or sets the PstId field. </summary>
		public virtual System.String PstId
		{
			get { return (System.String)GetValue((int)PortServiceFieldIndex.PstId, true); }
			set							{ SetValue((int)PortServiceFieldIndex.PstId, value);}
		}
		
		/// <summary>Gets or sets the Rowguid field. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PortServiceFieldIndex.Rowguid, true); }
			set							{ SetValue((int)PortServiceFieldIndex.Rowguid, value);}
		}

		/// <summary>Gets or sets the related PortServiceTypeEntity, using the relation PortServiceTypeEntityUsingPstId</summary>
		[Browsable(false)]
		public virtual PortServiceTypeEntity PortServiceType
		{
			get { return _portServiceType; }
			set
			{
				// During deserialization the navigator logic is bypassed and the object is
				// attached directly, because the entity's state is still being restored.
				if(this.IsDeserializing)
				{
					SetupSyncPortServiceType(value);
				}
				else
				{
					// Outside deserialization, the navigator keeps both sides in sync: this record
					// and the PortServices collection of the related entity.
					SetSingleRelatedEntityNavigator(value, "PortServices", "PortServiceType", _portServiceType, true); 
				}
			}
		}		

		/// <summary>Gets or sets the related PortEntity, using the relation PortEntityUsingPrtId</summary>
		[Browsable(false)]
		public virtual PortEntity Port
		{
			get { return _port; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPort(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PortServices", "Port", _port, true); 
				}
			}
		}		

		/// <summary>Returns the InheritanceHierarchyType for the hierarchy this Entity instance is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get	{ return InheritanceHierarchyType.None; }
		}

		/// <summary>Returns true if this entity is a subtype, false otherwise</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}


		/// <summary>Returns an integer value which indicates the type of this entity (targettype), as defined in the project.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortServiceEntity; }
		}

		#endregion

		#region Custom Entity code

		#region Validation Members

		/// <summary>
		/// Action to perform when the entity has been initialized
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		


		/// <summary>
		/// Raised when the validity of the entity changes.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Indicates whether the entity passed its last validation.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			// The event is raised only when the value actually changes, so validating twice with
			// the same outcome does not notify listeners twice.
			set
			{
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Validates this entity before it is saved.
		/// </summary>
		/// <returns>true if the entity has no field errors.</returns>
		public bool ValidateThis()
		{

            foreach (var validationRule in _validationRules)
            {
                var result = validationRule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(validationRule.Key, result,false);
                    OnPropertyChanged(validationRule.Key);
                }
            }   

			// Validity reflects every error recorded on the entity, not just the ones from this
			// run. Errors set earlier, for example through SetRelatedEntityFieldError, also make
			// the entity invalid, and nothing here clears them.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count==0;
			return IsValidEntity;
		}

		#endregion

		#region Audit Fields
		/// <summary>
		/// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is stamped, for example PsmCreatedOn. The created fields are set
		/// only while the record is new. The updated fields are set on every save, including the
		/// first.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService =
				ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the existing CreatedBy value is
						// left unchanged rather than set to null.
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. A new record gets separate
						// Now calls for its created and updated stamps, so the two values can
						// differ slightly.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		#endregion

		public bool ByPassAutoAuditing { get; set; }

		#region EntityBeforeSave [override]
		/// <summary>
		/// Order matters here. Audit fields are stamped first so that validation sees the final
		/// values, then validation can throw, and key generation runs last, so no key is made for a
		/// record that is about to be rejected.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			
			// When ByPassAutoAuditing is set, the created and updated fields keep whatever values
			// the caller gave them.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			
			// A failed validation stops the save by throwing. The message lists every recorded
			// field error, one per line, in the order the error dictionary returns them.
			if (!ValidateThis())
			{
				var errorMessage = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var kvp in DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(kvp.Value);						
					}
				}
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + errorMessage, this);
			}

			// A key is generated only for a new record with exactly one primary key field of type
			// string whose value is still null. An empty string counts as a value supplied by the
			// caller, so no key is generated for it.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1) // has a single PK.
				{
					if (PrimaryKeyFields[0].DataType == typeof(System.String)) // of type STRING.
					{
						// Check if the current value is null, that implies no custom value was set.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier. If it does not, the key stays null and the save goes
							// ahead with it.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var newStringPk = pkGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newStringPk;
							}
						}
					}
				}
			}
		}
		#endregion


		/// <summary>
		/// This lets calling code record an error on a field. The error counts in the next
		/// ValidateThis and so blocks the next save.
		/// </summary>
		[Description("This method is used to Set fields at calling application")]
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
            SetEntityFieldError(fieldname, result, false );
            OnPropertyChanged(fieldname);
        }
		#endregion

		/// <summary>
		/// These names must match the strings used in the relation switch statements above, for
		/// example "Port".
		/// </summary>
		public static class MemberNames
		{
			public static readonly string PortServiceType = "PortServiceType";
			public static readonly string Port = "Port";
		}
    }
}
