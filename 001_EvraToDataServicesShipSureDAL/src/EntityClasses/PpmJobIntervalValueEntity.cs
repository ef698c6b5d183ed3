using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PpmJobIntervalValue'.<br/><br/></summary>
	[Serializable()]
	public class PpmJobIntervalValueEntity : CommonEntityBase
	{
		private PpmjobEntity _ppmjob;
		private PpmJobIntervalTypeEntity _ppmJobIntervalType;

		private static Dictionary<string, string>			_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;
		/// <summary>
		/// The entity starts out invalid (false) until ValidateThis or the setter changes this.
		/// </summary>
		private bool _isValid;
		#region Class Constructors
		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static PpmJobIntervalValueEntity()
		{
			// Runs once per type, before first use. Every instance shares these dictionaries.
			SetupCustomPropertyHashtables();
		}
		private readonly Dictionary<string, Func<string>> _validationRules =
					new Dictionary<string, Func<string>>();
		/// <summary>CTor</summary>
		public PpmJobIntervalValueEntity():base("PpmJobIntervalValueEntity")
		{
			// All constructors route through InitClassEmpty, so the init hooks and dependency
			// injection run the same way every time.
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PpmJobIntervalValueEntity(IEntityFields2 fields):base("PpmJobIntervalValueEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this PpmJobIntervalValueEntity</param>
		public PpmJobIntervalValueEntity(IValidator validator):base("PpmJobIntervalValueEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="pjvId">PK value for PpmJobIntervalValue which data should be fetched into this PpmJobIntervalValue object</param>
		public PpmJobIntervalValueEntity(System.String pjvId):base("PpmJobIntervalValueEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialization, because the field set only exists once
			// InitClassEmpty has run.
			this.PjvId = pjvId;
		}

		/// <summary>CTor</summary>
		/// <param name="pjvId">PK value for PpmJobIntervalValue which data should be fetched into this PpmJobIntervalValue object</param>
		/// <param name="validator">The custom validator object for this PpmJobIntervalValueEntity</param>
		public PpmJobIntervalValueEntity(System.String pjvId, IValidator validator):base("PpmJobIntervalValueEntity")
		{
			InitClassEmpty(validator, null);
			this.PjvId = pjvId;
		}
		
		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"> The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmJobIntervalValueEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			// The check must match the one in GetObjectData. Under Fast optimization the related
			// entities are not written, so reading them here would fail.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_ppmjob = (PpmjobEntity)info.GetValue("_ppmjob", typeof(PpmjobEntity));
				if(_ppmjob!=null)
				{
					// Event handlers are not serialized. The AfterSave subscription on each
					// related entity must be re-attached after deserializing, or saves of those
					// entities would no longer reach this one.
					_ppmjob.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_ppmJobIntervalType = (PpmJobIntervalTypeEntity)info.GetValue("_ppmJobIntervalType", typeof(PpmJobIntervalTypeEntity));
				if(_ppmJobIntervalType!=null)
				{
					_ppmJobIntervalType.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// Fix-up runs only after both related references have been restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		/// <summary>Performs the desync setup when a FK field has been changed. The related entity (if any) is dereferenced (set to null), and, if it wasn't injected, is marked for deletion. The entity field will be marked dirty.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field changes, the related entity loaded for the old key no
			// longer matches. It is detached, and the other side is told about it. The foreign key
			// is not reset because it already holds the new value.
			switch((PpmJobIntervalValueFieldIndex)fieldIndex)
			{
				case PpmJobIntervalValueFieldIndex.PjbId:
					// The arguments are (signal related entity, keep foreign key). Resetting the
					// foreign key here would wipe out the value just assigned.
					DesetupSyncPpmjob(true, false);
					break;
				case PpmJobIntervalValueFieldIndex.PjiId:
					DesetupSyncPpmJobIntervalType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Ppmjob":
					Ppmjob = (PpmjobEntity)entity;
					break;
				case "PpmJobIntervalType":
					PpmJobIntervalType = (PpmJobIntervalTypeEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for field of type.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// Unknown field names return an empty collection rather than throwing.
			switch(fieldName)
			{
				case "Ppmjob":
					toReturn.Add(Relations.PpmjobEntityUsingPjbId);
					break;
				case "PpmJobIntervalType":
					toReturn.Add(Relations.PpmJobIntervalTypeEntityUsingPjiId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks the relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if successful (and no further checking has to occur),false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are defined here, so the count stays zero and the base class
			// always decides.
			int numberOfFoundRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			if(numberOfFoundRelations>0)
			{
				return true;
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Ppmjob":
					SetupSyncPpmjob(relatedEntity);
					break;
				case "PpmJobIntervalType":
					SetupSyncPpmJobIntervalType(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Ppmjob":
					// The arguments are (no signal, reset foreign key). This call comes from the
					// related side, so signalling it back would start the same unset again. The
					// stale foreign key is cleared instead.
					DesetupSyncPpmjob(false, true);
					break;
				case "PpmJobIntervalType":
					DesetupSyncPpmJobIntervalType(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity references from other entities to this entity. Only external entities are collected which directly 
		/// reference this entity.</summary>
		/// <returns>List with references.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No other entity holds a foreign key to this one, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities, contained in the member variables of this entity</summary>
		/// <returns>List with dependent entities, which should also be persisted before this entity. Is always a superset of GetDependingRelatedEntities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Both related entities are returned so they are saved before this one. This row holds
			// their keys as foreign keys (PjbId, PjiId).
			if(_ppmjob!=null)
			{
				toReturn.Add(_ppmjob);
			}
			if(_ppmJobIntervalType!=null)
			{
				toReturn.Add(_ppmJobIntervalType);
			}
			return toReturn;
		}


		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with member entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// This entity has no child collections. The list is always empty, and the queue
			// methods below only defer to the base class.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to 
		/// serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes its related references as null, so deleted
				// graphs do not drag their related entities along.
				info.AddValue("_ppmjob", (!this.MarkedForDeletion?_ppmjob:null));
				info.AddValue("_ppmJobIntervalType", (!this.MarkedForDeletion?_ppmJobIntervalType:null));
			}

			// ---------------------------------------------------------
			// informs the base class to also serialize its own members
			// ---------------------------------------------------------
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all entity relations for which the entity is the principal on the relation.</summary>
		/// <returns>List with IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PpmJobIntervalValueRelations().GetAllRelations();
		}

		/// <summary>Returns a new predicate bucket which is able to fetch the related 'PpmjobEntity' of this entity.</summary>
		/// <returns>Bucket with the filter to fetch the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmjob()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses this entity's own PjbId. If PjbId is null, the predicate compares
			// with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmjobFields.PjbId, null, ComparisonOperator.Equal, this.PjbId));
			return bucket;
		}

		/// <summary>Returns a new predicate bucket which is able to fetch the related 'PpmJobIntervalTypeEntity' of this entity.</summary>
		/// <returns>Bucket with the filter to fetch the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmJobIntervalType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses this entity's own PjiId value to find its interval type.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobIntervalTypeFields.PjiId, null, ComparisonOperator.Equal, this.PjiId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmJobIntervalValueEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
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

		/// <summary>Gets the related data of this entity which is data from 1:1 or M:1 related tables as a dictionary which contains per entity property name populated with their properties.</summary>
		/// <returns>A dictionary with as key entity property name and as value a Dictionary of related data with as key property name and as value the property value.</returns>
		/// <remarks>Used by JSON serialization routines</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Both entries are always present. A related entity that is not loaded appears as a
			// null value.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Ppmjob", _ppmjob);
			toReturn.Add("PpmJobIntervalType", _ppmJobIntervalType);
			return toReturn;
		}





		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		/// <summary>Initializes the custom property hashtables for use by the DataSourceLoader (and response classes if that's required)</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			// Each key must match a property name, and each starts with an empty dictionary. The
			// DataSourceLoader looks fields up by these names.
			_fieldsCustomProperties.Add("PjbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjiId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjvDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjvDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjvIntervalToValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjvIntervalValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjvUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjvUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _ppmjob</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmjob(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmjob, new PropertyChangedEventHandler( OnPpmjobPropertyChanged ), "Ppmjob", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmJobIntervalValueRelations.PpmjobEntityUsingPjbIdStatic, true, signalRelatedEntity, "PpmJobIntervalValues", resetFKFields, new int[] { (int)PpmJobIntervalValueFieldIndex.PjbId } );
			_ppmjob = null;
		}

		/// <summary>setups the sync logic for member _ppmjob</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmjob(IEntityCore relatedEntity)
		{
			// Assigning the instance that is already held does nothing. Without this guard, the
			// same entity would be detached and re-attached, with extra change events.
			if(_ppmjob!=relatedEntity)
			{
				// The old entity must be detached before the field is overwritten. The detach
				// works on the current value and sets it to null.
				DesetupSyncPpmjob(true, true);
				_ppmjob = (PpmjobEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmjob, new PropertyChangedEventHandler( OnPpmjobPropertyChanged ), "Ppmjob", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmJobIntervalValueRelations.PpmjobEntityUsingPjbIdStatic, true, new string[] {  } );
			}
		}


		/// <summary>Event handler for property changed events in member _ppmjob</summary>
		private void OnPpmjobPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _ppmJobIntervalType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmJobIntervalType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmJobIntervalType, new PropertyChangedEventHandler( OnPpmJobIntervalTypePropertyChanged ), "PpmJobIntervalType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmJobIntervalValueRelations.PpmJobIntervalTypeEntityUsingPjiIdStatic, true, signalRelatedEntity, "PpmJobIntervalValues", resetFKFields, new int[] { (int)PpmJobIntervalValueFieldIndex.PjiId } );
			_ppmJobIntervalType = null;
		}

		/// <summary>setups the sync logic for member _ppmJobIntervalType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmJobIntervalType(IEntityCore relatedEntity)
		{
			// Same guard as for Ppmjob: re-assigning the current interval type is a no-op.
			if(_ppmJobIntervalType!=relatedEntity)
			{
				DesetupSyncPpmJobIntervalType(true, true);
				_ppmJobIntervalType = (PpmJobIntervalTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmJobIntervalType, new PropertyChangedEventHandler( OnPpmJobIntervalTypePropertyChanged ), "PpmJobIntervalType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmJobIntervalValueRelations.PpmJobIntervalTypeEntityUsingPjiIdStatic, true, new string[] {  } );
			}
		}


		/// <summary>Event handler for property changed events in member _ppmJobIntervalType</summary>
		private void OnPpmJobIntervalTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Initializes the instance with empty values</summary>
		/// <param name="validatorToUse">The validator to use.</param>
		/// <param name="fields">The fields of this entity</param>
		private void InitClassEmpty(IValidator validatorToUse, IEntityFields2 fields)
		{
			this.OnInitializing();
			// Fields passed in by the caller are used as they are. Only a null argument leads to a
			// fresh field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validatorToUse;
			InitClassMembers();

			OnInitialized();
		}
		#endregion

		#region Custom Entity code

		/// <summary> Gets the relations object, which contains all relations of this type with a certain number.</summary>
		/// <returns>Transparent Relations object containing all relations.</returns>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmJobIntervalValueRelations Relations
		{
			// Each access builds a new relations object. Callers should keep one if they use it
			// repeatedly.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmJobIntervalValueRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only available in Debug build of the library, in Release mode this collection is empty.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns prefetch path elements with a filter applied on the entity of the type set in 'entityInPrefetchPath' along a relation of this entity (PpmJobIntervalValueEntity)</summary>
		/// <returns>IPrefetchPathElement2 instance representing this path element, usable with Prefetch Paths.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmjob
		{
			// Index [0] relies on GetRelationsForField returning exactly one relation for
			// "Ppmjob". An unknown name returns an empty collection, and this would throw.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmjobEntityFactory))), (IEntityRelation)GetRelationsForField("Ppmjob")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobIntervalValueEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmjobEntity, 0, null, null, null, null, "Ppmjob", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary>Returns prefetch path elements with a filter applied on the entity of the type set in 'entityInPrefetchPath' along a relation of this entity (PpmJobIntervalValueEntity)</summary>
		/// <returns>IPrefetchPathElement2 instance representing this path element, usable with Prefetch Paths.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmJobIntervalType
		{
			// Index [0] relies on exactly one relation being registered for "PpmJobIntervalType".
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmJobIntervalTypeEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobIntervalType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobIntervalValueEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobIntervalTypeEntity, 0, null, null, null, null, "PpmJobIntervalType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only available in Debug build of the library, in Release mode this collection is empty.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return PpmJobIntervalValueEntity.CustomProperties;}
		}

		/// <summary>Gets the Field Custom Properties for this entity</summary>
		/// <remarks>Only available in Debug build of the library, in Release mode this collection is empty.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the Field Custom Properties for this entity type</summary>
		/// <remarks>Only available in Debug build of the library, in Release mode this collection is empty.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return PpmJobIntervalValueEntity.FieldsCustomProperties;}
		}
		
		/// <summary>The PjbId property of the Entity PpmJobIntervalValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmJobIntervalValue"."PjbId"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 17<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String PjbId
		{
			get { return (System.String)GetValue((int)PpmJobIntervalValueFieldIndex.PjbId, true); }
			set	{ SetValue((int)PpmJobIntervalValueFieldIndex.PjbId, value); }		}

		/// <summary>The PjiId property of the Entity PpmJobIntervalValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmJobIntervalValue"."PjiId"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 17<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String PjiId
		{
			get { return (System.String)GetValue((int)PpmJobIntervalValueFieldIndex.PjiId, true); }
			set	{ SetValue((int)PpmJobIntervalValueFieldIndex.PjiId, value); }		}

		/// <summary>The PjvDeleted property of the Entity PpmJobIntervalValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmJobIntervalValue"."PjvDeleted"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly<br/></remarks>
		public virtual Nullable<System.Boolean> PjvDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PpmJobIntervalValueFieldIndex.PjvDeleted, false); }
			set	{ SetValue((int)PpmJobIntervalValueFieldIndex.PjvDeleted, value); }		}

		/// <summary>The PjvDescription property of the Entity PpmJobIntervalValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmJobIntervalValue"."PjvDescription"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String PjvDescription
		{
			get { return (System.String)GetValue((int)PpmJobIntervalValueFieldIndex.PjvDescription, true); }
			set	{ SetValue((int)PpmJobIntervalValueFieldIndex.PjvDescription, value); }		}

		/// <summary>The PjvId property of the Entity PpmJobIntervalValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmJobIntervalValue"."PjvId"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 17<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly, ReadOnly in HasOne/HasMany relations, Part of a primary key, has to be set on first save.<br/></remarks>
		public virtual System.String PjvId
		{
			// Null until set or generated. OnBeforeEntitySave fills it in on the first save when
			// the generator accepts this entity.
			get { return (System.String)GetValue((int)PpmJobIntervalValueFieldIndex.PjvId, true); }
			set	{ SetValue((int)PpmJobIntervalValueFieldIndex.PjvId, value); }		}

		/// <summary>The PjvIntervalToValue property of the Entity PpmJobIntervalValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmJobIntervalValue"."PjvIntervalToValue"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly<br/></remarks>
		public virtual Nullable<System.Int32> PjvIntervalToValue
		{
			get { return (Nullable<System.Int32>)GetValue((int)PpmJobIntervalValueFieldIndex.PjvIntervalToValue, false); }
			set	{ SetValue((int)PpmJobIntervalValueFieldIndex.PjvIntervalToValue, value); }		}

		/// <summary>The PjvIntervalValue property of the Entity PpmJobIntervalValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmJobIntervalValue"."PjvIntervalValue"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly<br/></remarks>
		public virtual Nullable<System.Int32> PjvIntervalValue
		{
			get { return (Nullable<System.Int32>)GetValue((int)PpmJobIntervalValueFieldIndex.PjvIntervalValue, false); }
			set	{ SetValue((int)PpmJobIntervalValueFieldIndex.PjvIntervalValue, value); }		}

		/// <summary>The PjvUpdatedBy property of the Entity PpmJobIntervalValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmJobIntervalValue"."PjvUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String PjvUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmJobIntervalValueFieldIndex.PjvUpdatedBy, true); }
			set	{ SetValue((int)PpmJobIntervalValueFieldIndex.PjvUpdatedBy, value); }		}

		/// <summary>The PjvUpdatedOn property of the Entity PpmJobIntervalValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmJobIntervalValue"."PjvUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly<br/></remarks>
		public virtual Nullable<System.DateTime> PjvUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PpmJobIntervalValueFieldIndex.PjvUpdatedOn, false); }
			set	{ SetValue((int)PpmJobIntervalValueFieldIndex.PjvUpdatedOn, value); }		}

		/// <summary>The Rowguid property of the Entity PpmJobIntervalValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmJobIntervalValue"."Rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmJobIntervalValueFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmJobIntervalValueFieldIndex.Rowguid, value); }		}

		/// <summary>Gets/Sets the related entity of type 'PpmjobEntity' which is related to this entity via a relation of type 'm:1'.</summary>
		[Browsable(false)]
		public virtual PpmjobEntity Ppmjob
		{
			get	{ return _ppmjob; }
			set
			{
				// During deserialization the sync is set up directly. Going through the navigator
				// would signal the other side while the object graph is only partly rebuilt.
				if(IsDeserializing)
				{
					SetupSyncPpmjob(value);
				}
				else
				{
					// "PpmJobIntervalValues" is the name of the collection on the job side. That
					// side's collection is kept in step with this reference.
					SetSingleRelatedEntityNavigator(value, "PpmJobIntervalValues", "Ppmjob", _ppmjob, true); 
				}
			}
		}

		/// <summary>Gets/Sets the related entity of type 'PpmJobIntervalTypeEntity' which is related to this entity via a relation of type 'm:1'.</summary>
		[Browsable(false)]
		public virtual PpmJobIntervalTypeEntity PpmJobIntervalType
		{
			get	{ return _ppmJobIntervalType; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPpmJobIntervalType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmJobIntervalValues", "PpmJobIntervalType", _ppmJobIntervalType, true); 
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}  }

		/// <summary> Gets whether or not this entity is a subtype. </summary>
		protected override bool LLBLGenProIsSubType { get { return false;}  }

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobIntervalValueEntity; } }

		/// <summary>Called when this entity is initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

		#region Validation

		/// <summary>
		/// Event that occurs when the entity was changed to valid or invalid
		/// </summary>
		public event EventHandler ValidationChanged;


		/// <summary>
		/// Gets / sets if entity is (not) valid
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			
			set
			{
				// The event fires only on a real change. Setting the value it already has raises
				// nothing.
				if (_isValid == value)
				{
					return;
				}
				
				_isValid = value;

				if (ValidationChanged != null)
				{
					ValidationChanged.Invoke(this, EventArgs.Empty);
				}

			}
		}

		/// <summary>
		/// Validate the entity
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Every rule runs, even after one has failed, so each failing field gets its own error
			// and change notice in one pass. A rule that returns null or an empty string counts as
			// passing.
			foreach (var item in _validationRules)
			{
				var validationResult = item.Value.Invoke();
				if (!string.IsNullOrEmpty(validationResult))
				{
					this.SetEntityFieldError(item.Key, validationResult, false);
					// Raising the change notice for the failing field lets bound views pick up the
					// new error text for that field.
					this.OnPropertyChanged(item.Key);
				}
			}
			
			// Validity comes from the whole per-field error store, not just from the rules run
			// above. An error added through SetRelatedEntityFieldError also makes the entity
			// invalid. This method only adds errors and never removes them, so a field stays in
			// error until something else clears it.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
					
		}

		/// <summary>
		/// Set audit fields - created by and on 
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save. The locator
			// must be configured before any save, or this call throws.
			var _userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// Fields ending in CreatedBy or CreatedOn are set only on the first save. Fields
				// ending in UpdatedBy or UpdatedOn are set on every save. Matching is by name
				// suffix. For this entity, "PjvUpdatedBy" and "PjvUpdatedOn" match, and no Created
				// field exists.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the CreatedBy value is left unchanged
						// rather than being set to null.
						if (_userService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = _userService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now records local server time, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// When the user id is null, PjvUpdatedBy keeps its previous value. On a new
					// entity that value is whatever was assigned before the save.
					if (_userService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = _userService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}


		/// <summary>
		/// Gets / sets if the entity should bypass auto auditing
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// calidating data before entity save
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Steps run in a fixed order. Audit fields are stamped first, so validation sees the
			// final values. Validation runs next and throws before any key is generated. A new
			// string key is filled in last, and only when the entity has passed validation.
			base.OnBeforeEntitySave();
			
			// Auditing is on by default because the auto-property starts as false. Setting it to
			// true skips the stamping, but validation and key generation still run.
			if (ByPassAutoAuditing == false)
			{
				SetAuditFields();
			}

			if (ValidateThis() == false)
			{
				var errors = new StringBuilder();
				// The error store may be null. Null is treated the same as having no errors, both
				// here and in ValidateThis.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(item.Value);
					}
				}

				// The field error texts are joined with no separator. Two failures therefore show
				// up as one run-on string inside the message.
				throw new ORMEntityValidationException("A entity validation error has occured for the entity '" + this.LLBLGenProEntityName + "' on field '" + errors + "'. Please review the error for more details. ", this);
			}


			// A primary key is generated only for a new entity with exactly one primary key field
			// of type string whose value is still null. Composite, non-string or already set keys
			// are left alone.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(String))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var _pkService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. When it does not, the key stays null and the save
							// goes ahead with it.
							if (_pkService.IsEvraToStandardIdentifier(this))
							{
								var result = _pkService.GeneratePrimaryKey(this); ;
								this.PrimaryKeyFields[0].CurrentValue = result;
							}
						}
					}
				}
			}

		}



		/// <summary>
		/// Set field validation errors for related entities
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Errors set here go into the same store that ValidateThis checks. They make the
			// entity invalid at the next validation or save.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion

		/// <summary>Models the structure of the related entities of this entities including a modelled representation of the relationships</summary>
		public static class MemberNames
		{
			/// <summary>
			/// These strings must match the names used in the switch statements above and in the
			/// navigator calls.
			/// </summary>
			public static readonly string Ppmjob="Ppmjob";
			public static readonly string PpmJobIntervalType="PpmJobIntervalType";
		}

	}
}
