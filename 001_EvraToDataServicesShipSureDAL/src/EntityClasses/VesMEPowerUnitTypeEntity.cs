using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesMEPowerUnitType'.<br/><br/></summary>
	[Serializable]
	public partial class VesMEPowerUnitTypeEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCharacteristicsEntity>	_vesselCharacteristics;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;
		bool _isValid;

		static VesMEPowerUnitTypeEntity() 
		{
			SetupCustomPropertyHashtables();
		}
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public VesMEPowerUnitTypeEntity():base("VesMEPowerUnitTypeEntity")
		{
			InitClassEmpty(null, null);
		}

        /// <summary> CTor</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesMEPowerUnitTypeEntity(IEntityFields2 fields):base("VesMEPowerUnitTypeEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesMEPowerUnitTypeEntity</param>
		public VesMEPowerUnitTypeEntity(IValidator validator):base("VesMEPowerUnitTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="mstId">PK value for VesMEPowerUnitType which data should be fetched into this VesMEPowerUnitType object</param>
		public VesMEPowerUnitTypeEntity(System.String mstId):base("VesMEPowerUnitTypeEntity")
		{
			InitClassEmpty(null, null);
			MstId = mstId;
		}

        /// <summary> CTor</summary>
		/// <param name="mstId">PK value for VesMEPowerUnitType which data should be fetched into this VesMEPowerUnitType object</param>
		/// <param name="validator">The custom validator object for this VesMEPowerUnitTypeEntity</param>
		public VesMEPowerUnitTypeEntity(System.String mstId, IValidator validator):base("VesMEPowerUnitTypeEntity")
		{
			InitClassEmpty(validator, null);
			MstId = mstId;
		}

		/// <summary>Private CTor for deserialization</summary>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected VesMEPowerUnitTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._vesselCharacteristics = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCharacteristicsEntity>)info.GetValue("_vesselCharacteristics", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCharacteristicsEntity>));

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "VesselCharacteristics":
					this.VesselCharacteristics.Add((VesselCharacteristicsEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary> Gets the relations collection for the field with the fieldname specified</summary>
		/// <param name="fieldName">Name of the field of which the fields collection to get.</param>
		/// <returns>Relations collections if fieldName matches a field which represents a relation in this entity, 
		/// otherwise an empty collection.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return VesMEPowerUnitTypeEntity.GetRelationsForField(fieldName);
		}
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "VesselCharacteristics":
					toReturn.Add(Relations.VesselCharacteristicsEntityUsingMstId);
					break;

				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks whether the relation of the passed in name is a one way relation. If the relation isn't
		/// known, an exception is thrown.</summary>
		/// <param name="propertyName">Name of the property which represents the relation.</param>
		/// <returns>true in case of a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Don't use this method directly. Use it only through IRelationPredicateBucket objects (and derived classes) or on related entities through their own SetRelatedEntity methods.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesselCharacteristics":
					this.VesselCharacteristics.Add((VesselCharacteristicsEntity)relatedEntity);
					break;

				default:
					break;
			}
		}
		/// <summary> Unsets / removes the related entity property matching the specified entity.</summary>
		/// <param name="relatedEntity">The entity to remove / unset from.</param>
		/// <param name="fieldName">The fieldname of the property to remove / unset from</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VesselCharacteristics":
					base.PerformRelatedEntityRemoval(this.VesselCharacteristics, relatedEntity, signalRelatedEntityManyToOne);
					break;

				default:
					break;
			}
		}

		/// <summary> Determines dependencies of related entities prior to saving the entity. When an entity has an aware dependent entity, it means that the entity 
		/// has to be saved first. This method will detect these situations and returns the list of dependent entities which are not saved yet.</summary>
		/// <returns>A list of all dependent entities which are not saved, but have to be saved first.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Determines dependencies of related entities after saving the entity. When an entity has an unaware dependent entity, it means that the entity 
		/// has to be saved first. This method will detect these situations and returns the list of dependent entities together with the entity which is dependent on them.</summary>
		/// <returns>A list of all dependent entities which are not saved, but have to be saved first.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>A list with all entity collection member variables, stored in this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.VesselCharacteristics);
			return toReturn;
		}

		/// <summary> Populates the object with data for serialization.</summary>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_vesselCharacteristics", ((_vesselCharacteristics != null) && (_vesselCharacteristics.Count > 0) && !this.MarkedForDeletion)?_vesselCharacteristics:null);
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary> Gets a list of all relations in this entity, including relations of subtypes.</summary>
		/// <returns>a list of all relations in this entity, including relations of subtypes.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesMEPowerUnitTypeRelations().GetAllRelations();
		}

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselCharacteristics()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(VesselCharacteristicsFields.MstId == MstId);
			return bucket;
		}

        /// <summary>Creates a new instance of the factory related to this entity</summary>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            return EntityFactoryCache2.GetEntityFactory(typeof(VesMEPowerUnitTypeEntityFactory));
        }
		#region Class Property Declarations

		/// <summary>Collection containing member collections of this entity: VesselCharacteristics</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_vesselCharacteristics);
		}
		
		/// <summary> Reads all related data from the Queue of entity collections passed to it. This Queue is filled by the Framework prior to this method being called.
		/// The order of reading is the same order as the order in which they were filled. The exact queue of collections depends on the prefetch path passed to 
		/// the Fetch routine used.</summary>
		/// <param name="collectionsQueue">The collections queue to read from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_vesselCharacteristics = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCharacteristicsEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether this entity has any populated member entity collections or related entities</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasIt = false;
			hasIt |= _vesselCharacteristics != null;
			return hasIt || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates a new list with queues to all support member collections, value types and self references. Queues will contain preallocated small buffers.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCharacteristicsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselCharacteristicsEntityFactory))) : null); 
		}

		/// <summary>Returns the dictionary with all related data for member collections and self references</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var dictionary = new Dictionary<string, object>();
			dictionary.Add("VesselCharacteristics", _vesselCharacteristics);
			return dictionary;
		}

		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		#endregion
		
		#region Custom Entity code

		/// <summary>Sets up the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MstDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MstId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MstSequenceNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MstUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MstUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesMEPowerUnitTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static VesMEPowerUnitTypeRelations Relations
		{
			get	{ return new VesMEPowerUnitTypeRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		#region Custom Entity Methods
		/// <summary> Gets a predefined prefetch path defined for this entity in the schema, for the field 'VesselCharacteristics', which goes to the related entities of type 'VesselCharacteristics'. This related entity contains a collection which has to be filled by in a second query.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselCharacteristics
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCharacteristicsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselCharacteristicsEntityFactory)))), (IEntityRelation)GetRelationsForField("VesselCharacteristics")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesMEPowerUnitTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCharacteristicsEntity, 0, null, null, null, null, "VesselCharacteristics", RelationType.OneToMany); }
		}
		#endregion

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The MstDescription property of the Entity VesMEPowerUnitType</summary>
		public virtual System.String MstDescription
		{
			get { return (System.String)GetValue((int)VesMEPowerUnitTypeFieldIndex.MstDescription, true); }
			set	{ SetValue((int)VesMEPowerUnitTypeFieldIndex.MstDescription, value); }
		}

		/// <summary> The MstId property of the Entity VesMEPowerUnitType</summary>
		public virtual System.String MstId
		{
			get { return (System.String)GetValue((int)VesMEPowerUnitTypeFieldIndex.MstId, true); }
			set	{ SetValue((int)VesMEPowerUnitTypeFieldIndex.MstId, value); }
		}

		/// <summary> The MstSequenceNumber property of the Entity VesMEPowerUnitType</summary>
		public virtual System.Int32 MstSequenceNumber
		{
			get { return (System.Int32)GetValue((int)VesMEPowerUnitTypeFieldIndex.MstSequenceNumber, true); }
			set	{ SetValue((int)VesMEPowerUnitTypeFieldIndex.MstSequenceNumber, value); }
		}

		/// <summary> The MstUpdatedBy property of the Entity VesMEPowerUnitType</summary>
		public virtual System.String MstUpdatedBy
		{
			get { return (System.String)GetValue((int)VesMEPowerUnitTypeFieldIndex.MstUpdatedBy, true); }
			set	{ SetValue((int)VesMEPowerUnitTypeFieldIndex.MstUpdatedBy, value); }
		}

		/// <summary> The MstUpdatedOn property of the Entity VesMEPowerUnitType</summary>
		public virtual System.DateTime MstUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesMEPowerUnitTypeFieldIndex.MstUpdatedOn, true); }
			set	{ SetValue((int)VesMEPowerUnitTypeFieldIndex.MstUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity VesMEPowerUnitType</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesMEPowerUnitTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesMEPowerUnitTypeFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'VesselCharacteristicsEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(VesselCharacteristicsEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCharacteristicsEntity> VesselCharacteristics
		{
			get { return GetOrCreateEntityCollection<VesselCharacteristicsEntity, VesselCharacteristicsEntityFactory>("VesMEPowerUnitType", true, false, ref _vesselCharacteristics);	}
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
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesMEPowerUnitTypeEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
	}
}
