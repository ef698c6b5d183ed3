/////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.10
// Code is generated on:
// Code is generated using templates:
// Templates version:
//////////////////////////////////////////////
/////////////////////////////////////////////////////////////
using System;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

// Mandatory extra namespaces inclusion
using System.Text;
using System.Linq;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewMarlinsAnswerType'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class CrewMarlinsAnswerTypeEntity : CommonEntityBase
	{
		#region Class Member Declarations
		/// <summary>
		/// The three collections hold records of the same type. Each one is reached through a
		/// different foreign key on CrewDocumentMarlins: MarSpFluency, MarSpAccuracy and
		/// MarSpListen, as mapped in GetRelationsForField.
		/// </summary>
		private EntityCollection<CrewDocumentMarlinsEntity> _crewDocumentMarlins;
		private EntityCollection<CrewDocumentMarlinsEntity> _crewDocumentMarlins1;
		private EntityCollection<CrewDocumentMarlinsEntity> _crewDocumentMarlins2;
	    private static Dictionary<string, string> _customProperties;
	    private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

	    private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
	    static CrewMarlinsAnswerTypeEntity()
		{
			// The static constructor runs once, before any instance, so the static dictionaries
			// are filled before any instance reads them.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public CrewMarlinsAnswerTypeEntity():base("CrewMarlinsAnswerTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewMarlinsAnswerTypeEntity(IEntityFields2 fields):base("CrewMarlinsAnswerTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewMarlinsAnswerTypeEntity</param>
		public CrewMarlinsAnswerTypeEntity(IValidator validator):base("CrewMarlinsAnswerTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="mraId">PK value for CrewMarlinsAnswerType which data should be fetched into this CrewMarlinsAnswerType object</param>
		public CrewMarlinsAnswerTypeEntity(System.String mraId):base("CrewMarlinsAnswerTypeEntity")
		{
			InitClassEmpty(null, null);
			// MraId is assigned after initialization, because the field set must exist first. This
			// only sets the key value; it does not fetch the row.
			this.MraId = mraId;
		}

		/// <summary> CTor</summary>
		/// <param name="mraId">PK value for CrewMarlinsAnswerType which data should be fetched into this CrewMarlinsAnswerType object</param>
		/// <param name="validator">The custom validator object for this CrewMarlinsAnswerTypeEntity</param>
		public CrewMarlinsAnswerTypeEntity(System.String mraId, IValidator validator):base("CrewMarlinsAnswerTypeEntity")
		{
			InitClassEmpty(validator, null);
			// Same as above, with a custom validator attached before the key is set.
			this.MraId = mraId;
		}

		/// <summary> Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewMarlinsAnswerTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast serialization mode the runtime handles the graph itself, so the collections
			// are neither read nor written here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Read order and keys must match the names written in GetObjectData. A collection
				// stored there as null comes back as null and is recreated lazily by its property
				// getter.
				_crewDocumentMarlins = (EntityCollection<CrewDocumentMarlinsEntity>)info.GetValue("_crewDocumentMarlins", typeof(EntityCollection<CrewDocumentMarlinsEntity>));
				_crewDocumentMarlins1 = (EntityCollection<CrewDocumentMarlinsEntity>)info.GetValue("_crewDocumentMarlins1", typeof(EntityCollection<CrewDocumentMarlinsEntity>));
				_crewDocumentMarlins2 = (EntityCollection<CrewDocumentMarlinsEntity>)info.GetValue("_crewDocumentMarlins2", typeof(EntityCollection<CrewDocumentMarlinsEntity>));
				
			    
				// Fixup runs only after all three collections are restored, so it sees the
				// complete graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewDocumentMarlins":
					this.CrewDocumentMarlins.Add((CrewDocumentMarlinsEntity)entity);
					break;
				case "CrewDocumentMarlins1":
					this.CrewDocumentMarlins1.Add((CrewDocumentMarlinsEntity)entity);
					break;
				case "CrewDocumentMarlins2":
					this.CrewDocumentMarlins2.Add((CrewDocumentMarlinsEntity)entity);
					break;
				default:
					// Names that are not one of the three collections are passed on to the
					// extension hook instead of being rejected.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}



		/// <summary>Gets the relations for a particular field in this entity.</summary>
		/// <param name="fieldName">Name of the field the relations object should be get for.</param>
		/// <returns>relations for a field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType (string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for a particular field in this entity.</summary>
		/// <returns>relations for a field.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "CrewDocumentMarlins":
					// Each property name maps to exactly one relation. The prefetch paths rely on
					// this when they take element [0].
					relations.Add(CrewMarlinsAnswerTypeEntity.Relations.CrewDocumentMarlinsEntityUsingMarSpFluency);
					break;
				case "CrewDocumentMarlins1":
					relations.Add(CrewMarlinsAnswerTypeEntity.Relations.CrewDocumentMarlinsEntityUsingMarSpAccuracy);
					break;
				case "CrewDocumentMarlins2":
					relations.Add(CrewMarlinsAnswerTypeEntity.Relations.CrewDocumentMarlinsEntityUsingMarSpListen);
					break;
				default:
					// An unknown name yields an empty collection rather than an error. Indexing
					// [0] on it would throw.
					break;
			}
			
			return relations;
		}

		/// <summary>Checks if there are any relations attached to the entity which are one way relations and not of type m:1.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if there are one-way relations attached (1:1 or 1:n) otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// This entity declares no one-way relations of its own, so the answer comes from the
			// base class.
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// Opposite to SetRelatedEntityProperty, this method doesn't set the foreign key fields referenced by the relation to the entity passed.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewDocumentMarlins":
					// Unlike SetRelatedEntityProperty, this does not assign the foreign key. An
					// unknown field name is silently ignored.
					this.CrewDocumentMarlins.Add((CrewDocumentMarlinsEntity)relatedEntity);
					break;
				case "CrewDocumentMarlins1":
					this.CrewDocumentMarlins1.Add((CrewDocumentMarlinsEntity)relatedEntity);
					break;
				case "CrewDocumentMarlins2":
					this.CrewDocumentMarlins2.Add((CrewDocumentMarlinsEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to null. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will do the 'other side' of the relations of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewDocumentMarlins":
					// signalRelatedEntityManyToOne controls whether the child's reference back to
					// this entity is also cleared.
					base.PerformRelatedEntityRemoval(this.CrewDocumentMarlins, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewDocumentMarlins1":
					base.PerformRelatedEntityRemoval(this.CrewDocumentMarlins1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewDocumentMarlins2":
					base.PerformRelatedEntityRemoval(this.CrewDocumentMarlins2, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}	
				
		/// <summary>Determines dependencies of this entity, and returns them. Used by persistence logic for resolving dependencies.</summary>
		/// <returns>IEntity instances which have to be saved prior to save of this entity.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no m:1 relations, so nothing has to be saved before it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Determines dependent entities for this entity. Used by persistence logic for resolving dependencies.</summary>
		/// <returns>IEntity instances which are depending on this entity, and have to be saved after the save of this entity has taken place.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Child records are not listed as dependents here, so saving this entity does not
			// reorder saves of the three collections.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}




		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>A list with all the entity collections in this entity, which are stored as member variables. </returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewDocumentMarlins);
			toReturn.Add(this.CrewDocumentMarlins1);
			toReturn.Add(this.CrewDocumentMarlins2);
			return toReturn;
		}

		/// <summary>Implementation of the GetObjectData function which is part of the ISerializable interface. </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Only non-empty collections of an entity not marked for deletion are written;
				// otherwise null is stored. This keeps payloads small and stops a deleted entity
				// carrying its children across.
				info.AddValue("_crewDocumentMarlins", ((_crewDocumentMarlins!=null) && (_crewDocumentMarlins.Count>0) && !this.MarkedForDeletion)?_crewDocumentMarlins:null);
				info.AddValue("_crewDocumentMarlins1", ((_crewDocumentMarlins1!=null) && (_crewDocumentMarlins1.Count>0) && !this.MarkedForDeletion)?_crewDocumentMarlins1:null);
				info.AddValue("_crewDocumentMarlins2", ((_crewDocumentMarlins2!=null) && (_crewDocumentMarlins2.Count>0) && !this.MarkedForDeletion)?_crewDocumentMarlins2:null);
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all the relations of this type.</summary>
		/// <returns>List of all relations</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewMarlinsAnswerTypeRelations().GetAllRelations();
		}



		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information needed to fetch related entities of type 'CrewDocumentMarlins' using the relation the adapter uses. Only related entities which are related to this entity (PK) will be fetched by using the returned bucket.</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocumentMarlins()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// Matches children whose MarSpFluency equals this entity's MraId. With MraId unset,
			// the filter compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDocumentMarlinsFields.MarSpFluency,null, ComparisonOperator.Equal, this.MraId));

			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information needed to fetch related entities of type 'CrewDocumentMarlins' using the relation the adapter uses. Only related entities which are related to this entity (PK) will be fetched by using the returned bucket.</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocumentMarlins1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// Same pattern as above, keyed on MarSpAccuracy.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDocumentMarlinsFields.MarSpAccuracy,null, ComparisonOperator.Equal, this.MraId));

			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information needed to fetch related entities of type 'CrewDocumentMarlins' using the relation the adapter uses. Only related entities which are related to this entity (PK) will be fetched by using the returned bucket.</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocumentMarlins2()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// Same pattern as above, keyed on MarSpListen.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDocumentMarlinsFields.MarSpListen,null, ComparisonOperator.Equal, this.MraId));

			return bucket;
		}
		



		/// <summary>Creates a new IEntityFactory2 instance which is the factory for this type of entity.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewMarlinsAnswerTypeEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue, because
			// the queue is positional. The base members come first, then fluency, accuracy and
			// listen.
			collectionsQueue.Enqueue(this._crewDocumentMarlins);
			collectionsQueue.Enqueue(this._crewDocumentMarlins1);
			collectionsQueue.Enqueue(this._crewDocumentMarlins2);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order as AddToMemberEntityCollectionsQueue; reordering would
			// silently put records into the wrong collection.
			this._crewDocumentMarlins = (EntityCollection<CrewDocumentMarlinsEntity>) collectionsQueue.Dequeue();
			this._crewDocumentMarlins1 = (EntityCollection<CrewDocumentMarlinsEntity>) collectionsQueue.Dequeue();
			this._crewDocumentMarlins2 = (EntityCollection<CrewDocumentMarlinsEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it has been created, even if it is empty.
			toReturn |=(this._crewDocumentMarlins != null);
			toReturn |=(this._crewDocumentMarlins1 != null);
			toReturn |=(this._crewDocumentMarlins2 != null);
			// Base collections are checked only when none of this entity's three collections
			// exists.
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag in requiredQueue decides whether a collection slot gets a fresh empty
			// collection or null. One flag is consumed per collection, in the same positional
			// order.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewDocumentMarlinsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewDocumentMarlinsEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewDocumentMarlinsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewDocumentMarlinsEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewDocumentMarlinsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewDocumentMarlinsEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewDocumentMarlins", _crewDocumentMarlins);
			toReturn.Add("CrewDocumentMarlins1", _crewDocumentMarlins1);
			toReturn.Add("CrewDocumentMarlins2", _crewDocumentMarlins2);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}
		
		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
            // One empty per-field dictionary is created for each of the six mapped fields. Field
            // names are dictionary keys, so adding a field name twice would throw during type
            // initialization.
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MraActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MraDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MraId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MraUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MraUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
        }
		#endregion

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewMarlinsAnswerTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are supplied, a fresh set is created, which marks the entity as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialized after Fields and Validator are set, so dependency injection
			// and the hooks can read both.
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> Gets / sets whether this answer type is active.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMarlinsAnswerType.MraActive".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean MraActive
		{ 
			get { return (System.Boolean)GetValue((int)CrewMarlinsAnswerTypeFieldIndex.MraActive, true); }
			set	{ SetValue((int)CrewMarlinsAnswerTypeFieldIndex.MraActive, value); }
		}

		/// <summary> The description of the option available for marlins answer</summary>
		/// <remarks>Mapped on  table field: "CrewMarlinsAnswerType.MraDesc".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String MraDesc
		{ 
			get { return (System.String)GetValue((int)CrewMarlinsAnswerTypeFieldIndex.MraDesc, true); }
			set	{ SetValue((int)CrewMarlinsAnswerTypeFieldIndex.MraDesc, value); }
		}

		/// <summary> Globally Unique idntifier for marlins answer</summary>
		/// <remarks>Mapped on  table field: "CrewMarlinsAnswerType.MraId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String MraId
		{ 
			// This is the single string primary key, at most 20 characters. A new entity whose
			// MraId is left null can get a generated key in OnBeforeEntitySave.
			get { return (System.String)GetValue((int)CrewMarlinsAnswerTypeFieldIndex.MraId, true); }
			set	{ SetValue((int)CrewMarlinsAnswerTypeFieldIndex.MraId, value); }
		}

		/// <summary> User who made last update.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMarlinsAnswerType.MraUpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 120.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String MraUpdatedBy
		{ 
			get { return (System.String)GetValue((int)CrewMarlinsAnswerTypeFieldIndex.MraUpdatedBy, true); }
			set	{ SetValue((int)CrewMarlinsAnswerTypeFieldIndex.MraUpdatedBy, value); }
		}

		/// <summary> Date/time of the last update for this record.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMarlinsAnswerType.MraUpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime MraUpdatedOn
		{ 
			get { return (System.DateTime)GetValue((int)CrewMarlinsAnswerTypeFieldIndex.MraUpdatedOn, true); }
			set	{ SetValue((int)CrewMarlinsAnswerTypeFieldIndex.MraUpdatedOn, value); }
		}

		/// <summary> Globally Unique idntifier for marlins answer</summary>
		/// <remarks>Mapped on  table field: "CrewMarlinsAnswerType.Rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{ 
			get { return (System.Guid)GetValue((int)CrewMarlinsAnswerTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewMarlinsAnswerTypeFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewDocumentMarlinsEntity' which has a 1:n relation to this entity. (one CrewMarlinsAnswerType has many CrewDocumentMarlins)<br/><br/> 
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		[TypeContainedAttribute(typeof(CrewDocumentMarlinsEntity))]
		public virtual EntityCollection<CrewDocumentMarlinsEntity> CrewDocumentMarlins
		{
			// The first argument is the name of the navigator on the child side. The suffixes 1
			// and 2 pair each collection with its own foreign key. The collection is created on
			// first access, so this getter never returns null.
			get { return GetOrCreateEntityCollection<CrewDocumentMarlinsEntity, CrewDocumentMarlinsEntityFactory>("CrewMarlinsAnswerType", true, false, ref _crewDocumentMarlins); }
		}

		/// <summary> Gets / sets related entity of type 'CrewDocumentMarlinsEntity' which has a 1:n relation to this entity. (one CrewMarlinsAnswerType has many CrewDocumentMarlins)<br/><br/> 
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		[TypeContainedAttribute(typeof(CrewDocumentMarlinsEntity))]
		public virtual EntityCollection<CrewDocumentMarlinsEntity> CrewDocumentMarlins1
		{
			get { return GetOrCreateEntityCollection<CrewDocumentMarlinsEntity, CrewDocumentMarlinsEntityFactory>("CrewMarlinsAnswerType1", true, false, ref _crewDocumentMarlins1); }
		}

		/// <summary> Gets / sets related entity of type 'CrewDocumentMarlinsEntity' which has a 1:n relation to this entity. (one CrewMarlinsAnswerType has many CrewDocumentMarlins)<br/><br/> 
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		[TypeContainedAttribute(typeof(CrewDocumentMarlinsEntity))]
		public virtual EntityCollection<CrewDocumentMarlinsEntity> CrewDocumentMarlins2
		{
			get { return GetOrCreateEntityCollection<CrewDocumentMarlinsEntity, CrewDocumentMarlinsEntityFactory>("CrewMarlinsAnswerType2", true, false, ref _crewDocumentMarlins2); }
		}	

		/// <summary>Gets the custom properties hashtable of this element type.</summary>
		/// <remarks>Only available in selfservicing.</remarks>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewMarlinsAnswerTypeEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field.</summary>
		/// <remarks>Only available in selfservicing.</remarks>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewMarlinsAnswerTypeEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets the relations of this entity.</summary>
		public static CrewMarlinsAnswerTypeRelations Relations
		{
			// A new relations object is returned per call, so nothing here is shared between
			// threads.
			get	{ return new CrewMarlinsAnswerTypeRelations(); }
		}
        
		/// <summary>Gets the custom properties hashtable of this entity type.</summary>
		/// <remarks>Only available in selfservicing.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties hashtable of the fields of this entity type.</summary>
		/// <remarks>Only available in selfservicing.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
	
		/// <summary> Gets / sets related entity of type 'CrewDocumentMarlinsEntity', using a relation of type '1:n'</summary>
		/// <returns>A fully prefetchPath object which will cause the related entity to be eagerly fetched.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewDocumentMarlins
		{
			// Relies on GetRelationsForField returning exactly one relation for the name. A new
			// element is built on every access, so callers can change it without affecting other
			// fetches.
			get { return new PrefetchPathElement2(new EntityCollection<CrewDocumentMarlinsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocumentMarlinsEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDocumentMarlins")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMarlinsAnswerTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentMarlinsEntity, 0, null, null, null, null, "CrewDocumentMarlins", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Gets / sets related entity of type 'CrewDocumentMarlinsEntity', using a relation of type '1:n'</summary>
		/// <returns>A fully prefetchPath object which will cause the related entity to be eagerly fetched.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewDocumentMarlins1
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewDocumentMarlinsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocumentMarlinsEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDocumentMarlins1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMarlinsAnswerTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentMarlinsEntity, 0, null, null, null, null, "CrewDocumentMarlins1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Gets / sets related entity of type 'CrewDocumentMarlinsEntity', using a relation of type '1:n'</summary>
		/// <returns>A fully prefetchPath object which will cause the related entity to be eagerly fetched.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewDocumentMarlins2
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewDocumentMarlinsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocumentMarlinsEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDocumentMarlins2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMarlinsAnswerTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentMarlinsEntity, 0, null, null, null, null, "CrewDocumentMarlins2", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		
		/// <summary>Property which returns true if this entity object is a subtype of another entity, otherwise false</summary>
		/// <remarks>Only available in selfservicing.</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get	{ return false;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		/// <remarks>Only available in selfservicing.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Obtains the related entity information for this entityType. </summary>
		/// <remarks>Only available in selfservicing.</remarks>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ 
			// This value must agree with the EntityType used in the prefetch paths above.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMarlinsAnswerTypeEntity; }
		}

		#endregion
		#region Included code

		#endregion

		/// <summary>
		/// Called by the constructor when the object is initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		public event EventHandler ValidationChanged;

        // Note that this private field holds the validation result, so not raising event when set will affect logic
        private bool _isValid;

        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only on an actual change, so repeated validations with the same
                // outcome raise nothing.
                if (_isValid == value)
                    return;

                _isValid = value;

                if (ValidationChanged != null)
                    ValidationChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Each rule returns an error message, or null or empty when its check passes. A failing
        /// rule records the error against the field named by its key and raises PropertyChanged so
        /// bound views refresh.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var validationRule in _validationRules)
            {
                var result = validationRule.Value();
                // A passing rule does not clear an error recorded earlier for that field.
                if (string.IsNullOrEmpty(result)) continue;
                SetEntityFieldError(validationRule.Key, result, false);
                OnPropertyChanged(validationRule.Key);
            }
            //this is a new object, we'll assume that there is a valid combination for all of the fields
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }
        /// <summary>
        /// Audit fields are found by name suffix, so any field ending in CreatedBy, CreatedOn,
        /// UpdatedBy or UpdatedOn is stamped. For this entity that means MraUpdatedBy and
        /// MraUpdatedOn; the Created branches match nothing here.
        /// </summary>
        private void SetAuditFields()
        {
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (var fieldname in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (fieldname.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the existing value is left in place
                        // rather than overwritten with null.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldname.EndsWith("CreatedOn"))
                    {
                        // Timestamps use local server time (DateTime.Now), not UTC.
                        Fields[fieldname].CurrentValue = DateTime.Now;
                    }
                }
                // Update fields are stamped on both insert and update, so a new record also gets
                // MraUpdatedBy and MraUpdatedOn filled in.
                if (fieldname.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }
                if (fieldname.EndsWith("UpdatedOn"))
                {
                    Fields[fieldname].CurrentValue = DateTime.Now;
                }
            }
        }
        /// <summary>
        /// When true, the caller must supply the audit values itself. MraUpdatedBy and MraUpdatedOn
        /// are non-nullable columns.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // Audit stamping runs before validation, so rules see the stamped user and time.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation failure throws and aborts the save before any key is generated.
            if (!ValidateThis())
            {
                var validationErrors = new StringBuilder();
                // Every field error message is listed on its own line in the exception text.
                if (DataErrorInfoErrorsPerField != null)
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        validationErrors.Append(Environment.NewLine);
                        validationErrors.Append(error.Value);
                    }

                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
                    validationErrors, this);
            }
            // Key generation applies only to new entities with exactly one string key field still
            // null. A key the caller has already set is kept.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string))
                {
                    if (PrimaryKeyFields[0].CurrentValue == null)
                    {
                        var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                        // The generator decides whether this entity type uses the standard
                        // identifier format. If it does not, the key stays null and the save
                        // proceeds with it unset.
                        if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                        {
                            var primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
                            PrimaryKeyFields[0].CurrentValue = primaryKey;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// This lets other code attach an error to a field of this entity. The error counts toward
        /// the next ValidateThis result.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        /// <summary>
        /// These strings must match the case labels in SetRelatedEntityProperty, SetRelatedEntity,
        /// UnsetRelatedEntity and GetRelationsForField.
        /// </summary>
        public static class MemberNames
        {
            public static readonly string CrewDocumentMarlins = "CrewDocumentMarlins";
            public static readonly string CrewDocumentMarlins1 = "CrewDocumentMarlins1";
            public static readonly string CrewDocumentMarlins2 = "CrewDocumentMarlins2";
        }
	}
}
