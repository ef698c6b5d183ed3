using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'BudgetEngOilType'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class BudgetEngOilTypeEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetLubeOilAeDetEntity> _budgetLubeOilAeDets;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetLubeOilMeDetEntity> _budgetLubeOilMeDets;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name BudgetLubeOilAeDets</summary>
			public static readonly string BudgetLubeOilAeDets = "BudgetLubeOilAeDets";
			/// <summary>Member name BudgetLubeOilMeDets</summary>
			public static readonly string BudgetLubeOilMeDets = "BudgetLubeOilMeDets";
		}
		
		/// <summary>
		/// The custom property tables are built once per type, before any instance exists.
		/// </summary>
		static BudgetEngOilTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>Initializes a new instance of the <see cref="BudgetEngOilTypeEntity"/> class.</summary>
		public BudgetEngOilTypeEntity():base("BudgetEngOilTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetEngOilTypeEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetEngOilTypeEntity(IEntityFields2 fields):base("BudgetEngOilTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetEngOilTypeEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this BudgetEngOilTypeEntity</param>
		public BudgetEngOilTypeEntity(IValidator validator):base("BudgetEngOilTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="BudgetEngOilTypeEntity"/> class.</summary>
		/// <param name="eotId">PK value for BudgetEngOilType which data should be fetched into this BudgetEngOilType object</param>
		public BudgetEngOilTypeEntity(System.String eotId):base("BudgetEngOilTypeEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after the empty initialisation. The value is only stored here and
			// nothing is fetched.
			this.EotId = eotId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="BudgetEngOilTypeEntity"/> class.</summary>
		/// <param name="eotId">PK value for BudgetEngOilType which data should be fetched into this BudgetEngOilType object</param>
		/// <param name="validator">The custom validator object for this BudgetEngOilTypeEntity</param>
		public BudgetEngOilTypeEntity(System.String eotId, IValidator validator):base("BudgetEngOilTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.EotId = eotId;
		}

		/// <summary>Protected constructor, for binary deserialization</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2123:OverrideLinkDemandsShouldBeIdenticalToBase")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetEngOilTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast serialization optimisation the collections are not read here, and neither
			// are they written in GetObjectData. The two sides must use the same mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetLubeOilAeDets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetLubeOilAeDetEntity>)info.GetValue("_budgetLubeOilAeDets", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetLubeOilAeDetEntity>));
				_budgetLubeOilMeDets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetLubeOilMeDetEntity>)info.GetValue("_budgetLubeOilMeDets", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetLubeOilMeDetEntity>));

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="propertyName">Name of the property which is related to the entity in parameter 'entity'</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Names not handled here go to OnSetRelatedEntityProperty. In SetRelatedEntity and
			// UnsetRelatedEntity, unknown names are silently ignored.
			switch(propertyName)
			{

				case "BudgetLubeOilAeDets":
					this.BudgetLubeOilAeDets.Add((BudgetLubeOilAeDetEntity)entity);
					break;

				case "BudgetLubeOilMeDets":
					this.BudgetLubeOilMeDets.Add((BudgetLubeOilMeDetEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations a property/field of the type specified is involved in, if any.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations a property/field of the type specified is involved in, if any.</summary>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch (fieldName)
			{

				case "BudgetLubeOilAeDets":
					toReturn.Add(Relations.BudgetLubeOilAeDetEntityUsingEotId);
					break;

				case "BudgetLubeOilMeDets":
					toReturn.Add(Relations.BudgetLubeOilMeDetEntityUsingEotId);
					break;

				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the member with the property name specified is for a 1:1 one-way relation. (e.g. CustomerEntity.Address)
		/// An inherited class gets the call first and decides to execute it or not.
		/// </summary>
		/// <param name="propertyName">The property name including the hierarchy prefix ('_').</param>
		/// <returns>true if such a relation is found otherwise, false.</returns>
		/// <remarks>Only returns true for 1:1 relations. 1:n and n:m relations are never fetched on calls which indirectly fetch 1:1</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int toReturn = 0;
			
			switch(propertyName)
			{
				case null:
					// No 1:1 relations exist on this type, so toReturn stays 0 and the answer
					// comes only from the base class.
					return ((toReturn > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetLubeOilAeDets":
					this.BudgetLubeOilAeDets.Add((BudgetLubeOilAeDetEntity)relatedEntity);
					break;

				case "BudgetLubeOilMeDets":
					this.BudgetLubeOilMeDets.Add((BudgetLubeOilMeDetEntity)relatedEntity);
					break;


				default:
					break;
			}
		}

		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <c>true</c> it will signal the other end of the relation of the related entity, otherwise it will not</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetLubeOilAeDets":
					base.PerformRelatedEntityRemoval(this.BudgetLubeOilAeDets, relatedEntity, signalRelatedEntityManyToOne);
					break;

				case "BudgetLubeOilMeDets":
					base.PerformRelatedEntityRemoval(this.BudgetLubeOilMeDets, relatedEntity, signalRelatedEntityManyToOne);
					break;


				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this entity which depend on this entity. If this entity is deleted, all
		/// entities returned by this method silently get deleted.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Deleting this entity does not cascade to the budget lines, and nothing it depends on
			// cascades to it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced by this entity which this entity depends on. If one of the entities returned by this
		/// method is deleted, this entity gets silently deleted as well.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all related entity collections, stored in member variables of this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.BudgetLubeOilAeDets);
			toReturn.Add(this.BudgetLubeOilMeDets);
			return toReturn;
		}

		/// <summary>Performs the serialization process for binary serialization. </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is serialised only when it exists, holds items and the entity is
				// not marked for deletion. Otherwise null is stored, so an empty collection comes
				// back as null and is rebuilt lazily on first access.
				info.AddValue("_budgetLubeOilAeDets", ((_budgetLubeOilAeDets!=null) && (_budgetLubeOilAeDets.Count>0) && !this.MarkedForDeletion)?_budgetLubeOilAeDets:null);
				info.AddValue("_budgetLubeOilMeDets", ((_budgetLubeOilMeDets!=null) && (_budgetLubeOilMeDets.Count>0) && !this.MarkedForDeletion)?_budgetLubeOilMeDets:null);
			}
		
			base.GetObjectData(info, context);
		}
		
		/// <summary> Gets all relations of this entity. Recursive relations are included 1 level deep.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetEngOilTypeRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'BudgetLubeOilAeDet' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoBudgetLubeOilAeDets()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// The filter uses the current EotId. A null id compares against null, so call this
			// only after the key is set.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetLubeOilAeDetFields.EotId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.EotId));

			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'BudgetLubeOilMeDet' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoBudgetLubeOilMeDets()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetLubeOilMeDetFields.EotId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.EotId));

			return bucket;
		}


		/// <summary>Creates a new IEntityFactory2 instance which is capable of producing new instances of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetEngOilTypeEntityFactory));
		}

		/// <summary>adds the member collections to the collectionsqueue specified</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order is fixed: base collections first, then the auxiliary-engine lines, then
			// the main-engine lines. GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue dequeue in the same order, so reordering any one
			// of these breaks the others.
			collectionsQueue.Enqueue(_budgetLubeOilAeDets);
			collectionsQueue.Enqueue(_budgetLubeOilMeDets);
		}

		/// <summary>gets the member collections from the queue specified, in the same order as they were put into it</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_budgetLubeOilAeDets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetLubeOilAeDetEntity>)collectionsQueue.Dequeue();
			_budgetLubeOilMeDets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetLubeOilMeDetEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has got populated any (related) entity collections</summary>
		/// <returns>true if this instance has got collections with items, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This checks only whether each collection exists, not whether it has items. Reading
			// either property creates the collection, so after that it reports true even when the
			// collection is empty.
			toReturn |= (this._budgetLubeOilAeDets != null);
			toReturn |= (this._budgetLubeOilMeDets != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue which contains collections for fetching.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">queue with indication which collections (in the same order as the first queue) are required for this call</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// requiredQueue holds one flag per collection, in the same order. A false flag
			// enqueues null so that the positions still line up.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetLubeOilAeDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetLubeOilAeDetEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetLubeOilMeDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetLubeOilMeDetEntityFactory))) : null);
		}
		
		/// <summary>Gets all related data objects, stored in member variables of this entity, keyed by the name of the member.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetLubeOilAeDets", _budgetLubeOilAeDets);
			toReturn.Add("BudgetLubeOilMeDets", _budgetLubeOilMeDets);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
        {
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and type subtype fields with custom properties. These custom properties represent
		/// extra information for fields, which is non-standard. Using these custom properties allows for generic code to fetch extra information for a field.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets an empty table. Lookups find the field name but return no
			// properties.
			_fieldsCustomProperties.Add("EotCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EotCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EotDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EotId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EotIsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EotKgtoLiterConversionFactor", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EotName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EotShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EotType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EotUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EotUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetEngOilTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
			OnInitializing();

			// Fields passed in are used as given. Only null gets a fresh field set.
			Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Returns the RelationCollection for the EntityType relations this entity has.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetEngOilTypeRelations Relations
		{
			// A new relations object is built on every read. Cache it in a local when you use it
			// repeatedly.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetEngOilTypeRelations(); }
		}


				/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>It's recommended to use the method GetCustomProperty() to get a particular custom property.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Gets the prefetch path element for the related data object called 'BudgetLubeOilAeDets', which is mapped onto a one-to-many relation</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetLubeOilAeDets
		{
			get
			{
				// Index 0 assumes GetRelationsForField returns exactly one relation for this name.
				// An unknown name yields an empty collection, and this would then throw.
				IPrefetchPathElement2 prefetchPathElement = new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetLubeOilAeDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetLubeOilAeDetEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetLubeOilAeDets")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetEngOilTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetLubeOilAeDetEntity, 0, null, null, null, null, "BudgetLubeOilAeDets", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				return prefetchPathElement;
			}
		}

				/// <summary> Gets the prefetch path element for the related data object called 'BudgetLubeOilMeDets', which is mapped onto a one-to-many relation</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetLubeOilMeDets
		{
			get
			{
				IPrefetchPathElement2 prefetchPathElement = new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetLubeOilMeDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetLubeOilMeDetEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetLubeOilMeDets")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetEngOilTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetLubeOilMeDetEntity, 0, null, null, null, null, "BudgetLubeOilMeDets", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				return prefetchPathElement;
			}
		}

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of the fields of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The EotCreatedBy property of the Entity BudgetEngOilType<br/><br/></summary>
		public virtual System.String EotCreatedBy
		{
			// String and Guid getters pass true and the nullable getters pass false. The flag is
			// passed straight to GetValue, so keep it per type when adding fields.
			get { return (System.String)GetValue((int)BudgetEngOilTypeFieldIndex.EotCreatedBy, true); }
			set	{ SetValue((int)BudgetEngOilTypeFieldIndex.EotCreatedBy, value); }
		}

		/// <summary> The EotCreatedOn property of the Entity BudgetEngOilType<br/><br/></summary>
		public virtual Nullable<System.DateTime> EotCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetEngOilTypeFieldIndex.EotCreatedOn, false); }
			set	{ SetValue((int)BudgetEngOilTypeFieldIndex.EotCreatedOn, value); }
		}

		/// <summary> The EotDesc property of the Entity BudgetEngOilType<br/><br/></summary>
		public virtual System.String EotDesc
		{
			get { return (System.String)GetValue((int)BudgetEngOilTypeFieldIndex.EotDesc, true); }
			set	{ SetValue((int)BudgetEngOilTypeFieldIndex.EotDesc, value); }
		}

		/// <summary> The EotId property of the Entity BudgetEngOilType<br/><br/></summary>
		public virtual System.String EotId
		{
			get { return (System.String)GetValue((int)BudgetEngOilTypeFieldIndex.EotId, true); }
			set	{ SetValue((int)BudgetEngOilTypeFieldIndex.EotId, value); }
		}

		/// <summary> The EotIsActive property of the Entity BudgetEngOilType<br/><br/></summary>
		public virtual Nullable<System.Boolean> EotIsActive
		{
			get { return (Nullable<System.Boolean>)GetValue((int)BudgetEngOilTypeFieldIndex.EotIsActive, false); }
			set	{ SetValue((int)BudgetEngOilTypeFieldIndex.EotIsActive, value); }
		}

		/// <summary> The EotKgtoLiterConversionFactor property of the Entity BudgetEngOilType<br/><br/></summary>
		public virtual Nullable<System.Decimal> EotKgtoLiterConversionFactor
		{
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetEngOilTypeFieldIndex.EotKgtoLiterConversionFactor, false); }
			set	{ SetValue((int)BudgetEngOilTypeFieldIndex.EotKgtoLiterConversionFactor, value); }
		}

		/// <summary> The EotName property of the Entity BudgetEngOilType<br/><br/></summary>
		public virtual System.String EotName
		{
			get { return (System.String)GetValue((int)BudgetEngOilTypeFieldIndex.EotName, true); }
			set	{ SetValue((int)BudgetEngOilTypeFieldIndex.EotName, value); }
		}

		/// <summary> The EotShortCode property of the Entity BudgetEngOilType<br/><br/></summary>
		public virtual System.String EotShortCode
		{
			get { return (System.String)GetValue((int)BudgetEngOilTypeFieldIndex.EotShortCode, true); }
			set	{ SetValue((int)BudgetEngOilTypeFieldIndex.EotShortCode, value); }
		}

		/// <summary> The EotType property of the Entity BudgetEngOilType<br/><br/></summary>
		public virtual Nullable<System.Int32> EotType
		{
			get { return (Nullable<System.Int32>)GetValue((int)BudgetEngOilTypeFieldIndex.EotType, false); }
			set	{ SetValue((int)BudgetEngOilTypeFieldIndex.EotType, value); }
		}

		/// <summary> The EotUpdatedBy property of the Entity BudgetEngOilType<br/><br/></summary>
		public virtual System.String EotUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetEngOilTypeFieldIndex.EotUpdatedBy, true); }
			set	{ SetValue((int)BudgetEngOilTypeFieldIndex.EotUpdatedBy, value); }
		}

		/// <summary> The EotUpdatedOn property of the Entity BudgetEngOilType<br/><br/></summary>
		public virtual Nullable<System.DateTime> EotUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetEngOilTypeFieldIndex.EotUpdatedOn, false); }
			set	{ SetValue((int)BudgetEngOilTypeFieldIndex.EotUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity BudgetEngOilType<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetEngOilTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetEngOilTypeFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the related entities of type 'BudgetLubeOilAeDetEntity' which have to be handled as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(BudgetLubeOilAeDetEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetLubeOilAeDetEntity> BudgetLubeOilAeDets
		{
			// The collection is created on first read. Reading this property is therefore enough
			// to make later checks see it as present.
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetLubeOilAeDetEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetLubeOilAeDetEntityFactory>("BudgetEngOilType", true, false, ref _budgetLubeOilAeDets); }
		}

		/// <summary> Gets the related entities of type 'BudgetLubeOilMeDetEntity' which have to be handled as a collection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(BudgetLubeOilMeDetEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetLubeOilMeDetEntity> BudgetLubeOilMeDets
		{
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetLubeOilMeDetEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetLubeOilMeDetEntityFactory>("BudgetEngOilType", true, false, ref _budgetLubeOilMeDets); }
		}

		/// <summary>Returns the type of inheritance hierarchy this entity is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		/// <summary>Returns whether or not this entity is a subType</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the entitytype for this entityclass</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetEngOilTypeEntity; }
		}

		#endregion


		#region Custom Entity code

		/// <summary>
		/// Called when the entity has been initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Event handler to be invoked when an entity's validation status changes.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets a value which is true if the entity is valid. Setting the value will raise the ValidationChanged event.
		/// </summary>
		public bool IsValidEntity
		{
		    get { return _isValid; }
		    set
		    {
		        // The event fires only on an actual change, so repeated validations that reach the
		        // same result raise nothing.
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
	
		/// <summary>
		/// Validates the entity.
		/// </summary>
		/// <returns><value>true</value> if the entity is valid, otherwise <value>false</value></returns>
		public bool ValidateThis()
		{
			// Errors are only added here, never cleared. A field error set by an earlier run or by
			// SetRelatedEntityFieldError stays until something else removes it, so one failure
			// keeps the entity invalid. With no rules registered, validity depends only on errors
			// set elsewhere.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
		    // The entity counts as valid when the per-field error map is null or empty. That map
		    // covers every field error, not just the ones raised by these rules.
		    IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
		    return IsValidEntity;
		}

		/// <summary>
		/// Sets the related entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#region Custom Audit Fields

		/// <summary>
		/// Sets the audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			var cuser = Microsoft.Practices.ServiceLocation.ServiceLocator
			                                    .Current
			                                    .GetInstance<Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix, not by index. Any field whose name ends in
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, so a field renamed to or
			// from such an ending changes what gets written.
			foreach (var fieldname in Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new. Later saves leave them
				// as first stamped.
				if (IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field at its existing value rather than
						// clearing it. The dates are always stamped with local time from
						// DateTime.Now.
						if (cuser.GetCurrentUser().UserId != null)
						{
							Fields[fieldname].CurrentValue = cuser.GetCurrentUser().UserId;
						}
					}
					if (fieldname.EndsWith("CreatedOn"))
					{
						Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}

				if (fieldname.EndsWith("UpdatedBy"))
				{
					// UpdatedBy and UpdatedOn are restamped on every save that is not bypassed,
					// whether the entity is new or not.
					if (cuser.GetCurrentUser().UserId != null) Fields[fieldname].CurrentValue = cuser.GetCurrentUser().UserId;
				}
				if (fieldname.EndsWith("UpdatedOn"))
				{
					Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// ByPasses the auto auditing - if we are setting this manually - eg POT Expenditure
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called when [before entity save].
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set, the created and updated fields keep whatever the caller
			// wrote. They are not stamped.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit stamp, so rules see the final audit values. A
			// failure throws before any key is generated, so a rejected new entity never consumes
			// a key.
			if (!ValidateThis())
			{
				var message = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						message.Append(Environment.NewLine);
						message.Append(error.Value);
					}
				}
				// The message lists each field error on its own line after the fixed prefix. If
				// the error map is null, only the prefix goes out.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
				                                       Environment.NewLine + message, this);
			}

			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primarKeygenerator = Microsoft.Practices.ServiceLocation.ServiceLocator
							                                  .Current
							                                  .GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();

							// Even when all the above hold, a key is produced only if the
							// generator accepts this entity. Otherwise the key stays null and the
							// save goes ahead without one.
							if (primarKeygenerator.IsEvraToStandardIdentifier(this))
							{
								var pkValue = primarKeygenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pkValue;
							}
						}
					}
				}
			}
		}

		#endregion

		/// <summary>
		/// This stays empty unless code outside these lines adds rules. Each rule maps a field name
		/// to a check that returns an error text, with null or empty meaning pass.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		private bool _isValid;

		#endregion
	}
}
