using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewVesselBerthNatMap'.<br/><br/>
	/// </summary>
	[Serializable]
	public class CrewVesselBerthNatMapEntity : CommonEntityBase
	{
		private CrewVesselListEntity _crewVesselList;
		private NationalityEntity _nationality;

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Gets an instance of <see cref="IEntityRelation"/> objects for this entity</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewVesselBerthNatMapRelations Relations
		{
			// A new relations object is built on each access, so results should not be compared by
			// reference.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewVesselBerthNatMapRelations(); }
		}

		/// <summary>Class which holds constants to be used while filtering using Relations, for referencing members in a type-safe fashion.</summary>
		public static class MemberNames
		{
			public static readonly string CrewVesselList = "CrewVesselList";
			public static readonly string Nationality = "Nationality";
		}
		/// <summary>Static ctor</summary>
		static CrewVesselBerthNatMapEntity()
		{
			// Every field gets its own empty custom-property table, so looking up any of the nine
			// field names never fails. The entity-level table is empty.
			SetupCustomPropertyHashtables();
		}

		/// <summary> The validation rules of this entity, per field name.</summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		/// <summary> Creates a new CrewVesselBerthNatMapEntity object.</summary>
		public CrewVesselBerthNatMapEntity() : base("CrewVesselBerthNatMapEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Creates a new CrewVesselBerthNatMapEntity object.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewVesselBerthNatMapEntity(IEntityFields2 fields) : base("CrewVesselBerthNatMapEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Creates a new CrewVesselBerthNatMapEntity object.</summary>
		/// <param name="validator">The custom validator object for this CrewVesselBerthNatMapEntity</param>
		public CrewVesselBerthNatMapEntity(IValidator validator) : base("CrewVesselBerthNatMapEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Creates a new CrewVesselBerthNatMapEntity object.</summary>
		/// <param name="bnmId">PK value for CrewVesselBerthNatMap which data should be fetched into this CrewVesselBerthNatMap object</param>
		public CrewVesselBerthNatMapEntity(System.String bnmId) : base("CrewVesselBerthNatMapEntity")
		{
			// This does not fetch the row; it only sets the primary key on an otherwise empty
			// record, which an adapter can then fetch or save.
			InitClassEmpty(null, null);
			this.BnmId = bnmId;
		}

		/// <summary> Creates a new CrewVesselBerthNatMapEntity object using the custom validator object specified.</summary>
		/// <param name="bnmId">PK value for CrewVesselBerthNatMap which data should be fetched into this CrewVesselBerthNatMap object</param>
		/// <param name="validator">The custom validator object for this CrewVesselBerthNatMapEntity</param>
		public CrewVesselBerthNatMapEntity(System.String bnmId, IValidator validator) : base("CrewVesselBerthNatMapEntity")
		{
			InitClassEmpty(validator, null);
			this.BnmId = bnmId;
		}

		/// <summary> Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewVesselBerthNatMapEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule table is not serialized, so it is recreated empty here. Rules added before
			// serialization have to be added again after deserialization.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// With Fast optimization the related entities are not written by GetObjectData, so
			// nothing is read here either. The two settings must match on both ends.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewVesselList = (CrewVesselListEntity)info.GetValue("_crewVesselList", typeof(CrewVesselListEntity));
				if(_crewVesselList!=null)
				{
					// Subscribes OnEntityAfterSave again on the restored related entity, because
					// event subscriptions are not carried through serialization.
					_crewVesselList.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_nationality = (NationalityEntity)info.GetValue("_nationality", typeof(NationalityEntity));
				if(_nationality!=null)
				{
					_nationality.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs a desync setup for the passed in FK field index.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <remarks>Used for concurrent FK fields updates e.g. related entity sync and sync of entity's FKs from recursive persist</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A direct change to a foreign key field drops the matching related object without
			// resetting the field, so the newly written key value remains.
			switch((CrewVesselBerthNatMapFieldIndex)fieldIndex)
			{
				case CrewVesselBerthNatMapFieldIndex.NatId:
					DesetupSyncNationality(true, false);
					break;
				case CrewVesselBerthNatMapFieldIndex.SvlId:
					DesetupSyncCrewVesselList(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Sets the internal reference for the relation represented by the passed in propertyname, to the passed in entity</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Related entity to set for the relation specified by the propertyName</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewVesselList":
					this.CrewVesselList = (CrewVesselListEntity)entity;
					break;
				case "Nationality":
					this.Nationality = (NationalityEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations which represent the relations for a specific field</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>a collection of 0 or more relations</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations which are used to construct path to the specified field</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>a collection of 0 or more relations</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			// Field names other than the two navigators return an empty collection, not an error.
			switch(fieldName)
			{
				case "CrewVesselList":
					relations.Add(CrewVesselBerthNatMapEntity.Relations.CrewVesselListEntityUsingSvlId);
					break;
				case "Nationality":
					relations.Add(CrewVesselBerthNatMapEntity.Relations.NationalityEntityUsingNatId);
					break;
			}
			return relations;
		}
		
		/// <summary> Checks if the field/relation synchronization is required.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>Returns true for a property name which represents a relation, otherwise throws an exception.</returns>
		/// <exception cref="Exception">Thrown if the property is not a property of this entity.</exception>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so every name is handled by the base class.
			bool toReturn = 0 > 0;
			switch(propertyName)
			{
				default:
					toReturn = base.CheckOneWayRelations(propertyName);
					break;
			}
			return toReturn;
		}
		
		/// <summary>Sets the passed in related entity for a synchronization action of a one-on-one field.</summary>
		/// <param name="relatedEntity">The related entity to link for references.</param>
		/// <param name="fieldName">Name of the field to which the sync action is to be performed.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewVesselList":
					// executed only when relatedEntity is of type CrewVesselListEntity.
					SetupSyncCrewVesselList(relatedEntity);
					break;
				case "Nationality":
					// executed only when relatedEntity is of type NationalityEntity.
					SetupSyncNationality(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity for the passed in relation. </summary>
		/// <param name="relatedEntity">Entity to unset this relation for</param>
		/// <param name="fieldName">Name of the field to which the unsync action is to be performed.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, the related entity (1:1) will be informed about the deletion if it exists.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// The foreign key is reset, but the related entity is not signalled, since the
				// call comes from the relation side.
				case "CrewVesselList":
					DesetupSyncCrewVesselList(false, true);
					break;
				case "Nationality":
					DesetupSyncNationality(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Returns the related entities of this entity which are depending on this entity, which means they
		/// will not be valid in the database if this entity is not saved first.</summary>
		/// <returns>List of entities this instance depends on for save actions. Used by the Command Framework</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this record being saved first.
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Returns the related entities of this entity which are depending on this entity, which means this entity
		/// will not be valid in the database if the returned entities are not saved first.</summary>
		/// <returns>List of entities this instance is depending on for save actions. Used by the Command Framework</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			// Both parent records must be saved before this record, because it holds foreign keys
			// to each of them. Parents that have not been set are left out.
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			if(_crewVesselList!=null)
			{
				toReturn.Add(_crewVesselList);
			}
			if(_nationality!=null)
			{
				toReturn.Add(_nationality);
			}

			return toReturn;
		}
		
		/// <summary>Returns a list of all entity collections which are referenced by this entity.</summary>
		/// <returns>List of entity collections which are referenced by this entity.</returns>
		protected override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<IEntityCollection2> toReturn = new System.Collections.Generic.List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Gets the SerializationInfo for the CommonEntityBase class.</summary>
		/// <param name="info">The serialization info instance to add the entity's member data to.</param>
		/// <param name="context">The serialization context to use.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A record marked for deletion is serialized without its related entities, so they
				// are not carried along with it.
				info.AddValue("_crewVesselList", (!this.MarkedForDeletion?_crewVesselList:null));
				info.AddValue("_nationality", (!this.MarkedForDeletion?_nationality:null));
			}

			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets an instance of all the possible relations (as an array) that this entity has with other entities. </summary>
		/// <returns>Collection with EntityRelation objects that this entity has with other entities.</returns>
		protected override System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewVesselBerthNatMapRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewVesselList'</summary>
		/// <returns>Predicate bucket which can be used to fetch the related entity. </returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewVesselList()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses this record's current SvlId. When SvlId is null, the resulting
			// bucket compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ShipSure.DAL.HelperClasses.CrewVesselListFields.SvlId, null, ComparisonOperator.Equal, this.SvlId));
			return bucket;
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Nationality'</summary>
		/// <returns>Predicate bucket which can be used to fetch the related entity. </returns>
		public virtual IRelationPredicateBucket GetRelationInfoNationality()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same as above, using NatId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ShipSure.DAL.HelperClasses.NationalityFields.NatId, null, ComparisonOperator.Equal, this.NatId));
			return bucket;
		}

		/// <summary> Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory() { return EntityFactoryCache2.GetEntityFactory(typeof(CrewVesselBerthNatMapEntityFactory)); }

		/// <summary>Appends all members of type IEntityCollection to the collectionsQueue object, for recursive saving</summary>
		/// <param name="collectionsQueue">The queue to append member collections to </param>
		/// <remarks>This method has to be used if for the object graph for this entity has to be saved or deleted</remarks>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets the member collections back from the collectionsQueue object</summary>
		/// <remarks>This method has to be used if for the object graph for this entity has to be saved or deleted</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue) 
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>checks whether all members of type IEntityCollection are empty (0 elements fetched)</summary>
		/// <remarks>This method has to be used if for the object graph for this entity has to be saved or deleted</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// There are no member collections, so only the base result counts.
			return false || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the queues of member collections for recursive saving</summary>
		/// <remarks>This method has to be used if for the object graph for this entity has to be saved or deleted</remarks>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// Gets all entities related to this entity through a relation which doesn't represent a collection.</summary>
		/// <returns>Dictionary with name-value pairs of all entities related to this entity through a relation which doesn't represent a collection. </returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// Unset relations are included as null entries, so both keys are always present.
			toReturn.Add("CrewVesselList", _crewVesselList);
			toReturn.Add("Nationality", _nationality);
			return toReturn;
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewVesselBerthNatMapEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// When fields are passed in, they are used as given instead of fresh empty fields.
			Fields = fields ?? CreateFields();
			Validator = validator;
			
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
						PerformDependencyInjection();
						OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BnmCancelled", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BnmCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BnmCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BnmId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BnmUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BnmUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("NatId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlId", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _crewVesselList</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewVesselList(bool signalRelatedEntity, bool resetFKFields)
		{
			// This clears the in-memory reference only. Whether the SvlId field is also reset
			// depends on resetFKFields.
			this.PerformDesetupSyncRelatedEntity(_crewVesselList, new PropertyChangedEventHandler(OnCrewVesselListPropertyChanged), "CrewVesselList", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewVesselBerthNatMapRelations.CrewVesselListEntityUsingSvlIdStatic, true, signalRelatedEntity, "CrewVesselBerthNatMaps", resetFKFields, new int[] { (int)CrewVesselBerthNatMapFieldIndex.SvlId } );
			_crewVesselList = null;
		}
		
		/// <summary>setups the sync logic for member _crewVesselList</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewVesselList(IEntityCore relatedEntity)
		{
			// Assigning the same instance again returns early, so the existing sync is not torn
			// down and set up again.
			if(_crewVesselList==relatedEntity)
			{
				return;
			}
			// Sync the content
			DesetupSyncCrewVesselList(true, true);
			_crewVesselList = (CrewVesselListEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity(_crewVesselList, new PropertyChangedEventHandler(OnCrewVesselListPropertyChanged), "CrewVesselList", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewVesselBerthNatMapRelations.CrewVesselListEntityUsingSvlIdStatic, true, new string[] { } );
		}
		
		/// <summary>Handles property changed events of related entity CrewVesselList. </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Property changed arguments</param>
		private void OnCrewVesselListPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No change on the related entity needs handling here; the handler exists so the sync
			// can subscribe and unsubscribe it.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		
		/// <summary>Removes the sync logic for member _nationality</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncNationality(bool signalRelatedEntity, bool resetFKFields)
		{
			// Mirrors DesetupSyncCrewVesselList for the nationality link and its NatId key.
			this.PerformDesetupSyncRelatedEntity(_nationality, new PropertyChangedEventHandler(OnNationalityPropertyChanged), "Nationality", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewVesselBerthNatMapRelations.NationalityEntityUsingNatIdStatic, true, signalRelatedEntity, "CrewVesselBerthNatMaps", resetFKFields, new int[] { (int)CrewVesselBerthNatMapFieldIndex.NatId } );
			_nationality = null;
		}
		
		/// <summary>setups the sync logic for member _nationality</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncNationality(IEntityCore relatedEntity)
		{
			if(_nationality==relatedEntity)
			{
				return;
			}
			// Sync the content
			DesetupSyncNationality(true, true);
			_nationality = (NationalityEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity(_nationality, new PropertyChangedEventHandler(OnNationalityPropertyChanged), "Nationality", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewVesselBerthNatMapRelations.NationalityEntityUsingNatIdStatic, true, new string[] { } );
		}
		
		/// <summary>Handles property changed events of related entity Nationality. </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Property changed arguments</param>
		private void OnNationalityPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Returns a new IPrefetchPathElement2 object which contains the information about the prefetch path to this entity from the GeneralEntity2 passed in</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewVesselList
		{
			// Index 0 assumes GetRelationsForField returns exactly one relation for
			// "CrewVesselList". Any other name returns an empty collection, and indexing it would
			// throw.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewVesselListEntityFactory))), (IEntityRelation)GetRelationsForField("CrewVesselList")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselBerthNatMapEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselListEntity, 0, null, null, null, null, "CrewVesselList", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Returns a new IPrefetchPathElement2 object which contains the information about the prefetch path to this entity from the GeneralEntity2 passed in</summary>
		public static IPrefetchPathElement2 PrefetchPathNationality
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(NationalityEntityFactory))), (IEntityRelation)GetRelationsForField("Nationality")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselBerthNatMapEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, 0, null, null, null, null, "Nationality", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary> Gets the Custom Properties of this Entity Type. </summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Gets the custom properties hashtable per field.</summary>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> Gets the Field Custom Properties of this Entity Type. </summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the Custom Properties hashtable of a field by fieldname.</summary>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
			/// <summary>The BnmCancelled property of the Entity CrewVesselBerthNatMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewVesselBerthNatMap"."bnm_cancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.Nullable<System.Boolean> BnmCancelled
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrewVesselBerthNatMapFieldIndex.BnmCancelled, false); }
			set	{ SetValue((int)CrewVesselBerthNatMapFieldIndex.BnmCancelled, value); }
		}

		/// <summary>The BnmCreatedBy property of the Entity CrewVesselBerthNatMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewVesselBerthNatMap"."bnm_created_by".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String BnmCreatedBy
		{
			get { return (System.String)GetValue((int)CrewVesselBerthNatMapFieldIndex.BnmCreatedBy, true); }
			set	{ SetValue((int)CrewVesselBerthNatMapFieldIndex.BnmCreatedBy, value); }
		}

		/// <summary>The BnmCreatedOn property of the Entity CrewVesselBerthNatMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewVesselBerthNatMap"."bnm_created_on".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.DateTime BnmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewVesselBerthNatMapFieldIndex.BnmCreatedOn, true); }
			set	{ SetValue((int)CrewVesselBerthNatMapFieldIndex.BnmCreatedOn, value); }
		}

		/// <summary>The BnmId property of the Entity CrewVesselBerthNatMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewVesselBerthNatMap"."bnm_id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 34.<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		/// <remarks>This property has to be initialized if it's a new Entity, otherwise the property will be null when you try to save the
		/// new Entity into the database</remarks>
		public virtual System.String BnmId
		{
			get { return (System.String)GetValue((int)CrewVesselBerthNatMapFieldIndex.BnmId, true); }
			set	{ SetValue((int)CrewVesselBerthNatMapFieldIndex.BnmId, value); }
		}

		/// <summary>The BnmUpdatedBy property of the Entity CrewVesselBerthNatMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewVesselBerthNatMap"."bnm_updated_by".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String BnmUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewVesselBerthNatMapFieldIndex.BnmUpdatedBy, true); }
			set	{ SetValue((int)CrewVesselBerthNatMapFieldIndex.BnmUpdatedBy, value); }
		}

		/// <summary>The BnmUpdatedOn property of the Entity CrewVesselBerthNatMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewVesselBerthNatMap"."bnm_updated_on".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.DateTime BnmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewVesselBerthNatMapFieldIndex.BnmUpdatedOn, true); }
			set	{ SetValue((int)CrewVesselBerthNatMapFieldIndex.BnmUpdatedOn, value); }
		}

		/// <summary>The NatId property of the Entity CrewVesselBerthNatMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewVesselBerthNatMap"."nat_id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 34.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String NatId
		{
			get { return (System.String)GetValue((int)CrewVesselBerthNatMapFieldIndex.NatId, true); }
			set	{ SetValue((int)CrewVesselBerthNatMapFieldIndex.NatId, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewVesselBerthNatMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewVesselBerthNatMap"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewVesselBerthNatMapFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewVesselBerthNatMapFieldIndex.Rowguid, value); }
		}

		/// <summary>The SvlId property of the Entity CrewVesselBerthNatMap<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewVesselBerthNatMap"."svl_id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 34.<br/>Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String SvlId
		{
			get { return (System.String)GetValue((int)CrewVesselBerthNatMapFieldIndex.SvlId, true); }
			set	{ SetValue((int)CrewVesselBerthNatMapFieldIndex.SvlId, value); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'CrewVesselBerthNatMap.CrewVesselList - CrewVesselList.CrewVesselBerthNatMaps (m:1)'<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewVesselListEntity CrewVesselList
		{
			get
			{
				return _crewVesselList;
			}
			set
			{
				// During deserialization the sync is set up directly, without the navigator logic
				// that would notify the other side of the relation.
				if(this.IsDeserializing)
				{
					SetupSyncCrewVesselList(value);
				}
				else
				{
					// Outside deserialization, assignment goes through the navigator, which also
					// updates the other side of the relation, CrewVesselBerthNatMaps.
					SetSingleRelatedEntityNavigator(value, "CrewVesselBerthNatMaps", "CrewVesselList", _crewVesselList, true); 
				}
			}
		}
		
		/// <summary> Represents the navigator which is mapped onto the association 'CrewVesselBerthNatMap.Nationality - Nationality.CrewVesselBerthNatMaps (m:1)'<br/><br/></summary>
		[Browsable(false)]
		public virtual NationalityEntity Nationality
		{
			get
			{
				return _nationality;
			}
			set
			{
				// Same deserialization split as the CrewVesselList navigator.
				if(this.IsDeserializing)
				{
					SetupSyncNationality(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewVesselBerthNatMaps", "Nationality", _nationality, true); 
				}
			}
		}




		/// <summary>Gets the type of the hierarchy this entity is a part of. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }
		/// <summary>Gets the type of the entity</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselBerthNatMapEntity; } }

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Validation
		#region ValidationChanged
		/// <summary> 
		/// Occurs when IsValidEntity has changed
		/// </summary>
		public event EventHandler ValidationChanged;
		#endregion

		#region IsValidEntity
		public bool IsValidEntity { 
			get { return _isValid; }
			set {
				// ValidationChanged is raised only when the value actually changes, so repeated
				// validations with the same outcome raise no event.
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		#region ValidateThis
		/// <summary>
		/// Validates the obect
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Every rule runs, even after one has failed, so all messages are collected in a
			// single pass. A rule that returns null or an empty string counts as passed.
			foreach (KeyValuePair<string, Func<string>> kvp in _validationRules)
			{
				string result = kvp.Value();
				if (!String.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(kvp.Key, result, false);
					this.OnPropertyChanged(kvp.Key);
				}
			}

			// Validity depends on all field errors held by the entity, including those set through
			// SetRelatedEntityFieldError. With no rules and no earlier errors, the entity is
			// valid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion

		#endregion

		#region AuditFields
		/// <summary>
		/// Set the audit fields. Either From the current user or the current time
		/// </summary>
		private void SetAuditFields()
		{
			// Audit fields are found by the endings of their field names, not by index. Here that
			// matches BnmCreatedBy, BnmCreatedOn, BnmUpdatedBy and BnmUpdatedOn, and any field
			// added later with one of these endings is filled too.
			var ccs = ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();

			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// Created values are written only while the record is new. Updated values are
				// written on every save, so a new record gets the same user and time in both
				// pairs.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the field keeps whatever value it
						// already had rather than being set to null.
						if (ccs.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = ccs.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is the local time of the machine running the save, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (ccs.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = ccs.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		#endregion

		/// <summary>
		/// Change to true if we do not want to set the Createdby/CreatedOn/Updatedby/UpdatedOn fields automatically
		/// </summary>
		public bool ByPassAutoAuditing { get; set; } = false;

		#region OnBeforeEntitySave

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing lets the caller's own created and updated values be saved
			// unchanged.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are set, so rules on those fields see the
			// values about to be saved. On failure the save stops with an exception whose message
			// lists every field error, one per line.
			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			// The key is generated only after validation has passed, so a record that fails
			// validation never gets a key. Only new records with a single string key that is still
			// null are filled, and only when the generator accepts this entity as using the
			// standard identifier. A key set by the caller is always kept.
			if (this.IsNew)
			{
				//For unique entities we always stick to the xx_id as the primary key. Lets automaticall generate it if not supplied
				//For entities with multiple primary key i.e.  Entity_rel_entity1_entity2 we allow the user to set them as they are related.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							//If data type is string and current value is null we may want to see if we can lets do any id generation
							var keyGenerator = ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();

							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var val = keyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = val;
							}
						}
					}
				}
			}

		}
		#endregion

		/// <summary>
		/// Lets code outside the rule table record an error against a field. Binding listeners are
		/// notified, and the error counts toward the next ValidateThis result.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

	}
}
