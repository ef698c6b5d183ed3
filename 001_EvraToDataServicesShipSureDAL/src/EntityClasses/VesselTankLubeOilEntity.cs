using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'VesselTankLubeOil'.<br/><br/></summary>
	[Serializable]
	public partial class VesselTankLubeOilEntity : CommonEntityBase
		
	{
		private bool _isDuplicate;
		private OilGradeTypeEntity _oilGradeType;
		private VesselEntity _vessel;
		private VesselAttributeLookupEntity _vesselAttributeLookup;
		private VesselTankCargoTypeEntity _vesselTankCargoType;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		
		/// <summary>Gets/Sets the IsDuplicate</summary>
		public bool IsDuplicate
		{
			get { return _isDuplicate; }
			set 
			{ 
				_isDuplicate = value;
				// Raises the change for the TloName field rather than for IsDuplicate, because the
				// duplicate check is reported as a TloName error and bound views re-query that
				// field's error text.
				OnPropertyChanged(nameof(VesselTankLubeOilFieldIndex.TloName));
			}
		}

		/// <summary>
		/// Returns null both when no error map exists yet and when the field has no entry, so
		/// callers can treat null as "no error" in either case.
		/// </summary>
		public string GetErrorForField(string keyName)
		{
			return DataErrorInfoErrorsPerField == null ? 
				null : DataErrorInfoErrorsPerField.ContainsKey(keyName) ?
				DataErrorInfoErrorsPerField[keyName] : null;
		}

		static VesselTankLubeOilEntity()
		{
			// The static tables must exist before any instance asks for CustomPropertiesOfType or
			// FieldsCustomPropertiesOfType, so they are built once in the type initializer.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public VesselTankLubeOilEntity() : base("VesselTankLubeOilEntity")
		{
			// Passing null fields makes InitClassEmpty create a fresh field set; the validator
			// stays null.
			InitClassEmpty(null, null);
		}

				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesselTankLubeOilEntity(IEntityFields2 fields) : base("VesselTankLubeOilEntity")
		{
			// A non-null fields object is used as is, so the entity shares whatever values and
			// state it already holds.
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesselTankLubeOilEntity</param>
		public VesselTankLubeOilEntity(IValidator validator) : base("VesselTankLubeOilEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="tloId">PK value for VesselTankLubeOil which data should be fetched into this VesselTankLubeOil object</param>
		/// <param name="vesId">PK value for VesselTankLubeOil which data should be fetched into this VesselTankLubeOil object</param>
		public VesselTankLubeOilEntity(System.String tloId, System.String vesId) : base("VesselTankLubeOilEntity")
		{
			// Initialization must run before the key values are assigned, because SetValue needs
			// the Fields object that InitClassEmpty creates.
			InitClassEmpty(null, null);
			// Setting both key fields only fills this instance; nothing is fetched from the
			// database here.
			this.TloId = tloId;
			this.VesId = vesId;
		}

		/// <summary> CTor</summary>
		/// <param name="tloId">PK value for VesselTankLubeOil which data should be fetched into this VesselTankLubeOil object</param>
		/// <param name="vesId">PK value for VesselTankLubeOil which data should be fetched into this VesselTankLubeOil object</param>
		/// <param name="validator">The custom validator object for this VesselTankLubeOilEntity</param>
		public VesselTankLubeOilEntity(System.String tloId, System.String vesId, IValidator validator) : base("VesselTankLubeOilEntity")
		{
			InitClassEmpty(validator, null);
			this.TloId = tloId;
			this.VesId = vesId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselTankLubeOilEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Deserialization skips the field initializer and the normal constructors, so the rule
			// map is recreated here; OnInitialized is not called on this path, so the TloName rule
			// is added here too.
			_validationRules = new Dictionary<string, Func<string>>();
			CreateValidationRules();
			// In Fast mode related entities were never written by GetObjectData, so reading them
			// here would fail; both sides must use the same setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_oilGradeType = (OilGradeTypeEntity)info.GetValue("_oilGradeType", typeof(OilGradeTypeEntity));
				if(_oilGradeType!=null)
				{
					// Each restored related entity gets its AfterSave handler hooked again,
					// because event subscriptions are not carried across serialization.
					_oilGradeType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselAttributeLookup = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup", typeof(VesselAttributeLookupEntity));
				if(_vesselAttributeLookup!=null)
				{
					_vesselAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselTankCargoType = (VesselTankCargoTypeEntity)info.GetValue("_vesselTankCargoType", typeof(VesselTankCargoTypeEntity));
				if(_vesselTankCargoType!=null)
				{
					_vesselTankCargoType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Runs after all related members are restored so the fix-up sees the complete
				// object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field to setup the desync info for.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key value detaches the matching related entity so the navigator
			// no longer points at a row with a different key; the true/false pair signals the
			// related side but leaves the FK field just set untouched.
			switch((VesselTankLubeOilFieldIndex)fieldIndex)
			{
				case VesselTankLubeOilFieldIndex.GrdId:
					DesetupSyncOilGradeType(true, false);
					break;
				case VesselTankLubeOilFieldIndex.VctId:
					DesetupSyncVesselTankCargoType(true, false);
					break;
				case VesselTankLubeOilFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				case VesselTankLubeOilFieldIndex.VlkIdLubOiltype:
					DesetupSyncVesselAttributeLookup(true, false);
					break;
				default:
					// Fields that are not foreign keys fall through to the base handling.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the value of the property with the propertyname specified to the entity specified. This method doesn't execute any logic and is used
		/// for example by the deserializer to set the property to an already fetched related entity. If the property specified is a Collection, the method
		/// will throw an exception.</summary>
		/// <param name="relatedEntity">Entity to set.</param>
		/// <param name="propertyName">Name of the property to set the related entity to</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The property names must match the navigator names used by GetRelationsForField and
			// the serializer, such as "Vessel"; an unknown name goes to the partial hook instead
			// of throwing here.
			switch(propertyName)
			{
				case "OilGradeType":
					OilGradeType = (OilGradeTypeEntity)entity;
					break;
				case "Vessel":
					Vessel = (VesselEntity)entity;
					break;
				case "VesselAttributeLookup":
					VesselAttributeLookup = (VesselAttributeLookupEntity)entity;
					break;
				case "VesselTankCargoType":
					VesselTankCargoType = (VesselTankCargoTypeEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a fieldname which is equal to the parameter passed in and of the type specified</summary>
		/// <param name="fieldName">Name of field of the relation of which the data has to be fetched</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>
		/// An unknown field name returns an empty collection, so the prefetch path getters that
		/// index [0] would throw for a name not listed here.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "OilGradeType":
					relations.Add(VesselTankLubeOilEntity.Relations.OilGradeTypeEntityUsingGrdId);
					break;
				case "Vessel":
					relations.Add(VesselTankLubeOilEntity.Relations.VesselEntityUsingVesId);
					break;
				case "VesselAttributeLookup":
					relations.Add(VesselTankLubeOilEntity.Relations.VesselAttributeLookupEntityUsingVlkIdLubOiltype);
					break;
				case "VesselTankCargoType":
					relations.Add(VesselTankLubeOilEntity.Relations.VesselTankCargoTypeEntityUsingVctId);
					break;
				default:
					break;
			}

			return relations;
		}
		


		/// <summary>Determines whether the entity requires one way relations processing based on the property
		/// with the name passed in, and returns an bool indication if the processing was actually executed.
		/// If the property name is null, the method will evaluate if there is any relation which the entity might
		/// have which potentially requires special one-way relation processing.</summary>
		/// <param name="propertyName">Name of the property to evaluate. If the property name is null, the result is a
		/// a test if there is any relation which the default entity might
		/// have which potentially requires special one-way relation processing.
		/// </param>
		/// <returns>true if the entity needs special one-way relation processing for the property with the
		/// name passed in, false if not.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No relation on this entity needs one-way processing, so the answer for a null name
			// comes entirely from the base class.
			bool processed = false;
			switch(propertyName)
			{
				case null:
					return processed || base.CheckOneWayRelations(null);

				default:
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}




		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized as a collection, the entity
		/// specified is added to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field of the relation which is being processed</param>
		/// <remarks>Used by Linq query execution.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Used by Linq query execution; an unknown field name is ignored without error.
			switch(fieldName)
			{
				case "OilGradeType":
					SetupSyncOilGradeType(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VesselAttributeLookup":
					SetupSyncVesselAttributeLookup(relatedEntity);
					break;
				case "VesselTankCargoType":
					SetupSyncVesselTankCargoType(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property name specified is recognized as a collection, the entity
		/// specified is removed from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field of the relation which is being processed</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "OilGradeType":
					// false, true: the related side is not signalled but the FK field is reset, so
					// removing the related entity also clears GrdId.
					DesetupSyncOilGradeType(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "VesselAttributeLookup":
					DesetupSyncVesselAttributeLookup(false, true);
					break;
				case "VesselTankCargoType":
					DesetupSyncVesselTankCargoType(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this entity has a relation to, which use the entities mapped onto table(s) in the database having a depending FK relation.
		/// The relation has to be a PK-FK non-recursive link. I.e., Order is depending on OrderDetails. Customer<-Orders is not included.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because no related entity here depends on this one; all four relations are
			// many-to-one.
			List<IEntity2> toReturn = new List<IEntity2>();


			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity has a relation to, which use the entities mapped onto table(s) in the database having a mandatory depending FK relation in which the entity take part as
		/// the depending entity (N) side.
		/// The relation has to be a PK-FK non-recursive link. I.e., Order is depending on OrderDetails. Customer<-Orders is not included.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The related entities are returned as the ones this record depends on, so they are
			// saved before it and their keys are available for its FK fields; unset relations are
			// skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_oilGradeType!=null)
			{
				toReturn.Add(_oilGradeType);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_vesselAttributeLookup!=null)
			{
				toReturn.Add(_vesselAttributeLookup);
			}
			if(_vesselTankCargoType!=null)
			{
				toReturn.Add(_vesselTankCargoType);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Serializes the related entities, unless the entity is marked for deletion, and then the base data.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A record marked for deletion is serialized without its related entities, so they
				// are not carried along with a row that is going away.
				info.AddValue("_oilGradeType", (!this.MarkedForDeletion ? _oilGradeType : null));
				info.AddValue("_vessel", (!this.MarkedForDeletion ? _vessel : null));
				info.AddValue("_vesselAttributeLookup", (!this.MarkedForDeletion ? _vesselAttributeLookup : null));
				info.AddValue("_vesselTankCargoType", (!this.MarkedForDeletion ? _vesselTankCargoType : null));
			}
			// Base data is written last in all modes; the deserializing constructor reads the
			// related members in the same non-Fast condition.
			base.GetObjectData(info, context);
		}

		/// <summary>Creates a list of varying size, containing IEntityRelation instances. The list contains all the relations available in this library for this entity.</summary>
		/// <returns>A list of all the relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesselTankLubeOilRelations().GetAllRelations();
		}
		
		/// <summary>Returns an IRelationPredicateBucket object which contains the information for the RelationPredicateBucket used
		/// for the navigator class for loading the related entity OilGradeType</summary>
		public virtual IRelationPredicateBucket GetRelationInfoOilGradeType()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The filter compares on this entity's current GrdId; if GrdId is null the predicate
			// compares against null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(OilGradeTypeFields.GrdId, null, ComparisonOperator.Equal, this.GrdId));
			return toReturn;
		}
		
		/// <summary>Returns an IRelationPredicateBucket object which contains the information for the RelationPredicateBucket used
		/// for the navigator class for loading the related entity Vessel</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}
		
		/// <summary>Returns an IRelationPredicateBucket object which contains the information for the RelationPredicateBucket used
		/// for the navigator class for loading the related entity VesselAttributeLookup</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookup()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, this.VlkIdLubOiltype));
			return toReturn;
		}
		
		/// <summary>Returns an IRelationPredicateBucket object which contains the information for the RelationPredicateBucket used
		/// for the navigator class for loading the related entity VesselTankCargoType</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselTankCargoType()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselTankCargoTypeFields.VctId, null, ComparisonOperator.Equal, this.VctId));
			return toReturn;
		}


		/// <summary>Creates the component for data access</summary>
		protected override IEntityFactory2 CreateEntityFactory() { return EntityFactoryCache2.GetEntityFactory(typeof(VesselTankLubeOilEntityFactory)); }


		/// <summary>Adds the member entity collections to the collections queue. Used by prefetch path logic.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// This entity has no member collections, so only the base queue handling applies; the
			// same holds for the other queue methods below.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collection from the sub-types member entity collections queue. Used by prefetch path logic.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity instance has any populated member entity collections.</summary>
		/// <returns>True if this entity has any member entity collections populated.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// With no collections of its own, the result is whatever the base class reports.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates a new queue instance with member entity collections for this entity and sub-types. Used by prefetch path logic.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Returns all related entities of this entity in a list. If excludedIncludedFields is not null,
		/// related entities which are in that collection are NOT returned, which allows the caller to fetch only
		/// those related entities which aren't fetched already.</summary>
		/// <returns>List with all related entities</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// All four keys are always present, with null values for relations that are not
			// loaded.
			toReturn.Add("OilGradeType", _oilGradeType);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselAttributeLookup", _vesselAttributeLookup);
			toReturn.Add("VesselTankCargoType", _vesselTankCargoType);
			return toReturn;
		}




		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook so the hook can rely on
			// injected members.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		
		
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty table so a lookup by any field name finds an entry
			// instead of failing.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GrdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TloCapacity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TloDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TloId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TloName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TloService", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TloSg", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TloUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TloUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TloWeight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VctId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdLubOiltype", fieldHashtable);
		}

		
		/// <summary>Removes the sync logic for member _oilGradeType</summary>
		private void DesetupSyncOilGradeType(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaches the handler and the relation from the current related entity; the field
			// index array names GrdId as the FK that may be reset.
			base.PerformDesetupSyncRelatedEntity( _oilGradeType, new PropertyChangedEventHandler( OnOilGradeTypePropertyChanged ), "OilGradeType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselTankLubeOilRelations.OilGradeTypeEntityUsingGrdIdStatic, true, signalRelatedEntity, "VesselTankLubeOils", resetFKFields, new int[] { (int)VesselTankLubeOilFieldIndex.GrdId } );
			// Cleared after the base call, which still needs the old reference to unhook it.
			_oilGradeType = null;
		}
		
		/// <summary>setups the sync logic for member _oilGradeType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncOilGradeType(IEntityCore relatedEntity)
		{
			// Reference comparison; assigning the same instance again does nothing, so handlers
			// are not attached twice.
			if(_oilGradeType!=relatedEntity)
			{		
				// The old related entity is detached first, with signalling and FK reset, before
				// the new one is stored and hooked.
				DesetupSyncOilGradeType(true, true);
				_oilGradeType = (OilGradeTypeEntity)relatedEntity;
				// The empty name array means no property of the related entity is mirrored into
				// this one.
				base.PerformSetupSyncRelatedEntity( _oilGradeType, new PropertyChangedEventHandler( OnOilGradeTypePropertyChanged ), "OilGradeType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselTankLubeOilRelations.OilGradeTypeEntityUsingGrdIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Event handler for OnOilGradeTypePropertyChanged which is called when a property is changed on the synchronized related entity _oilGradeType</summary>
		private void OnOilGradeTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the related entity is acted on; the handler exists so setup and
			// desetup have a matching delegate.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		
		/// <summary>Removes the sync logic for member _vessel</summary>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same detach pattern as for the oil grade, resetting VesId when asked.
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselTankLubeOilRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VesselTankLubeOils", resetFKFields, new int[] { (int)VesselTankLubeOilFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Reference comparison avoids re-hooking the same vessel instance.
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselTankLubeOilRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Event handler for OnVesselPropertyChanged which is called when a property is changed on the synchronized related entity _vessel</summary>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		
		/// <summary>Removes the sync logic for member _vesselAttributeLookup</summary>
		private void DesetupSyncVesselAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// Resets VlkIdLubOiltype when asked, the FK to the attribute lookup.
			base.PerformDesetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselTankLubeOilRelations.VesselAttributeLookupEntityUsingVlkIdLubOiltypeStatic, true, signalRelatedEntity, "VesselTankLubeOils", resetFKFields, new int[] { (int)VesselTankLubeOilFieldIndex.VlkIdLubOiltype } );
			_vesselAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselAttributeLookup(IEntityCore relatedEntity)
		{
			if(_vesselAttributeLookup!=relatedEntity)
			{		
				DesetupSyncVesselAttributeLookup(true, true);
				_vesselAttributeLookup = (VesselAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselTankLubeOilRelations.VesselAttributeLookupEntityUsingVlkIdLubOiltypeStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Event handler for OnVesselAttributeLookupPropertyChanged which is called when a property is changed on the synchronized related entity _vesselAttributeLookup</summary>
		private void OnVesselAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		
		/// <summary>Removes the sync logic for member _vesselTankCargoType</summary>
		private void DesetupSyncVesselTankCargoType(bool signalRelatedEntity, bool resetFKFields)
		{
			// Resets VctId when asked, the FK to the cargo type.
			base.PerformDesetupSyncRelatedEntity( _vesselTankCargoType, new PropertyChangedEventHandler( OnVesselTankCargoTypePropertyChanged ), "VesselTankCargoType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselTankLubeOilRelations.VesselTankCargoTypeEntityUsingVctIdStatic, true, signalRelatedEntity, "VesselTankLubeOils", resetFKFields, new int[] { (int)VesselTankLubeOilFieldIndex.VctId } );
			_vesselTankCargoType = null;
		}
		
		/// <summary>setups the sync logic for member _vesselTankCargoType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselTankCargoType(IEntityCore relatedEntity)
		{
			if(_vesselTankCargoType!=relatedEntity)
			{		
				DesetupSyncVesselTankCargoType(true, true);
				_vesselTankCargoType = (VesselTankCargoTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselTankCargoType, new PropertyChangedEventHandler( OnVesselTankCargoTypePropertyChanged ), "VesselTankCargoType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselTankLubeOilRelations.VesselTankCargoTypeEntityUsingVctIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Event handler for OnVesselTankCargoTypePropertyChanged which is called when a property is changed on the synchronized related entity _vesselTankCargoType</summary>
		private void OnVesselTankCargoTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		


		/// <summary>Initializes the Entity, using the fieldcollection passed in. This method is used for Headless initialization. A headless init
		/// happens when mapping contains constraints over inheritance of various types, so not only equal types.</summary>
		/// <param name="validator">The IValidator to use with this entity.</param>
		/// <param name="fields">IEntityFields2 object with the fields for this entity. If not null, the internal fields object reference will be discarded</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters: fields must exist before the validator and members are set, and
			// OnInitialized runs last because the override builds validation rules that read field
			// values.
			OnInitializing();
			// A null fields argument gets a newly created field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			this.InitClassMembers();
			
			OnInitialized();
		}

		/// <summary>Gets the relations object with all relations for this type of entity. The relations object is used to build relation info
		/// objects for use in prefetch paths and queries.</summary>
		public static VesselTankLubeOilRelations Relations { get { return new VesselTankLubeOilRelations(); } }


		/// <summary>Returns the hashtable with custom properties for this entity.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}




		/// <summary>Prefetch Path Element creator for the OilGradeType navigator</summary>
		public static IPrefetchPathElement2 PrefetchPathOilGradeType
		{
			get
			{
				// Builds a many-to-one element that loads the oil grade through GrdId; it depends
				// on GetRelationsForField returning exactly that relation at index 0.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OilGradeTypeEntityFactory))), (IEntityRelation)GetRelationsForField("OilGradeType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankLubeOilEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OilGradeTypeEntity, 0, null, null, null, null, "OilGradeType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Prefetch Path Element creator for the Vessel navigator</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankLubeOilEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Prefetch Path Element creator for the VesselAttributeLookup navigator</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookup
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesselAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankLubeOilEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Prefetch Path Element creator for the VesselTankCargoType navigator</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselTankCargoType
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTankCargoTypeEntityFactory))), (IEntityRelation)GetRelationsForField("VesselTankCargoType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankLubeOilEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankCargoTypeEntity, 0, null, null, null, null, "VesselTankCargoType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Returns the hashtable with custom properties for the entity's fields.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>Gets / sets the value of the GrdId field<br/><br/>
		/// </summary>
		public virtual System.String GrdId
		{
			// The true flag lets the field's default value be returned when it holds none; the
			// nullable fields pass false and return null instead.
			get { return (System.String)GetValue((int)VesselTankLubeOilFieldIndex.GrdId, true); }
			set { SetValue((int)VesselTankLubeOilFieldIndex.GrdId, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselTankLubeOilFieldIndex.Rowguid, true); }
			set { SetValue((int)VesselTankLubeOilFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the TloCapacity field</summary>
		public virtual System.Nullable<System.Single> TloCapacity
		{
			get { return (System.Nullable<System.Single>)GetValue((int)VesselTankLubeOilFieldIndex.TloCapacity, false); }
			set { SetValue((int)VesselTankLubeOilFieldIndex.TloCapacity, value); }
		}

		/// <summary>Gets / sets the value of the TloDeleted field</summary>
		public virtual System.Nullable<System.Boolean> TloDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesselTankLubeOilFieldIndex.TloDeleted, false); }
			set { SetValue((int)VesselTankLubeOilFieldIndex.TloDeleted, value); }
		}

		/// <summary>Gets / sets the value of the TloId field</summary>
		public virtual System.String TloId
		{
			get { return (System.String)GetValue((int)VesselTankLubeOilFieldIndex.TloId, true); }
			set { SetValue((int)VesselTankLubeOilFieldIndex.TloId, value); }
		}

		/// <summary>Gets / sets the value of the TloName field</summary>
		public virtual System.String TloName
		{
			get { return (System.String)GetValue((int)VesselTankLubeOilFieldIndex.TloName, true); }
			set { SetValue((int)VesselTankLubeOilFieldIndex.TloName, value); }
		}

		/// <summary>Gets / sets the value of the TloService field</summary>
		public virtual System.String TloService
		{
			get { return (System.String)GetValue((int)VesselTankLubeOilFieldIndex.TloService, true); }
			set { SetValue((int)VesselTankLubeOilFieldIndex.TloService, value); }
		}

		/// <summary>Gets / sets the value of the TloSg field</summary>
		public virtual System.Nullable<System.Single> TloSg
		{
			get { return (System.Nullable<System.Single>)GetValue((int)VesselTankLubeOilFieldIndex.TloSg, false); }
			set { SetValue((int)VesselTankLubeOilFieldIndex.TloSg, value); }
		}

		/// <summary>Gets / sets the value of the TloUpdatedBy field</summary>
		public virtual System.String TloUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselTankLubeOilFieldIndex.TloUpdatedBy, true); }
			set { SetValue((int)VesselTankLubeOilFieldIndex.TloUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the TloUpdatedOn field</summary>
		public virtual System.Nullable<System.DateTime> TloUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselTankLubeOilFieldIndex.TloUpdatedOn, false); }
			set { SetValue((int)VesselTankLubeOilFieldIndex.TloUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the TloWeight field</summary>
		public virtual System.Nullable<System.Single> TloWeight
		{
			get { return (System.Nullable<System.Single>)GetValue((int)VesselTankLubeOilFieldIndex.TloWeight, false); }
			set { SetValue((int)VesselTankLubeOilFieldIndex.TloWeight, value); }
		}

		/// <summary>Gets / sets the value of the VctId field<br/><br/>
		/// </summary>
		public virtual System.String VctId
		{
			get { return (System.String)GetValue((int)VesselTankLubeOilFieldIndex.VctId, true); }
			set { SetValue((int)VesselTankLubeOilFieldIndex.VctId, value); }
		}

		/// <summary>Gets / sets the value of the VesId field<br/><br/>
		/// </summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VesselTankLubeOilFieldIndex.VesId, true); }
			set { SetValue((int)VesselTankLubeOilFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets the value of the VlkIdLubOiltype field<br/><br/>
		/// </summary>
		public virtual System.String VlkIdLubOiltype
		{
			get { return (System.String)GetValue((int)VesselTankLubeOilFieldIndex.VlkIdLubOiltype, true); }
			set { SetValue((int)VesselTankLubeOilFieldIndex.VlkIdLubOiltype, value); }
		}


		/// <summary>Gets / sets related entity of type 'OilGradeTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual OilGradeTypeEntity OilGradeType
		{
			get { return _oilGradeType; }
			set	
			{
				// While deserializing, the related entity is hooked directly without the navigator
				// logic, which would also change FK fields and signal the other side.
				if(this.IsDeserializing)
				{
					SetupSyncOilGradeType(value);
				}
				else
				{
					// Outside deserialization the navigator call keeps both sides in step and
					// updates GrdId to match the assigned grade.
					SetSingleRelatedEntityNavigator(value, "VesselTankLubeOils", "OilGradeType", _oilGradeType, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set	
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					// Assigning a vessel also sets VesId, which is part of this record's key.
					SetSingleRelatedEntityNavigator(value, "VesselTankLubeOils", "Vessel", _vessel, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'VesselAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookup
		{
			get { return _vesselAttributeLookup; }
			set	
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselTankLubeOils", "VesselAttributeLookup", _vesselAttributeLookup, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'VesselTankCargoTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselTankCargoTypeEntity VesselTankCargoType
		{
			get { return _vesselTankCargoType; }
			set	
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselTankCargoType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselTankLubeOils", "VesselTankCargoType", _vesselTankCargoType, true); 
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		/// <remarks>Only used for entities which are in an inheritance hierarchy. Clients should test the value of this property before including this entity in a hierarchy. The value must be read as InheritanceHierarchyType.None when the entity is not in a hierarchy.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get {return false;}}
		/// <summary>Gets the entityType value as an int for this entity, used in concurrency and hierarchy scenarios. Only valid for non-abstract entities.</summary>
		/// <remarks>Is not marked abstract, otherwise all subclasses would have to implement this.</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankLubeOilEntity; } }

	}
}
