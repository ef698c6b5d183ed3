using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetBudgetType'.<br/><br/></summary>
	[Serializable]
	public class BudgetBudgetTypeEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBudgetOptionEntity> _budgetBudgetOptions;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#region Class Constructors
		private bool _isValid;

		/// <summary>
		/// Fills the shared custom-property tables once per type before any instance exists; they
		/// are shared by all instances.
		/// </summary>
		static BudgetBudgetTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary> The Validation Rules Collection. </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


		/// <summary> CTor</summary>
		public BudgetBudgetTypeEntity() : base("BudgetBudgetTypeEntity")
		{
			// Every constructor runs the same initialization; the key-taking ones set BdtId only
			// afterwards, so the field set exists before the value is written.
			InitClassEmpty(null, null);
		}
		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetBudgetTypeEntity(IEntityFields2 fields) : base("BudgetBudgetTypeEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetBudgetTypeEntity</param>
		public BudgetBudgetTypeEntity(IValidator validator) : base("BudgetBudgetTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> CTor</summary>
		/// <param name="bdtId">PK value for BudgetBudgetType which data should be fetched into this BudgetBudgetType object</param>
		public BudgetBudgetTypeEntity(System.String bdtId) : base("BudgetBudgetTypeEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key; nothing is fetched here.
			this.BdtId = bdtId;
		}
		/// <summary> CTor</summary>
		/// <param name="bdtId">PK value for BudgetBudgetType which data should be fetched into this BudgetBudgetType object</param>
		/// <param name="validator">The custom validator object for this BudgetBudgetTypeEntity</param>
		public BudgetBudgetTypeEntity(System.String bdtId, IValidator validator) : base("BudgetBudgetTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.BdtId = bdtId;
		}

		/// <summary> Private CTor for deserialization</summary>
		#pragma warning disable 628
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetBudgetTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		#pragma warning restore 628
		{
			// In Fast optimization mode the options collection is neither read here nor written by
			// GetObjectData, so both sides must use the same mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._budgetBudgetOptions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBudgetOptionEntity>)info.GetValue("_budgetBudgetOptions", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBudgetOptionEntity>));
				// Must run after the collection is restored so the framework can reconnect the
				// related entities to this one.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetBudgetOptions":
					// The cast throws if anything other than a BudgetBudgetOptionEntity is passed
					// for this property.
					this.BudgetBudgetOptions.Add((BudgetBudgetOptionEntity)entity);
					break;
				default:
					// Other property names go to the extension hook rather than being ignored,
					// unlike SetRelatedEntity below.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for the field specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with all the available IEntityRelation objects for the field specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for the field specified. Static so relations can be check without an instantiation of the entity</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with all the available IEntityRelation objects for the field specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Unknown field names return an empty collection rather than throwing.
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetBudgetOptions":
					relations.Add(Relations.BudgetBudgetOptionEntityUsingBdtId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>Checks if the relation mapping to the field name is a one way relation. If so, it will set the IPrefetchPathElement that has to be used instead, in the out parameter.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>False if the relation is actually bidirectional. In that case the field mapping to that relation is actually a con-sequence of
		/// that bidirectional relation.
		/// True if the relation is a one-way relation which is impossible to traverse in the direction needed. In that case, the IPrefetchPathElement
		/// which contains the info to walk the relation in the other direction
		/// </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Always zero, so the null case falls through to the base check like every other name.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					if(numberOfOneWayRelations > 0)
					{
						return true;
					}
					break;
				default:
					return base.CheckOneWayRelations(propertyName);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetBudgetOptions":
					this.BudgetBudgetOptions.Add((BudgetBudgetOptionEntity)relatedEntity);
					break;
				default:
					// Unknown field names are ignored silently.
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetBudgetOptions":
					base.PerformRelatedEntityRemoval(this.BudgetBudgetOptions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Returns a list of all entity references from this entity. Used for recursion detection.</summary>
		/// <returns>List of all related entities, obtained via the relations this entity has.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because this entity has no many-to-one or one-to-one relations; only the
			// options collection refers to it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Returns a list of all entities which depend on the existence of this entity, via RI.</summary>
		/// <returns>List of entity references of entities with depend on the existence of this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Returns a list of all member entity collections of this entity</summary>
		/// <returns>List of all entity collections in this entity instance</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Goes through the property, so this creates the options collection if it was still
			// null.
			toReturn.Add(this.BudgetBudgetOptions);
			return toReturn;
		}

		/// <summary> Adds the member data of this entity for serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		#pragma warning disable 628
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		#pragma warning restore 628
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related options are written only when there are any and the entity is not marked
				// for deletion; otherwise null is stored, and deserialization then reads back
				// null.
				info.AddValue("_budgetBudgetOptions", ((_budgetBudgetOptions!=null) && (_budgetBudgetOptions.Count>0) && !this.MarkedForDeletion)?_budgetBudgetOptions:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all the available IEntityRelation objects for this type of entity.</summary>
		/// <returns>IEntityRelation objects which represent all the relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetBudgetTypeRelations().GetAllRelations();
		}

		#region Custom entity code
		
		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>a predicate expression to use in filters </returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBudgetOptions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters options on this entity's current BdtId; with a null id the filter compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBudgetOptionFields.BdtId, null, ComparisonOperator.Equal, this.BdtId));
			return bucket;
		}
		
		#endregion
		
		#region Included code

		#endregion
		#region IDataErrorInfo

		#region Relations
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory is cached per type, so every entity of this type shares it.
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetBudgetTypeEntityFactory));
		}
		#endregion

		#region Queue/Dequeue logic for PersistenceAction processing

		#region Queue logic

		/// <summary>Adds itself and any member collections to the queue passed in</summary>
		/// <param name="collectionsQueue">The queue</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue in GetFromMemberEntityCollectionsQueue and
			// the order in CreateMemberEntityCollectionsQueue, after the base class's entries; a
			// mismatch assigns the wrong collection.
			collectionsQueue.Enqueue(_budgetBudgetOptions);
		}
		#endregion
		#region Dequeue logic

		/// <summary>Gets the member collections from the queue passed in, and stores these in the relevant member collections.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_budgetBudgetOptions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBudgetOptionEntity>)collectionsQueue.Dequeue();
		}
		#endregion

		#region Check for populated Member Entity Collection (of any type)

		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns>true if this instance has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool foundOne = false;
			// A created but empty collection still counts as populated, since only null is
			// checked.
			foundOne |= (_budgetBudgetOptions!=null);
			return foundOne || base.HasPopulatedMemberEntityCollections();
		}
		#endregion

		#region CreateMemberEntityQueue logic

		/// <summary>Creates the member entity collection queue with the collections needed and with the correct order.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">The required info queue</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Takes exactly one flag from the required queue; true yields an empty options
			// collection, false yields null.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() == true) ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBudgetOptionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetBudgetOptionEntityFactory))) : null);
		}
		#endregion

		#endregion
		#region Get relations dependent data

		/// <summary>Gets the collections related to this entity iff IsNew is true and the refetch policy is set to refetch.</summary>
		/// <returns>Dictionary with the collections and their names</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// May store null when the collection was never created.
			toReturn.Add("BudgetBudgetOptions", _budgetBudgetOptions);
			return toReturn;
		}

		#endregion
		#region InitClassMembers

		private void InitClassMembers()
		{
			// Dependency injection must finish before OnInitClassMembersComplete so the hook sees
			// injected members.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		#endregion
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the all the FieldCustomProperties Field and all the EntityFieldInfoObjects for each field.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// One empty table per mapped field; each name must match a field name, and adding a
			// field means adding its entry here or lookups for it fail.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BdtBudgetType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BdtCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BdtCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BdtDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BdtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BdtIsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BdtUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BdtUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		#region Class Init

		/// <summary>Initializes the class empty</summary>
		/// <param name="validator">The validator object for this BudgetBudgetTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Fields passed in by the framework are used as they are; only when none are given is
			// a fresh set created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		#endregion
		#region Properties

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetBudgetTypeRelations Relations
		{
			// A new relations object is built on every access; there is no shared instance.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetBudgetTypeRelations(); }
		}

		/// <summary>Gets the custom properties hashtable</summary>
		[Browsable(false)]
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;}}

		/// <summary>Creates and returns a new PrefetchPathElement object which contains the sub-path needed for prefetching the entity collections this entity uses. </summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetBudgetOptions
		{
			// Uses the first relation for the field; GetRelationsForField must keep returning at
			// least one for BudgetBudgetOptions or this indexer throws.
			get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBudgetOptionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetBudgetOptionEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBudgetOptions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, 0, null, null, null, null, "BudgetBudgetOptions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Custom Properties - type specific</summary>
		/// <remarks>Required by IEntity so the runtime can obtain the custom properties for an entity type -  API is internal</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}


		/// <summary>Custom Properties - field specific</summary>
		/// <remarks>Required by IEntity so the runtime can obtain the custom properties for a field - API is internal</remarks>
		public static Dictionary<string,Dictionary<string,string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}

		/// <summary>Custom Properties - field specific</summary>
		/// <remarks>Required by IEntity so the runtime can obtain the custom properties for a field - API is internal</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string,Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}}


		/// <summary>The BdtBudgetType property of the Entity BudgetBudgetType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetBudgetType"."BDT_BudgetType".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String BdtBudgetType
		{
			get { return (System.String)GetValue((int)BudgetBudgetTypeFieldIndex.BdtBudgetType, true); }
			set	{ SetValue((int)BudgetBudgetTypeFieldIndex.BdtBudgetType, value);	}
		}

		/// <summary>The BdtCreatedBy property of the Entity BudgetBudgetType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetBudgetType"."BDT_CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String BdtCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetBudgetTypeFieldIndex.BdtCreatedBy, true); }
			set	{ SetValue((int)BudgetBudgetTypeFieldIndex.BdtCreatedBy, value);	}
		}

		/// <summary>The BdtCreatedOn property of the Entity BudgetBudgetType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetBudgetType"."BDT_CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Nullable<System.DateTime> BdtCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetBudgetTypeFieldIndex.BdtCreatedOn, false); }
			set	{ SetValue((int)BudgetBudgetTypeFieldIndex.BdtCreatedOn, value);	}
		}

		/// <summary>The BdtDescription property of the Entity BudgetBudgetType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetBudgetType"."BDT_Description".<br/>Table field type characteristics (type, precision, scale, length): NText, 0, 0, 1073741823.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String BdtDescription
		{
			get { return (System.String)GetValue((int)BudgetBudgetTypeFieldIndex.BdtDescription, true); }
			set	{ SetValue((int)BudgetBudgetTypeFieldIndex.BdtDescription, value);	}
		}

		/// <summary>The BdtId property of the Entity BudgetBudgetType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetBudgetType"."BDT_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.String BdtId
		{
			// Primary key; left null on a new entity, it may be generated on save.
			get { return (System.String)GetValue((int)BudgetBudgetTypeFieldIndex.BdtId, true); }
			set	{ SetValue((int)BudgetBudgetTypeFieldIndex.BdtId, value);	}
		}

		/// <summary>The BdtIsActive property of the Entity BudgetBudgetType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetBudgetType"."BDT_IsActive".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Nullable<System.Boolean> BdtIsActive
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)BudgetBudgetTypeFieldIndex.BdtIsActive, false); }
			set	{ SetValue((int)BudgetBudgetTypeFieldIndex.BdtIsActive, value);	}
		}

		/// <summary>The BdtUpdatedBy property of the Entity BudgetBudgetType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetBudgetType"."BDT_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String BdtUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetBudgetTypeFieldIndex.BdtUpdatedBy, true); }
			set	{ SetValue((int)BudgetBudgetTypeFieldIndex.BdtUpdatedBy, value);	}
		}

		/// <summary>The BdtUpdatedOn property of the Entity BudgetBudgetType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetBudgetType"."BDT_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Nullable<System.DateTime> BdtUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetBudgetTypeFieldIndex.BdtUpdatedOn, false); }
			set	{ SetValue((int)BudgetBudgetTypeFieldIndex.BdtUpdatedOn, value);	}
		}

		/// <summary>The Rowguid property of the Entity BudgetBudgetType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetBudgetType"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid Rowguid
		{
			// Non-nullable in the table and not filled by the key generator; callers must set it
			// before insert.
			get { return (System.Guid)GetValue((int)BudgetBudgetTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetBudgetTypeFieldIndex.Rowguid, value);	}
		}

		/// <summary> Gets the collection of related entities of type 'BudgetBudgetOptionEntity'.</summary>
		[TypeContainedAttribute(typeof(BudgetBudgetOptionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBudgetOptionEntity> BudgetBudgetOptions
		{
			// Created on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true from then on.
			get	{ return this.GetOrCreateEntityCollection<BudgetBudgetOptionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetBudgetOptionEntityFactory>("BudgetBudgetType", true, false, ref _budgetBudgetOptions); }
		}
	
		/// <summary>Specifies the type of the inheritance hierarchy, Flat, TargetPerEntity or TargetPerEntityHierarchy</summary>
		/// <seealso cref="InheritanceHierarchyType"/>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Determines if this entity is a subtype in the entity inheritance chain</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the "entity type" in the inheritance chain. This value is one of the values of the enum 'EntityType'.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetTypeEntity; }
		}

		#endregion

		/// <summary>Called when the object is initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Class Property Declarations
		#pragma warning restore 1591
		#endregion

		#region IDataErrorInfo

		/// <summary>Occurs when the validation state of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets a value indicating whether this instance is valid entity.</summary>
		/// <value>
		/// 	<c>true</c> if this instance is valid entity; otherwise, <c>false</c>.</value>
		public bool IsValidEntity
		{
			get { return _isValid; }
			// The event fires only when the value actually changes, so setting the same value
			// twice raises it once.
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged.Invoke(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Validates this instance.</summary>
		/// <returns>True if this instance is valid.</returns>
		public bool ValidateThis()
		{
			// Runs every rule; a rule returning null or empty adds no error. Errors are only added
			// here, never cleared, so an error set earlier stays and keeps the entity invalid
			// until removed elsewhere.
			foreach (var entityValidationFieldErrors in this._validationRules)
			{
				var errorMessage = entityValidationFieldErrors.Value();
				if (!string.IsNullOrEmpty(errorMessage))
				{
					SetEntityFieldError(entityValidationFieldErrors.Key, errorMessage, false);
					OnPropertyChanged(entityValidationFieldErrors.Key);
				}
			}

			// Validity is taken from all recorded field errors, not only those from these rules,
			// so errors set through SetRelatedEntityFieldError also block the save.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		#endregion


		#region Auditing
		/// <summary>
		/// Stamps audit fields by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is filled, whatever its prefix. Created fields are set only while
		/// the entity is new; updated fields are set on every save, so a new row gets both stamps
		/// with the same kind of value.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Getting all Fields
			foreach (var fieldname in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place rather than writing
						// null into a non-nullable column. The current user is fetched again for
						// the assignment, so two calls are made per stamped field.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldname.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now, not UTC; readers comparing stamps across
						// time zones must allow for this.
						Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}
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
		#endregion



		#region Auditing
		
		/// <summary>
		/// Gets or sets a value indicating whether [skip auditing].
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		#endregion Auditing

		/// <summary>
		/// Runs before each save in a fixed order: audit stamps first so validation sees them, then
		/// validation, and the key is generated only if validation passed. Auditing is skipped when
		/// ByPassAutoAuditing is true, leaving the stamp fields as the caller set them.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				//Audit field set here
				SetAuditFields();
			}

			//// This section is to ensure the entity is valid before persist it.
			if (!this.ValidateThis())
			{
				var errMsg = new StringBuilder();
				// Builds one line per field error for the exception message; with no per-field
				// errors the message ends after the header.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var entityValidationFieldErrors in this.DataErrorInfoErrorsPerField)
					{
						errMsg.Append(Environment.NewLine);
						errMsg.Append(entityValidationFieldErrors.Value);
					}
				}
				// Throwing here aborts the save, and the entity is passed along so callers can
				// read its field errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errMsg, this);
			}

			// A key is generated only for a new entity with exactly one string primary key that is
			// still null. A key set through the bdtId constructors is kept as given, and an empty
			// string counts as set and is not replaced.
			if (IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator pkGen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity follows its identifier
							// scheme; if it says no, the key stays null and the save goes ahead
							// with it.
							if (pkGen.IsEvraToStandardIdentifier(this))
							{
								string pk = pkGen.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}
			}
		}


		/// <summary>
		/// Sets the related entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Lets related entities record an error against this one; it counts in the next
			// validity check.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


		#endregion

		/// <summary>
		/// The names of the related entity members of this entity.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name BudgetBudgetOptions</summary>
			public static readonly string BudgetBudgetOptions = "BudgetBudgetOptions";
		}
	}
}
