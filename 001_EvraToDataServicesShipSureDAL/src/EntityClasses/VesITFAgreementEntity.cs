using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>
    /// Entity class which represents the entity 'VesITFAgreement'.<br/><br/>
    /// 
    /// </summary>
    [Serializable]
    public class VesITFAgreementEntity : CommonEntityBase
    {
        private CrewWageAgreementTypeEntity _crewWageAgreementType;
        private VesselEntity _vessel;
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;



        /// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
        static VesITFAgreementEntity()
        {
            // The static tables are built once, before any instance exists, and all instances
            // share them.
            SetupCustomPropertyHashtables();
        }


        /// <summary> CTor</summary>
        public VesITFAgreementEntity() : base("VesITFAgreementEntity")
        {
            InitClassEmpty(null, null);
        }

        /// <summary> CTor</summary>
        /// <remarks>For framework usage.</remarks>
        /// <param name="fields">Fields object. The fields object will be set on this entity as its Fields object, and this entity will become a owner of that fields object.</param>
        public VesITFAgreementEntity(IEntityFields2 fields) : base("VesITFAgreementEntity")
        { 
            InitClassEmpty(null, fields);
        }

        /// <summary> CTor</summary>
        /// <param name="validator">The custom validator object for this VesITFAgreementEntity</param>
        public VesITFAgreementEntity(IValidator validator) : base("VesITFAgreementEntity")
        {
            InitClassEmpty(validator, null);
        }

        /// <summary> CTor</summary>
        /// <param name="vitId">PK value for VesITFAgreement which data should be fetched into this VesITFAgreement object</param>
        public VesITFAgreementEntity(System.String vitId) : base("VesITFAgreementEntity")
        {
            InitClassEmpty(null, null);
            // Setting VitId on a new entity only puts the key value in place. This constructor
            // does not fetch anything.
            VitId = vitId;
        }

        /// <summary> CTor</summary>
        /// <param name="vitId">PK value for VesITFAgreement which data should be fetched into this VesITFAgreement object</param>
        /// <param name="validator">The custom validator object for this VesITFAgreementEntity</param>
        public VesITFAgreementEntity(System.String vitId, IValidator validator) : base("VesITFAgreementEntity")
        {
            InitClassEmpty(validator, null);
            VitId = vitId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)] 
		protected VesITFAgreementEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run on the deserialization path, so the rule dictionary is
			// created here again. Without it, ValidateThis would throw on a deserialized entity.
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related entities are not written, so they are only read
			// back in the other modes. This must stay in step with the check in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewWageAgreementType = (CrewWageAgreementTypeEntity)info.GetValue("_crewWageAgreementType", typeof(CrewWageAgreementTypeEntity));
				if(_crewWageAgreementType!=null)
				{
					// The related entity's AfterSave is hooked up again, since event subscriptions
					// do not survive serialization.
					_crewWageAgreementType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// The fixup runs after both related entities have been restored.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set. It will remove the entity associated with the passed in fieldIndex</summary>
		/// <param name="fieldIndex">Index of the FK field which is set.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the cached related entity, so VesId and Vessel,
			// or WatId and CrewWageAgreementType, cannot point at different rows.
			switch((VesITFAgreementFieldIndex)fieldIndex)
			{
				case VesITFAgreementFieldIndex.VesId:
					// The arguments (true, false) notify the vessel but leave the key field alone,
					// because the key has just been set by the caller.
					DesetupSyncVessel(true, false);
					break;
				case VesITFAgreementFieldIndex.WatId:
					DesetupSyncCrewWageAgreementType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary> Initialize the navigator properties related to the entity this entity has a relation to, through its foreign keys.</summary>
		/// <param name="propertyName">Name of the property for which a navigator has to be set up</param>
		/// <param name="entity">Related entity instance</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewWageAgreementType":
					this.CrewWageAgreementType = (CrewWageAgreementTypeEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty( propertyName, entity );
					break;
			}
		}

		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return VesITFAgreementEntity.GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name gives an empty collection rather than an error.
			switch(fieldName)
			{
				case "CrewWageAgreementType":
					toReturn.Add(VesITFAgreementEntity.Relations.CrewWageAgreementTypeEntityUsingWatId);
					break;
				case "Vessel":
					toReturn.Add(VesITFAgreementEntity.Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Determines whether the relations with other entities, without navigators in this instance, have to be transfered to the other entity, updated.</summary>
		/// <param name="propertyName">Property to get the related info for</param>
		/// <returns>True if the one way relations have to be transfered to entity as passed in, otherwise false</returns>
		/// <remarks>Used for OnSave</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations of its own, so the answer comes from
					// the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>This will set to valid values all FK fields (if necessary) based on the passed in relatedEntity</summary>
		/// <remarks>Is only called when the parameter 'setOnlyIfNecessary' is set to true.</remarks>
		/// <param name="relatedEntity">Instance to set the FK fields in this entity to.</param>
		/// <param name="fieldName">Name of the field which points to the passed in relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewWageAgreementType":
					SetupSyncCrewWageAgreementType(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the internal member related to the passed in fieldName.</summary>
		/// <param name="relatedEntity">Instance to unset as the related entity</param>
		/// <param name="fieldName">Name of the field which points to the passed in relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the many to one side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewWageAgreementType":
					// When the related side asks to unset the link, the arguments (false, true) do
					// not signal it back, which avoids a loop, but they do reset WatId.
					DesetupSyncCrewWageAgreementType(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _crewWageAgreementType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewWageAgreementType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewWageAgreementType, new PropertyChangedEventHandler( OnCrewWageAgreementTypePropertyChanged ), "CrewWageAgreementType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesITFAgreementRelations.CrewWageAgreementTypeEntityUsingWatIdStatic, true, signalRelatedEntity, "VesITFAgreements", resetFKFields, new int[] { (int)VesITFAgreementFieldIndex.WatId } );
			_crewWageAgreementType = null;
		}
	
		/// <summary> setups the sync logic for member _crewWageAgreementType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewWageAgreementType(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Without this check the key field would
			// be reset and the sync hooked up again for no change.
			if(_crewWageAgreementType == relatedEntity)
			{
				return;
			}		
			// The old link is removed, with the related entity signalled and the key reset, before
			// the new one is stored. This way only one entity holds this record.
			DesetupSyncCrewWageAgreementType(true, true);
			_crewWageAgreementType = (CrewWageAgreementTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewWageAgreementType, new PropertyChangedEventHandler( OnCrewWageAgreementTypePropertyChanged ), "CrewWageAgreementType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesITFAgreementRelations.CrewWageAgreementTypeEntityUsingWatIdStatic, true, new string[] {  } );
		}

		/// <summary> Event handler for property changed events on member _crewWageAgreementType</summary>
		private void OnCrewWageAgreementTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			var propertyName = e.PropertyName;
		}
		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesITFAgreementRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VesITFAgreements", resetFKFields, new int[] { (int)VesITFAgreementFieldIndex.VesId } );
			_vessel = null;
		}
	
		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel == relatedEntity)
			{
				return;
			}		
			// Same order as the wage agreement type: remove the old vessel link before storing the
			// new one.
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesITFAgreementRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}
		
		/// <summary> Event handler for property changed events on member _vessel</summary>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			var propertyName = e.PropertyName;
		}

		/// <summary>Gets a list of all entities where this entity has a relation to. </summary>
		/// <returns>List of related entities belonging to the fields which are mapped onto FK fields in the sourcetable.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity, directly or indirectly. </summary>
		/// <returns>List of all depending entities of this entity. These entities should be saved after this entity but before the other entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The vessel and the agreement type are returned here so they are saved before this
			// record. This record's VesId and WatId refer to them.
			if(_crewWageAgreementType != null)
			{
				toReturn.Add(_crewWageAgreementType);
			}
			if(_vessel != null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all directly related entity collections. </summary>
		/// <returns> List of all directly related entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		/// <summary>Used during serialization, to emit field index, bitarray with field changed information and field data in one chunk.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)] 
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity on an entity marked for deletion is written as null, so the
				// graph is not carried along with the deleted entity.
				info.AddValue("_crewWageAgreementType", MarkedForDeletion?null:_crewWageAgreementType);
				info.AddValue("_vessel", MarkedForDeletion?null:_vessel);
			}

			// The base data is written after the related entities. The deserialization constructor
			// reads them by name, so the order does not matter to it.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets an array with all IEntityRelation implementations which are used to relate this entity with its related entities. Sub-types have to override this method to make sure their relations are returned. </summary>
		/// <returns>Collection which contains all IEntityRelation implementations which are used to relate this entity with its related entities. Is never nor should return null.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesITFAgreementRelations().GetAllRelations();
		}

		/// <summary> Gets the relation info related to the property with the name specified, as it is defined in this class. </summary>
		/// <returns>
		/// IRelationPredicateBucket with the relation info of the property name specified, or null if it wasn't found.
		/// </returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewWageAgreementType()
		{
			// Builds a filter on this record's current WatId. If WatId is null, the filter
			// compares against null.
			IRelationPredicateBucket bucket = new RelationPredicateBucket(CrewWageAgreementTypeFields.WatId == this.WatId);
			return bucket;
		}

		/// <summary> Gets the relation info related to the property with the name specified, as it is defined in this class. </summary>
		/// <returns>
		/// IRelationPredicateBucket with the relation info of the property name specified, or null if it wasn't found.
		/// </returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			// Builds a filter on this record's current VesId.
			IRelationPredicateBucket bucket = new RelationPredicateBucket(VesselFields.VesId == this.VesId);
			return bucket;
		}


		/// <summary>Returns the IEntityFactory object for this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesITFAgreementEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from the collections queue. Used by deserialization.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Determines whether this entity has populated member entity collections</summary>
		/// <returns>true if the entity has populated entity collections, false otherwise</returns>
		protected override bool	HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the by name member entity collection queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}





		/// <summary> Gets the data of related entities which are kept in members of this entity. </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add( "CrewWageAgreementType", _crewWageAgreementType);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty custom-property table. A field added to the entity
			// needs an entry here, or lookups by its name will fail.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VitBlueCardEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VitBlueCardNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VitBlueCardStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VitId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VitUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VitUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WatId", fieldHashtable);
		}




		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesITFAgreementEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A fields object passed in is adopted as is. A new, empty set is created only when
			// none is given.
			Fields = fields ?? CreateFields();
			Validator = validator;
			// Dependency injection runs after Fields and Validator are set, so injected code can
			// use both.
			InitClassMembers();
			
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> Gets the customproperties defined on this entity type in the dictionary of the given type.  Don't use this collection directly, instead use the Custom property collections.</summary>
		/// <remarks>Shouldn't be called by code directly, directly manipulation of the returned collection will not reflect in changes in the entity's state.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return VesITFAgreementEntity.CustomProperties; } }
		/// <summary> Gets the fieldcustomproperties defined on this entity type in the dictionary of the given type.  Don't use this collection directly, instead use the FieldsCustomProperties property collection </summary>
		/// <remarks>Shouldn't be called by code directly, directly manipulation of the returned collection will not reflect in changes in the entity's state.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return VesITFAgreementEntity.FieldsCustomProperties; } }
		/// <summary>A hard typed version of CustomProperties. All values defined in VesITFAgreementFieldIndex are usable as key value for this dictionary.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }
		/// <summary>A hard typed version of FieldsCustomProperties. All values defined in VesITFAgreementFieldIndex are usable as key value for this dictionary.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
		
		/// <summary> Gets the Relations collection with all the relations of this entity. Hard typed version, returns VesITFAgreementRelations</summary>
		public static VesITFAgreementRelations Relations { get { return new VesITFAgreementRelations(); } }

		/// <summary> The Rowguid property of the Entity VesITFAgreement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesITFAgreement"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesITFAgreementFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesITFAgreementFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity VesITFAgreement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesITFAgreement"."VesId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VesITFAgreementFieldIndex.VesId, true); }
			set	{ SetValue((int)VesITFAgreementFieldIndex.VesId, value); }
		}

		/// <summary> The VitBlueCardEndDate property of the Entity VesITFAgreement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesITFAgreement"."VitBlueCardEndDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual Nullable<System.DateTime> VitBlueCardEndDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesITFAgreementFieldIndex.VitBlueCardEndDate, false); }
			set	{ SetValue((int)VesITFAgreementFieldIndex.VitBlueCardEndDate, value); }
		}
		
		/// <summary> The VitBlueCardNo property of the Entity VesITFAgreement<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "VesITFAgreement"."VitBlueCardNo".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String VitBlueCardNo
		{
			get { return (System.String)GetValue((int)VesITFAgreementFieldIndex.VitBlueCardNo, true); }
			set	{ SetValue((int)VesITFAgreementFieldIndex.VitBlueCardNo, value); }
		}
		
		/// <summary> The VitBlueCardStartDate property of the Entity VesITFAgreement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesITFAgreement"."VitBlueCardStartDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual Nullable<System.DateTime> VitBlueCardStartDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesITFAgreementFieldIndex.VitBlueCardStartDate, false); }
			set	{ SetValue((int)VesITFAgreementFieldIndex.VitBlueCardStartDate, value); }
		}
		
		/// <summary> The VitId property of the Entity VesITFAgreement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesITFAgreement"."VitId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, True, False</remarks>
		public virtual System.String VitId
		{
			get { return (System.String)GetValue((int)VesITFAgreementFieldIndex.VitId, true); }
			set	{ SetValue((int)VesITFAgreementFieldIndex.VitId, value); }
		}

		/// <summary> The VitUpdatedBy property of the Entity VesITFAgreement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesITFAgreement"."VitUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.String VitUpdatedBy
		{
			get { return (System.String)GetValue((int)VesITFAgreementFieldIndex.VitUpdatedBy, true); }
			set	{ SetValue((int)VesITFAgreementFieldIndex.VitUpdatedBy, value); }
		}

		/// <summary> The VitUpdatedOn property of the Entity VesITFAgreement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesITFAgreement"."VitUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.DateTime VitUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesITFAgreementFieldIndex.VitUpdatedOn, true); }
			set	{ SetValue((int)VesITFAgreementFieldIndex.VitUpdatedOn, value); }
		}

		/// <summary> The WatId property of the Entity VesITFAgreement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesITFAgreement"."WatId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.String WatId
		{
			get { return (System.String)GetValue((int)VesITFAgreementFieldIndex.WatId, true); }
			set	{ SetValue((int)VesITFAgreementFieldIndex.WatId, value); }
		}
		
		/// <summary> Gets / sets related entity of type 'CrewWageAgreementTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewWageAgreementTypeEntity CrewWageAgreementType
		{
			get { return _crewWageAgreementType; }
			set
			{
				// During deserialization the sync is set up directly. Otherwise the navigator
				// setter also updates the inverse "VesITFAgreements" collection on the related
				// side.
				if(base.IsDeserializing)
				{
					SetupSyncCrewWageAgreementType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesITFAgreements", "CrewWageAgreementType", _crewWageAgreementType, true);
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				// Same split as CrewWageAgreementType: direct sync while deserializing, and the
				// full navigator update otherwise.
				if(base.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesITFAgreements", "Vessel", _vessel, true);
				}
			}
		}	
	
		/// <summary> Gets the type of the Entity class. This property is used for .NET serialization only. </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue	{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesITFAgreementEntity; } }
	
		/// <summary> Gets the inheritance type for the entity class for which this instance is.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		
		/// <summary> Gets whether this entity class is a subtype in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		#endregion

		/// <summary> Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		



        #region Included Code

        /// <summary>
        /// Event to signal validation state changed
        /// </summary>
        public event EventHandler ValidationChanged;

        private bool _isValid;
        /// <summary>
        /// Gets and sets if the entity is valid
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // The event fires only when validity actually flips, so repeated ValidateThis
                // calls with the same outcome stay silent.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Runs the validation rules, records their errors and returns whether the entity is valid
        /// </summary>
        public bool ValidateThis()
        {
            // Each rule returns an error text, or null or empty when it passes. Only failures are
            // recorded. With no rules registered, nothing is added and the result depends only on
            // errors already stored.
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    // The rule key is used as the field name. A key that does not match a field of
                    // this entity still counts as an error in DataErrorInfoErrorsPerField and
                    // still blocks the save.
                    SetEntityFieldError(rule.Key, result, false);
                    // Raising PropertyChanged for the field lets bound views pick up the new error
                    // text.
                    OnPropertyChanged(rule.Key);
                }
            }

            // Validity is read only from the field-error store, so errors set earlier through
            // SetRelatedEntityFieldError also make the entity invalid here, even when no rule in
            // _validationRules failed. A rule that now passes does not remove its earlier error,
            // because this loop only adds errors.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        /// <summary>
        /// Audit fields are found by suffix, so any field whose name ends in CreatedBy, CreatedOn,
        /// UpdatedBy or UpdatedOn is stamped. On this entity only VitUpdatedBy and VitUpdatedOn
        /// match.
        /// </summary>
        private void SetAuditFields()
        {
            // The service locator must be configured before any save. If it is not, resolving the
            // user service throws before anything is written.
            var currentUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            var fieldsToQuery = ((IEntityFieldsCore) Fields).GetFieldNames();
            foreach (var f in fieldsToQuery)
            {
                // Created fields are stamped only on the first insert. Updated fields are stamped
                // on every save, new or not.
                if (IsNew)
                {
                    if (f.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the By field keeps its earlier
                        // value. VitUpdatedBy is not nullable, so a new record saved without a
                        // user depends on the caller having set it.
                        if (currentUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[f].CurrentValue = currentUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (f.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC.
                        Fields[f].CurrentValue = DateTime.Now;
                    }
                }

                if (f.EndsWith("UpdatedBy"))
                {
                    if (currentUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[f].CurrentValue = currentUserService.GetCurrentUser().UserId;
                    }
                }

                if (f.EndsWith("UpdatedOn"))
                {
                    Fields[f].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Set whether you can bypass auditing controlation
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Code to manage this entites actions before save to database
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            //Handle auditing
            base.OnBeforeEntitySave();

            // Set the audit fields
            if (!ByPassAutoAuditing)
            {
                // Audit stamping runs before validation, so rules see the final UpdatedBy and
                // UpdatedOn values. Setting ByPassAutoAuditing keeps whatever values the caller
                // put in those fields.
                SetAuditFields();
            }

            // Validate the data. Throw an exception if invalid
            if (!ValidateThis())
            {
                var errorMessage = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        errorMessage.Append(Environment.NewLine);
                        errorMessage.Append(error.Value);
                    }
                }

                // Throwing from OnBeforeEntitySave stops the save. The message puts each field's
                // error on its own line, after a fixed heading.
                throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{errorMessage}", this);
            }

            //check for custom primary key characters
            if (IsNew)
            {
                // A key is generated only for a new entity with exactly one string primary key
                // field whose value is still null. Here that field is VitId. An empty string is
                // not null, so it is kept as given.
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof (string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard key
                            // format. If it does not, the key stays null and the save goes ahead
                            // without one.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var pk = primaryKeyGenerator.GeneratePrimaryKey(this);
                                    // The generated key is written straight into the primary key
                                    // field, after validation has already passed. No rule checks
                                    // the key itself.
                                    PrimaryKeyFields[0].CurrentValue = pk;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets an error on the given field and signals the change
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion

		/// <summary> Static class for getting the member names for all navigator properties of entity VesITFAgreementEntity, which can be used for example with the field list classes. </summary>
		public static class MemberNames
		{
			/// <summary> Member name CrewWageAgreementType</summary>
			public static readonly string CrewWageAgreementType = "CrewWageAgreementType";

			/// <summary> Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";

		}

		#region Prefetch Path Properties
		/// <summary> Returns a new IPrefetchPathElement object which retrieves all directly related entities of the current entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewWageAgreementType
		{
			get
			{
				// The [0] index relies on GetRelationsForField returning exactly one relation for
				// "CrewWageAgreementType".
				return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewWageAgreementTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewWageAgreementType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesITFAgreementEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewWageAgreementTypeEntity, 0, null, null, null, null, "CrewWageAgreementType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary> Returns a new IPrefetchPathElement object which retrieves all directly related entities of the current entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				// The [0] index relies on exactly one relation for "Vessel". Any other name gives
				// an empty collection, and the index would throw.
				return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesITFAgreementEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		#endregion
	}
}
