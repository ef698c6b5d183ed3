using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'EUMRVVerifierInformation'.<br/><br/></summary>
	[Serializable]
	public class EUMRVVerifierInformationEntity : CommonEntityBase
		
	{
    private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;




		/// <summary>
		/// The static custom-property tables are built once per type, before any instance exists,
		/// and are shared by all instances.
		/// </summary>
		static EUMRVVerifierInformationEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary> CTor</summary>
		public EUMRVVerifierInformationEntity():base("EUMRVVerifierInformationEntity")
		{
			// Starts as a new entity with no validator and default fields.
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for entity creation.</remarks>
		public EUMRVVerifierInformationEntity(IEntityFields2 fields):base("EUMRVVerifierInformationEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this EUMRVVerifierInformationEntity</param>
		public EUMRVVerifierInformationEntity(IValidator validator):base("EUMRVVerifierInformationEntity")
		{
			InitClassEmpty(validator, null);
		}

				
		/// <summary> CTor</summary>
		/// <param name="eviId">PK value for EUMRVVerifierInformation which data should be fetched into this EUMRVVerifierInformation object</param>
		public EUMRVVerifierInformationEntity(System.String eviId):base("EUMRVVerifierInformationEntity")
		{
			InitClassEmpty(null, null);
			// Assigning the key only marks which row to fetch; nothing is loaded here.
			this.EviId = eviId;
		}

		/// <summary> CTor</summary>
		/// <param name="eviId">PK value for EUMRVVerifierInformation which data should be fetched into this EUMRVVerifierInformation object</param>
		/// <param name="validator">The custom validator object for this EUMRVVerifierInformationEntity</param>
		public EUMRVVerifierInformationEntity(System.String eviId, IValidator validator):base("EUMRVVerifierInformationEntity")
		{
			InitClassEmpty(validator, null);
			this.EviId = eviId;
		}
		
		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"> The serialization info.</param>
		/// <param name="context"> The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EUMRVVerifierInformationEntity(SerializationInfo info, StreamingContext context):base(info, context)
		{
			// Readonly fields are not set by field initializers on this deserialization path, so
			// the rules dictionary is created here to keep ValidateThis from failing on null.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast serialization the vessel reference is not written, so it is not read back
			// here and the entity comes back without its related Vessel.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					// Re-subscribes to the vessel's AfterSave, since event handlers are not
					// serialized and would otherwise be lost.
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed value.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((EUMRVVerifierInformationFieldIndex)fieldIndex)
			{
				// Changing VesId by value detaches the loaded Vessel, because it would no longer
				// match the foreign key.
				case EUMRVVerifierInformationFieldIndex.VesId:
					// Signals the vessel but keeps VesId, since the new value was just assigned.
					DesetupSyncVessel(true, false);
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
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations collection for the field specified by its name. It's used in walking a relationship tree.</summary>
		/// <param name="fieldName">The field name.</param>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return EUMRVVerifierInformationEntity.GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations collection for the field specified by its name. It's a static function of EUMRVVerifierInformationEntity</summary>
		/// <param name="fieldName">The field name.</param>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether one-way relations with the fieldname specified are defined. Used by MemberwiseClone(...).</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations exist for this entity, so the count stays zero and the decision
			// is left to the base class.
			int numberOfRelationsToCheck = 0;
			switch(propertyName)
			{
				default:
					break;
			}

			if(numberOfRelationsToCheck > 0)
			{
				return true;
			}

			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the IEntityCore instance specified.</summary>
		/// <param name="relatedEntity">Related entity to set.</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity, possibly collection if it's a collection, which is related in a 1:n or 1:1 relation to this entity. If forceDeleteOnRelatedEntity is true, the unset and the related entity are deleted instead of reset.</summary>
		/// <param name="relatedEntity">Entity to unset.</param>
		/// <param name="fieldName">Fieldname to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will signal the OTM/1:1 related entity.</param>
		/// <remarks>Is also used for deletion.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Vessel":
					// Here the foreign key is reset too, so VesId no longer points at the removed
					// vessel.
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary> Gets a list of all entity references stored as fields in this entity, which are related entities with zero or one multiplicity towards another entity (so the opposite of <seealso cref="GetDependentRelatedEntities"/>) </summary>
		/// <remarks> Is used for recursive graph operations such as clone or refetch.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entity references stored in field of this entity, which are related entities with a multiplicity of one towards another entity (so the opposite of <seealso cref="GetDependingRelatedEntities"/>) </summary>
		/// <remarks> Is used for recursive graph operations such as clone or refetch.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The vessel is included only if loaded, so graph operations such as clone or refetch
			// skip an unloaded relation.
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}


		/// <summary> Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <remarks> Is used for recursive graph operations such as clone or refetch.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}



		/// <summary> ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"> The serialization info.</param>
		/// <param name="context"> The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its vessel, so the relation
				// does not travel with a pending delete.
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));

			}
			
			base.GetObjectData(info, context);

		}


		/// <summary>Gets all relations of the EUMRVVerifierInformationEntity as a list of IEntityRelation objects.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EUMRVVerifierInformationRelations().GetAllRelations();
		}
		
		/// <summary>Retrieves the related entity of type 'VesselEntity' using a relation of type 'm:1' (as seen from this EUMRVVerifierInformationEntity)</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to directly specify the filter and optionally the exclude list.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on this entity's current VesId; a null VesId yields a predicate that matches
			// no vessel.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));

			return bucket;
		}


		/// <summary>Creates an <see cref="IEntityFactory2"/> instance which is related to this instance. The factory is used for the instantiation of new entity objects related to this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EUMRVVerifierInformationEntityFactory));
		}
		/// <summary>Adds the member collections to the collections queue.
		/// These are all collections which are not mapped onto a referential relation in the database.</summary>
		/// <param name="collectionsQueue">Datastructure with all member collections mapped onto non-referential relations in the database.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets from the queue the member collections.
		/// These are all collections which are not mapped onto a referential relation in the database.</summary>
		/// <param name="collectionsQueue">Datastructure with all member collections mapped onto non-referential relations in the database.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Checks whether the internal member collections are populated with data.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// No member collections exist here, so the result depends only on the base class.
			return false || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary>Gets the related data, stored in related entity collections, lazy loaded references and already fetched nested references.</summary>
		protected override  Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The entry is added even when no vessel is loaded, so callers receive a null value
			// for Vessel.
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}
	
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary> Setups the custom property hashtables.</summary>
        private static void SetupCustomPropertyHashtables()
        {
			// Each field gets an empty property table; the keys must match the field names
			// exactly, since lookups are by name.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EviAccreditationNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EviAddressLine1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EviAddressLine2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EviCity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EviCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EviCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EviDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EviEmissionReportXml", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EviId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EviMonitoringPlanXml", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EviName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EviPostalCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EviState", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EviUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EviUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EviVerifierStatement", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}


		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEUMRVVerifierInformationRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "EUMRVVerifierInformations", resetFKFields, new int[] { (int)EUMRVVerifierInformationFieldIndex.VesId } );
			_vessel = null;
		}

		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Setting the same vessel again is a no-op, avoiding a needless detach and re-attach
			// of the change handlers.
			if(_vessel==relatedEntity)
			{
				return;
			}
			// Any previous vessel is detached and its VesId reset before the new one is wired up,
			// so the entity is never linked to two vessels.
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEUMRVVerifierInformationRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}


		/// <summary>Handles property changed events of related entities in this entity.</summary>
		/// <param name="sender">The sending entity</param>
		/// <param name="e">The PropertyChangedEventArgs instance</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validatorToUse">Validator to use.</param>
        /// <param name="fields">Fields.</param>
        private void InitClassEmpty(IValidator validatorToUse, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as given; otherwise a fresh set is built, which gives a
			// new, unsaved entity.
			base.Fields = fields ?? CreateFields();
			this.Validator = validatorToUse;
			this.InitClassMembers();


			OnInitialized();
		}
		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EUMRVVerifierInformationRelations Relations
		{
			// A new relations object is returned on each access, so callers can change it without
			// affecting others.
			get	{ return new EUMRVVerifierInformationRelations(); }
		}

		/// <summary> Gets the custom properties hashtable which is applicable to the entire entity (and its fields). All values of all properties of all fields are stored here. First key is field name, value is
        /// a string (property name) - string (property value) hashtable. Properties not defined for a field are not available in the field specific hashtable. </summary>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Vessel' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				IPrefetchPathElement2 prefetchPathElement;
				// Uses the first and only relation returned for "Vessel"; the relation type is
				// many-to-one, with this entity on the many side.
				prefetchPathElement = new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))),
					(IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVVerifierInformationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);

				return prefetchPathElement;
			}
		}

		/// <summary> Gets the custom properties hashtable of this entity instance. All values of all properties of this entity instance are stored here</summary>
		/// <remarks>Is also used for serialization of this entity.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get	{ return EUMRVVerifierInformationEntity.CustomProperties;}
		}

		/// <summary> Gets the custom properties hashtable which is applicable to the individual fields of this entity. All values of all properties of all fields are stored here. First key is
		/// field name, value is a string (property name) - string (property value) hashtable.  Properties not defined for a field are not available in the field specific hashtable.</summary>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> Gets the custom properties hashtable with properties of the fields which are mapped on this entity instance's fields. All values of all properties of all fields are stored here. First key is
        /// field name, value is a string (property name) - string (property value) hashtable.  Properties not defined for fields in this EntityInstance are not available.</summary>
		/// <remarks>Is also used for serialization of this entity.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return EUMRVVerifierInformationEntity.FieldsCustomProperties;}
		}

		/// <summary> The CntId property of the Entity EUMRVVerifierInformation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVVerifierInformation"."CntId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CntId
		{
			get { return (System.String)GetValue((int)EUMRVVerifierInformationFieldIndex.CntId, true); }
			set	{ SetValue((int)EUMRVVerifierInformationFieldIndex.CntId, value);}
		}

		/// <summary> The EviAccreditationNo property of the Entity EUMRVVerifierInformation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVVerifierInformation"."EviAccreditationNo".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EviAccreditationNo
		{
			get { return (System.String)GetValue((int)EUMRVVerifierInformationFieldIndex.EviAccreditationNo, true); }
			set	{ SetValue((int)EUMRVVerifierInformationFieldIndex.EviAccreditationNo, value);}
		}

		/// <summary> The EviAddressLine1 property of the Entity EUMRVVerifierInformation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVVerifierInformation"."EviAddressLine1".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483646.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EviAddressLine1
		{
			get { return (System.String)GetValue((int)EUMRVVerifierInformationFieldIndex.EviAddressLine1, true); }
			set	{ SetValue((int)EUMRVVerifierInformationFieldIndex.EviAddressLine1, value);}
		}

		/// <summary> The EviAddressLine2 property of the Entity EUMRVVerifierInformation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVVerifierInformation"."EviAddressLine2".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483646.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EviAddressLine2
		{
			get { return (System.String)GetValue((int)EUMRVVerifierInformationFieldIndex.EviAddressLine2, true); }
			set	{ SetValue((int)EUMRVVerifierInformationFieldIndex.EviAddressLine2, value);}
		}

		/// <summary> The EviCity property of the Entity EUMRVVerifierInformation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVVerifierInformation"."EviCity".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EviCity
		{
			get { return (System.String)GetValue((int)EUMRVVerifierInformationFieldIndex.EviCity, true); }
			set	{ SetValue((int)EUMRVVerifierInformationFieldIndex.EviCity, value);}
		}

		/// <summary> The EviCreatedBy property of the Entity EUMRVVerifierInformation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVVerifierInformation"."EviCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EviCreatedBy
		{
			get { return (System.String)GetValue((int)EUMRVVerifierInformationFieldIndex.EviCreatedBy, true); }
			set	{ SetValue((int)EUMRVVerifierInformationFieldIndex.EviCreatedBy, value);}
		}

		/// <summary> The EviCreatedOn property of the Entity EUMRVVerifierInformation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVVerifierInformation"."EviCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Entity property type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Entity property behavior characteristics (is nullable): false</remarks>
		public virtual System.DateTime EviCreatedOn
		{
			get { return (System.DateTime)GetValue((int)EUMRVVerifierInformationFieldIndex.EviCreatedOn, true); }
			set	{ SetValue((int)EUMRVVerifierInformationFieldIndex.EviCreatedOn, value);}
		}

		/// <summary> The EviDeleted property of the Entity EUMRVVerifierInformation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVVerifierInformation"."EviDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Entity property type characteristics (type, precision, scale, length): Boolean, 0, 0, 0.<br/>Entity property behavior characteristics (is nullable): false</remarks>
		public virtual System.Boolean EviDeleted
		{
			get { return (System.Boolean)GetValue((int)EUMRVVerifierInformationFieldIndex.EviDeleted, true); }
			set	{ SetValue((int)EUMRVVerifierInformationFieldIndex.EviDeleted, value);}
		}

		/// <summary> The EviEmissionReportXml property of the Entity EUMRVVerifierInformation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVVerifierInformation"."EviEmissionReportXml".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483646.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EviEmissionReportXml
		{
			get { return (System.String)GetValue((int)EUMRVVerifierInformationFieldIndex.EviEmissionReportXml, true); }
			set	{ SetValue((int)EUMRVVerifierInformationFieldIndex.EviEmissionReportXml, value);}
		}

		/// <summary> The EviId property of the Entity EUMRVVerifierInformation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVVerifierInformation"."EviId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String EviId
		{
			get { return (System.String)GetValue((int)EUMRVVerifierInformationFieldIndex.EviId, true); }
			set	{ SetValue((int)EUMRVVerifierInformationFieldIndex.EviId, value);}
		}

		/// <summary> The EviMonitoringPlanXml property of the Entity EUMRVVerifierInformation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVVerifierInformation"."EviMonitoringPlanXml".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483646.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EviMonitoringPlanXml
		{
			get { return (System.String)GetValue((int)EUMRVVerifierInformationFieldIndex.EviMonitoringPlanXml, true); }
			set	{ SetValue((int)EUMRVVerifierInformationFieldIndex.EviMonitoringPlanXml, value);}
		}

		/// <summary> The EviName property of the Entity EUMRVVerifierInformation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVVerifierInformation"."EviName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EviName
		{
			get { return (System.String)GetValue((int)EUMRVVerifierInformationFieldIndex.EviName, true); }
			set	{ SetValue((int)EUMRVVerifierInformationFieldIndex.EviName, value);}
		}

		/// <summary> The EviPostalCode property of the Entity EUMRVVerifierInformation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVVerifierInformation"."EviPostalCode".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EviPostalCode
		{
			get { return (System.String)GetValue((int)EUMRVVerifierInformationFieldIndex.EviPostalCode, true); }
			set	{ SetValue((int)EUMRVVerifierInformationFieldIndex.EviPostalCode, value);}
		}

		/// <summary> The EviState property of the Entity EUMRVVerifierInformation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVVerifierInformation"."EviState".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EviState
		{
			get { return (System.String)GetValue((int)EUMRVVerifierInformationFieldIndex.EviState, true); }
			set	{ SetValue((int)EUMRVVerifierInformationFieldIndex.EviState, value);}
		}

		/// <summary> The EviUpdatedBy property of the Entity EUMRVVerifierInformation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVVerifierInformation"."EviUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EviUpdatedBy
		{
			get { return (System.String)GetValue((int)EUMRVVerifierInformationFieldIndex.EviUpdatedBy, true); }
			set	{ SetValue((int)EUMRVVerifierInformationFieldIndex.EviUpdatedBy, value);}
		}

		/// <summary> The EviUpdatedOn property of the Entity EUMRVVerifierInformation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVVerifierInformation"."EviUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Entity property type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Entity property behavior characteristics (is nullable): false</remarks>
		public virtual System.DateTime EviUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)EUMRVVerifierInformationFieldIndex.EviUpdatedOn, true); }
			set	{ SetValue((int)EUMRVVerifierInformationFieldIndex.EviUpdatedOn, value);}
		}

		/// <summary> The EviVerifierStatement property of the Entity EUMRVVerifierInformation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVVerifierInformation"."EviVerifierStatement".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483646.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EviVerifierStatement
		{
			get { return (System.String)GetValue((int)EUMRVVerifierInformationFieldIndex.EviVerifierStatement, true); }
			set	{ SetValue((int)EUMRVVerifierInformationFieldIndex.EviVerifierStatement, value);}
		}

		/// <summary> The Rowguid property of the Entity EUMRVVerifierInformation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVVerifierInformation"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EUMRVVerifierInformationFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EUMRVVerifierInformationFieldIndex.Rowguid, value);}
		}

		/// <summary> The VesId property of the Entity EUMRVVerifierInformation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVVerifierInformation"."VesId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)EUMRVVerifierInformationFieldIndex.VesId, true); }
			set	{ SetValue((int)EUMRVVerifierInformationFieldIndex.VesId, value);}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			// During deserialization the sync is wired directly; otherwise the navigator also
			// updates the vessel's EUMRVVerifierInformations collection and VesId.
			set { if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EUMRVVerifierInformations", "Vessel", _vessel, true); 
				}
			}
		}

		/// <summary> Gets a value indicating whether the entity is a subtype</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets if this entity is a subtype of another entity.</summary>
		/// <remarks> If the value is true, this entity has the base class pointed to by LLBLGenProRefersToEntityName, otherwise this entity is a root (base) entity</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. The name is LLBLGenPro specific and used by some persistence stacks.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVVerifierInformationEntity; }
		}





		/// <summary>Called when this entity object has been initialized, either by the constructor or by special  constructors like deserializers.
		/// All initialization code can go into this procedure</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		/// <summary>Occurs when validation state changes.</summary>
        public event EventHandler ValidationChanged;

		/// <summary>Indicates if the Entity has valid data.</summary>
		public bool IsValidEntity
        {
	        // Defaults to false until ValidateThis runs, so a fresh entity reports invalid before
	        // the first validation.
	        get { return _isValid; }
	        set
	        {
	            // The event fires only when the value actually changes, not on every validation.
	            if (_isValid == value)
	                return;
	            _isValid = value;
	            if (ValidationChanged != null)
	            {
	                ValidationChanged(this, EventArgs.Empty);
	            }
	        }
        }

		/// <summary>
        /// Runs validations.
        /// </summary>
        /// <returns><![CDATA[true is the Entity instance is valid, otherwise DataErrorInfo is filled with the invalid field and their error messages and false is returned. ]]></returns>
        public bool ValidateThis()
        {
            // Each rule returns an error message or null/empty for success; only failures are
            // recorded, so errors set earlier are never cleared here and persist until reset
            // elsewhere.
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false );
                    OnPropertyChanged(rule.Key);
                }
            }

            // Validity is judged from all recorded field errors, not just the rules run above, so
            // an error set through SetRelatedEntityFieldError also makes the entity invalid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || !DataErrorInfoErrorsPerField.Any();
            return IsValidEntity;
        }

        /// <summary>Sets the audit fields.</summary>
        private void SetAuditFields()
        {
            // The user service is resolved through the global service locator; it must be
            // registered before any save or this call fails.
            EvraTo.DataServices.Shared.Interfaces.IContextUserService dmpService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
            // UpdatedBy or UpdatedOn is stamped, here EviCreatedBy, EviCreatedOn, EviUpdatedBy and
            // EviUpdatedOn.
            foreach (string fld in Fields.GetFieldNames())
            {
                // Creation stamps are written only for new entities, so later saves leave the
                // original creator and time unchanged.
                if (this.IsNew)
                {
                    if (fld.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the By field keeps its previous value
                        // instead of being set to null.
                        if (dmpService.GetCurrentUser().UserId != null)
                        {
                            Fields[fld].CurrentValue = dmpService.GetCurrentUser().UserId;
                        }
                    }
                    if (fld.EndsWith("CreatedOn"))
                    {
                        // Local time is used, not UTC, so stored times depend on the server clock
                        // and time zone.
                        Fields[fld].CurrentValue = DateTime.Now;
                    }
                }

                // Update stamps are written on every save, including the first, so a new record
                // has equal Created and Updated values.
                if (fld.EndsWith("UpdatedBy"))
                {
                    if (dmpService.GetCurrentUser().UserId != null)
                    {
                        // Stamps the current user on every save; code that sets UpdatedBy itself
                        // must do so after this runs or bypass auditing.
                        Fields[fld].CurrentValue = dmpService.GetCurrentUser().UserId; //May get overriden by code
                    }
                }
                if (fld.EndsWith("UpdatedOn"))
                {
                    Fields[fld].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>Gets or sets a value indicating whether skip auditing entity properties on save.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>Called when [before entity save].</summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

                // With ByPassAutoAuditing set, audit fields keep whatever values the caller
                // assigned, including none at all on a new entity.
                if (!ByPassAutoAuditing)
                {
                    SetAuditFields();
                }

                // Validation runs after the audit fields are stamped, so rules see the final
                // CreatedBy/UpdatedBy values; a failure throws and aborts the save.
                if (!ValidateThis())
                {
                    StringBuilder errors = new StringBuilder();
                    if (DataErrorInfoErrorsPerField != null)
                    {
                        foreach (KeyValuePair<string, string> rule in DataErrorInfoErrorsPerField)
                        {
                            errors.Append(Environment.NewLine);
                            errors.Append((rule).Value); //Value is error message, key is fieldname
                        }
                    }

                    // The message lists one error per line, in the order the error dictionary
                    // yields them; the entity is passed so callers can inspect its field errors.
                    throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this); 
                }


                //FOR NEW ENTITIES: IF PK IS STRING AND PK IS NON-CALCULATED, THEN IT REQUIRES A PROPER DEFAULT VALUE
                if (this.IsNew)
                {
                    // Only single-column keys are generated; a composite key is left to the
                    // caller.
                    if (PrimaryKeyFields.Count == 1) // Multipcolumn PKs cannot be tested.
                    {
                        if (PrimaryKeyFields[0].DataType == typeof(System.String))
                        {
                            // A key the caller already set is kept; only a null key is replaced.
                            if (PrimaryKeyFields[0].CurrentValue == null)
                            {
                                EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator service = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                                // The generator service decides per entity whether it supplies the
                                // key; if it declines, the key stays null and the insert proceeds
                                // without one.
                                if (service.IsEvraToStandardIdentifier(this))
                                {
                                    string pk = service.GeneratePrimaryKey(this);
                                    PrimaryKeyFields[0].CurrentValue = (object)pk;
                                }
                            }
                        }
                    }
                }
        }

        /// <summary>
        /// Sets the entity's error message for the relatedentity property specified.
        /// </summary>
        /// <param name="fieldname">Name of the field.</param>
        /// <param name="result">The error message.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Records the error without running the rules, and raises a property change so bound
            // views show it; ValidateThis later counts it as a failure.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        #endregion

		#region Class Property Declarations
		/// <summary>
		/// Member Names
		/// </summary>
		public static class MemberNames
		{
			public static readonly string Vessel = "Vessel";
		}
		#endregion
	}
}
