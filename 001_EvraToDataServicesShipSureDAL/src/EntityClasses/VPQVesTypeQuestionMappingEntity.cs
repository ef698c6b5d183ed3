///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.11
// Generated using templates: Adapter (SD.TemplateBindings)
//////////////////////////////////////////////////////////////

using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VPQVesTypeQuestionMapping'.<br/><br/></summary>
	[Serializable]
	public class VPQVesTypeQuestionMappingEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private VpqQuestionEntity _vpqQuestion;
		private VesselGeneralTypeEntity _vesselGeneralType;
		private VestypeEntity _vestype;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		
		/// <summary>
		/// Maps a field name to a check that returns an error message, or null or empty when the
		/// field passes. The dictionary is empty here, so ValidateThis adds no errors of its own.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>()
					{ 


			}; 

		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static VPQVesTypeQuestionMappingEntity()
		{
			// The static dictionaries are filled once, before first use. Every field gets an empty
			// property map, so a lookup by field name finds an entry rather than failing.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public VPQVesTypeQuestionMappingEntity():base("VPQVesTypeQuestionMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VPQVesTypeQuestionMappingEntity(IEntityFields2 fields):base("VPQVesTypeQuestionMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VPQVesTypeQuestionMappingEntity</param>
		public VPQVesTypeQuestionMappingEntity(IValidator validator):base("VPQVesTypeQuestionMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
				
				/// <summary> CTor</summary>
		/// <param name="vqmId">PK value for VPQVesTypeQuestionMapping which data should be fetched into this VPQVesTypeQuestionMapping object</param>
		public VPQVesTypeQuestionMappingEntity(System.String vqmId):base("VPQVesTypeQuestionMappingEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key here only assigns the value; data is loaded only by a later fetch.
			VqmId = vqmId;
		}

		/// <summary> CTor</summary>
		/// <param name="vqmId">PK value for VPQVesTypeQuestionMapping which data should be fetched into this VPQVesTypeQuestionMapping object</param>
		/// <param name="validator">The custom validator object for this VPQVesTypeQuestionMappingEntity</param>
		public VPQVesTypeQuestionMappingEntity(System.String vqmId, IValidator validator):base("VPQVesTypeQuestionMappingEntity")
		{
			InitClassEmpty(validator, null);
			VqmId = vqmId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info">The holder of the serialized data.</param>
		/// <param name="context">The streaming context for the serialized data.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VPQVesTypeQuestionMappingEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// The readonly initializer does not run on this constructor path, so the rules
			// dictionary is created here. Without it, ValidateThis would throw
			// NullReferenceException on a deserialized entity.
			_validationRules = new Dictionary<string, Func<string>>();

			// With Fast optimization, related entities are not written by GetObjectData, so they
			// must not be read here either. Reader and writer have to stay symmetric in both names
			// and condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vpqQuestion = (VpqQuestionEntity)info.GetValue("_vpqQuestion", typeof(VpqQuestionEntity));
				if(_vpqQuestion!=null)
				{
					// AfterSave handlers are hooked up again because event subscriptions do not
					// survive serialization.
					_vpqQuestion.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselGeneralType = (VesselGeneralTypeEntity)info.GetValue("_vesselGeneralType", typeof(VesselGeneralTypeEntity));
				if(_vesselGeneralType!=null)
				{
					_vesselGeneralType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vestype = (VestypeEntity)info.GetValue("_vestype", typeof(VestypeEntity));
				if(_vestype!=null)
				{
					_vestype.AfterSave+=new EventHandler(OnEntityAfterSave);
				}


				// Must run after the related entities are restored, so the base class can rebuild
				// its field state with them in place.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the entity it used to point to, so the
			// navigator cannot disagree with the new id. The foreign key fields themselves are not
			// reset here; only the related side is signalled.
			switch((VPQVesTypeQuestionMappingFieldIndex)fieldIndex)
			{
				case VPQVesTypeQuestionMappingFieldIndex.VgtId:
					DesetupSyncVesselGeneralType(true, false);
					break;
				case VPQVesTypeQuestionMappingFieldIndex.ViqId:
					DesetupSyncVpqQuestion(true, false);
					break;
				case VPQVesTypeQuestionMappingFieldIndex.VtyId:
					DesetupSyncVestype(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary> 
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "VpqQuestion":
					VpqQuestion = (VpqQuestionEntity)entity;
					break;
				case "VesselGeneralType":
					VesselGeneralType = (VesselGeneralTypeEntity)entity;
					break;
				case "Vestype":
					Vestype = (VestypeEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the passed in fied.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The relations collection.</returns>
		/// <remarks>Used for nested prefetch paths </remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the passed in fied.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The relations collection.</returns>
		/// <remarks>Used for nested prefetch paths</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
					// Unknown field names return an empty collection rather than throwing.
					var relations = new RelationCollection();
					switch(fieldName)
					{
						case "VpqQuestion":
							relations.Add(VPQVesTypeQuestionMappingEntity.Relations.VpqQuestionEntityUsingViqId);
							break;
						case "VesselGeneralType":
							relations.Add(VPQVesTypeQuestionMappingEntity.Relations.VesselGeneralTypeEntityUsingVgtId);
							break;
						case "Vestype":
							relations.Add(VPQVesTypeQuestionMappingEntity.Relations.VestypeEntityUsingVtyId);
							break;
						default:
							break;
					}
					return relations;
		}

		/// <summary>Returns true if the passed in propertyname is of a one-on-one relation. This methods doesn't go up in the hierarchy to check this.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the passed in propertyname is a one-on-one relation property</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No property of this entity is a one-way relation, so the answer always comes from
			// the base class.
			return (numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field for which to set the related entity</param>
		/// <remarks>Used by prefetch path logic</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VpqQuestion":
					SetupSyncVpqQuestion(relatedEntity);
					break;
				case "VesselGeneralType":
					SetupSyncVesselGeneralType(relatedEntity);
					break;
				case "Vestype":
					SetupSyncVestype(relatedEntity);
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field for which the property to unset exists.</param>
		/// <remarks>Used by Unset related entity methods </remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VpqQuestion":
					// When unset from the related side, the related entity is not signalled back,
					// which avoids a loop, but the foreign key field is reset.
					DesetupSyncVpqQuestion(false, true);
					break;
				case "VesselGeneralType":
					DesetupSyncVesselGeneralType(false, true);
					break;
				case "Vestype":
					DesetupSyncVestype(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets the dependent related entities, which depend on this entity, which is the source of those relations. When this entity is removed, the entities returned by this method should also be removed.</summary>
		/// <returns>Dependent related entities cannot remain without the reference to this entity. The returned List is not typed, the elements are all typesafe for IEntity2.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets the dependent related entities, which are related to this entity through FK fields mapped on PK fields or unique fields in those dependent related entities. It deals with one-on-one relations or many-on-one relations where this entity contains the FK field(s)</summary>
		/// <returns>Dependent related entities which depend on PK or unique fields of this entity, usually that's the definition of a one-on-one relation.</returns>
		/// <remarks>A one-on-one relation is a normal relation which also will be stored by this entity of this class, not using the relatedentity directly, but using a specalized member.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// All three many-to-one targets are returned when set, so a deep save writes them
			// before this entity, whose foreign keys depend on their keys.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_vpqQuestion!=null)
			{
				toReturn.Add(_vpqQuestion);
			}
			if(_vesselGeneralType!=null)
			{
				toReturn.Add(_vesselGeneralType);
			}
			if(_vestype!=null)
			{
				toReturn.Add(_vestype);
			}
			return toReturn;
		}
		
		/// <summary>This method will return all member entity collections for deep save purposes. Only return member collection where the entity type isn't a referential type (self-referencing).</summary>
		/// <returns>All member entity collections for deep save purposes and in the right order.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Serializes the related entities of this entity, unless this entity is marked for deletion.</summary>
		/// <param name="info">The holder of the serialized data.</param>
		/// <param name="context">The streaming context for the serialized data.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes null references, so the related graph
				// is not carried along with it.
				info.AddValue("_vpqQuestion", (!this.MarkedForDeletion?_vpqQuestion:null));
				info.AddValue("_vesselGeneralType", (!this.MarkedForDeletion?_vesselGeneralType:null));
				info.AddValue("_vestype", (!this.MarkedForDeletion?_vestype:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VPQVesTypeQuestionMappingRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VpqQuestion' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVpqQuestion()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on this entity's current ViqId. If ViqId is null, the predicate compares
			// against null and the fetch will not find a related row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VpqQuestionFields.ViqId, null, ComparisonOperator.Equal, this.ViqId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesselGeneralType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselGeneralType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselGeneralTypeFields.VgtId, null, ComparisonOperator.Equal, this.VgtId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vestype' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVestype()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VestypeFields.VtyId, null, ComparisonOperator.Equal, this.VtyId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VPQVesTypeQuestionMappingEntityFactory));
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
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("VpqQuestion", _vpqQuestion);
			toReturn.Add("VesselGeneralType", _vesselGeneralType);
			toReturn.Add("Vestype", _vestype);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Fills the custom properties hashtables for quick access based on field index and vice versa. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VgtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ViqId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VqmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VqmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VqmDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VqmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VqmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VqmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtyId", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _vpqQuestion</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVpqQuestion(bool signalRelatedEntity, bool resetFKFields)
		{
			// The related entity is dereferenced only after the base class has unhooked its
			// handler and back-reference from the "VPQVesTypeQuestionMappings" side. Clearing the
			// field first would leave the handler subscribed.
			this.PerformDesetupSyncRelatedEntity( _vpqQuestion, new PropertyChangedEventHandler( OnVpqQuestionPropertyChanged ), "VpqQuestion", StaticVPQVesTypeQuestionMappingRelations.VpqQuestionEntityUsingViqIdStatic, true, signalRelatedEntity, "VPQVesTypeQuestionMappings", resetFKFields, new int[] { (int)VPQVesTypeQuestionMappingFieldIndex.ViqId } );
			_vpqQuestion = null;
		}

		/// <summary> setups the sync logic for member _vpqQuestion</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVpqQuestion(IEntityCore relatedEntity)
		{
			// The reference check makes assigning the same instance again a no-op. Otherwise the
			// old entity is detached and its foreign key is reset before the new one is attached.
			if(_vpqQuestion!=relatedEntity)
			{
				DesetupSyncVpqQuestion(true, true);
				_vpqQuestion = (VpqQuestionEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vpqQuestion, new PropertyChangedEventHandler( OnVpqQuestionPropertyChanged ), "VpqQuestion", StaticVPQVesTypeQuestionMappingRelations.VpqQuestionEntityUsingViqIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVpqQuestionPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
		}

		/// <summary> Removes the sync logic for member _vesselGeneralType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselGeneralType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselGeneralType, new PropertyChangedEventHandler( OnVesselGeneralTypePropertyChanged ), "VesselGeneralType", StaticVPQVesTypeQuestionMappingRelations.VesselGeneralTypeEntityUsingVgtIdStatic, true, signalRelatedEntity, "VPQVesTypeQuestionMappings", resetFKFields, new int[] { (int)VPQVesTypeQuestionMappingFieldIndex.VgtId } );
			_vesselGeneralType = null;
		}

		/// <summary> setups the sync logic for member _vesselGeneralType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselGeneralType(IEntityCore relatedEntity)
		{
			if(_vesselGeneralType!=relatedEntity)
			{
				DesetupSyncVesselGeneralType(true, true);
				_vesselGeneralType = (VesselGeneralTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselGeneralType, new PropertyChangedEventHandler( OnVesselGeneralTypePropertyChanged ), "VesselGeneralType", StaticVPQVesTypeQuestionMappingRelations.VesselGeneralTypeEntityUsingVgtIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselGeneralTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
		}

		/// <summary> Removes the sync logic for member _vestype</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVestype(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vestype, new PropertyChangedEventHandler( OnVestypePropertyChanged ), "Vestype", StaticVPQVesTypeQuestionMappingRelations.VestypeEntityUsingVtyIdStatic, true, signalRelatedEntity, "VPQVesTypeQuestionMappings", resetFKFields, new int[] { (int)VPQVesTypeQuestionMappingFieldIndex.VtyId } );
			_vestype = null;
		}

		/// <summary> setups the sync logic for member _vestype</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVestype(IEntityCore relatedEntity)
		{
			if(_vestype!=relatedEntity)
			{
				DesetupSyncVestype(true, true);
				_vestype = (VestypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vestype, new PropertyChangedEventHandler( OnVestypePropertyChanged ), "Vestype", StaticVPQVesTypeQuestionMappingRelations.VestypeEntityUsingVtyIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVestypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VPQVesTypeQuestionMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are supplied, a fresh field set is created, so every constructor
			// leaves the entity with fields that look like a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static VPQVesTypeQuestionMappingRelations Relations
		{
			get	{ return new VPQVesTypeQuestionMappingRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VpqQuestionEntity' for this entity.</summary>
		/// <param name="customFilter">Optional filter to add, when used with an overwritten method this can be used to support filtered relations</param>
		/// <param name="customRelations">Optional relations to add to the relations collection for this prefetch path element, when used with an overwritten method this can be used to support filtered relations</param>
		/// <param name="relationType">Optional relation type when used with an overwritten method this can be used to support filtered relations</param>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathVpqQuestion { 
			// Index 0 of the relation collection is valid only because GetRelationsForField adds
			// exactly one relation for this name. An unknown name would give an empty collection
			// and this indexer would fail.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VpqQuestionEntityFactory))), (IEntityRelation)GetRelationsForField("VpqQuestion")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VPQVesTypeQuestionMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VpqQuestionEntity, 0, null, null, null, null, "VpqQuestion", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselGeneralTypeEntity' for this entity.</summary>
		/// <param name="customFilter">Optional filter to add, when used with an overwritten method this can be used to support filtered relations</param>
		/// <param name="customRelations">Optional relations to add to the relations collection for this prefetch path element, when used with an overwritten method this can be used to support filtered relations</param>
		/// <param name="relationType">Optional relation type when used with an overwritten method this can be used to support filtered relations</param>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselGeneralType { 
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselGeneralTypeEntityFactory))), (IEntityRelation)GetRelationsForField("VesselGeneralType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VPQVesTypeQuestionMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselGeneralTypeEntity, 0, null, null, null, null, "VesselGeneralType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VestypeEntity' for this entity.</summary>
		/// <param name="customFilter">Optional filter to add, when used with an overwritten method this can be used to support filtered relations</param>
		/// <param name="customRelations">Optional relations to add to the relations collection for this prefetch path element, when used with an overwritten method this can be used to support filtered relations</param>
		/// <param name="relationType">Optional relation type when used with an overwritten method this can be used to support filtered relations</param>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathVestype { 
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VestypeEntityFactory))), (IEntityRelation)GetRelationsForField("Vestype")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VPQVesTypeQuestionMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VestypeEntity, 0, null, null, null, null, "Vestype", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Mainly for O/R mapper hooks</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		
		
		/// <summary> The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary <string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>Mainly for O/R mapper hooks</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary <string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The Rowguid property of the Entity VPQVesTypeQuestionMapping<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VPQVesTypeQuestionMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VPQVesTypeQuestionMappingFieldIndex.Rowguid, value); }
		}
		/// <summary> The VgtId property of the Entity VPQVesTypeQuestionMapping<br/><br/></summary>
		public virtual System.String VgtId
		{
			get { return (System.String)GetValue((int)VPQVesTypeQuestionMappingFieldIndex.VgtId, true); }
			set	{ SetValue((int)VPQVesTypeQuestionMappingFieldIndex.VgtId, value); }
		}
		/// <summary> The ViqId property of the Entity VPQVesTypeQuestionMapping<br/><br/></summary>
		public virtual System.String ViqId
		{
			get { return (System.String)GetValue((int)VPQVesTypeQuestionMappingFieldIndex.ViqId, true); }
			set	{ SetValue((int)VPQVesTypeQuestionMappingFieldIndex.ViqId, value); }
		}
		/// <summary> The VqmCreatedBy property of the Entity VPQVesTypeQuestionMapping<br/><br/></summary>
		public virtual System.String VqmCreatedBy
		{
			get { return (System.String)GetValue((int)VPQVesTypeQuestionMappingFieldIndex.VqmCreatedBy, true); }
			set	{ SetValue((int)VPQVesTypeQuestionMappingFieldIndex.VqmCreatedBy, value); }
		}
		/// <summary> The VqmCreatedOn property of the Entity VPQVesTypeQuestionMapping<br/><br/></summary>
		public virtual System.DateTime VqmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)VPQVesTypeQuestionMappingFieldIndex.VqmCreatedOn, true); }
			set	{ SetValue((int)VPQVesTypeQuestionMappingFieldIndex.VqmCreatedOn, value); }
		}
		/// <summary> The VqmDeleted property of the Entity VPQVesTypeQuestionMapping<br/><br/></summary>
		public virtual Nullable<System.Boolean> VqmDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VPQVesTypeQuestionMappingFieldIndex.VqmDeleted, false); }
			set	{ SetValue((int)VPQVesTypeQuestionMappingFieldIndex.VqmDeleted, value); }
		}
		/// <summary> The VqmId property of the Entity VPQVesTypeQuestionMapping<br/><br/></summary>
		public virtual System.String VqmId
		{
			get { return (System.String)GetValue((int)VPQVesTypeQuestionMappingFieldIndex.VqmId, true); }
			set	{ SetValue((int)VPQVesTypeQuestionMappingFieldIndex.VqmId, value); }
		}
		/// <summary> The VqmUpdatedBy property of the Entity VPQVesTypeQuestionMapping<br/><br/></summary>
		public virtual System.String VqmUpdatedBy
		{
			get { return (System.String)GetValue((int)VPQVesTypeQuestionMappingFieldIndex.VqmUpdatedBy, true); }
			set	{ SetValue((int)VPQVesTypeQuestionMappingFieldIndex.VqmUpdatedBy, value); }
		}
		/// <summary> The VqmUpdatedOn property of the Entity VPQVesTypeQuestionMapping<br/><br/></summary>
		public virtual System.DateTime VqmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VPQVesTypeQuestionMappingFieldIndex.VqmUpdatedOn, true); }
			set	{ SetValue((int)VPQVesTypeQuestionMappingFieldIndex.VqmUpdatedOn, value); }
		}
		/// <summary> The VtyId property of the Entity VPQVesTypeQuestionMapping<br/><br/></summary>
		public virtual System.String VtyId
		{
			get { return (System.String)GetValue((int)VPQVesTypeQuestionMappingFieldIndex.VtyId, true); }
			set	{ SetValue((int)VPQVesTypeQuestionMappingFieldIndex.VtyId, value); }
		}

		/// <summary> Gets / sets related entity of type 'VpqQuestionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VpqQuestionEntity VpqQuestion
		{
			get { return _vpqQuestion; }
			set
			{
				// During deserialization the sync is set up directly instead of through the
				// navigator setter, which would also touch the related entity's collection while
				// the graph is still only partly built.
				if(this.IsDeserializing)
				{
					SetupSyncVpqQuestion(value);
				}
				else
				{
					// Outside deserialization, the base class keeps both sides in step, including
					// the related entity's "VPQVesTypeQuestionMappings" collection and this
					// entity's foreign key field.
					SetSingleRelatedEntityNavigator(value, "VPQVesTypeQuestionMappings", "VpqQuestion", _vpqQuestion, true);
				}
			}
		}
		

		/// <summary> Gets / sets related entity of type 'VesselGeneralTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselGeneralTypeEntity VesselGeneralType
		{
			get { return _vesselGeneralType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselGeneralType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VPQVesTypeQuestionMappings", "VesselGeneralType", _vesselGeneralType, true);
				}
			}
		}
		

		/// <summary> Gets / sets related entity of type 'VestypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VestypeEntity Vestype
		{
			get { return _vestype; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVestype(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VPQVesTypeQuestionMappings", "Vestype", _vestype, true);
				}
			}
		}
		
		
		/// <summary> Gets the type of the inheritance hierarchy this entity is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}	}
					/// <summary> Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false; }	}
		/// <summary> Gets the entity type value of this entity.</summary>
		/// <remarks>Mainly for O/R mapper hooks</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get{return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VPQVesTypeQuestionMappingEntity;} }
		
		/// <summary>Called when the entity object has been initialized.</summary>

		protected override void OnInitialized()
		{
			base.OnInitialized();
				}

		/// <summary>Occurs when validation status changed.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets whether this entity is valid. When the value changes, the ValidationChanged event is fired.</summary>
		public bool IsValidEntity 
		{
			get
			{
				return _isValid;
			}
			set 
			{
				// ValidationChanged fires only when the value actually flips, so repeated
				// validations with the same outcome raise no event.
				if (_isValid != value)
				{	
					_isValid = value;
					if (null != ValidationChanged)
					{
						ValidationChanged.Invoke(this, EventArgs.Empty);
					}
				}
			}
		}
		/// <summary>
		/// Runs every rule and records a field error for each non-empty message it returns. A null
		/// or empty message means the rule passed. With no rules registered, the result depends
		/// only on errors already stored.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					// The key of a rule is the field name the error is attached to, and the
					// property change is raised so that bound IDataErrorInfo consumers refresh.
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}

			// Validity is decided by the whole per-field error store, not only by the rules run
			// above, so errors set earlier through SetRelatedEntityFieldError also make the entity
			// invalid. Errors are never cleared here, so once an error is recorded, later calls
			// stay invalid until it is removed elsewhere.
			IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}


		// sets the audit fields on this entity
		private void SetAuditFields()
		{
			// The user service is resolved through the ServiceLocator on every save, so a service
			// must be registered before any save unless ByPassAutoAuditing is set.
			IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Audit fields are matched by suffix on every field name, so any field ending in
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Renaming a field so it
			// gains or loses one of these suffixes changes what gets stamped. For this entity that
			// means VqmCreatedBy, VqmCreatedOn, VqmUpdatedBy and VqmUpdatedOn.
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// is a new record
				if (this.IsNew)
				{
					// is a create then set created on and by
					if (fieldName.EndsWith("CreatedBy"))
					{
						// set the created on and by fields
						if(userService.GetCurrentUser().UserId != null)
						{
						     // When the current user's UserId is null, the field keeps whatever
						     // value it had, which may be null on a new row.
						     this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                        }
					}

					// Created values are set only while the entity is new, so an update never
					// overwrites them. The timestamp is local time from DateTime.Now, not UTC.
					if (fieldName.EndsWith("CreatedOn"))
						this.Fields[fieldName].CurrentValue = DateTime.Now;
				}

				// Updated values are stamped on every save, including the first insert, so a new
				// row starts with Updated equal to Created apart from the few ticks between the
				// two DateTime.Now calls.
				if (fieldName.EndsWith("UpdatedBy")) 
				{
					if(userService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }
				}

				if (fieldName.EndsWith("UpdatedOn"))
					this.Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		/// <summary> Will Bypass Auto Auditing if set to True</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs just before the entity is written. The order matters: audit fields are stamped
		/// first, then validation runs, then a primary key is generated, so a save that fails
		/// validation never asks the key generator for a key. An invalid entity throws
		/// ORMEntityValidationException and the save goes no further.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// if not bypassing auto auditing then set the fields
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// run validation
			if (!ValidateThis())
			{
				// enumerate the list of errors
				var error = new StringBuilder();

				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var key in this.DataErrorInfoErrorsPerField)
					{
						error.Append(Environment.NewLine);
						error.Append(key.Value);
					}
				}

				// throw exception
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + error, this);
			}

			// Surrogate Key generation
			// But only if one needs to be generated for this entity
			// As defined by resolving whether its a member of the
			// EvraTo Standard Primary Key Set
			if (this.IsNew)
			{
				// A key is generated only for a new entity with exactly one primary key field, of
				// type string, whose current value is null. Composite keys, non-string keys and
				// keys already set by the caller are left as they are. An empty string counts as
				// set here, because only null is tested.
				if (this.PrimaryKeyFields.Count == 1)
				{
					// is a string
					if (this.PrimaryKeyFields[0].DataType == typeof (string))
					{
						// if not set generate
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// see if the key generator should be used to generate
							IPrimaryKeyGenerator keyGenerator =
								ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity belongs to the standard
							// identifier set. When it does not, the key stays null and the save
							// goes ahead without a generated key.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var generatedKey = keyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = generatedKey;
							}
						}
					}
				}
			}
		}

		// error Sets the error details to the object that the IDataErrorInfo interface
		// can interrogate to get the results at UI level
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Records an error the same way ValidateThis does, and the next ValidateThis or save
			// will then treat the entity as invalid.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		
			/// <summary> Member names container. Contains constant strings to member field names.</summary>
		public static class MemberNames
		{
			/// <summary>Member name VpqQuestion</summary>
			public static readonly string VpqQuestion = "VpqQuestion";
			/// <summary>Member name VesselGeneralType</summary>
			public static readonly string VesselGeneralType = "VesselGeneralType";
			/// <summary>Member name Vestype</summary>
			public static readonly string Vestype = "Vestype";
		}
		#endregion
	}
}
