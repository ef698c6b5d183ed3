 using System;
 using System.Collections.Generic;
 using System.ComponentModel;
 using System.Runtime.Serialization;
 using EvraTo.DataServices.ShipSure.DAL;
 using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
 using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
 using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
 using SD.LLBLGen.Pro.ORMSupportClasses;
 using EvraTo.DataServices.Shared.Interfaces;
 using Microsoft.Practices.ServiceLocation;
using System.Xml.Serialization;
using System.Text;
using System.Linq;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FNFleetMessageMapping'.<br/><br/></summary>
	[Serializable]
	public class FNFleetMessageMappingEntity : CommonEntityBase
	{
		private FNFleetMessageMaintainerEntity _fNFleetMessageMaintainer;
		private FleetEntity _fleet;
		/// <summary>
		/// These tables are filled once by the static constructor and shared by all instances. Each
		/// field gets its own empty property table.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Statics

		static FNFleetMessageMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary>
		/// The rule table starts empty and nothing shown adds to it. Until rules are added,
		/// ValidateThis relies only on errors set elsewhere.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="FNFleetMessageMappingEntity"/> class.</summary>
		public FNFleetMessageMappingEntity():base("FNFleetMessageMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="FNFleetMessageMappingEntity"/> class using a <see cref="IEntityFields2"/> object.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FNFleetMessageMappingEntity(IEntityFields2 fields):base("FNFleetMessageMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="FNFleetMessageMappingEntity"/> class using a <see cref="IValidator"/> instance.</summary>
		/// <param name="validator"><see cref="IValidator"/> instance to validate the entity with</param>
		public FNFleetMessageMappingEntity(IValidator validator):base("FNFleetMessageMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="FNFleetMessageMappingEntity"/> class.</summary>
		/// <param name="fmpId">PK value for FNFleetMessageMapping which data should be fetched into this FNFleetMessageMapping object</param>
		public FNFleetMessageMappingEntity(System.String fmpId):base("FNFleetMessageMappingEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization because setting it earlier would write into
			// fields that do not exist yet.
			this.FmpId = fmpId;
		}

		/// <summary> Initializes a new instance of the <see cref="FNFleetMessageMappingEntity"/> class.</summary>
		/// <param name="fmpId">PK value for FNFleetMessageMapping which data should be fetched into this FNFleetMessageMapping object</param>
		/// <param name="validator">The custom validator object for this FNFleetMessageMappingEntity</param>
		public FNFleetMessageMappingEntity(System.String fmpId, IValidator validator):base("FNFleetMessageMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.FmpId = fmpId;
		}

		/// <summary> Private constructor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FNFleetMessageMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the related entities are not written by GetObjectData, so
			// here they are read back only when the slow format was used.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fNFleetMessageMaintainer = (FNFleetMessageMaintainerEntity)info.GetValue("_fNFleetMessageMaintainer", typeof(FNFleetMessageMaintainerEntity));
				if(_fNFleetMessageMaintainer!=null)
				{
					// This re-subscribes to AfterSave because event subscriptions are not part of
					// the serialized state.
					_fNFleetMessageMaintainer.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_fleet = (FleetEntity)info.GetValue("_fleet", typeof(FleetEntity));
				if(_fleet!=null)
				{
					_fleet.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Fixup runs after both related entities are restored, so it can wire them back to
				// this entity.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed. This can be used to react to a FK field change for a (employee) field for which no referenced entity object is known to this entity. Only called in CommitChanges</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((FNFleetMessageMappingFieldIndex)fieldIndex)
			{
				// A changed FltId no longer matches the cached fleet, so that fleet is unlinked.
				// The FK value itself is kept.
				case FNFleetMessageMappingFieldIndex.FltId:
					DesetupSyncFleet(true, false);
					break;
				case FNFleetMessageMappingFieldIndex.FmmId:
					DesetupSyncFNFleetMessageMaintainer(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the specified value.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FNFleetMessageMaintainer":
					this.FNFleetMessageMaintainer = (FNFleetMessageMaintainerEntity)entity;
					break;
				case "Fleet":
					this.Fleet = (FleetEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the field with the specified name.</summary>
		/// <param name="fieldName">Name of the field which has to be returned</param>
		/// <returns>collection with relations</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the field with the specified name.</summary>
		/// <param name="fieldName">Name of the field which has to be returned</param>
		/// <returns>collection with relations</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "FNFleetMessageMaintainer":
					relations.Add(FNFleetMessageMappingEntity.Relations.FNFleetMessageMaintainerEntityUsingFmmId);
					break;
				case "Fleet":
					relations.Add(FNFleetMessageMappingEntity.Relations.FleetEntityUsingFltId);
					break;
				default:
					// no match found
					break;
			}
			return relations;
		}

		/// <summary>Returns true if this entity has to check if it's part of a certain 1:1's PK/FK relation. This is the case when:<br/>
		/// 1) It's consuming this relation and
		/// 2) it isn't already set.</summary>
		/// <param name="propertyName">Name of the property which represents the 1:1 relation to check, can be empty. If empty, it will check for any 1:1 relation. This parameter is used in LPS code.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfCheckedRelations = 0;
			// Null is mapped to empty before the switch. No 1:1 relations exist here, so the
			// result always comes from the base class.
			switch(propertyName ?? string.Empty)
			{
				case null:
				default:
					break;
			}
			return numberOfCheckedRelations > 0 || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the related entity. Used for setting related entity internal variables for deserialization fixup.</summary>
		/// <param name="relatedEntity">Entity to set.</param>
		/// <param name="fieldName">Name of field mapping onto the internal member.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FNFleetMessageMaintainer":
					SetupSyncFNFleetMessageMaintainer(relatedEntity);
					break;
				case "Fleet":
					SetupSyncFleet(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the internal parameter related to the field.</summary>
		/// <param name="relatedEntity">Entity to unset.</param>
		/// <param name="fieldName">Name of field mapping onto the internal member.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the field containing the FK value the entity represented by the parameter RelatedEntity is disjoint with this entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FNFleetMessageMaintainer":
					DesetupSyncFNFleetMessageMaintainer(false, true);
					break;
				case "Fleet":
					DesetupSyncFleet(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a List of all entity references (both directions) to other entities</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Gets a List of all entity references to entities of which this entity is a depending entity</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_fNFleetMessageMaintainer!=null)
			{
				toReturn.Add(_fNFleetMessageMaintainer);
			}
			if(_fleet!=null)
			{
				toReturn.Add(_fleet);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all related entity member collections, by requesting the member collection object of the depending entity</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary>Gets the object data for serialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is written as null when this entity is marked for deletion, so
				// the deleted entity does not pull its references into the stream.
				info.AddValue("_fNFleetMessageMaintainer", (!this.MarkedForDeletion?_fNFleetMessageMaintainer:null));
				info.AddValue("_fleet", (!this.MarkedForDeletion?_fleet:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FNFleetMessageMappingRelations().GetAllRelations();
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNFleetMessageMaintainer()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNFleetMessageMaintainerFields.FmmId, null, ComparisonOperator.Equal, this.FmmId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoFleet()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FleetFields.FltId, null, ComparisonOperator.Equal, this.FltId));
			return bucket;
		}
		
		/// <summary>Creates a new IEntityFactory2 object for the entity FNFleetMessageMappingEntity</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FNFleetMessageMappingEntityFactory));
		}
		
		/// <summary>Adds the member collections to the collections queue (backward direction).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets from the queue the member collections (backward direction).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Determines whether the entity has populated member entity collections.</summary>
		/// <returns>true if the entity has populated member entity collections, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool result = false;
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return result || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		


		/// <summary>Returns the dictionary with the related data from this instance for the entities this entity depends on (many-one references)</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("FNFleetMessageMaintainer", _fNFleetMessageMaintainer);
			toReturn.Add("Fleet", _fleet);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FltId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FmmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FmpCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FmpCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FmpIsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FmpUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FmpUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _fNFleetMessageMaintainer</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFNFleetMessageMaintainer(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _fNFleetMessageMaintainer, new PropertyChangedEventHandler( OnFNFleetMessageMaintainerPropertyChanged ), "FNFleetMessageMaintainer", StaticFNFleetMessageMappingRelations.FNFleetMessageMaintainerEntityUsingFmmIdStatic, true, signalRelatedEntity, "FNFleetMessageMappings", resetFKFields, new int[] { (int)FNFleetMessageMappingFieldIndex.FmmId } );
			_fNFleetMessageMaintainer = null;
		}
		
		/// <summary>setups the sync logic for member _fNFleetMessageMaintainer</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFNFleetMessageMaintainer(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, which avoids tearing down and
			// rebuilding the same sync.
			if(_fNFleetMessageMaintainer==relatedEntity)
			{
				return;
			}
			// The old maintainer is unlinked and its FK field reset before the new one is
			// attached. If this order is reversed, the new link is left holding the old FK.
			DesetupSyncFNFleetMessageMaintainer(true, true);
			_fNFleetMessageMaintainer = (FNFleetMessageMaintainerEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _fNFleetMessageMaintainer, new PropertyChangedEventHandler( OnFNFleetMessageMaintainerPropertyChanged ), "FNFleetMessageMaintainer", StaticFNFleetMessageMappingRelations.FNFleetMessageMaintainerEntityUsingFmmIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications from the entity referenced by the property FNFleetMessageMaintainer</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event data (PropertyChangedEventArgs)</param>
		private void OnFNFleetMessageMaintainerPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _fleet</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFleet(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _fleet, new PropertyChangedEventHandler( OnFleetPropertyChanged ), "Fleet", StaticFNFleetMessageMappingRelations.FleetEntityUsingFltIdStatic, true, signalRelatedEntity, "FNFleetMessageMappings", resetFKFields, new int[] { (int)FNFleetMessageMappingFieldIndex.FltId } );
			_fleet = null;
		}
		
		/// <summary>setups the sync logic for member _fleet</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFleet(IEntityCore relatedEntity)
		{
			// Assigning the same fleet instance again changes nothing.
			if(_fleet==relatedEntity)
			{
				return;
			}
			// The old fleet is unlinked first, so its change handler and back reference do not
			// stay attached alongside the new one.
			DesetupSyncFleet(true, true);
			_fleet = (FleetEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _fleet, new PropertyChangedEventHandler( OnFleetPropertyChanged ), "Fleet", StaticFNFleetMessageMappingRelations.FleetEntityUsingFltIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications from the entity referenced by the property Fleet</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event data (PropertyChangedEventArgs)</param>
		private void OnFleetPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary> 
		/// <param name="validator">The validator object for this FNFleetMessageMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no field set is passed, a fresh set is created, so every constructor leaves the
			// entity with usable fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
	
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary> Gets an instance of the CustomRelations class which represents the entity relations for this entity.</summary>
		public static FNFleetMessageMappingRelations Relations {get { return new FNFleetMessageMappingRelations(); }}
		/// <summary> Gets the custom properties for this entity type.</summary>
		/// <remarks>Used by the DAO factory so ensure correct persistence of references.</remarks>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>Retrieves all related entities of type 'FNFleetMessageMaintainerEntity' using a relation of type 'm:1'</summary>
		/// <returns>A new <see cref="IPrefetchPathElement2"/> object which contains all the information to prefetch the related entities of type 'FNFleetMessageMaintainerEntity'</returns>
		public static IPrefetchPathElement2 PrefetchPathFNFleetMessageMaintainer
		{
			// Index 0 is valid because GetRelationsForField always adds exactly one relation for
			// this name.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FNFleetMessageMaintainerEntityFactory))), (IEntityRelation)GetRelationsForField("FNFleetMessageMaintainer")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNFleetMessageMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNFleetMessageMaintainerEntity, 0, null, null, null, null, "FNFleetMessageMaintainer", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Retrieves all related entities of type 'FleetEntity' using a relation of type 'm:1'</summary>
		/// <returns>A new <see cref="IPrefetchPathElement2"/> object which contains all the information to prefetch the related entities of type 'FleetEntity'</returns>
		public static IPrefetchPathElement2 PrefetchPathFleet
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FleetEntityFactory))), (IEntityRelation)GetRelationsForField("Fleet")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNFleetMessageMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FleetEntity, 0, null, null, null, null, "Fleet", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		

		
		/// <summary>Returns the custom properties hashtable per field</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Gets the custom properties for the entity type's fields.</summary>
		/// <remarks>Used by the DAO factory so ensure correct persistence of references</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Returns the custom properties hashtable per field, should be used by inheriting classes to supply their own set</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The FltId property of the Entity FNFleetMessageMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFleetMessageMapping.FltId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not read-only.</remarks>
		public virtual System.String FltId
		{
			get { return (System.String)GetValue((int)FNFleetMessageMappingFieldIndex.FltId, true); }
			set	{ SetValue((int)FNFleetMessageMappingFieldIndex.FltId, value); }
		}

		/// <summary>The FmmId property of the Entity FNFleetMessageMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFleetMessageMapping.FmmId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 35.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not read-only.<br/>Foreign key (relation) to EntityClassMapping entity '<see cref="FNFleetMessageMaintainerEntity"/> 1:M, related field: FNFleetMessageMaintainer.FmmId.</remarks>
		public virtual System.String FmmId
		{
			get { return (System.String)GetValue((int)FNFleetMessageMappingFieldIndex.FmmId, true); }
			set	{ SetValue((int)FNFleetMessageMappingFieldIndex.FmmId, value); }
		}

		/// <summary>The FmpCreatedBy property of the Entity FNFleetMessageMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFleetMessageMapping.FmpCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not read-only.</remarks>
		public virtual System.String FmpCreatedBy
		{
			get { return (System.String)GetValue((int)FNFleetMessageMappingFieldIndex.FmpCreatedBy, true); }
			set	{ SetValue((int)FNFleetMessageMappingFieldIndex.FmpCreatedBy, value); }
		}

		/// <summary>The FmpCreatedOn property of the Entity FNFleetMessageMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFleetMessageMapping.FmpCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not read-only.</remarks>
		public virtual System.DateTime FmpCreatedOn
		{
			get { return (System.DateTime)GetValue((int)FNFleetMessageMappingFieldIndex.FmpCreatedOn, true); }
			set	{ SetValue((int)FNFleetMessageMappingFieldIndex.FmpCreatedOn, value); }
		}

		/// <summary>The FmpId property of the Entity FNFleetMessageMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFleetMessageMapping.FmpId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not read-only.<br/>Primary key field.</remarks>
		public virtual System.String FmpId
		{
			get { return (System.String)GetValue((int)FNFleetMessageMappingFieldIndex.FmpId, true); }
			set	{ SetValue((int)FNFleetMessageMappingFieldIndex.FmpId, value); }
		}

		/// <summary>The FmpIsActive property of the Entity FNFleetMessageMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFleetMessageMapping.FmpIsActive".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, not read-only.</remarks>
		public virtual Nullable<System.Boolean> FmpIsActive
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FNFleetMessageMappingFieldIndex.FmpIsActive, false); }
			set	{ SetValue((int)FNFleetMessageMappingFieldIndex.FmpIsActive, value); }
		}

		/// <summary>The FmpUpdatedBy property of the Entity FNFleetMessageMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFleetMessageMapping.FmpUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not read-only.</remarks>
		public virtual System.String FmpUpdatedBy
		{
			get { return (System.String)GetValue((int)FNFleetMessageMappingFieldIndex.FmpUpdatedBy, true); }
			set	{ SetValue((int)FNFleetMessageMappingFieldIndex.FmpUpdatedBy, value); }
		}

		/// <summary>The FmpUpdatedOn property of the Entity FNFleetMessageMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFleetMessageMapping.FmpUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not read-only.</remarks>
		public virtual System.DateTime FmpUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FNFleetMessageMappingFieldIndex.FmpUpdatedOn, true); }
			set	{ SetValue((int)FNFleetMessageMappingFieldIndex.FmpUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity FNFleetMessageMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FNFleetMessageMapping.Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not read-only.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FNFleetMessageMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FNFleetMessageMappingFieldIndex.Rowguid, value); }
		}



		/// <summary>Gets / sets related entity of type 'FNFleetMessageMaintainerEntity' which has a m:1 relation to this entity.</summary>
		[Browsable(false)]
		public virtual FNFleetMessageMaintainerEntity FNFleetMessageMaintainer
		{
			get { return _fNFleetMessageMaintainer; }
			set
			{
				// During deserialization the sync is wired directly, skipping the navigator logic
				// that would update the other side's collection while it may still be half built.
				if(IsDeserializing)
				{
					SetupSyncFNFleetMessageMaintainer(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FNFleetMessageMappings", "FNFleetMessageMaintainer", _fNFleetMessageMaintainer, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'FleetEntity' which has a m:1 relation to this entity.</summary>
		[Browsable(false)]
		public virtual FleetEntity Fleet
		{
			get { return _fleet; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncFleet(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FNFleetMessageMappings", "Fleet", _fleet, true); 
				}
			}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Returns false as this entity is not a subType of another entity</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Gets the value of the LLBLGenProEntityTypeValue field. This value identifies the type of the entity in the database, which is preserved when the entity is persisted in that database. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNFleetMessageMappingEntity; } 
		}
		
		#endregion


		#region Custom Entity Methods

		/// <summary> Called when during construction of the entity instance the init phase is completed</summary>
        /// <remarks>Will be called from the constructor. DAO classes will call this method, not the constructor</remarks>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized

			// __LLBLGENPRO_USER_CODE_REGION_END
		}

        #endregion

		#region Custom Entity code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode

		/// <summary>Raised when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets / sets whether this entity passed its last validation.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when validity actually changes, so repeated validations
				// with the same result raise nothing.
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Runs the validation rules and records their errors on the fields.</summary>
		/// <returns>true if the entity has no field errors</returns>
		public bool ValidateThis()
		{
			// Rules run in the order of the dictionary, and a rule that returns null or empty
			// counts as passed. Errors are added to the field error store but never cleared here,
			// so an error from an earlier run still counts toward validity.
			foreach(KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string error = rule.Value();
				if(!string.IsNullOrEmpty(error))
				{
					SetEntityFieldError(rule.Key, error, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is taken from all recorded field errors, not only the ones from this run.
			// Errors set through SetRelatedEntityFieldError therefore also block the save.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Stamps the created / updated audit fields with the current user and time.</summary>
		private void SetAuditFields()
		{
			// The user service is resolved on every save through the service locator, so it has to
			// be registered before any entity is saved.
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Audit fields are found by name suffix, not by field index. Any field whose name ends
			// in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped.
			foreach(string fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are stamped only for new entities, while the updated fields are
				// stamped on every save. This way an update never changes the creation stamp.
				if(this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the existing value is kept. On a new
						// entity that leaves the not-nullable CreatedBy column unset.
						if(contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						// This uses local server time, not UTC, so stored times depend on the
						// server time zone.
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

		/// <summary>Gets / sets whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Sets the audit fields, validates the entity and generates the primary key of a new entity before it is saved.</summary>
		protected override void OnBeforeEntitySave()
		{
			// Base save logic runs first, then audit stamping, so the audit values are in place
			// before the validation rules read the fields.
			base.OnBeforeEntitySave();
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after auditing, so a rule that checks the audit fields sees the
			// values about to be written. A failed check throws and the save does not go ahead.
			if(!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				// The error list may be null even when validation failed. In that case the message
				// holds only the fixed text.
				if(DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
					{
						// Each field error goes on its own line after the fixed prefix. For
						// example, two field errors give the prefix line followed by two error
						// lines.
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			// The key is generated only after validation passes, so a rejected save never asks the
			// generator for a key.
			if(this.IsNew)
			{
				IEntity2 entity = this;
				// A key is generated only for a single-field string key that is still null. A key
				// the caller set, including an empty string, is kept, and composite or non-string
				// keys are never touched.
				if(entity.PrimaryKeyFields.Count == 1 && entity.PrimaryKeyFields[0].DataType == typeof(string) && entity.PrimaryKeyFields[0].CurrentValue == null)
				{
					IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
					// The generator decides per entity whether the standard key format applies.
					// When it does not, the key stays null and the save goes ahead with it.
					if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))
					{
						string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
						entity.PrimaryKeyFields[0].CurrentValue = primaryKey;
					}
				}
			}
		}

		/// <summary>Sets an error on a field of this entity on behalf of a related entity.</summary>
		/// <param name="fieldname">Name of the field</param>
		/// <param name="result">The error message</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is recorded without clearing other errors. The property change notice lets
			// bound UI show the new error.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string FNFleetMessageMaintainer = "FNFleetMessageMaintainer";
			public static readonly string Fleet = "Fleet";
		}

		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion
	}
}
