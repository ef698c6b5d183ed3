using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
#region Autamic implementation using patterns

using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using Microsoft.Practices.ServiceLocation;

#endregion

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PrlPayscaleWageGroupMap'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class PrlPayscaleWageGroupMapEntity : CommonEntityBase
	{
		#region Validation		
		/// <summary>
		/// Keyed by field name. Each function returns error text for that field, and null or empty
		/// means the rule passed.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion

	
		
        
		private PrlPayscaleHeaderEntity _prlPayscaleHeader;
		private VesselWageGroupTypeEntity _vesselWageGroupType;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Class Constructors
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes are constructed.</summary>
		static PrlPayscaleWageGroupMapEntity()
		{
			// The custom property tables are static and are built once, before the first instance
			// is created.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public PrlPayscaleWageGroupMapEntity():base("PrlPayscaleWageGroupMapEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>See remarks in base</remarks>
		public PrlPayscaleWageGroupMapEntity(IEntityFields2 fields):base("PrlPayscaleWageGroupMapEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The IValidator instance to use for validation when Validate is called.</param>
		public PrlPayscaleWageGroupMapEntity(IValidator validator):base("PrlPayscaleWageGroupMapEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="phaId">PK value for PrlPayscaleWageGroupMap which data should be fetched into this PrlPayscaleWageGroupMap object</param>
		/// <param name="vwgId">PK value for PrlPayscaleWageGroupMap which data should be fetched into this PrlPayscaleWageGroupMap object</param>
		/// <remarks>The entity is not fetched by this constructor.</remarks>
		public PrlPayscaleWageGroupMapEntity(System.String phaId, System.String vwgId):base("PrlPayscaleWageGroupMapEntity")
		{
			InitClassEmpty(null, null);
			// The key values are only assigned, nothing is fetched. Setting these FK fields also
			// goes through the desync logic for any related entity.
			this.PhaId = phaId;
			this.VwgId = vwgId;
		}

		/// <summary> CTor</summary>
		/// <param name="phaId">PK value for PrlPayscaleWageGroupMap which data should be fetched into this PrlPayscaleWageGroupMap object</param>
		/// <param name="vwgId">PK value for PrlPayscaleWageGroupMap which data should be fetched into this PrlPayscaleWageGroupMap object</param>
		/// <param name="validator">The custom validator object for this PrlPayscaleWageGroupMapEntity</param>
		/// <remarks>The entity is not fetched by this constructor.</remarks>
		public PrlPayscaleWageGroupMapEntity(System.String phaId, System.String vwgId, IValidator validator):base("PrlPayscaleWageGroupMapEntity")
		{
			InitClassEmpty(validator, null);
			this.PhaId = phaId;
			this.VwgId = vwgId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PrlPayscaleWageGroupMapEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Deserialization starts this entity with an empty rule set. Rules are never carried
			// over in the serialized data.
			_validationRules = new Dictionary<string, Func<string>>();
			// Under Fast serialization optimization GetObjectData writes no related entities, so
			// none are read here. The two checks must stay in step or GetValue will look for
			// missing entries.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_prlPayscaleHeader = (PrlPayscaleHeaderEntity)info.GetValue("_prlPayscaleHeader", typeof(PrlPayscaleHeaderEntity));
				if(_prlPayscaleHeader!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription on each
					// restored related entity has to be attached again here.
					_prlPayscaleHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselWageGroupType = (VesselWageGroupTypeEntity)info.GetValue("_vesselWageGroupType", typeof(VesselWageGroupTypeEntity));
				if(_vesselWageGroupType!=null)
				{
					_vesselWageGroupType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// The field infos are fixed up only after both related entities are restored, and
				// only in the non-Fast path that read them.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PrlPayscaleWageGroupMapFieldIndex)fieldIndex)
			{
				case PrlPayscaleWageGroupMapFieldIndex.PhaId:
					// The FK field itself was just changed, so the cached header is dropped
					// without resetting that FK, which would undo the new value. It is also
					// removed from the header's collection.
					DesetupSyncPrlPayscaleHeader(true, false);
					break;
				case PrlPayscaleWageGroupMapFieldIndex.VwgId:
					// Same rule for VwgId: drop the cached wage group type but keep the FK value
					// that was just set.
					DesetupSyncVesselWageGroupType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PrlPayscaleHeader":
					this.PrlPayscaleHeader = (PrlPayscaleHeaderEntity)entity;
					break;
				case "VesselWageGroupType":
					this.VesselWageGroupType = (VesselWageGroupTypeEntity)entity;
					break;
				default:
					// Names other than the two navigators go to the OnSetRelatedEntityProperty
					// hook.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PrlPayscaleHeader":
					toReturn.Add(Relations.PrlPayscaleHeaderEntityUsingPhaId);
					break;
				case "VesselWageGroupType":
					toReturn.Add(Relations.VesselWageGroupTypeEntityUsingVwgId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations of its own, so the answer for null
					// comes from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PrlPayscaleHeader":
					SetupSyncPrlPayscaleHeader(relatedEntity);
					break;
				case "VesselWageGroupType":
					SetupSyncVesselWageGroupType(relatedEntity);
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PrlPayscaleHeader":
					// Unsetting from the related side resets PhaId. That side already knows about
					// the change, so it is not signalled back.
					DesetupSyncPrlPayscaleHeader(false, true);
					break;
				case "VesselWageGroupType":
					DesetupSyncVesselWageGroupType(false, true);
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, so nothing is saved after it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These
		/// entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both parents are returned so a recursive save writes them before this row, whose
			// PhaId and VwgId point to them. A null reference simply adds nothing.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_prlPayscaleHeader!=null)
			{
				toReturn.Add(_prlPayscaleHeader);
			}
			if(_vesselWageGroupType!=null)
			{
				toReturn.Add(_vesselWageGroupType);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities. When
				// it is deserialized, both references come back as null.
				info.AddValue("_prlPayscaleHeader", (!this.MarkedForDeletion?_prlPayscaleHeader:null));
				info.AddValue("_vesselWageGroupType", (!this.MarkedForDeletion?_vesselWageGroupType:null));
			}
			// The base call comes after the related entities are added, and it serializes the
			// fields and the rest of the state.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PrlPayscaleWageGroupMapRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PrlPayscaleHeader' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlPayscaleHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate uses the current PhaId. If it is null, the comparison is made against
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlPayscaleHeaderFields.PhaId, null, ComparisonOperator.Equal, this.PhaId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesselWageGroupType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselWageGroupType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselWageGroupTypeFields.VwgId, null, ComparisonOperator.Equal, this.VwgId));
			return bucket;
		}
		
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PrlPayscaleWageGroupMapEntityFactory));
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
			// There are no member collections here, so the answer always comes from the base
			// class.
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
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
			toReturn.Add("PrlPayscaleHeader", _prlPayscaleHeader);
			toReturn.Add("VesselWageGroupType", _vesselWageGroupType);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets an empty table. Nothing is added after setup, and callers should
			// treat these tables as read-only.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Cancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdateBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VwgId", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _prlPayscaleHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPrlPayscaleHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			// The cached field is cleared only after the base call has used it to unhook the
			// handler and the reverse collection.
			this.PerformDesetupSyncRelatedEntity( _prlPayscaleHeader, new PropertyChangedEventHandler( OnPrlPayscaleHeaderPropertyChanged ), "PrlPayscaleHeader", StaticPrlPayscaleWageGroupMapRelations.PrlPayscaleHeaderEntityUsingPhaIdStatic, true, signalRelatedEntity, "PrlPayscaleWageGroupMaps", resetFKFields, new int[] { (int)PrlPayscaleWageGroupMapFieldIndex.PhaId } );
			_prlPayscaleHeader = null;
		}

		/// <summary> setups the sync logic for member _prlPayscaleHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPrlPayscaleHeader(IEntityCore relatedEntity)
		{
			// Assigning the instance already held does nothing, which avoids detaching and
			// reattaching the same entity.
			if(_prlPayscaleHeader!=relatedEntity)
			{
				// The old header is detached first, with its FK reset, so it stops listening and
				// drops this entity from its collection before the new one is attached.
				DesetupSyncPrlPayscaleHeader(true, true);
				_prlPayscaleHeader = (PrlPayscaleHeaderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _prlPayscaleHeader, new PropertyChangedEventHandler( OnPrlPayscaleHeaderPropertyChanged ), "PrlPayscaleHeader", StaticPrlPayscaleWageGroupMapRelations.PrlPayscaleHeaderEntityUsingPhaIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPrlPayscaleHeaderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vesselWageGroupType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselWageGroupType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselWageGroupType, new PropertyChangedEventHandler( OnVesselWageGroupTypePropertyChanged ), "VesselWageGroupType", StaticPrlPayscaleWageGroupMapRelations.VesselWageGroupTypeEntityUsingVwgIdStatic, true, signalRelatedEntity, "PrlPayscaleWageGroupMaps", resetFKFields, new int[] { (int)PrlPayscaleWageGroupMapFieldIndex.VwgId } );
			_vesselWageGroupType = null;
		}

		/// <summary> setups the sync logic for member _vesselWageGroupType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselWageGroupType(IEntityCore relatedEntity)
		{
			if(_vesselWageGroupType!=relatedEntity)
			{
				// Same order as the header: detach the old wage group type and reset VwgId before
				// attaching the new one.
				DesetupSyncVesselWageGroupType(true, true);
				_vesselWageGroupType = (VesselWageGroupTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselWageGroupType, new PropertyChangedEventHandler( OnVesselWageGroupTypePropertyChanged ), "VesselWageGroupType", StaticPrlPayscaleWageGroupMapRelations.VesselWageGroupTypeEntityUsingVwgIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselWageGroupTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PrlPayscaleWageGroupMapEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are passed in, a fresh empty set is created, so the entity starts out
			// as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialized after Fields and Validator are set, so dependency injection
			// and the init hooks see both.
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static PrlPayscaleWageGroupMapRelations Relations
		{
			// A new relations object is returned on every read.
			get	{ return new PrlPayscaleWageGroupMapRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PrlPayscaleHeader' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPrlPayscaleHeader
		{
			// 1195 is this entity's own type value, matching LLBLGenProEntityTypeValue.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PrlPayscaleHeaderEntityFactory))),	(IEntityRelation)GetRelationsForField("PrlPayscaleHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayscaleWageGroupMapEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayscaleHeaderEntity, 0, null, null, null, null, "PrlPayscaleHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselWageGroupType' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselWageGroupType
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselWageGroupTypeEntityFactory))),	(IEntityRelation)GetRelationsForField("VesselWageGroupType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayscaleWageGroupMapEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselWageGroupTypeEntity, 0, null, null, null, null, "VesselWageGroupType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The Cancelled property of the Entity PrlPayscaleWageGroupMap</summary>
		public virtual System.Boolean Cancelled
		{
			get { return (System.Boolean)GetValue((int)PrlPayscaleWageGroupMapFieldIndex.Cancelled, true); }
			set	{ SetValue((int)PrlPayscaleWageGroupMapFieldIndex.Cancelled, value); }
		}

		/// <summary> The PhaId property of the Entity PrlPayscaleWageGroupMap</summary>
		public virtual System.String PhaId
		{
			get { return (System.String)GetValue((int)PrlPayscaleWageGroupMapFieldIndex.PhaId, true); }
			set	{ SetValue((int)PrlPayscaleWageGroupMapFieldIndex.PhaId, value); }
		}

		/// <summary> The Rowguid property of the Entity PrlPayscaleWageGroupMap</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PrlPayscaleWageGroupMapFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PrlPayscaleWageGroupMapFieldIndex.Rowguid, value); }
		}

		/// <summary> The UpdateBy property of the Entity PrlPayscaleWageGroupMap</summary>
		public virtual System.String UpdateBy
		{
			get { return (System.String)GetValue((int)PrlPayscaleWageGroupMapFieldIndex.UpdateBy, true); }
			set	{ SetValue((int)PrlPayscaleWageGroupMapFieldIndex.UpdateBy, value); }
		}

		/// <summary> The UpdatedOn property of the Entity PrlPayscaleWageGroupMap</summary>
		public virtual System.DateTime UpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PrlPayscaleWageGroupMapFieldIndex.UpdatedOn, true); }
			set	{ SetValue((int)PrlPayscaleWageGroupMapFieldIndex.UpdatedOn, value); }
		}

		/// <summary> The VwgId property of the Entity PrlPayscaleWageGroupMap</summary>
		public virtual System.String VwgId
		{
			get { return (System.String)GetValue((int)PrlPayscaleWageGroupMapFieldIndex.VwgId, true); }
			set	{ SetValue((int)PrlPayscaleWageGroupMapFieldIndex.VwgId, value); }
		}

		/// <summary> Gets / sets related entity of type 'PrlPayscaleHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PrlPayscaleHeaderEntity PrlPayscaleHeader
		{
			get	{ return _prlPayscaleHeader; }
			set
			{
				// While deserializing, the reference is stored and synced directly. The navigator
				// path is skipped, so the other side's collection is not touched while the object
				// graph is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncPrlPayscaleHeader(value);
				}
				else
				{
					// Outside deserialization, the navigator also updates the
					// "PrlPayscaleWageGroupMaps" collection on the header that is assigned or
					// removed.
					SetSingleRelatedEntityNavigator(value, "PrlPayscaleWageGroupMaps", "PrlPayscaleHeader", _prlPayscaleHeader, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselWageGroupTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselWageGroupTypeEntity VesselWageGroupType
		{
			get	{ return _vesselWageGroupType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselWageGroupType(value);
				}
				else
				{
					// Same as PrlPayscaleHeader: outside deserialization, the other side's
					// "PrlPayscaleWageGroupMaps" collection is kept in step.
					SetSingleRelatedEntityNavigator(value, "PrlPayscaleWageGroupMaps", "VesselWageGroupType", _vesselWageGroupType, true); 
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayscaleWageGroupMapEntity; }
		}

		#endregion

		#region Custom Entity code

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when the validity of the entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets whether the entity passed its last validation.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if(_isValid != value)
				{
					_isValid = value;
					// ValidationChanged fires only when the value actually flips, not on every
					// assignment.
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Runs the validation rules and records the errors per field.</summary>
		/// <returns>true if the entity has no field errors.</returns>
		public bool ValidateThis()
		{
			// A failing rule records its error against its field and raises PropertyChanged so
			// bound views refresh. Passing rules clear nothing.
			foreach(KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged on every field error recorded on the entity, not only on the ones
			// found by this run. That includes errors added through SetRelatedEntityFieldError. No
			// errors at all, or a null error map, counts as valid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Fills the created and updated audit fields with the current user and time.</summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save, so one must be
			// registered before any save of this entity.
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix. Any field ending in CreatedBy or CreatedOn is
			// stamped only on insert, while UpdatedBy and UpdatedOn are stamped on every save.
			foreach(string fieldName in this.Fields.GetFieldNames())
			{
				if(this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						// If the current user has no UserId, the field keeps its existing value
						// and is not set to null.
						if(contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						// The local time DateTime.Now is stored, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Gets or sets whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Sets audit fields, validates the entity and generates a primary key when needed before it is saved.</summary>
		protected override void OnBeforeEntitySave()
		{
			// Audit fields are stamped before validation, so the stamped values are what gets
			// validated and saved.
			base.OnBeforeEntitySave();
			// With ByPassAutoAuditing set, the audit fields keep whatever values the caller gave
			// them.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs before key generation, so an invalid new entity throws before any
			// key is requested.
			if(!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				if(this.DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				// Each field error appears on its own line after the fixed message. The entity is
				// attached to the exception for the caller.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			// A key is generated only for a new entity whose single primary key field is a string
			// and still null. The generator must also accept the entity as a standard identifier.
			// A composite key, a non-string key, or one already set is left as it is.
			if(this.IsNew)
			{
				if(this.PrimaryKeyFields.Count == 1)
				{
					if(this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// The key generator is resolved only when a key is actually needed.
							IPrimaryKeyGenerator keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if(keyGenerator.IsEvraToStandardIdentifier(this))
							{
								string primaryKey = keyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>Records an error for the field specified and signals the change.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error text.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This records an error coming from outside the rule set. ValidateThis counts it until
			// it is removed.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		#endregion

		#region Included code

		#endregion

		/// <summary>Member names of the related entities of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name PrlPayscaleHeader</summary>
			public static readonly string PrlPayscaleHeader = "PrlPayscaleHeader";
			/// <summary>Member name VesselWageGroupType</summary>
			public static readonly string VesselWageGroupType = "VesselWageGroupType";
		}
	}
}
