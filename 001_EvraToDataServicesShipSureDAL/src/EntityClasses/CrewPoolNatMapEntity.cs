using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.Serialization;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses 
{
	/// <summary>
	/// Entity class which represents the entity 'CrewPoolNatMap'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class CrewPoolNatMapEntity : CommonEntityBase
		
	{
		private CrewPoolEntity _crewPool;
		private NationalityEntity _nationality;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private readonly Dictionary<string, System.Func<string>> _validationRules = new Dictionary<string, System.Func<string>>();
		private bool _isValid;

		#region Class Member Declarations
		#endregion
		
		#region Statics

		/// <summary>
		/// Runs once per type, before any instance exists, so CustomProperties and
		/// FieldsCustomProperties are never null when read through an instance.
		/// </summary>
		static CrewPoolNatMapEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion
		
		#region Constructors/Destructors

		/// <summary> 
		/// Constructor
		/// </summary>
		public CrewPoolNatMapEntity():base("CrewPoolNatMapEntity")
		{
			// All constructors go through InitClassEmpty, so every instance starts with fields, a
			// validator slot and dependency injection done, and is treated as new.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to use for this entity. Fields will be owned by this entity.</param>
		public CrewPoolNatMapEntity(IEntityFields2 fields):base("CrewPoolNatMapEntity")
		{
			// Passing null here falls back to CreateFields inside InitClassEmpty, so it behaves
			// like the parameterless constructor.
			InitClassEmpty(null, fields);
		}

		/// <summary> 
		/// Constructor
		/// </summary>
		/// <param name="validator">The custom validator object for this CrewPoolNatMapEntity</param>
		public CrewPoolNatMapEntity(IValidator validator):base("CrewPoolNatMapEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> 
		/// Constructor
		/// </summary>
		/// <param name="cpnId">PK value for CrewPoolNatMap which data should be fetched into this CrewPoolNatMap object</param>
		public CrewPoolNatMapEntity(System.String cpnId):base("CrewPoolNatMapEntity")
		{
			// Fields must exist before the key is assigned; setting CpnId first would have no
			// field to write to.
			InitClassEmpty(null, null);
			// This only sets the key value on a new entity; nothing is loaded until an adapter
			// fetches it.
			CpnId = cpnId;
		}

		/// <summary> 
		/// Constructor
		/// </summary>
		/// <param name="cpnId">PK value for CrewPoolNatMap which data should be fetched into this CrewPoolNatMap object</param>
		/// <param name="validator">The custom validator object for this CrewPoolNatMapEntity</param>
		public CrewPoolNatMapEntity(System.String cpnId, IValidator validator):base("CrewPoolNatMapEntity")
		{
			InitClassEmpty(validator, null);
			CpnId = cpnId;
		}

		/// <summary> Protected constructor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewPoolNatMapEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Validation rules are not serialized, so a deserialized entity starts with an empty
			// rule set.
			_validationRules = new Dictionary<string, System.Func<string>>();
			// With Fast optimization the related entities were never written by GetObjectData, so
			// reading them here would find no entries.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each restored related entity gets its AfterSave handler attached again, because
				// event subscriptions do not survive serialization.
				_crewPool = (CrewPoolEntity)info.GetValue("_crewPool", typeof(CrewPoolEntity));
				if(_crewPool!=null)
				{
					_crewPool.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				_nationality = (NationalityEntity)info.GetValue("_nationality", typeof(NationalityEntity));
				if(_nationality!=null)
				{
					_nationality.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Must run after both related entities are restored, so the fix-up sees the full
				// object graph.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion
		
		/// <summary>Performs the desync setup when a FK field update. This method desets the related entity based on the related entity type and the passed FK field index.</summary>
		/// <param name="fieldIndex">Index of the field which is an FK field and which has its value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A changed FK value no longer matches the attached related object, so that object is
			// detached. FK fields are not reset (second argument false) because they already hold
			// the new value.
			switch((CrewPoolNatMapFieldIndex)fieldIndex)
			{
				case CrewPoolNatMapFieldIndex.CplId:
					DesetupSyncCrewPool(true, false);
					break;
				case CrewPoolNatMapFieldIndex.NatId:
					DesetupSyncNationality(true, false);
					break;
				default:
					// Fields other than CplId and NatId are not FK fields here, so the base class
					// handles them.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>New values can be assigned by passing them to the specified property.</remarks>
		/// <param name="propertyName">Name of the property to set the related entity to.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPool":
					// The cast throws InvalidCastException if the entity is not of the expected
					// type.
					CrewPool = (CrewPoolEntity)entity;
					break;
				case "Nationality":
					Nationality = (NationalityEntity)entity;
					break;
				default:
					// Unknown property names go to the partial hook and are not an error here.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets a collection of IEntityRelation objects which specify the relations the field with the name specified has with other entities.</summary>
		/// <remarks>Depending on the type of the field (PK/FK/regular) one or more relations are returned.</remarks>
		/// <param name="fieldName">Name of the field of which the relations have to be returned.</param>
		/// <returns>Collection with 0 or more IEntityRelation objects, which represent the relations this field has with other entities.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets a collection of IEntityRelation objects which specify the relations the field with the name specified has with other entities.</summary>
		/// <remarks>Depending on the type of the field (PK/FK/regular) one or more relations are returned.</remarks>
		/// <param name="fieldName">Name of the field of which the relations have to be returned.</param>
		/// <returns>Collection with 0 or more IEntityRelation objects, which represent the relations this field has with other entities.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPool":
					// Each known name yields exactly one relation; the prefetch path properties
					// depend on index 0 being present.
					toReturn.Add(Relations.CrewPoolEntityUsingCplId);
					break;
				case "Nationality":
					toReturn.Add(Relations.NationalityEntityUsingNatId);
					break;
				// Any other name returns an empty collection, not null.
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Verifies if the field with the specified name uses in this entity type a one-way relation to determine the actual type of the entity(subtype) of the row representing the entity in the DB.</summary>
		/// <remarks>Typically used by routines which have to determine which zero or one related entity of a certain subtype has to be retrieved.</remarks>
		/// <returns>true if the field with the specified name uses a one-way relation to determine the actual type, false otherwise</returns>
		/// <param name="propertyName">Name of the property.</param>
        protected override bool CheckOneWayRelations(string propertyName) 
        {
			// No case sets a type value, so the value stays -1 and the base implementation always
			// decides.
			int typeValueToMatch = -1;
			switch(propertyName)
			{
				default:
					break;
			}
			if(typeValueToMatch>0)
			{
				return typeValueToMatch==base.LLBLGenProEntityTypeValue;
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
        }

		/// <summary>Sets the related entity parameter to the IEntity specified. </summary>
		/// <remarks>Determines the fieldname for the relatedEntity role and calls SetRelatedEntity with that fieldname</remarks>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field which points to the entity specified by relatedEntity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPool":
					SetupSyncCrewPool(relatedEntity);
					break;
				case "Nationality":
					SetupSyncNationality(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity parameter which matches the passed parameters. Unsets only one entity, or all entities which are related using the passed filter criteria.</summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Name of field which points to the entity to unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPool":
					DesetupSyncCrewPool(false, true);
					break;
				case "Nationality":
					DesetupSyncNationality(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity references pointing to other (subtype) entities from this entity.</summary>
		/// <returns>List with entity references, for all fields in this entity which are of type entity (and not of type collection)</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity holds no references to entities that depend on it, so the list is always
			// empty.
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity objects pointing to the current entity from other (subtype) entities.</summary>
		/// <returns>List with the related entities this entity depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Related entities this row depends on; they must be saved first so CplId and NatId
			// can take their key values.
			var toReturn = new List<IEntity2>();
			if(_crewPool != null)
			{
				toReturn.Add(_crewPool);
			}
			if(_nationality != null)
			{
				toReturn.Add(_nationality);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with entity collections, for all fields in this entity which are of type collection</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary> Gets the info object required for serialization</summary>
		/// <param name="info">The SerializationInfo to write the data to.</param>
		/// <param name="context">Context for serialization.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related entities are left out when this entity is marked for deletion, so a
				// deleted row does not carry its graph across serialization.
				info.AddValue("_crewPool", (!base.MarkedForDeletion?_crewPool:null));
				info.AddValue("_nationality", (!base.MarkedForDeletion?_nationality:null));
			}
			// Base data is written last; the deserialization constructor reads the related
			// entities after base has run, so the order of names matters, not position.
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all IEntityRelation objects, which specify the relations this entity has with other entities.</summary>
		/// <returns>Collection with 0 or more IEntityRelation objects, which represent the relations this entity has with other entities.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewPoolNatMapRelations().GetAllRelations();
		}

		/// <summary>Gets the relation info for the related CrewPool entity. Used by prefetch path logic.</summary>
		/// <returns>
		/// The inverse related entity info as a IRelationPredicateBucket instance.
		/// </returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPool()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters CrewPool rows by this entity's current CplId; a null CplId gives a predicate
			// that compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPoolFields.CplId, null, ComparisonOperator.Equal, this.CplId));
			return bucket;
		}


		/// <summary>Gets the relation info for the related Nationality entity. Used by prefetch path logic.</summary>
		/// <returns>
		/// The inverse related entity info as a IRelationPredicateBucket instance.
		/// </returns>
		public virtual IRelationPredicateBucket GetRelationInfoNationality()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters Nationality rows by this entity's current NatId, the same way as for
			// CrewPool.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(NationalityFields.NatId, null, ComparisonOperator.Equal, this.NatId));
			return bucket;
		}




		/// <summary>Creates a new IEntityFactory2 instance which is used to create instances of the used Entity class when a new instance is needed. </summary>
		/// <returns>A new EntityFactory instance which is specific for the entity of this type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewPoolNatMapEntityFactory));
		}
		/// <summary>Adds the member collections to the collections queue. Used by DAO classes for recursive saving</summary>
		/// <param name="collectionsQueue">Collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from the collections queue. Used by DAO classes for recursive saving</summary>
		/// <param name="collectionsQueue">Collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member collections</summary>
		/// <returns>true if there are any populated member collections for this entity.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// No member collections exist, so only the base result counts.
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue for memberCollectionToFetch, the queue of member collections that have to be fetched.</summary>
		/// <param name="collectionsQueue">The collections queue to add the collections to.</param>
		/// <param name="requiredQueue">The required queue. Contains true for every collection in collectionsqueue which has to be fetched, false for every collection in collectionsQueue which has already been populated.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary>Creates a collection with related entities together with the name of the role the related entity has with this entity.</summary>
		/// <returns>Collection with 0 or more entity objects with their role names, for the current entity</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// Null related entities are still added under their role names, so callers always get
			// both keys.
			toReturn.Add("CrewPool", _crewPool);
			toReturn.Add("Nationality", _nationality);
			return toReturn;
		}

		#region Custom Property Hashtable Setup

		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary; adding the same field name twice would
			// throw ArgumentException during type initialization.
			_customProperties = new Dictionary<string,string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CplId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpnCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpnCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpnCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpnDefault", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpnUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpnUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		#endregion
		

		/// <summary>Removes the sync logic for member _crewPool</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPool(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unhooks the property-changed handler and the inverse "CrewPoolNatMaps" side;
			// resetFKFields decides whether CplId is cleared as well.
			base.PerformDesetupSyncRelatedEntity(_crewPool, new PropertyChangedEventHandler( OnCrewPoolPropertyChanged ), "CrewPool", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPoolNatMapRelations.CrewPoolEntityUsingCplIdStatic, true, signalRelatedEntity, "CrewPoolNatMaps", resetFKFields, new int[] { (int)CrewPoolNatMapFieldIndex.CplId } );
			// Cleared after the base call, which still needs the old instance to unhook it.
			_crewPool = null;
		}
		
		/// <summary>setups the sync logic for member _crewPool</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPool(IEntityCore relatedEntity)
		{
			// Reference comparison; assigning the same instance again does nothing, which avoids
			// registering the handler twice.
			if(_crewPool!=relatedEntity)
			{
				// The previous entity is detached first, with signalling and FK reset, so it no
				// longer lists this row.
				DesetupSyncCrewPool(true, true);
				_crewPool = (CrewPoolEntity)relatedEntity;
				// The base call syncs the FK field from the new entity's key; passing null
				// detaches only.
				base.PerformSetupSyncRelatedEntity( _crewPool, new PropertyChangedEventHandler( OnCrewPoolPropertyChanged ), "CrewPool", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPoolNatMapRelations.CrewPoolEntityUsingCplIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by the Related entity: CrewPool</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewPoolPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No CrewPool property is watched, so every notification is ignored.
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
			// Same as for CrewPool, but clears NatId when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity(_nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPoolNatMapRelations.NationalityEntityUsingNatIdStatic, true, signalRelatedEntity, "CrewPoolNatMaps", resetFKFields, new int[] { (int)CrewPoolNatMapFieldIndex.NatId } );
			_nationality = null;
		}
		
		/// <summary>setups the sync logic for member _nationality</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncNationality(IEntityCore relatedEntity)
		{
			// Reference comparison, as for CrewPool: the same instance again is a no-op.
			if(_nationality!=relatedEntity)
			{
				// Detach the old nationality before attaching the new one so both sides of the
				// relation stay consistent.
				DesetupSyncNationality(true, true);
				_nationality = (NationalityEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPoolNatMapRelations.NationalityEntityUsingNatIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by the Related entity: Nationality</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnNationalityPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes all class member variables.</summary>
		private void InitClassMembers()
		{
		    // Dependency injection runs before the partial hook so the hook can use injected
		    // members.
		    this.PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
				
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewPoolNatMapEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are owned by this entity as they are; no copy is made here.
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
		
			OnInitialized();
		}
		

		/// <summary>Returns an instance of the relations class which has all references to all relations this entity has.</summary>
		[Browsable(false)]
		public static CrewPoolNatMapRelations Relations
		{
			// A new instance on every access; keep it out of tight loops.
			get	{ return new CrewPoolNatMapRelations(); }
		}
		

		/// <summary>Custom properties which are added to a LLBLGen Pro Entity are stored in this dictionary, along with their value.</summary>
	public static Dictionary<string, string> CustomProperties
	{
		get	{ return _customProperties;}
	}
		
		/// <summary>Gets the prefetch path element CrewPool, which represents all relations from this entity to a target entity or targets. The name for the relation in the path is 'CrewPool'.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPool
		{
			get
			{
				// Index 0 is taken without a check; GetRelationsForField("CrewPool") always
				// returns one relation.
				return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPoolEntityFactory)))),
					(IEntityRelation)GetRelationsForField("CrewPool")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolNatMapEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, 0, null, null, null, null, "CrewPool", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Gets the prefetch path element Nationality, which represents all relations from this entity to a target entity or targets. The name for the relation in the path is 'Nationality'.</summary>
		public static IPrefetchPathElement2 PrefetchPathNationality
		{
			get
			{
				// Same as for CrewPool: "Nationality" always maps to one relation.
				return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(NationalityEntityFactory)))),
					(IEntityRelation)GetRelationsForField("Nationality")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolNatMapEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, 0, null, null, null, null, "Nationality", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		

		/// <summary>Dictionary with the custom properties of this type. Is a shortcut to the static member so the UI Model can access it for handling CustomProperties</summary>
		[Browsable(false), XmlIgnore()]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary>Gets the Fields Custom Properties, which is a dictionary per field of dictionaries: field->custom properties (key->value, e.g. 'IsDecimal'-> 'true')</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Dictionary with the per-field custom properties of this type. Is a shortcut to the static memberso the UI model can access it for handling CustomProperties</summary>
		[Browsable(false), XmlIgnore()]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The CplId property of the Entity CrewPoolNatMap<br/><br/></summary>
		/// <remarks>Mapped on view field: "CrewPoolNatMap.CplId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String CplId
		{
			// Max length 20 and not nullable, so the value has to match a CrewPool key.
			get { return (System.String)GetValue((int)CrewPoolNatMapFieldIndex.CplId, true); }
			set	{ SetValue((int)CrewPoolNatMapFieldIndex.CplId, value); }
		}

		/// <summary>The CpnCancelled property of the Entity CrewPoolNatMap<br/><br/></summary>
		/// <remarks>Mapped on view field: "CrewPoolNatMap.CpnCancelled"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean CpnCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewPoolNatMapFieldIndex.CpnCancelled, true); }
			set	{ SetValue((int)CrewPoolNatMapFieldIndex.CpnCancelled, value); }
		}

		/// <summary>The CpnCreatedBy property of the Entity CrewPoolNatMap<br/><br/></summary>
		/// <remarks>Mapped on view field: "CrewPoolNatMap.CpnCreatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 150<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String CpnCreatedBy
		{
			get { return (System.String)GetValue((int)CrewPoolNatMapFieldIndex.CpnCreatedBy, true); }
			set	{ SetValue((int)CrewPoolNatMapFieldIndex.CpnCreatedBy, value); }
		}

		/// <summary>The CpnCreatedOn property of the Entity CrewPoolNatMap<br/><br/></summary>
		/// <remarks>Mapped on view field: "CrewPoolNatMap.CpnCreatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime CpnCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewPoolNatMapFieldIndex.CpnCreatedOn, true); }
			set	{ SetValue((int)CrewPoolNatMapFieldIndex.CpnCreatedOn, value); }
		}

		/// <summary>The CpnDefault property of the Entity CrewPoolNatMap<br/><br/></summary>
		/// <remarks>Mapped on view field: "CrewPoolNatMap.CpnDefault"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean CpnDefault
		{
			get { return (System.Boolean)GetValue((int)CrewPoolNatMapFieldIndex.CpnDefault, true); }
			set	{ SetValue((int)CrewPoolNatMapFieldIndex.CpnDefault, value); }
		}

		/// <summary>The CpnId property of the Entity CrewPoolNatMap<br/><br/></summary>
		/// <remarks>Mapped on view field: "CrewPoolNatMap.CpnId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.String CpnId
		{
			// Primary key, max length 30. When left null on a new entity, OnBeforeEntitySave may
			// fill it from the key generator.
			get { return (System.String)GetValue((int)CrewPoolNatMapFieldIndex.CpnId, true); }
			set	{ SetValue((int)CrewPoolNatMapFieldIndex.CpnId, value); }
		}

		/// <summary>The CpnUpdatedBy property of the Entity CrewPoolNatMap<br/><br/></summary>
		/// <remarks>Mapped on view field: "CrewPoolNatMap.CpnUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 150<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String CpnUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewPoolNatMapFieldIndex.CpnUpdatedBy, true); }
			set	{ SetValue((int)CrewPoolNatMapFieldIndex.CpnUpdatedBy, value); }
		}

		/// <summary>The CpnUpdatedOn property of the Entity CrewPoolNatMap<br/><br/></summary>
		/// <remarks>Mapped on view field: "CrewPoolNatMap.CpnUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime CpnUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewPoolNatMapFieldIndex.CpnUpdatedOn, true); }
			set	{ SetValue((int)CrewPoolNatMapFieldIndex.CpnUpdatedOn, value); }
		}

		/// <summary>The NatId property of the Entity CrewPoolNatMap<br/><br/></summary>
		/// <remarks>Mapped on view field: "CrewPoolNatMap.NatId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String NatId
		{
			// Max length 20 and not nullable; keeps pace with the Nationality navigator through
			// the sync logic.
			get { return (System.String)GetValue((int)CrewPoolNatMapFieldIndex.NatId, true); }
			set	{ SetValue((int)CrewPoolNatMapFieldIndex.NatId, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewPoolNatMap<br/><br/></summary>
		/// <remarks>Mapped on view field: "CrewPoolNatMap.Rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewPoolNatMapFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewPoolNatMapFieldIndex.Rowguid, value); }
		}


		/// <summary>Gets / sets related entity of type 'CrewPoolEntity'.</summary>
		[Browsable(false)]
		public virtual CrewPoolEntity CrewPool
		{
			get	{ return _crewPool; }
			set
			{
				// During deserialization the navigator logic is bypassed, because the other side
				// of the relation may not be fully built yet.
				if(base.IsDeserializing)
				{
					SetupSyncCrewPool(value);
				}
				else
				{
					// Outside deserialization the navigator updates both this reference and the
					// inverse "CrewPoolNatMaps" collection.
					SetSingleRelatedEntityNavigator(value, "CrewPoolNatMaps", "CrewPool", _crewPool, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'NationalityEntity'.</summary>
		[Browsable(false)]
		public virtual NationalityEntity Nationality
		{
			get	{ return _nationality; }
			set
			{
				// Same split as CrewPool: direct sync while deserializing, full navigator logic
				// otherwise.
				if(base.IsDeserializing)
				{
					SetupSyncNationality(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewPoolNatMaps", "Nationality", _nationality, true);
				}
			}
		}
	
		/// <summary>Gets the type of the inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}
	
		/// <summary>Returns true if this entity is a subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
	
		/// <summary>LLBLGenProEntityTypeValue property which is used by the deserializer to deserialize to the right entity subtype.</summary>
		[Browsable(false), XmlIgnore()]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolNatMapEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Occurs when validation rules are processed.</summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>
		/// Indicates that the entity's validation state.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only when the value actually changes, so repeated validation
				// with the same outcome raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null) ValidationChanged(this, System.EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Validates the current state of the entity.
		/// </summary>
		/// <returns>True if there were no validation errors, else False.</returns>
		public bool ValidateThis()
		{
			// No rules are added in this class, so with an empty dictionary the result depends
			// only on errors already recorded.
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();

				// Rules return null or empty when they pass; any other text is stored as the error
				// for the field named by the key.
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(validationRule.Key, result, false);
					// Raising PropertyChanged lets bound UI pick up the new error for that field.
					OnPropertyChanged(validationRule.Key);
				}
			}

			// Errors are only added here, never cleared, so a field error stays until something
			// else removes it.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Sets audit fields for tables that use them. If the user is not logged in, nothing occurs.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved from the global service locator on every save; an IContextUserService must
			// be registered or GetInstance throws.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit fields are matched by name suffix, so any field ending in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped, here the Cpn-prefixed ones.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created stamps are written only on insert, so later saves keep the original
				// creator and time.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// With no current user id, the By fields keep whatever value they already
						// had.
						if (userService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local server time from DateTime.Now, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				// Updated stamps are written on every save, inserts included, so a new row gets
				// equal created and updated values.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

        /// <summary>
        /// Gets whether to skip automatic audit field values persistence. An example of where to use this is in the case of Data Imports
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called before the entity is saved.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
            // Data imports can set ByPassAutoAuditing to keep the audit values they supply.
            if (!ByPassAutoAuditing)
            {
                // Auditing runs before validation so rules see the stamped values for the
                // non-nullable audit columns.
                SetAuditFields();
            }

			// An invalid entity aborts the save by throwing; key generation below is never reached
			// for it.
			if(!ValidateThis())
			{
                StringBuilder errorMessage = new StringBuilder();
                // Each field error goes on its own line; when there are none the message ends
                // after the heading.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> entryError in DataErrorInfoErrorsPerField)
                    {
                        errorMessage.Append(Environment.NewLine);
                        errorMessage.Append(entryError.Value);
                    }
                }

                // ORMEntityValidationException carries this entity so callers can read its field
                // errors.
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
                    errorMessage.ToString(), this);
			}

			//Add on the dynamic primary key
			//assumptiom is that primary key is unique
			if (this.IsNew)
			{
				// Key generation only applies to a single-column key; composite keys must be set
				// by the caller.
				if (this.PrimaryKeyFields.Count == 1)
				{ 
					//check if the field is a string type 
					if (this.PrimaryKeyFields[0].DataType == typeof(System.String))
					{  
						//then check if current value is null
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							//yes then generate using EvraTo standard
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							//check if the column/pkfield is conform to the vssize
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								// Runs only after validation has passed, so no identifier is taken
								// for a row that would be rejected.
								string nextIdentifier = pkGenerator.GeneratePrimaryKey(this);
								// A key set by the caller, even an empty string, is kept because
								// only null triggers generation.
								this.PrimaryKeyFields[0].CurrentValue = nextIdentifier;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets other code record an error on a field of this entity and notify bindings, as a rule
		/// result would.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Member names</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewPool</summary>
			public static readonly string CrewPool = "CrewPool";
			/// <summary>Member name Nationality</summary>
			public static readonly string Nationality = "Nationality";
		}
	}
}
