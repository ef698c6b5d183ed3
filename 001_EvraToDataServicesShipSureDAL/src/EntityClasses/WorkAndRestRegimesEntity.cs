using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'WorkAndRestRegimes'.<br/><br/></summary>
	[Serializable]
	public class WorkAndRestRegimesEntity : CommonEntityBase
	{
		private EntityCollection<WorkAndRestErrorTypeEntity> _workAndRestErrorTypes;
		private EntityCollection<WorkAndRestRegimeDatesEntity> _workAndRestRegimeDates;
		private EntityCollection<WorkAndRestTransactionsEntity> _workAndRestTransactions;
		/// <summary>
		/// Keyed by field name. The key is used both as the field error name and as the
		/// property-changed name, so it must match a real property name.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
	
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>All names of fields mapped onto a relation. Usable for MemberOf prefetch paths</summary>
		public static class MemberNames
		{
			/// <summary>WorkAndRestErrorTypes</summary>
			public static readonly string WorkAndRestErrorTypes = "WorkAndRestErrorTypes";
			/// <summary>WorkAndRestRegimeDates</summary>
			public static readonly string WorkAndRestRegimeDates = "WorkAndRestRegimeDates";
			/// <summary>WorkAndRestTransactions</summary>
			public static readonly string WorkAndRestTransactions = "WorkAndRestTransactions";
		}
	
		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static WorkAndRestRegimesEntity()
		{
			// Runs once per type. The dictionaries are shared by all instances, and each field
			// starts with an empty property map.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>CTor</summary>
		public WorkAndRestRegimesEntity():base("WorkAndRestRegimesEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public WorkAndRestRegimesEntity(IEntityFields2 fields):base("WorkAndRestRegimesEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this WorkAndRestRegimesEntity</param>
		public WorkAndRestRegimesEntity(IValidator validator):base("WorkAndRestRegimesEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="rgmId">PK value for WorkAndRestRegimes which data should be fetched into this WorkAndRestRegimes object</param>
		public WorkAndRestRegimesEntity(System.String rgmId):base("WorkAndRestRegimesEntity")
		{
			InitClassEmpty(null, null);
			// Assigned after initialisation so the fields exist. This only sets the key value and
			// fetches nothing by itself.
			this.RgmId = rgmId;
		}

		/// <summary>CTor</summary>
		/// <param name="rgmId">PK value for WorkAndRestRegimes which data should be fetched into this WorkAndRestRegimes object</param>
		/// <param name="validator">The custom validator object for this WorkAndRestRegimesEntity</param>
		public WorkAndRestRegimesEntity(System.String rgmId, IValidator validator):base("WorkAndRestRegimesEntity")
		{
			InitClassEmpty(validator, null);
			this.RgmId = rgmId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected WorkAndRestRegimesEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Related collections are read only when fast serialization is off. The keys here must
			// match the ones written in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_workAndRestErrorTypes = (EntityCollection<WorkAndRestErrorTypeEntity>)info.GetValue("_workAndRestErrorTypes", typeof(EntityCollection<WorkAndRestErrorTypeEntity>));
				_workAndRestRegimeDates = (EntityCollection<WorkAndRestRegimeDatesEntity>)info.GetValue("_workAndRestRegimeDates", typeof(EntityCollection<WorkAndRestRegimeDatesEntity>));
				_workAndRestTransactions = (EntityCollection<WorkAndRestTransactionsEntity>)info.GetValue("_workAndRestTransactions", typeof(EntityCollection<WorkAndRestTransactionsEntity>));
				// Restores the field metadata that the base deserialization does not carry.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "WorkAndRestErrorTypes":
					this.WorkAndRestErrorTypes.Add((WorkAndRestErrorTypeEntity)entity);
					break;
				case "WorkAndRestRegimeDates":
					this.WorkAndRestRegimeDates.Add((WorkAndRestRegimeDatesEntity)entity);
					break;
				case "WorkAndRestTransactions":
					this.WorkAndRestTransactions.Add((WorkAndRestTransactionsEntity)entity);
					break;
				default:
					// Unknown names are handed to the partial hook instead of being ignored.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations the entity has for a particular field. If the entity doesn't have a relation for the field passed in, an empty RelationCollection is returned</summary>
		/// <param name="fieldName">Name of the field of which the related entity is to be returned. There can be multiple relations for 1 field.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return WorkAndRestRegimesEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations the entity has for a particular field. If the entity doesn't have a relation for the field passed in, an empty RelationCollection is returned</summary>
		/// <param name="fieldName">Name of the field of which the related entity is to be returned. There can be multiple relations for 1 field.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "WorkAndRestErrorTypes":
					toReturn.Add(WorkAndRestRegimesEntity.Relations.WorkAndRestErrorTypeEntityUsingRgmId);
					break;
				case "WorkAndRestRegimeDates":
					toReturn.Add(WorkAndRestRegimesEntity.Relations.WorkAndRestRegimeDatesEntityUsingRgmId);
					break;
				case "WorkAndRestTransactions":
					toReturn.Add(WorkAndRestRegimesEntity.Relations.WorkAndRestTransactionsEntityUsingRgmId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Checks and asserts if all mandatory related entities (many-to-one) required for a save are present. Throws a ORMEntityValidationException if that's not the case.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no many-to-one relations, so the count stays zero and the decision
			// always falls to the base class.
			int numberOfNonNullEntities = 0;
			switch(propertyName)
			{
				default:
					break;
			}

			// The count stays zero here, so the result always comes from the base class.
			return numberOfNonNullEntities > 0 || base.CheckOneWayRelations(propertyName);
		}


		/// <summary>Sets the passed in entity as related entity entity to this entity. Will set the foreign key fields, referenced fields and related entity member which are mapped onto each other with the relation identified by the passed in fieldname.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of field which is mapped onto a relation which is to be used to set the related entity in this entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "WorkAndRestErrorTypes":
					this.WorkAndRestErrorTypes.Add((WorkAndRestErrorTypeEntity)relatedEntity);
					break;
				case "WorkAndRestRegimeDates":
					this.WorkAndRestRegimeDates.Add((WorkAndRestRegimeDatesEntity)relatedEntity);
					break;
				case "WorkAndRestTransactions":
					this.WorkAndRestTransactions.Add((WorkAndRestTransactionsEntity)relatedEntity);
					break;
				default:
					// Unknown field names are ignored without error.
					break;
			}
		}
		
		/// <summary>Unsets the related entity relation mapping to the passed in fieldname.  Will set the foreign key fields, referenced fields and related entity member which are mapped onto each other with the relation identified by the passed in fieldname to null (or empty) depending on the cardinality of the relation.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Fieldname of field which is mapped onto a relation which is to be used to unset the related entity in this entity.</param>
		/// <param name="signalRelatedEntityManyToOne">Flag to signal if the unset call should also reset the references from the many-to-one related entity to this entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "WorkAndRestErrorTypes":
					base.PerformRelatedEntityRemoval(this.WorkAndRestErrorTypes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "WorkAndRestRegimeDates":
					base.PerformRelatedEntityRemoval(this.WorkAndRestRegimeDates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "WorkAndRestTransactions":
					base.PerformRelatedEntityRemoval(this.WorkAndRestTransactions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity instance depends on (all many-to-one related entities). Usable for make-dependent save routines.</summary>
		/// <remarks>It will not return the entities fetched in contained prefetch paths.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty, because this entity depends on no other entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity instance has dependents on (any entity which has a many-to-one related entity fetched pointing to this entity). Usable for recursive delete routines.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Returned empty even when related collections are loaded.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
			
		/// <summary>Gets a list of all EntityCollections of which can have elements of this entity as a single logical contents. The property name is the fieldname to use to set those contained elements.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.WorkAndRestErrorTypes);
			toReturn.Add(this.WorkAndRestRegimeDates);
			toReturn.Add(this.WorkAndRestTransactions);
			return toReturn;
		}
		#region Custom Serialization logic
		/// <summary>Adds an entry to the info object passed with the datamembers which represent the state of this object. Used for custom serialization routines.</summary>
		/// <param name="info">object to add the serializable values to.</param>
		/// <param name="context">context to use for serialization, is ignored.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and all collections of an entity marked for deletion, are
				// written as null. After a round trip they come back as null rather than as empty
				// collections.
				info.AddValue("_workAndRestErrorTypes", ((_workAndRestErrorTypes!=null) && (_workAndRestErrorTypes.Count>0) && !this.MarkedForDeletion)?_workAndRestErrorTypes:null);
				info.AddValue("_workAndRestRegimeDates", ((_workAndRestRegimeDates!=null) && (_workAndRestRegimeDates.Count>0) && !this.MarkedForDeletion)?_workAndRestRegimeDates:null);
				info.AddValue("_workAndRestTransactions", ((_workAndRestTransactions!=null) && (_workAndRestTransactions.Count>0) && !this.MarkedForDeletion)?_workAndRestTransactions:null);
			}
			// Base state is written after the collections, whichever serialization mode is active.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this Entity</summary> <returns>A List of all relations this entity has. The elements are defining the relations, not related data objects.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new WorkAndRestRegimesRelations().GetAllRelations();
		}
		#endregion

		#region Custom Entity code
		/// <summary>Retrieves the RelationPredicateBucket object which contains the predicate expression and relation collection which represents the relation (join) this entity has with WorkAndRestErrorType.WorkAndRestRegime 1:N WorkAndRestErrorType. </summary>
		/// <returns>RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkAndRestErrorTypes()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			// Filters on the current RgmId value. While a new record's key is still null, this
			// matches no stored rows.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(WorkAndRestErrorTypeFields.RgmId, null, ComparisonOperator.Equal, this.RgmId));

			return toReturn;
		}


		/// <summary>Retrieves the RelationPredicateBucket object which contains the predicate expression and relation collection which represents the relation (join) this entity has with WorkAndRestRegimeDates.WorkAndRestRegime 1:N WorkAndRestRegimeDates. </summary>
		/// <returns>RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkAndRestRegimeDates()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(WorkAndRestRegimeDatesFields.RgmId, null, ComparisonOperator.Equal, this.RgmId));

			return toReturn;
		}


		/// <summary>Retrieves the RelationPredicateBucket object which contains the predicate expression and relation collection which represents the relation (join) this entity has with WorkAndRestRegimes.WorkAndRestTransactions. </summary>
		/// <returns>RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkAndRestTransactions()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(WorkAndRestTransactionsFields.RgmId, null, ComparisonOperator.Equal, this.RgmId));

			return toReturn;
		}


		/// <summary>Creates a new IEntityFactory2 instance which is capable of producing instances of WorkAndRestRegimesEntity entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(WorkAndRestRegimesEntityFactory));
		}
	
		/// <summary>Adds the member collections queues passed to this instance and sets the generic EntityCollection references to the members in this entity</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue order must match both the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the enqueue order in
			// CreateMemberEntityCollectionsQueue. Reordering any one of them assigns the
			// collections to the wrong members.
			collectionsQueue.Enqueue(_workAndRestErrorTypes);
			collectionsQueue.Enqueue(_workAndRestRegimeDates);
			collectionsQueue.Enqueue(_workAndRestTransactions);
		}
	
		/// <summary>Gets the member collections queues this instance has and sets the generic EntityCollection references in the Queues to the member collections.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The casts fail if the queue order differs from the order used in
			// AddToMemberEntityCollectionsQueue.
			_workAndRestErrorTypes = (EntityCollection<WorkAndRestErrorTypeEntity>)collectionsQueue.Dequeue();
			_workAndRestRegimeDates = (EntityCollection<WorkAndRestRegimeDatesEntity>)collectionsQueue.Dequeue();
			_workAndRestTransactions = (EntityCollection<WorkAndRestTransactionsEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Returns true if this entity has one or more populated member entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Counts a collection once it has been created, even if it is empty. Reading a
			// collection property, which creates it, is enough to make this true.
			toReturn |= _workAndRestErrorTypes != null;
			toReturn |= _workAndRestRegimeDates != null;
			toReturn |= _workAndRestTransactions != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initialized all member collections which this Entity can directly or indirectly contain as a single logic set of elements.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed per collection, in the same order as the other queue methods.
			// When a flag is false, null is queued and the member stays uncreated.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<WorkAndRestErrorTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkAndRestErrorTypeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<WorkAndRestRegimeDatesEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkAndRestRegimeDatesEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<WorkAndRestTransactionsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkAndRestTransactionsEntityFactory))) : null);
		}
		
		/// <summary>Builds a dictionary containing references to all live instances of related entities related to this instance. Does not include entities
		/// that are related to entities in this set as this method is non-recursive. Used to replace references to entities with re-fetched entities.</summary>
		/// <remarks>Used by EntityCollection when entities in the collection are being saved, to update references to refetched instances of the entities.</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("WorkAndRestErrorTypes", _workAndRestErrorTypes);
			toReturn.Add("WorkAndRestRegimeDates", _workAndRestRegimeDates);
			toReturn.Add("WorkAndRestTransactions", _workAndRestTransactions);
			return toReturn;
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this WorkAndRestRegimesEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must exist before the validator and members are set up, because both work
			// against them.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
	



			OnInitialized();
		}
		#endregion
		
		#region Custom Entity logic

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static WorkAndRestRegimesRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new WorkAndRestRegimesRelations(); }
		}

		/// <summary>Returns all custom properties available for this Entity.</summary>
		public static Dictionary<string, string> CustomProperties => _customProperties;

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'WorkAndRestErrorType' which are related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathWorkAndRestErrorTypes
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for this name.
			// If the name is changed in either place, this throws.
			get { return new PrefetchPathElement2(new EntityCollection<WorkAndRestErrorTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkAndRestErrorTypeEntityFactory))), (IEntityRelation)GetRelationsForField("WorkAndRestErrorTypes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestRegimesEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestErrorTypeEntity, 0, null, null, null, null, "WorkAndRestErrorTypes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'WorkAndRestRegimeDates' which are related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathWorkAndRestRegimeDates
		{
			get { return new PrefetchPathElement2(new EntityCollection<WorkAndRestRegimeDatesEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkAndRestRegimeDatesEntityFactory))), (IEntityRelation)GetRelationsForField("WorkAndRestRegimeDates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestRegimesEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestRegimeDatesEntity, 0, null, null, null, null, "WorkAndRestRegimeDates", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'WorkAndRestTransactions' which are related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathWorkAndRestTransactions
		{
			get { return new PrefetchPathElement2(new EntityCollection<WorkAndRestTransactionsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkAndRestTransactionsEntityFactory))), (IEntityRelation)GetRelationsForField("WorkAndRestTransactions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestRegimesEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestTransactionsEntity, 0, null, null, null, null, "WorkAndRestTransactions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}
		
		/// <summary>Returns all custom properties available for this Entity.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType => CustomProperties;

		/// <summary>Sets up the custom property hashtables.</summary>
		static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Active", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ListSequence", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RgmDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RgmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RgmName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RgmProc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Returns all custom properties available per field in this Entity with their field name as the key</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties => _fieldsCustomProperties;

		/// <summary>Returns all custom properties available per field for this Entity</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType => FieldsCustomProperties;


		/// <summary>The Active property of the Entity WorkAndRestRegimes<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestRegimes"."Active".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> Active
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)WorkAndRestRegimesFieldIndex.Active, false); }
			set	{ SetValue((int)WorkAndRestRegimesFieldIndex.Active, value); }
		}

		/// <summary>The ListSequence property of the Entity WorkAndRestRegimes<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestRegimes"."ListSequence".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Byte> ListSequence
		{
			get { return (System.Nullable<System.Byte>)GetValue((int)WorkAndRestRegimesFieldIndex.ListSequence, false); }
			set	{ SetValue((int)WorkAndRestRegimesFieldIndex.ListSequence, value); }
		}

		/// <summary>The RgmDescription property of the Entity WorkAndRestRegimes<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestRegimes"."RgmDescription".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RgmDescription
		{
			get { return (System.String)GetValue((int)WorkAndRestRegimesFieldIndex.RgmDescription, true); }
			set	{ SetValue((int)WorkAndRestRegimesFieldIndex.RgmDescription, value); }
		}

		/// <summary>The RgmId property of the Entity WorkAndRestRegimes<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestRegimes"."RgmId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String RgmId
		{
			get { return (System.String)GetValue((int)WorkAndRestRegimesFieldIndex.RgmId, true); }
			set	{ SetValue((int)WorkAndRestRegimesFieldIndex.RgmId, value); }
		}

		/// <summary>The RgmName property of the Entity WorkAndRestRegimes<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestRegimes"."RgmName".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RgmName
		{
			get { return (System.String)GetValue((int)WorkAndRestRegimesFieldIndex.RgmName, true); }
			set	{ SetValue((int)WorkAndRestRegimesFieldIndex.RgmName, value); }
		}

		/// <summary>The RgmProc property of the Entity WorkAndRestRegimes<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestRegimes"."RgmProc".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 150.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RgmProc
		{
			get { return (System.String)GetValue((int)WorkAndRestRegimesFieldIndex.RgmProc, true); }
			set	{ SetValue((int)WorkAndRestRegimesFieldIndex.RgmProc, value); }
		}

		/// <summary>The Rowguid property of the Entity WorkAndRestRegimes<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkAndRestRegimes"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)WorkAndRestRegimesFieldIndex.Rowguid, true); }
			set	{ SetValue((int)WorkAndRestRegimesFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'WorkAndRestErrorType' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		/// <remarks>Gets the contained collection of related entities.</remarks>
		[TypeContainedAttribute(typeof(WorkAndRestErrorTypeEntity))]
		public virtual EntityCollection<WorkAndRestErrorTypeEntity> WorkAndRestErrorTypes
		{
			// The collection is created on first access. The name passed is the back-reference
			// property on the related entity.
			get { return GetOrCreateEntityCollection<WorkAndRestErrorTypeEntity, WorkAndRestErrorTypeEntityFactory>("WorkAndRestRegime", true, false, ref _workAndRestErrorTypes); }
		}
		/// <summary>Gets / sets related entity of type 'WorkAndRestRegimeDates' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		/// <remarks>Gets the contained collection of related entities.</remarks>
		[TypeContainedAttribute(typeof(WorkAndRestRegimeDatesEntity))]
		public virtual EntityCollection<WorkAndRestRegimeDatesEntity> WorkAndRestRegimeDates
		{
			get { return GetOrCreateEntityCollection<WorkAndRestRegimeDatesEntity, WorkAndRestRegimeDatesEntityFactory>("WorkAndRestRegime", true, false, ref _workAndRestRegimeDates); }
		}
		/// <summary>Gets / sets related entity of type 'WorkAndRestTransactions' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		/// <remarks>Gets the contained collection of related entities.</remarks>
		[TypeContainedAttribute(typeof(WorkAndRestTransactionsEntity))]
		public virtual EntityCollection<WorkAndRestTransactionsEntity> WorkAndRestTransactions
		{
			get { return GetOrCreateEntityCollection<WorkAndRestTransactionsEntity, WorkAndRestTransactionsEntityFactory>("WorkAndRestRegime", true, false, ref _workAndRestTransactions); }
		}


		/// <returns>The requested value via the LLBLGenProIsInHierarchyOfType enum.</returns>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType => InheritanceHierarchyType.None;
		/// <returns>True if the entity is a sub type</returns>
		protected override bool LLBLGenProIsSubType => false;

		/// <summary>Gets the numeric entity type value.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue => (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestRegimesEntity;
	
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event System.EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get => _isValid;
			set 
			{
				// The event fires only when the value actually changes, so repeated validations
				// with the same outcome raise nothing.
				if (_isValid == value)
					return;

				_isValid = value;

				ValidationChanged?.Invoke(this, System.EventArgs.Empty);
			}
		}

		/// <summary>
		/// Each rule returns an error text, or null or empty when it passes. Only failing rules
		/// record an error and raise a change notification for their field.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}

			// Validity is taken from all field errors recorded on the entity, not only the ones
			// from this run. An error set earlier, for example through SetRelatedEntityFieldError,
			// still makes the entity invalid here. A null error map counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Set the audit fields - CreatedBy, CreatedOn, UpdatedBy and UpdatedOn to its appropriate value
		/// </summary>
		private void SetAuditFields() 
		{
			// The user service is resolved from the service locator each time this runs, so one
			// must be registered before any save.
			var p = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Set audit fields
			foreach (string f in this.Fields.GetFieldNames())
			{
				// Created fields are written only on insert. Updated fields are written on every
				// save, inserts included, so a new row gets both.
				if (this.IsNew)
				{
					if (f.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the field keeps its existing value
						// instead of being set to null.
						if (p.GetCurrentUser().UserId != null)
						{
							this.Fields[f].CurrentValue = p.GetCurrentUser().UserId;
						}
					}

					if (f.EndsWith("CreatedOn"))
					{
						// Uses local server time, not UTC.
						this.Fields[f].CurrentValue = DateTime.Now;
					}
				}

				if (f.EndsWith("UpdatedBy"))
				{
					if (p.GetCurrentUser().UserId != null)
					{
					this.Fields[f].CurrentValue = p.GetCurrentUser().UserId;
				}
				}

				if (f.EndsWith("UpdatedOn"))
				{
					this.Fields[f].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }
		
		/// <summary>
		/// Runs on every save, in a fixed order: audit stamping, then validation, then key
		/// generation. Stamping comes first so the validation rules see the audit values they will
		/// be saved with. Key generation comes last, so on a new record the rules still see a null
		/// key when it is left for the generator.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing to true keeps whatever audit values the caller set,
			// including none at all.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// Server side defer validation throughout the framework;
			if (!ValidateThis())
			{
				// The message lists every recorded field error, one per line. Errors added through
				// SetRelatedEntityFieldError are included alongside those from the local rules.
				var errorMessage = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var validationError in DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(validationError.Value);
					}
				}
				// Throwing here aborts the save before any key is generated or any row is written.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage, this);
			}
			
			// A key is generated only for a new record with exactly one primary key field, when
			// that field is a string and still null. Composite, non-string or caller-supplied keys
			// pass through unchanged.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides whether this entity uses the standard
							// identifier format. When it says no, the key stays null at this
							// point.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Records an error that ValidateThis will count, so the next save fails while it is
		/// present.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion
	}
}
