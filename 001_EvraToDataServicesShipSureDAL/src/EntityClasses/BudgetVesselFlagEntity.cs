using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Linq;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetVesselFlag'.<br/><br/></summary>
	[Serializable]
	public class BudgetVesselFlagEntity : CommonEntityBase
	{
		private EntityCollection<BudgetCountryFlagMappingEntity> _budgetCountryFlagMappings;
		private EntityCollection<BudgetCrwAssumpFixedInvoicesDetEntity> _budgetCrwAssumpFixedInvoicesDets;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		bool _isValid;

		#region Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created.
		/// <summary> Static CTor for setting up custom property hashtables.</summary>
		static BudgetVesselFlagEntity()
		{
			// The static constructor builds the shared dictionaries once per type. Every instance
			// and the static properties return the same dictionary objects, so changes made
			// through them are seen everywhere.
			SetupCustomPropertyHashtables();
		}
		#endregion

		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>Initializes a new instance of the <see cref="BudgetVesselFlagEntity"/> class.</summary>
		public BudgetVesselFlagEntity()
			: base("BudgetVesselFlagEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetVesselFlagEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetVesselFlagEntity(IEntityFields2 fields)
			: base("BudgetVesselFlagEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetVesselFlagEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this BudgetVesselFlagEntity</param>
		public BudgetVesselFlagEntity(IValidator validator)
			: base("BudgetVesselFlagEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetVesselFlagEntity"/> class.</summary>
		/// <param name="bvfId">PK value for BudgetVesselFlag which data should be fetched into this BudgetVesselFlag object</param>
		public BudgetVesselFlagEntity(System.String bvfId) : base("BudgetVesselFlagEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set and nothing is fetched here. Loading the data is left to the
			// adapter that receives this entity.
			this.BvfId = bvfId;
		}


		/// <summary>Initializes a new instance of the <see cref="BudgetVesselFlagEntity"/> class.</summary>
		/// <param name="bvfId">PK value for BudgetVesselFlag which data should be fetched into this BudgetVesselFlag object</param>
		/// <param name="validator">The custom validator object for this BudgetVesselFlagEntity</param>
		public BudgetVesselFlagEntity(System.String bvfId, IValidator validator) : base("BudgetVesselFlagEntity")
		{
			InitClassEmpty(validator, null);
			this.BvfId = bvfId;
		}



		/// <summary> CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetVesselFlagEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast optimization mode the base class handles the data, and the named values are
			// neither written nor read. This check must match the one in GetObjectData or the
			// reader will look for values that were never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetCountryFlagMappings = (EntityCollection<BudgetCountryFlagMappingEntity>)info.GetValue("_budgetCountryFlagMappings", typeof(EntityCollection<BudgetCountryFlagMappingEntity>));
				_budgetCrwAssumpFixedInvoicesDets = (EntityCollection<BudgetCrwAssumpFixedInvoicesDetEntity>)info.GetValue("_budgetCrwAssumpFixedInvoicesDets", typeof(EntityCollection<BudgetCrwAssumpFixedInvoicesDetEntity>));
				// Fixup runs only after both collections are restored, so that they can be rewired
				// to this entity.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Names other than the two collection properties are passed to
			// OnSetRelatedEntityProperty. The names must match the property names that the
			// prefetch paths use.
			switch(propertyName)
			{
				case "BudgetCountryFlagMappings":
					this.BudgetCountryFlagMappings.Add((BudgetCountryFlagMappingEntity)entity);
					break;
				case "BudgetCrwAssumpFixedInvoicesDets":
					this.BudgetCrwAssumpFixedInvoicesDets.Add((BudgetCrwAssumpFixedInvoicesDetEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for the field with the name specified.</summary>
		/// <param name="fieldName">Name of the field</param>
		/// <returns>RelationCollection with the relations for the field specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for the field with the name specified. Static implementation.</summary>
		/// <param name="fieldName">Name of the field</param>
		/// <returns>RelationCollection with the relations for the field specified</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// Unknown names return an empty collection rather than throwing.
			switch(fieldName)
			{
				case "BudgetCountryFlagMappings":
					toReturn.Add(Relations.BudgetCountryFlagMappingEntityUsingBvfId);
					break;
				case "BudgetCrwAssumpFixedInvoicesDets":
					toReturn.Add(Relations.BudgetCrwAssumpFixedInvoicesDetEntityUsingBvfId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapping the related property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is related with a 1:1 / 1:n or m:1 relation to this entity, or null for 'any'</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		/// <remarks>Only usable for prefetch path elements (or in vaporware future code): using this method runs the risk of running into infinite loops.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					// property which isn't in a single sided relation: do nothing
					break;
			}
			// This entity declares no one-way relations of its own, so the answer comes only from
			// the base class.
			return ((numberOfOneWayRelations > 0) || (base.CheckOneWayRelations(propertyName)));
		}

		/// <summary>Sets the internal member of a related entity and, if available, the inverse relation to the
		/// relation represented by the property name specified.</summary>
		/// <param name="relatedEntity">Entity which is the related entity of this entity, and to which the relation is mapped through propertyName.</param>
		/// <param name="fieldName">Name of the field in the entity which represents the relation with the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetCountryFlagMappings":
					this.BudgetCountryFlagMappings.Add((BudgetCountryFlagMappingEntity)relatedEntity);
					break;
				case "BudgetCrwAssumpFixedInvoicesDets":
					this.BudgetCrwAssumpFixedInvoicesDets.Add((BudgetCrwAssumpFixedInvoicesDetEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the internal member of a related entity and, if available, the inverse relation to the
		/// relation represented by the property name specified.</summary>
		/// <param name="relatedEntity">Entity which is the related entity of this entity, and to which the relation is mapped through propertyName.</param>
		/// <param name="fieldName">Name of the field in the entity which represents the relation with the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">Flag indicating whether or not to signal a m:1 related entity that it's being removed from it.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetCountryFlagMappings":
					// Removal goes through the base class so that the related entity's back
					// reference can be unset when signalled.
					base.PerformRelatedEntityRemoval(this.BudgetCountryFlagMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCrwAssumpFixedInvoicesDets":
					base.PerformRelatedEntityRemoval(this.BudgetCrwAssumpFixedInvoicesDets, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity references, directly or indirectly, using natural constraint relations called in this context the 'Depending Related Entities'.</summary>
		/// <returns>List of entities this entity references, directly or indirectly, using natural constraint relations.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities referencing this entity, directly or indirectly, using natural constraint relations called in this context the 'Dependent Related Entities'.</summary>
		/// <returns>List of entities referencing this entity, directly or indirectly, using natural constraint relations.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all directly related entity collections to this entity. This means that these collections contain entities which directly
		/// reference this entity by field values, whether it's a 1:1 or 1:n relation is of no concern. </summary>
		/// <returns>A list with IEntityCollection2 references of all directly related entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.BudgetCountryFlagMappings);
			toReturn.Add(this.BudgetCrwAssumpFixedInvoicesDets);
			return toReturn;
		}

		/// <summary> Implementation of ISerializable.GetObjectData, called when this entity is serialized using .NET serialization.</summary>
		/// <param name="info">Serialization info object. Will be filled by this object.</param>
		/// <param name="context">Serialization context to read which serialization actions are to be performed from</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it exists, holds at least one entity and this
				// entity is not marked for deletion. Otherwise null is written, so the reader gets
				// null and recreates the collection lazily.
				info.AddValue("_budgetCountryFlagMappings", ((_budgetCountryFlagMappings!=null) && (_budgetCountryFlagMappings.Count>0) && !this.MarkedForDeletion) ? _budgetCountryFlagMappings : null);
				info.AddValue("_budgetCrwAssumpFixedInvoicesDets", ((_budgetCrwAssumpFixedInvoicesDets!=null) && (_budgetCrwAssumpFixedInvoicesDets.Count>0) && !this.MarkedForDeletion) ? _budgetCrwAssumpFixedInvoicesDets : null);
			}

			// base class
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all relations of this entity, referring to related entities. </summary>
		/// <returns>List with all relations this entity has, as instances of the IEntityRelation implementing objects in this DAL.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetVesselFlagRelations().GetAllRelations();
		}

		/// <summary>Gets the relation info for the related entities of type 'BudgetCountryFlagMappings'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCountryFlagMappings()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			// The related rows are matched on BvfId alone. With a null BvfId, the predicate
			// compares against null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCountryFlagMappingFields.BvfId, null, ComparisonOperator.Equal, this.BvfId));

			return toReturn;
		}

		/// <summary>Gets the relation info for the related entities of type 'BudgetCrwAssumpFixedInvoicesDets'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpFixedInvoicesDets()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwAssumpFixedInvoicesDetFields.BvfId, null, ComparisonOperator.Equal, this.BvfId));

			return toReturn;
		}


		/// <summary>Creates the entity factory for this entity type.</summary>
		/// <returns>Fully initialized entity factory.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetVesselFlagEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue for recursive saving.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Add all fieldname-based EntityCollection members to the queue.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Add directly referenced collections.
			collectionsQueue.Enqueue(_budgetCountryFlagMappings);
			// The order of collections must be the same here, in
			// GetFromMemberEntityCollectionsQueue and in CreateMemberEntityCollectionsQueue,
			// because the queue is matched by position. Swapping two lines would cast one
			// collection into the other's type.
			collectionsQueue.Enqueue(_budgetCrwAssumpFixedInvoicesDets);
		}

		/// <summary>Gets the member collections from the collections queue. This is used in recursive saving of the object graph.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Get all fieldname-based EntityCollection members from the queue.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Get directly referenced collections.
			_budgetCountryFlagMappings = (EntityCollection<BudgetCountryFlagMappingEntity>)collectionsQueue.Dequeue();
			// The dequeue order mirrors the enqueue order above, after the base class has taken
			// its own entries first.
			_budgetCrwAssumpFixedInvoicesDets = (EntityCollection<BudgetCrwAssumpFixedInvoicesDetEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether any of the member collections has been created.</summary>
		/// <returns>True if a member collection is present.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool populatedCollectionFound = false;
			// The checks look for a created collection, not an empty one. An accessed but empty
			// collection still counts as populated.
			populatedCollectionFound |= _budgetCountryFlagMappings != null;
			populatedCollectionFound |= _budgetCrwAssumpFixedInvoicesDets != null;
			return populatedCollectionFound || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates from the current entity their to save related direct and indirect related entities. Will be used in recursive saving the object graph.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		/// <remarks>The requiredQueue contains information per depth of the graph if their save action is required.</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// Add all named EntityCollection references to the queues.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// requiredQueue holds one flag per collection in the same order. A false flag enqueues
			// null in that collection's place, so the positions still line up.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetCountryFlagMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCountryFlagMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetCrwAssumpFixedInvoicesDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpFixedInvoicesDetEntityFactory))) : null);
		}


		/// <summary>
		/// Gets all data related to the entity's current values as a
		/// dictionary. Only includes the directly related entities of the current entity.
		/// </summary>
		/// <returns>A dictionary containing the all related entities of 
		/// the current entity, with as key, the related entities name.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetCountryFlagMappings", (object)_budgetCountryFlagMappings);
			toReturn.Add("BudgetCrwAssumpFixedInvoicesDets", (object)_budgetCrwAssumpFixedInvoicesDets);
			return toReturn;
		}




		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so overrides there can
			// use the injected members.
			this.PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty dictionary. Entries must use the exact field names
			// that the base class looks up.
			_fieldsCustomProperties.Add("BvfCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BvfCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BvfId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BvfIsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BvfName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BvfSortOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BvfUpdatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BvfUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validatorToUse">Validator to use.</param>
		/// <param name="fields">Fields to set for this entity. If null, a new set of fields is created.</param>
		private void InitClassEmpty(IValidator validatorToUse, IEntityFields2 fields)
		{
			base.OnInitializing();
			
			// Passed-in fields are used as they are, and a fresh set is created only when none is
			// given.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed and means that no custom validator is attached.
			this.Validator = validatorToUse;
			InitClassMembers();


			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Gets the Relations collection to access all possible relations this entity has.</summary>
		public static new BudgetVesselFlagRelations Relations
		{
			// A new relations object is created on every access.
			get 	{ return new BudgetVesselFlagRelations(); }
		}

		/// <summary>Static property for custom properties for the entity.</summary>
		public static new Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Represents the navigator which is mapped onto the 'BudgetCountryFlagMappings' relation to get related data. Used to construct prefetch paths</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCountryFlagMappings
		{
			get
			{
				// Index 0 relies on GetRelationsForField returning exactly one relation for this
				// name. If the name and the switch case stop matching, the collection is empty and
				// the index access throws.
				return new PrefetchPathElement2(new EntityCollection<BudgetCountryFlagMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCountryFlagMappingEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCountryFlagMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetVesselFlagEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCountryFlagMappingEntity, 0, null, null, null, null, "BudgetCountryFlagMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Represents the navigator which is mapped onto the 'BudgetCrwAssumpFixedInvoicesDets' relation to get related data. Used to construct prefetch paths</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpFixedInvoicesDets
		{
			get
			{
				// The same single-relation dependency applies to the
				// "BudgetCrwAssumpFixedInvoicesDets" case.
				return new PrefetchPathElement2(new EntityCollection<BudgetCrwAssumpFixedInvoicesDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpFixedInvoicesDetEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrwAssumpFixedInvoicesDets")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetVesselFlagEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpFixedInvoicesDetEntity, 0, null, null, null, null, "BudgetCrwAssumpFixedInvoicesDets", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Static property for custom properties for type's fields.</summary>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the custom properties for the type's fields.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The BvfCreatedBy property of the Entity BudgetVesselFlag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetVesselFlag"."Bvf_CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String BvfCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetVesselFlagFieldIndex.BvfCreatedBy, true); }
			set	{ SetValue((int)BudgetVesselFlagFieldIndex.BvfCreatedBy, value); }
		}

		/// <summary>The BvfCreatedOn property of the Entity BudgetVesselFlag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetVesselFlag"."Bvf_CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remarks>
		public virtual Nullable<System.DateTime> BvfCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetVesselFlagFieldIndex.BvfCreatedOn, false); }
			set	{ SetValue((int)BudgetVesselFlagFieldIndex.BvfCreatedOn, value); }
		}

		/// <summary>The BvfId property of the Entity BudgetVesselFlag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetVesselFlag"."Bvf_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String BvfId
		{
			get { return (System.String)GetValue((int)BudgetVesselFlagFieldIndex.BvfId, true); }
			set	{ SetValue((int)BudgetVesselFlagFieldIndex.BvfId, value); }
		}

		/// <summary>The BvfIsActive property of the Entity BudgetVesselFlag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetVesselFlag"."Bvf_IsActive".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remarks>
		public virtual Nullable<System.Boolean> BvfIsActive
		{
			get { return (Nullable<System.Boolean>)GetValue((int)BudgetVesselFlagFieldIndex.BvfIsActive, false); }
			set	{ SetValue((int)BudgetVesselFlagFieldIndex.BvfIsActive, value); }
		}

		/// <summary>The BvfName property of the Entity BudgetVesselFlag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetVesselFlag"."Bvf_Name".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String BvfName
		{
			get { return (System.String)GetValue((int)BudgetVesselFlagFieldIndex.BvfName, true); }
			set	{ SetValue((int)BudgetVesselFlagFieldIndex.BvfName, value); }
		}

		/// <summary>The BvfSortOrder property of the Entity BudgetVesselFlag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetVesselFlag"."Bvf_SortOrder".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remarks>
		public virtual Nullable<System.Int32> BvfSortOrder
		{
			get { return (Nullable<System.Int32>)GetValue((int)BudgetVesselFlagFieldIndex.BvfSortOrder, false); }
			set	{ SetValue((int)BudgetVesselFlagFieldIndex.BvfSortOrder, value); }
		}

		/// <summary>The BvfUpdatedDate property of the Entity BudgetVesselFlag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetVesselFlag"."Bvf_UpdatedDate".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remarks>
		public virtual System.String BvfUpdatedDate
		{
			get { return (System.String)GetValue((int)BudgetVesselFlagFieldIndex.BvfUpdatedDate, true); }
			set	{ SetValue((int)BudgetVesselFlagFieldIndex.BvfUpdatedDate, value); }
		}

		/// <summary>The BvfUpdatedOn property of the Entity BudgetVesselFlag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetVesselFlag"."Bvf_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remarks>
		public virtual Nullable<System.DateTime> BvfUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetVesselFlagFieldIndex.BvfUpdatedOn, false); }
			set	{ SetValue((int)BudgetVesselFlagFieldIndex.BvfUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity BudgetVesselFlag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetVesselFlag"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetVesselFlagFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetVesselFlagFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the related entities of type 'BudgetCountryFlagMappingEntity' which have a 1:n relation between 'BudgetVesselFlagEntity' and themselves.<br/></summary>
		[TypeContained(typeof(BudgetCountryFlagMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCountryFlagMappingEntity> BudgetCountryFlagMappings
		{
			// The collection is created on first access and is tied back to this entity through
			// the "BudgetVesselFlag" property of each related entity.
			get { return GetOrCreateEntityCollection<BudgetCountryFlagMappingEntity, BudgetCountryFlagMappingEntityFactory>("BudgetVesselFlag", true, false, ref _budgetCountryFlagMappings); }
		}
		/// <summary>Gets the related entities of type 'BudgetCrwAssumpFixedInvoicesDetEntity' which have a 1:n relation between 'BudgetVesselFlagEntity' and themselves.<br/></summary>
		[TypeContained(typeof(BudgetCrwAssumpFixedInvoicesDetEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpFixedInvoicesDetEntity> BudgetCrwAssumpFixedInvoicesDets
		{
			get { return GetOrCreateEntityCollection<BudgetCrwAssumpFixedInvoicesDetEntity, BudgetCrwAssumpFixedInvoicesDetEntityFactory>("BudgetVesselFlag", true, false, ref _budgetCrwAssumpFixedInvoicesDets); }
		}

		/// <summary>Gets the inheritance hierarchy this entity belongs to. If IsSubType is true, the entity represents a subtype of this returned inheritance hierarchy type.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetVesselFlagEntity; }
		}

		#endregion

		#region Custom Entity code
		/// <summary>
		/// Entity Initialized Event Handler. Last chance to set up entity before
		/// it is used.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		/// <summary>
		/// Throws event when validation changed
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Indicates whether or not this Entity is Valid
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// Assigning the same value does nothing, so ValidationChanged fires only when
				// validity actually flips.
				if (_isValid == value) return;
				
				_isValid = value;
				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		
		/// <summary>
		/// Validates all Rules
		/// </summary>
		public bool ValidateThis()
		{
			// Each rule returns an error message, or null or empty when it passes. A failing rule
			// records its message against the field named by its key and raises PropertyChanged
			// for that field. A passing rule leaves any earlier error on that field untouched.
			foreach (var rule in _validationRules)
			{
			   var errMsg = rule.Value();
			   if (!string.IsNullOrEmpty(errMsg))
			   {
			      SetEntityFieldError(rule.Key, errMsg, false);
			      OnPropertyChanged(rule.Key);
			   }
			}
			// The result counts every field error currently recorded on the entity, not only those
			// produced by this run of the rules. Errors are never cleared here, so an error set
			// earlier (for example through SetRelatedEntityFieldError) still makes the entity
			// invalid.
			return IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
		}
		
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on every save. Saving
			// without a registered IContextUserService fails here unless auditing is bypassed.
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped. BvfUpdatedDate ends with none of these, so it
			// keeps whatever value it already has.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are stamped only on insert. Updated fields are stamped on every
				// save, including the first one.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing CreatedBy value in place.
						// BvfCreatedBy is not nullable, so the caller must then have set it.
						if (userService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}
			
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}
		/// <summary>
		/// When true, OnBeforeEntitySave skips audit stamping entirely. Validation and key
		/// generation still run.
		/// </summary>
		public bool ByPassAutoAuditing {get; set;}

		
		/// <summary>
		/// Will be triggered before save
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			
			// Audit stamping runs before validation, so the rules see the stamped CreatedBy,
			// CreatedOn and UpdatedOn values. Setting ByPassAutoAuditing keeps whatever audit
			// values the caller already put on the entity.
			if(!ByPassAutoAuditing)
			   SetAuditFields();

			// A failed validation throws before any key is generated. No key is requested for data
			// that is never saved.
			if (!ValidateThis())
			{
				// Each field's message is placed on its own line after a fixed header line. If
				// DataErrorInfoErrorsPerField is null, the exception carries only the header.
				var errMsg = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var err in DataErrorInfoErrorsPerField)
					{
						errMsg.Append(Environment.NewLine);
           				errMsg.Append(err.Value);
           			}
           		}
           		
           		throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errMsg.ToString(), this);
			}
			
			// A key is issued only for a new entity whose primary key is a single string field
			// that is still null. An empty string is not null, so it is kept as the key.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string) )
				{
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						var keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						// The generator first decides whether this entity uses the standard
						// identifier form. If it does not, the key stays null and is left to the
						// save.
						if (keyGenerator.IsEvraToStandardIdentifier(this))
						{
							var key = keyGenerator.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = key;
						}
					}
				}
			}
		}

	    public void SetRelatedEntityFieldError(string fieldname, string result)
	    {
	        // Records an error that is computed outside this entity against one field and notifies
	        // listeners. ValidateThis keeps it until it is cleared.
	        SetEntityFieldError(fieldname, result, false);
	        OnPropertyChanged(fieldname);
        }
		#endregion

		#region Member Name Definitions

		/// <summary>Member names class for this entity. Can be used for Linq expressions</summary>
		public static class MemberNames
		{
			/// <summary>Member name BudgetCountryFlagMappings</summary>
			public static readonly string BudgetCountryFlagMappings = "BudgetCountryFlagMappings";
			/// <summary>Member name BudgetCrwAssumpFixedInvoicesDets</summary>
			public static readonly string BudgetCrwAssumpFixedInvoicesDets = "BudgetCrwAssumpFixedInvoicesDets";
		}

		#endregion
	}
}
