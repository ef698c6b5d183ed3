///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.9
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'DefectWorkOrderAccessoryWork'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class DefectWorkOrderAccessoryWorkEntity : CommonEntityBase
	{
		/// <summary>
		/// Backing field for the DefectAttributeLookup navigator; only the SetupSync and
		/// DesetupSync methods assign it outside deserialization, so the related entity's event
		/// hooks stay matched to it.
		/// </summary>
		private DefectAttributeLookupEntity _defectAttributeLookup;
		/// <summary>
		/// Backing field for the DefectWorkOrder navigator, kept under the same rule as the lookup
		/// field above.
		/// </summary>
		private DefectWorkOrderEntity _defectWorkOrder;

		// private static objects
		private static Dictionary<string, string> _customProperties;
		/// <summary>
		/// Keyed by field name; each entry is filled once by SetupCustomPropertyHashtables and
		/// shared by every instance.
		/// </summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// All names of navigators available on this entity
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name DefectAttributeLookup</summary>
			public static readonly string DefectAttributeLookup = "DefectAttributeLookup";
			/// <summary>Member name DefectWorkOrder</summary>
			public static readonly string DefectWorkOrder = "DefectWorkOrder";
		}
		 /// <summary>
		 /// Result of the last ValidateThis run; false until validation has run at least once.
		 /// </summary>
		 private bool _isValid;
		 /// <summary>
		 /// Maps a field name to a rule that returns an error message, or null or empty when the
		 /// field is valid. No rule is added in these files, so ValidateThis only reacts to errors
		 /// set elsewhere.
		 /// </summary>
		 private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> Initializes the class members</summary>
		static DefectWorkOrderAccessoryWorkEntity()
		{
			// Runs once per type, before any instance exists, so the static custom property
			// dictionaries are never null when read.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes a new instance of the <see cref="DefectWorkOrderAccessoryWorkEntity"/> class.</summary>
		public DefectWorkOrderAccessoryWorkEntity() : base("DefectWorkOrderAccessoryWorkEntity")
		{
			// A new entity starts with fresh fields and no validator, which makes it a new,
			// unsaved record.
			InitClassEmpty(null, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="DefectWorkOrderAccessoryWorkEntity"/> class using a <see cref="IEntityFields2"/> object.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public DefectWorkOrderAccessoryWorkEntity(IEntityFields2 fields) : base("DefectWorkOrderAccessoryWorkEntity")
		{
			// The fields passed in are used as given; CreateFields runs only when the argument is
			// null.
			InitClassEmpty(null, fields);
			 
		}

		/// <summary> Initializes a new instance of the <see cref="DefectWorkOrderAccessoryWorkEntity"/> class using a <see cref="IValidator"/> object.</summary>
		/// <param name="validator">The custom validator object for this DefectWorkOrderAccessoryWorkEntity</param>
		public DefectWorkOrderAccessoryWorkEntity(IValidator validator) : base("DefectWorkOrderAccessoryWorkEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="DefectWorkOrderAccessoryWorkEntity"/> class.</summary>
		/// <param name="dawId">PK value for DefectWorkOrderAccessoryWork which data should be fetched into this DefectWorkOrderAccessoryWork object</param>
		public DefectWorkOrderAccessoryWorkEntity(System.String dawId) : base("DefectWorkOrderAccessoryWorkEntity")
		{
			InitClassEmpty(null, null);
			// Sets the primary key after initialization; this only marks which record to fetch and
			// reads nothing from the database.
			this.DawId = dawId;
		}

		/// <summary> Initializes a new instance of the <see cref="DefectWorkOrderAccessoryWorkEntity"/> class.</summary>
		/// <param name="dawId">PK value for DefectWorkOrderAccessoryWork which data should be fetched into this DefectWorkOrderAccessoryWork object</param>
		/// <param name="validator">The custom validator object for this DefectWorkOrderAccessoryWorkEntity</param>
		public DefectWorkOrderAccessoryWorkEntity(System.String dawId, IValidator validator) : base("DefectWorkOrderAccessoryWorkEntity")
		{
			InitClassEmpty(validator, null);
			this.DawId = dawId;
		}

		/// <summary> Private constructor, for (circular) protected clone purposes</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DefectWorkOrderAccessoryWorkEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Readonly field initializers do not run on the deserialization path, so the rule
			// dictionary must be created here or ValidateThis would meet a null.
			this._validationRules = new Dictionary<string, Func<string>>();
			// In Fast optimization the related entities were never written by GetObjectData, so
			// nothing is read back and no fixup runs.
			if(SerializationHelper.Optimization!=SerializationOptimization.Fast)
			{
				// The value may be null, either because no lookup was linked or because the entity
				// was marked for deletion when serialized.
				_defectAttributeLookup = (DefectAttributeLookupEntity)info.GetValue("_defectAttributeLookup", typeof(DefectAttributeLookupEntity));
				if(_defectAttributeLookup!=null)
				{
					// Event handlers are not serialized, so the AfterSave hook on each related
					// entity has to be attached again here.
					_defectAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_defectWorkOrder = (DefectWorkOrderEntity)info.GetValue("_defectWorkOrder", typeof(DefectWorkOrderEntity));
				if(_defectWorkOrder!=null)
				{
					_defectWorkOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				// Runs after both related entities are restored, so the fixup sees the whole
				// graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
				

		/// <summary>This method performs a desync setup when a FK field is changed.</summary>
		/// <param name="fieldIndex">the fieldindex of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Some related entity's piece of a PK/FK pair could have been changed. If so, undo the relationship maintained by
			// member variables.
			switch((DefectWorkOrderAccessoryWorkFieldIndex)fieldIndex)
			{
				// A changed DalId no longer matches the cached lookup entity, so the reference is
				// dropped. The related side is signalled, and the FK field just set is kept.
				case DefectWorkOrderAccessoryWorkFieldIndex.DalId:
					DesetupSyncDefectAttributeLookup(true, false);
					break;
				// Same rule for DwoId and the cached work order.
				case DefectWorkOrderAccessoryWorkFieldIndex.DwoId:
					DesetupSyncDefectWorkOrder(true, false);
					break;
				default:
					// Field indexes that are not FKs go to the base handler.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The names here must match the strings used in PrefetchPathDefectAttributeLookup and
			// PrefetchPathDefectWorkOrder, or prefetched entities go to
			// OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "DefectAttributeLookup":
					this.DefectAttributeLookup = (DefectAttributeLookupEntity)entity;
					break;
				case "DefectWorkOrder":
					this.DefectWorkOrder = (DefectWorkOrderEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets the relations collection for a field of Entity type. This method returns all relations which are possible for the field passed. If the field isn't a FK field, be it PK or regular field, an empty relation collection is returned.
		/// For example, for a Customer entity, a request for the relations for field 'CustomerID' (which is the PK field), will return the Customer.CustomerID - Order.CustomerID relation in the returned relationcollection, but a request for
		/// field 'CompanyName' will return an empty collection.</summary>
		/// <remarks>This method is provided for O/R mapper support code and is not meant for public usage.</remarks>
		/// <param name="fieldName">Fieldname for which the relation(s) have to be fetched</param>
		/// <returns>IEntityRelation objects for field passed, or an empty collection if the field has no matches.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}


		/// <summary>
		/// Returns a new collection on every call. It is empty for any name that is not a
		/// navigator, so indexing [0] on it only works for the two names handled here.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations=new RelationCollection();
			switch(fieldName)
			{
				case "DefectAttributeLookup":
					relations.Add(Relations.DefectAttributeLookupEntityUsingDalId);
					break;
				case "DefectWorkOrder":
					relations.Add(Relations.DefectWorkOrderEntityUsingDwoId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>This method returns true if the propertyname passed has its backing field set to NULL. It will also return true if one of the related entities has NULL set into the field this propertyname is mapped on. If an invalid propertyname is passed (a property not mapped), the method returns false</summary>
		/// <param name="propertyName">propertyname to look up to check whether its backing field is NULL or one of its related entities' field is NULL</param>
		/// <returns>true if backing fields are null, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Neither navigator is a one-way relation, so this count stays 0 and the result comes
			// only from the base class.
			int numberOfNullFields = 0;

			switch(propertyName)
			{
				default:
					break;
			}
		
			return (numberOfNullFields>0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets an entity which is related to the current entity using a relation where the current entity is the related entity (so the opposite side of the relation the related entity is).
		/// Should never be called by code outside an entity.</summary>
		/// <remarks>This method isn't public because you should always use the generated code for setting related entities.</remarks>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Fieldname in our entity onto which this relationship is mapped.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "DefectAttributeLookup":
					// Called from the related side, so the sync setup runs directly and
					// SetSingleRelatedEntityNavigator is not called again, which would recurse.
					SetupSyncDefectAttributeLookup(relatedEntity);
					break;
				case "DefectWorkOrder":
					SetupSyncDefectWorkOrder(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		
		/// <summary> Unsets the related entity which is related to the current entity using a relation where the current entity is the related entity (so the opposite side of the relation the related entity is).
		/// Should never be called by code outside an entity.</summary>
		/// <remarks>  This method isn't public because you should always use the generated methods for unsetting related entities.</remarks>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Fieldname in our entity onto which this relationship is mapped.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "DefectAttributeLookup":
					// The related side starts the unset, so it is not signalled back, but the FK
					// field is reset.
					DesetupSyncDefectAttributeLookup(false, true);
					break;
				case "DefectWorkOrder":
					DesetupSyncDefectWorkOrder(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities related to the current entity which are depending on the current entity, meaning entities to which the current entity is a PK, and which need the current entity
		/// in order to stay alive (due to their PK), are returned in this list. If no such entities are available, the list is empty. </summary>
		/// <remarks>Be aware that for adapter this method can have a different implementation than for the selfservicing adapter.</remarks>
		/// <returns>IList with IEntity2 instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Only many-to-one navigators exist, so no entity depends on this one; the list is
			// always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a list of all entities related to the current entity which are entities to which the current entity depends, meaning entities which the current entity references using their PK. The entities in this list
		/// do not need the current entity and can stay alive without the current entity. If no such entities are available, the list is empty. </summary>
		/// <remarks>Be aware that for adapter this method can have a different implementation than for the selfservicing adapter.</remarks>
		/// <returns>IList with IEntity2 instances of type DefectAttributeLookupEntity, DefectWorkOrderEntity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only linked entities are returned; unset navigators are left out of the list.
			if(_defectAttributeLookup!=null)
			{
				toReturn.Add(_defectAttributeLookup);
			}
			if(_defectWorkOrder!=null)
			{
				toReturn.Add(_defectWorkOrder);
			}
			return toReturn;
		}
		
		/// <summary> Gets a list of all _related_ entity collections, entity collections stored in member variables and mapped on a relation, which have to be persisted. The hierarchical fetch logic will persist all entities inside
		/// an entity graph with the use of these lists.</summary>
		/// <remarks>Be aware that for adapter this method can have a different implementation than for the selfservicing adapter.</remarks>
		/// <returns>IList with IEntityCollection2 objects which have to be persisted, or an empty list.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// The entity has no collection navigators, so this is always empty.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// In Fast mode the base class handles the whole graph and these entries are left out,
			// matching the read in the deserialization constructor.
			if(SerializationHelper.Optimization!=SerializationOptimization.Fast)
			{
				// An entity marked for deletion is written without its related entities, so
				// deserialization gives back a detached entity.
				info.AddValue("_defectAttributeLookup", (!this.MarkedForDeletion?_defectAttributeLookup:null));
				info.AddValue("_defectWorkOrder", (!this.MarkedForDeletion?_defectWorkOrder:null));
			}
			base.GetObjectData(info, context);
		}


		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Used by the DataAccessAdapter to inspect whether or not a custom function mapping is present in an overridden DataAccessAdapter.GetDbCommand() method.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }



		/// <summary> Gets the custom properties for the all fields and this entity type</summary>
		/// <remarks>Used by the DataAccessAdapter to inspect whether or not a custom function mapping is present in an overridden DataAccessAdapter.GetDbCommand() method.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }


		/// <summary> Gets the custom properties for the all fields and this entity type</summary>
		/// <value></value>
		/// <remarks>Used by the DataAccessAdapter to inspect whether or not a custom function mapping is present in an overridden DataAccessAdapter.GetDbCommand() method.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }


		/// <summary> Gets the relations to other entity types (so relations for which this entity type is a related entity) which have to be deleted when this entity is deleted. (Also called referential integrity rules.)
		/// Is not part of the base class because we don't want to regenerate the base classes (tampering with the file in the codebase)</summary>
		/// <remarks>Only for SelfServicing: During an adapter save action this list is checked to see if this entity is still alive; if not, it issues a delete to the related entities in the database so the
		/// referential integrity won't break. These relations usually are the reverse of the ones found in GetDependingRelatedEntities.</remarks>
		/// <returns>RelationCollection with Relation instances</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on each call; nothing is cached.
			return new DefectWorkOrderAccessoryWorkRelations().GetAllRelations();
		}

		/// <summary> Creates the related data information for a one/many:one relation.</summary>
		/// <remarks>Gets called by the related data retrieval routines to create the information for a related entity. Used for situations where the fetch
		/// code has to construct related data information for relations in which this entity represents the FK side of the relation</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoDefectAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on this entity's current DalId. A null DalId gives a predicate that compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DefectAttributeLookupFields.DalId, null, ComparisonOperator.Equal, this.DalId));
			return bucket;
		}

		/// <summary> Creates the related data information for a one/many:one relation.</summary>
		/// <remarks>Gets called by the related data retrieval routines to create the information for a related entity. Used for situations where the fetch
		/// code has to construct related data information for relations in which this entity represents the FK side of the relation</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoDefectWorkOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same filter built from DwoId for the work order side.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DefectWorkOrderFields.DwoId, null, ComparisonOperator.Equal, this.DwoId));
			return bucket;
		}


		/// <summary> Creates a new IEntityFactory2 object for this entity type</summary>
		/// <remarks>Is used by the convenience methods to create for example new related entities</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory is looked up through the shared cache, so repeated calls return the same
			// factory instance.
			return EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderAccessoryWorkEntityFactory));
		}
		
		/// <summary> Adds the member collections and member entity collections of related entities of this (sub) type to the collection passed. They have to be added as IEntityCollection2 objects, not as specialized
		/// entity collections. If this entity collection container has no member collections of its own, the container is obligated to call the base class method. This base class method will
		/// search for member collections in the base classes of the type of this containerentitycollection object.</summary>
		/// <param name="collectionsQueue">Collection to add the member collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The entity has no member collections, so only the base class takes part. The queue
			// order must match GetFromMemberEntityCollectionsQueue.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		
		/// <summary> Gets the member collections and member entity collections of related entities of this (sub) type from the queue passed.
		/// If this entity collection container has no member collections of its own, the container is obligated to call the base class method. This base class
		/// method will search for member collections in the base classes of the type of this containerentitycollection object.
		/// The collections are used to retrieve entity graphs. They have to be removed from the queue in the same order as they were added.</summary>
		/// <param name="collectionsQueue">Collection to take the member collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Checks if any member entity collection of this entity object or ones of its subtype is populated with entities.</summary>
		/// <returns>true if there is a member collection for this object or any of its subtypes and it is populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections() { return base.HasPopulatedMemberEntityCollections();}
		
		/// <summary> Should create the member collection queue if not yet already created</summary>
		/// <param name="collectionsQueue">fixup queue member collection</param>
		/// <param name="requiredQueue">string queue of member collections which should be included in the queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Both keys are always present, and their values may be null when a navigator is
			// unset.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("DefectAttributeLookup", _defectAttributeLookup);
			toReturn.Add("DefectWorkOrder", _defectWorkOrder);
			return toReturn;
		}

		
		/// <summary>Creates a new instance of the DefectWorkOrderAccessoryWorkRelations class</summary>
		public static DefectWorkOrderAccessoryWorkRelations Relations { get { return new DefectWorkOrderAccessoryWorkRelations(); } }

		/// <summary>Creates a new instance of PrefetchPathElement2 which can be used to specify a Prefetch path element which fetches a single instance of related entity type: 'DefectAttributeLookup'</summary>
		public static IPrefetchPathElement2 PrefetchPathDefectAttributeLookup{ get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DefectAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("DefectAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderAccessoryWorkEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectAttributeLookupEntity, 0, null, null, null, null, "DefectAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Creates a new instance of PrefetchPathElement2 which can be used to specify a Prefetch path element which fetches a single instance of related entity type: 'DefectWorkOrder'</summary>
		public static IPrefetchPathElement2 PrefetchPathDefectWorkOrder{ get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("DefectWorkOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderAccessoryWorkEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderEntity, 0, null, null, null, null, "DefectWorkOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>The DalId property of the Entity DefectWorkOrderAccessoryWork</summary>
		public virtual System.String DalId
		{
			// The true argument tells GetValue to return a default when the field is null, while
			// the bool? fields below pass false and keep null.
			get { return (System.String)GetValue((int)DefectWorkOrderAccessoryWorkFieldIndex.DalId, true); }
			set { SetValue((int)DefectWorkOrderAccessoryWorkFieldIndex.DalId, value); }
		}

		/// <summary>The DawDeleted property of the Entity DefectWorkOrderAccessoryWork</summary>
		public virtual Nullable<System.Boolean> DawDeleted
		{
			// Passes false, so a null in the database is returned as null rather than false.
			get { return (Nullable<System.Boolean>)GetValue((int)DefectWorkOrderAccessoryWorkFieldIndex.DawDeleted, false); }
			set { SetValue((int)DefectWorkOrderAccessoryWorkFieldIndex.DawDeleted, value); }
		}

		/// <summary>The DawId property of the Entity DefectWorkOrderAccessoryWork</summary>
		public virtual System.String DawId
		{
			get { return (System.String)GetValue((int)DefectWorkOrderAccessoryWorkFieldIndex.DawId, true); }
			set { SetValue((int)DefectWorkOrderAccessoryWorkFieldIndex.DawId, value); }
		}

		/// <summary>The DawUpdatedBy property of the Entity DefectWorkOrderAccessoryWork</summary>
		public virtual System.String DawUpdatedBy
		{
			get { return (System.String)GetValue((int)DefectWorkOrderAccessoryWorkFieldIndex.DawUpdatedBy, true); }
			set { SetValue((int)DefectWorkOrderAccessoryWorkFieldIndex.DawUpdatedBy, value); }
		}

		/// <summary>The DawUpdatedOn property of the Entity DefectWorkOrderAccessoryWork</summary>
		public virtual Nullable<System.DateTime> DawUpdatedOn
		{
			// Passes false, so an unset timestamp is returned as null.
			get { return (Nullable<System.DateTime>)GetValue((int)DefectWorkOrderAccessoryWorkFieldIndex.DawUpdatedOn, false); }
			set { SetValue((int)DefectWorkOrderAccessoryWorkFieldIndex.DawUpdatedOn, value); }
		}

		/// <summary>The DawValue property of the Entity DefectWorkOrderAccessoryWork</summary>
		public virtual System.String DawValue
		{
			get { return (System.String)GetValue((int)DefectWorkOrderAccessoryWorkFieldIndex.DawValue, true); }
			set { SetValue((int)DefectWorkOrderAccessoryWorkFieldIndex.DawValue, value); }
		}

		/// <summary>The DwoId property of the Entity DefectWorkOrderAccessoryWork</summary>
		public virtual System.String DwoId
		{
			get { return (System.String)GetValue((int)DefectWorkOrderAccessoryWorkFieldIndex.DwoId, true); }
			set { SetValue((int)DefectWorkOrderAccessoryWorkFieldIndex.DwoId, value); }
		}

		/// <summary>The Rowguid property of the Entity DefectWorkOrderAccessoryWork</summary>
		public virtual System.Guid Rowguid
		{
			// Passes true, so Guid.Empty is returned when the field holds null.
			get { return (System.Guid)GetValue((int)DefectWorkOrderAccessoryWorkFieldIndex.Rowguid, true); }
			set { SetValue((int)DefectWorkOrderAccessoryWorkFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets/sets related entity of type 'DefectAttributeLookupEntity' to the entity. </summary>
		/// <remarks>Throws an exception if the entity to set is not a new entity, and already has a related entity of type 'DefectAttributeLookupEntity' to the entity.</remarks>
		[Browsable(false)]
		public virtual DefectAttributeLookupEntity DefectAttributeLookup
		{
			get
			{
				return _defectAttributeLookup;
			}

			set
			{
				// While deserializing, the relation is wired directly, because the other side of
				// the graph may not be complete yet.
				if(IsDeserializing)
				{
					SetupSyncDefectAttributeLookup(value);
				}
				else
				{
					// Otherwise the change goes through the framework. It also updates the
					// lookup's "DefectWorkOrderAccessoryWorks" side, and the true flag syncs the
					// DalId FK.
					SetSingleRelatedEntityNavigator(value, "DefectWorkOrderAccessoryWorks", "DefectAttributeLookup", _defectAttributeLookup, true);
				}
			}
		}
		/// <summary> Gets/sets related entity of type 'DefectWorkOrderEntity' to the entity. </summary>
		/// <remarks>Throws an exception if the entity to set is not a new entity, and already has a related entity of type 'DefectWorkOrderEntity' to the entity.</remarks>
		[Browsable(false)]
		public virtual DefectWorkOrderEntity DefectWorkOrder
		{
			get
			{
				return _defectWorkOrder;
			}

			set
			{
				// The same split as for DefectAttributeLookup, for the work order navigator.
				if(IsDeserializing)
				{
					SetupSyncDefectWorkOrder(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "DefectWorkOrderAccessoryWorks", "DefectWorkOrder", _defectWorkOrder, true);
				}
			}
		}




		/// <summary>gets the inheritance status of the type. (this type never has a super type, so the property always returns false)</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get {return InheritanceHierarchyType.None;} }
		
		/// <summary>Gets a value indicating whether this instance is subtype.</summary>
		/// <value><c>true</c> if this instance is subtype; otherwise, <c>false</c>.</value>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary> returns the value of the entity's LLBLGenProIsInHierarchyOfTypeInt field. As this enum value is an actual field in the entity, it will returns its value
		/// from this field, the value of the field LLBLGenProIsInHierarchyOfType will return a value based on this value.</summary>
		/// <value></value>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderAccessoryWorkEntity; } }


		#region Included code


		#endregion
	}
}
