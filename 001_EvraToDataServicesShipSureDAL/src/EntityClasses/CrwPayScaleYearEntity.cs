using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrwPayScaleYear'.<br/><br/>
	/// </summary>
	[Serializable]
	public partial class CrwPayScaleYearEntity : CommonEntityBase
	{
		/// <summary>
		/// Every constructor routes through InitClassEmpty, so initialization hooks and dependency
		/// injection always run.
		/// </summary>
		public CrwPayScaleYearEntity() : base("CrwPayScaleYearEntity") { InitClassEmpty(null, null); }

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the Fields object of this entity</param>
		public CrwPayScaleYearEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("CrwPayScaleYearEntity") { InitClassEmpty(null, fields); }

		/// <summary>CTor. For framework use.</summary>
		/// <param name="validator">The IValidator instance to use within this entity.</param>
		public CrwPayScaleYearEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("CrwPayScaleYearEntity") { InitClassEmpty(validator, null); }

		
		/// <summary>CTor</summary>
		/// <param name="psyId"></param>
		public CrwPayScaleYearEntity(System.String psyId): base("CrwPayScaleYearEntity") { InitClassEmpty(null, null);  PsyId = psyId; }
		
		/// <summary>CTor</summary>
		/// <param name="psyId"></param>
		/// <param name="validator">The custom validator object for this CrwPayScaleYearEntity</param>
		public CrwPayScaleYearEntity(System.String psyId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator): base("CrwPayScaleYearEntity") { InitClassEmpty(validator, null);  PsyId = psyId; }

		/// <summary> Deserialization constructor</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrwPayScaleYearEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast optimization the collections are restored by the framework through the
			// member collections queue, not read from the info here. These names must match the
			// ones written in GetObjectData.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this._budgetCrwAssumpSeniorityDets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpSeniorityDetEntity>)info.GetValue("_budgetCrwAssumpSeniorityDets", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpSeniorityDetEntity>));
				this._budgetCrwcomplements = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwcomplementEntity>)info.GetValue("_budgetCrwcomplements", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwcomplementEntity>));
				// Fixup must run after the collections are assigned, so that the restored entity
				// is wired back to its field metadata and relations.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetCrwAssumpSeniorityDets":
					this.BudgetCrwAssumpSeniorityDets.Add((BudgetCrwAssumpSeniorityDetEntity)entity);
					break;
				case "BudgetCrwcomplements":
					this.BudgetCrwcomplements.Add((BudgetCrwcomplementEntity)entity);
					break;
				default:
					// Names not handled here go to the partial-class hook, so custom relations can
					// be added without changing this switch.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets the relations of this entity, with the entity with the fieldname specified.</summary>
		/// <param name="fieldName">Fieldname of the property of which to retrieve the relations.</param>
		/// <returns>the relations of this entity with the entity of the property name specified</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity, which are of the type of this entity's type with the name specified.</summary>
		/// <param name="fieldName">Name of the property of which to retrieve the relations of the type of this entity.</param>
		/// <returns>the relations of this entity of the property name specified</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// Unknown names return an empty collection rather than throwing. Callers that index
			// into the result must pass one of the two names handled here.
			switch(fieldName)
			{
				case "BudgetCrwAssumpSeniorityDets":
					toReturn.Add(CrwPayScaleYearEntity.Relations.BudgetCrwAssumpSeniorityDetEntityUsingPsyId);
					break;
				case "BudgetCrwcomplements":
					toReturn.Add(CrwPayScaleYearEntity.Relations.BudgetCrwcomplementEntityUsingPsyId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks whether the relation mapping with the propertyname specified is a one way mapping, meaning
		/// only this entity has a relationship with the entity on the other end.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if mapping is a one-way mapping, otherwise false.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					// property is not a relation property, exit
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Performs the entity type specific action when a related entity is set</summary>
		/// <param name="relatedEntity">the related entity to set.</param>
		/// <param name="fieldName">the name of the field which is used for the relation the other entity has with this entity type</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetCrwAssumpSeniorityDets":
					this.BudgetCrwAssumpSeniorityDets.Add((BudgetCrwAssumpSeniorityDetEntity)relatedEntity);
					break;
				case "BudgetCrwcomplements":
					this.BudgetCrwcomplements.Add((BudgetCrwcomplementEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Performs the entity type specific action when a related entity is unset</summary>
		/// <param name="relatedEntity">the related entity to unset</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">eventual many to one related entity which should be informed of the unset action.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetCrwAssumpSeniorityDets":
					// Removal goes through the base class, so the related entity's back reference
					// can be cleared when signalRelatedEntityManyToOne is set.
					base.PerformRelatedEntityRemoval(this.BudgetCrwAssumpSeniorityDets, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCrwcomplements":
					base.PerformRelatedEntityRemoval(this.BudgetCrwcomplements, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all the related entities which are depending on this entity being saved.</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all the related entities which are depending on this entity being present in the db (so the FK is on this entity's table).</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all member entity collections of this entity, e.g.: for order, it'll return OrderDetails.</summary>
		/// <returns>List of all member entity collections.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.BudgetCrwAssumpSeniorityDets);
			toReturn.Add(this.BudgetCrwcomplements);
			return toReturn;
		}


		/// <summary>Initializes this instance by creating the member collections which aren't yet created.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		#region Class Property Declarations
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpSeniorityDetEntity> _budgetCrwAssumpSeniorityDets;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwcomplementEntity> _budgetCrwcomplements;
		private bool _isValid;
		/// <summary> Dictionary to store custom properties in, which are user defined and can be used for anything by a developer. Stores key-value pairs per type of this instance</summary>
		[System.Xml.Serialization.XmlIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
		private static Dictionary<string, string> _customProperties;
		/// <summary> Dictionary to store custom properties in, which are user defined and can be used for anything by a developer. Stores key-value pairs per type of field of this instance</summary>
		[System.Xml.Serialization.XmlIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static CrwPayScaleYearEntity()
		{
			// The static constructor fills the tables once per type. They are shared by all
			// instances and are not meant to be changed afterwards.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{ 
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string> >();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// The keys must match the mapped field names exactly, because lookups go by field
			// name.
			_fieldsCustomProperties.Add("PsyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsyUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsyUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsyYear", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		#region Class Constructors

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as is. Only when none is given is a fresh, empty
			// field set created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are set up after Fields and Validator are assigned, because dependency
			// injection and the completion hook may read them.
			InitClassMembers();
			OnInitialized();
		}

		#endregion

		#region Entity Relation's

		/// <summary> Gets all relations of the CrwPayScaleYearEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrwPayScaleYearRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the filter for the related entities of type 'BudgetCrwAssumpSeniorityDetEntity' of this entity</summary>
		/// <returns>A filter for the related entities of type 'BudgetCrwAssumpSeniorityDetEntity'</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpSeniorityDets() 
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The filter compares PsyId with this entity's current PsyId. A new entity with no key
			// yet produces a comparison with null.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetCrwAssumpSeniorityDetFields.PsyId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PsyId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the filter for the related entities of type 'BudgetCrwcomplementEntity' of this entity</summary>
		/// <returns>A filter for the related entities of type 'BudgetCrwcomplementEntity'</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoBudgetCrwcomplements() 
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetCrwcomplementFields.PsyId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PsyId));
			return bucket;
		}

		#endregion

		#region ISerializable Members
		
		/// <summary> Required for custom serialization during .NET serialization. Fills the info object with the field list, collection and related entity data of this entity.</summary>
		/// <param name="info">Object to fill with serialization data</param>
		/// <param name="context">Streaming context used by binary serialization</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Empty collections, and all collections of an entity marked for deletion, are
				// serialized as null. After deserialization these fields can therefore be null
				// until the property getter creates them.
				info.AddValue("_budgetCrwAssumpSeniorityDets", (this._budgetCrwAssumpSeniorityDets!=null && this._budgetCrwAssumpSeniorityDets.Count>0 && !this.MarkedForDeletion) ? this._budgetCrwAssumpSeniorityDets : null);
				info.AddValue("_budgetCrwcomplements", (this._budgetCrwcomplements!=null && this._budgetCrwcomplements.Count>0 && !this.MarkedForDeletion) ? this._budgetCrwcomplements : null);
			}
			base.GetObjectData(info, context);
		}
		#endregion

		/// <summary>Creates a new EntityFactory instance which is used to create new entity instances. </summary>
		/// <returns>A newly created entityFactory instance, for the type of this instance.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrwPayScaleYearEntityFactory));
		}

		/// <summary>Adds the member entity collections queue with member collections. Used by the CreateMemberEntityCollectionsQueue method</summary>
		/// <param name="collectionsQueue">the queue to add the collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._budgetCrwAssumpSeniorityDets);
			collectionsQueue.Enqueue(this._budgetCrwcomplements);
		}
		

		/// <summary>Gets from the queue the member entity collections. Used by SetRelatedEntityCollectionsQueue</summary>
		/// <param name="collectionsQueue">the queue to get the collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeuing must follow the enqueue order exactly. Swapping these two lines would put
			// each collection in the wrong field and the casts would fail.
			this._budgetCrwAssumpSeniorityDets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpSeniorityDetEntity>)collectionsQueue.Dequeue();
			this._budgetCrwcomplements = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwcomplementEntity>)collectionsQueue.Dequeue();
		}
		

		/// <summary>Determines whether this entity instance has populated member entity collections</summary>
		/// <returns>true if at least one member collection is populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn=false;
			// A collection counts as populated once it has been created, even when it holds no
			// entities.
			toReturn |= this._budgetCrwAssumpSeniorityDets != null;
			toReturn |= this._budgetCrwcomplements != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		

		/// <summary>Creates the member entity collections queue with the order in which they have to be saved to the database. Child classes should override this method and first call the base, if there are member entity collections of base classes.</summary>
		/// <param name="collectionsQueue">the queue to add the collections to.</param>
		/// <param name="requiredQueue">queue which should contain info about wether the member entity collection has to be added</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Collections must be enqueued in the same order that
			// AddToMemberEntityCollectionsQueue and GetFromMemberEntityCollectionsQueue use:
			// seniority details first, complements second. Each dequeued flag decides whether an
			// empty collection is created or null is passed.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpSeniorityDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwAssumpSeniorityDetEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwcomplementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwcomplementEntityFactory))) : null);
		}
		

		/// <summary>Gets all related data objects, stored by name. The name is the fieldname used to reference the data object. For singular targets, this will be 1, for multiple, it'll be n.</summary>
		/// <returns>Dictionary with per name (the field name used to reference the related entity/collection) the related entity/collection, or empty collection if none.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetCrwAssumpSeniorityDets", this._budgetCrwAssumpSeniorityDets);
			toReturn.Add("BudgetCrwcomplements", this._budgetCrwcomplements);
			return toReturn;
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrwPayScaleYearRelations Relations
		{
			// Each call returns a new relations object, so callers do not share state between
			// queries.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrwPayScaleYearRelations(); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetCrwAssumpSeniorityDet' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpSeniorityDets
		{
			// Index 0 is valid because GetRelationsForField returns exactly one relation for this
			// field name. Renaming the name here without renaming it in GetRelationsForField would
			// throw.
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpSeniorityDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpSeniorityDetEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("BudgetCrwAssumpSeniorityDets")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwPayScaleYearEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpSeniorityDetEntity, 0, null, null, null, null, "BudgetCrwAssumpSeniorityDets", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetCrwcomplement' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathBudgetCrwcomplements
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwcomplementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwcomplementEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("BudgetCrwcomplements")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwPayScaleYearEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwcomplementEntity, 0, null, null, null, null, "BudgetCrwcomplements", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		#region Custom Property's

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>This is the collection as a name-value pair. To retrieve an instance of the correct subType of CustomProperty, use GetCustomProperty()</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CrwPayScaleYearEntity.CustomProperties;} }

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The returned dictionary contains per fieldname a dictionary with name-value pairs. To retrieve an instance of the correct subType of CustomProperty, use GetCustomPropertiesOfTypeFieldByName()</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType{get { return CrwPayScaleYearEntity.FieldsCustomProperties;}}
		#endregion

		/// <summary> The PsyId property of the Entity CrwPayScaleYear<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwPayScaleYear"."PsyId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String PsyId
		{
			get { return (System.String)GetValue((int)CrwPayScaleYearFieldIndex.PsyId, true); }
			set	{ SetValue((int)CrwPayScaleYearFieldIndex.PsyId, value); }
		}

		/// <summary> The PsyUpdatedBy property of the Entity CrwPayScaleYear<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwPayScaleYear"."PsyUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String PsyUpdatedBy
		{
			get { return (System.String)GetValue((int)CrwPayScaleYearFieldIndex.PsyUpdatedBy, true); }
			set	{ SetValue((int)CrwPayScaleYearFieldIndex.PsyUpdatedBy, value); }
		}

		/// <summary> The PsyUpdatedOn property of the Entity CrwPayScaleYear<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwPayScaleYear"."PsyUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.DateTime PsyUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrwPayScaleYearFieldIndex.PsyUpdatedOn, true); }
			set	{ SetValue((int)CrwPayScaleYearFieldIndex.PsyUpdatedOn, value); }
		}

		/// <summary> The PsyYear property of the Entity CrwPayScaleYear<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwPayScaleYear"."PsyYear"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String PsyYear
		{
			get { return (System.String)GetValue((int)CrwPayScaleYearFieldIndex.PsyYear, true); }
			set	{ SetValue((int)CrwPayScaleYearFieldIndex.PsyYear, value); }
		}

		/// <summary> The Rowguid property of the Entity CrwPayScaleYear<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrwPayScaleYear"."rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrwPayScaleYearFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrwPayScaleYearFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'BudgetCrwAssumpSeniorityDetEntity' which has to be handled as a entity collection. </summary>
		/// <remarks>1:n Related Entity collection</remarks>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpSeniorityDetEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwAssumpSeniorityDetEntity> BudgetCrwAssumpSeniorityDets
		{
			get
			{
				// The getter creates the collection on first access. "CrwPayScaleYear" is the
				// navigator name on the related side, which keeps both ends of the relation in
				// sync.
				return GetOrCreateEntityCollection<BudgetCrwAssumpSeniorityDetEntity, BudgetCrwAssumpSeniorityDetEntityFactory>("CrwPayScaleYear", true, false, ref _budgetCrwAssumpSeniorityDets);
			}
		}

		/// <summary> Gets / sets related entity of type 'BudgetCrwcomplementEntity' which has to be handled as a entity collection. </summary>
		/// <remarks>1:n Related Entity collection</remarks>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwcomplementEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetCrwcomplementEntity> BudgetCrwcomplements
		{
			get
			{
				return GetOrCreateEntityCollection<BudgetCrwcomplementEntity, BudgetCrwcomplementEntityFactory>("CrwPayScaleYear", true, false, ref _budgetCrwcomplements);
			}
		}
		
		/// <summary>Returns the is in hierarchy status for this entity, which is InHierarchy if it is in a hierarchy or None if it's not.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;} }

		/// <summary>Returns a boolean indicating if this entity is a subtype of another entity (inherits from another entity). True if it is a subtype.</summary>
		protected override bool LLBLGenProIsSubType {get { return false;}}

		/// <summary> Returns the type of the entity as an enum value of type EvraTo.DataServices.ShipSure.DAL.EntityType</summary>
		/// <remarks>Been set by designer</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwPayScaleYearEntity; } }

		partial void Initialize();

		/// <summary>Callback which is fired when the entity is initialized, right after the initialization process. Override this method in a partial class to perform additional logic.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
			// Initialize runs after base initialization, so custom setup sees a fully built
			// entity.
			this.Initialize();
		}
		
		#region Custom Methods
		public event EventHandler ValidationChanged;

		/// <summary>
		/// ValidationChanged fires only when the value actually flips, not every time it is
		/// assigned.
		/// </summary>
		public bool IsValidEntity { get { return _isValid; } set { if (_isValid != value) { _isValid = value; if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty); } } }

		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty when the field is fine. The
			// dictionary key is the property name that the error is attached to.
			foreach (var rule in _validationRules)
			{
			    var result = rule.Value();
			    if (!string.IsNullOrEmpty(result))
			    {
			        // Errors are only ever added here. A rule that passes does not remove an error
			        // recorded earlier for its field.
			        SetEntityFieldError(rule.Key, result, false);
			        // Raising the change notification for the property lets bound UI pick up the
			        // new error text.
			        OnPropertyChanged(rule.Key);
			    }
			}

		    // The entity counts as valid only when no field error is recorded at all, whether it
		    // came from the rules above or from elsewhere.
		    IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

	    /// <summary>
	    /// The rules are keyed by property name and evaluated in dictionary order. With no entries,
	    /// ValidateThis only reflects errors set through other paths.
	    /// </summary>
	    private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>
	    {
	    };

        #region AutoAudit Setters

	    private void SetAuditFields()
	    {
            // The service is resolved through the service locator on every save. It must be
            // registered before any save runs, or resolving it fails.
            var contextService = ServiceLocator.Current.GetInstance<IContextUserService>();

            // Audit fields are found by name suffix rather than by a fixed list. On this entity
            // that matches only PsyUpdatedBy and PsyUpdatedOn, because no field here ends in
            // CreatedBy or CreatedOn.
            foreach (var fieldName in Fields.GetFieldNames())
            {
                // Creation stamps are written only while the entity is new. Updates never
                // overwrite them.
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the field keeps its previous value
                        // instead of being set to null. GetCurrentUser is called once for the
                        // check and again for the value.
                        if (contextService.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // This is local server time, not UTC. Values written from machines in
                        // different time zones are not comparable.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }

                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextService.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    // The timestamp is taken separately for each matching field, so two stamp
                    // fields set in the same pass can differ by a few ticks.
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
	    }

	    /// <summary>
        /// By Pass Auto Auditing
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Sets the audit fields, validates the entity and generates the primary key before the entity is saved.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // The base hook runs first, so anything it sets is already in place before audit
            // stamping and validation read the fields.
            base.OnBeforeEntitySave();

            // When ByPassAutoAuditing is true, PsyUpdatedBy and PsyUpdatedOn are saved exactly as
            // the caller left them. Both columns are not nullable, so in that case the caller must
            // supply them.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }    

            // Validation runs after audit stamping, so rules see the stamped values. Any error
            // recorded on the entity makes the save throw, including an error set earlier through
            // SetRelatedEntityFieldError.
            if (!ValidateThis())
            {
                var sb = new StringBuilder();

                // The message lists each field error on its own line. Only the error texts are
                // included, not the field names.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var err in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(err.Value);
                    }
                }

                // Throwing here stops this entity from being saved. The exception carries this
                // entity, so callers can find which record failed.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
                                                      sb, this);
            }


            // Key generation runs only for new entities, and only after the audit and validation
            // steps above have passed, so a save rejected by validation never takes a key from the
            // generator. It applies only when there is exactly one primary key field, that field
            // holds strings and it has no value yet. A caller that sets PsyId itself, for example
            // through the string constructor, keeps its own value.
            if (IsNew)
            {
                // Standardised primary key generation.
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var pkService = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            // The generator is asked first whether this entity follows the
                            // standard identifier scheme. If it does not, the key stays null here
                            // and the save goes ahead with whatever the rest of the pipeline
                            // supplies.
                            if (pkService.IsEvraToStandardIdentifier(this))
                            {
                                // The value returned is written straight into the key field's
                                // CurrentValue, so it is what the insert uses and what the related
                                // collections later see through PsyId.
                                var newValue = pkService.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = newValue;
                            }
                        }
                    }
                }

                
            }

           
        }
        #endregion

	    #region External Event Handling

        /// <summary>
        /// Set an Field Property Error
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // This lets related entities or outside code attach an error to one of this entity's
            // fields. The error then blocks the next save through ValidateThis.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

	    #endregion

		#endregion
        
        #region Class MemberNames
        /// <summary> Member names class which is used by CrwPayScaleYearEntity inheriting entities.</summary>
		public static class MemberNames
		{
			/// <summary>Member name BudgetCrwAssumpSeniorityDets </summary>
            public static readonly string BudgetCrwAssumpSeniorityDets = "BudgetCrwAssumpSeniorityDets";
			/// <summary>Member name BudgetCrwcomplements </summary>
            public static readonly string BudgetCrwcomplements = "BudgetCrwcomplements";
		}
		#endregion
	}
}
