using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PosPortEventAttributeData'.<br/><br/>
	/// </summary>
	[Serializable]
	public partial class PosPortEventAttributeDataEntity : CommonEntityBase
	{
		private PosAttributeLookupEntity _posAttributeLookup;
		private PosAttributeLookupEntity _posAttributeLookup1;

		#region Extra Methods
		/// <summary>
		/// Points this row at a port-event parent through PsfId and sets its row type and
		/// attribute. The value is copied only when the row is not being deleted. For example,
		/// isDeleted = true with value = 5 leaves PpeValue as it was and sets PpeDeleted to true,
		/// so the last reported value stays on the soft-deleted row.
		/// </summary>
		public void UpdatePortEventAttributeDataProperties(string psfId, string robTypeId, string attrbiuteId, decimal? value, bool isDeleted)
		{
			this.PsfId = psfId;
			this.PlkIdRobtype = robTypeId;
			this.PlkIdAttribute = attrbiuteId;
			// A deleted row keeps its previous value rather than taking the incoming one, which
			// may be null.
			if (!isDeleted)
				this.PpeValue = value;
			this.PpeDeleted = isDeleted;
		}

		/// <summary>
		/// Points this row at a parent through SpaId and copies tank, grade, attribute, row type
		/// and reason from the detail. PsfId is left untouched, so a row filled here keeps whatever
		/// PsfId it already had. The value follows the same rule as above: it is copied only when
		/// the detail is not marked deleted.
		/// </summary>
		public void UpdateEventAttributeDataProperties(string spaId, PortEventAttributeDetail data)
		{
			this.SpaId = spaId;
			this.PlkIdRobtype = data.RobTypeId;
			this.PpeTankId = data.TankId;
			this.PpeGradeId = data.GrdId;
			this.PlkIdAttribute = data.AttributeId;
			// The reason is still copied for deleted rows, so a deletion can carry its own reason
			// while the value stays frozen.
			if(!data.IsDeleted)
				this.PpeValue = data.Value;
			this.PpeDeleted = data.IsDeleted;
			this.PpeReason = data.Reason;
		}

		/// <summary>
		/// Same as UpdateEventAttributeDataProperties, but it sets PsfId instead of SpaId. SpaId is
		/// left as it was.
		/// </summary>
		public void UpdateEventAttributeDataPropertiesForPortCall(string psfId, PortEventAttributeDetail data)
		{
			this.PsfId = psfId;
			this.PlkIdRobtype = data.RobTypeId;
			this.PpeTankId = data.TankId;
			this.PpeGradeId = data.GrdId;
			this.PlkIdAttribute = data.AttributeId;
			// The value is frozen on deletion, as in the other update methods.
			if (!data.IsDeleted)
				this.PpeValue = data.Value;
			this.PpeDeleted = data.IsDeleted;
			this.PpeReason = data.Reason;
		}

		#endregion		
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static PosPortEventAttributeDataEntity()
		{
			// Fills the static custom property tables once per AppDomain, before any instance is
			// built.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Rules are keyed by field name and run by ValidateThis. The dictionary starts empty, and
		/// the code in this file adds no rules.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PosPortEventAttributeDataRelations Relations { get { return new PosPortEventAttributeDataRelations(); } }

		/// <summary>Gets the custom properties hashtable per field for customization purposes. Useful for RAD scenarios. </summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary>Gets the prefetch path to prefetch the navigator property PosAttributeLookup</summary>
		public static IPrefetchPathElement2 PrefetchPathPosAttributeLookup { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PosAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PosAttributeLookup")[0], (int)DataServices.ShipSure.DAL.EntityType.PosPortEventAttributeDataEntity, (int)DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookup", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType)((int)SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne)); } }
		/// <summary>Gets the prefetch path to prefetch the navigator property PosAttributeLookup1</summary>
		public static IPrefetchPathElement2 PrefetchPathPosAttributeLookup1 { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PosAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PosAttributeLookup1")[0], (int)DataServices.ShipSure.DAL.EntityType.PosPortEventAttributeDataEntity, (int)DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookup1", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType)((int)SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne)); } }

		/// <summary> CTor</summary>
		public PosPortEventAttributeDataEntity():base("PosPortEventAttributeDataEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PosPortEventAttributeDataEntity(IEntityFields2 fields):base("PosPortEventAttributeDataEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PosPortEventAttributeDataEntity</param>
		public PosPortEventAttributeDataEntity(IValidator validator):base("PosPortEventAttributeDataEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="ppeId">PK value for PosPortEventAttributeData which data should be fetched into this PosPortEventAttributeData object</param>
		public PosPortEventAttributeDataEntity(System.String ppeId):base("PosPortEventAttributeDataEntity")
		{
			// This only sets the key in memory. It does not load the row.
			InitClassEmpty(null, null);
			this.PpeId = ppeId;
		}

		/// <summary> CTor</summary>
		/// <param name="ppeId">PK value for PosPortEventAttributeData which data should be fetched into this PosPortEventAttributeData object</param>
		/// <param name="validator">The custom validator object for this PosPortEventAttributeDataEntity</param>
		public PosPortEventAttributeDataEntity(System.String ppeId, IValidator validator):base("PosPortEventAttributeDataEntity")
		{
			InitClassEmpty(validator, null);
			this.PpeId = ppeId;
		}

        /// <summary>Protected constructor used for deserialization.</summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        protected PosPortEventAttributeDataEntity(SerializationInfo info, StreamingContext context) 
			: base(info, context)
		{
			// Related lookups are read back only when serialization is not in Fast mode. This must
			// mirror GetObjectData, which writes them under the same names and condition.
			_validationRules = new Dictionary<string, Func<string>>();			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_posAttributeLookup = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookup", typeof(PosAttributeLookupEntity));
				if(_posAttributeLookup!=null)
				{
					// Re-attaches the after-save handler that an in-memory relation would have,
					// since event subscriptions are not restored by deserialization.
					_posAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_posAttributeLookup1 = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookup1", typeof(PosAttributeLookupEntity));
				if(_posAttributeLookup1!=null)
				{
					_posAttributeLookup1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				// due to the fact that the following properties are serialized, and entities don't use property change notification for their properties, we have to see whether 
				// these properties have changed due to the deserialization of this entity. 
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field value has been changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field by hand detaches the matching navigator, so the held
			// lookup cannot contradict the new key. The lookup is only signalled, and the key just
			// set is not reset.
			switch((PosPortEventAttributeDataFieldIndex)fieldIndex)
			{
				case PosPortEventAttributeDataFieldIndex.PlkIdAttribute:
					DesetupSyncPosAttributeLookup(true, false);
					break;
				// Note the mapping: the row type key PlkIdRobtype belongs to PosAttributeLookup1,
				// and PlkIdAttribute to PosAttributeLookup. Both point to the same lookup table.
				case PosPortEventAttributeDataFieldIndex.PlkIdRobtype:
					DesetupSyncPosAttributeLookup1(true, false);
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
				// These names must match MemberNames, the prefetch path names and
				// GetRelationsForField. Any other name goes to OnSetRelatedEntityProperty.
				case "PosAttributeLookup":
					this.PosAttributeLookup = (PosAttributeLookupEntity)entity;
					break;
				case "PosAttributeLookup1":
					this.PosAttributeLookup1 = (PosAttributeLookupEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity, with the entity with the name specified. </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with relations of the type of the field specified with the indicated entity</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection, not an error.
			var toReturn = new RelationCollection();

			switch(fieldName)
			{
				case "PosAttributeLookup":
					// Each name maps to exactly one relation. The prefetch paths above read
					// element [0], so this must never become empty for these names.
					toReturn.Add(PosPortEventAttributeDataEntity.Relations.PosAttributeLookupEntityUsingPlkIdAttribute);
					break;
				case "PosAttributeLookup1":
					toReturn.Add(PosPortEventAttributeDataEntity.Relations.PosAttributeLookupEntityUsingPlkIdRobtype);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Returns true if the passed in propertyname has m-1 or 1-1 related entities, which have to be saved, before this objects can be saved.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>
		/// 	true if there are save dependency related entities which have to be saved before this one
		/// </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;

		    if (propertyName == null)
			{
				// do nothing, validate base
			}
			else
			{
			}
			
			// No one-way relations are declared here, so the answer comes only from the base.
			return (numberOfOneWayRelations>0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PosAttributeLookup":
					SetupSyncPosAttributeLookup(relatedEntity);
					break;
				case "PosAttributeLookup1":
					SetupSyncPosAttributeLookup1(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property, and if applicable upwards in the hierarchy the related entities property of the related entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// Unset always signals the related side and resets the foreign key, whatever
				// signalRelatedEntityManyToOne says.
				case "PosAttributeLookup":
					DesetupSyncPosAttributeLookup(false, true);
					break;
				case "PosAttributeLookup1":
					DesetupSyncPosAttributeLookup1(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this entity references (so entities on the 'one' side of a m:1 or 1:1 relation with this instance). This call is used when a recursive save is issued</summary>
		/// <returns>A list of all entities referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which are depending on this entity (so entities which have FK fields pointing to PK fields on this entity). This call is used when a recursive save or a recursive delete is issued</summary>
		/// <returns>A list of all entities referencing this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both lookups are returned whenever they are set. Null navigators are simply skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_posAttributeLookup!=null)
			{
				toReturn.Add(_posAttributeLookup);
			}
			if(_posAttributeLookup1!=null)
			{
				toReturn.Add(_posAttributeLookup1);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all the entity collections directly related to this this entity (so 1:n related via FK field in the related entities to PK field in this entity)</summary>
		/// <returns>List with all the related entity collections as IEntityCollection2 instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary>Adds the related entities and the entity data to the serialization info.</summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Related lookups are stored only outside Fast mode, and as null when this entity is
			// marked for deletion, so a deleted row does not carry its lookups across.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_posAttributeLookup", (!this.MarkedForDeletion?_posAttributeLookup:null));
				info.AddValue("_posAttributeLookup1", (!this.MarkedForDeletion?_posAttributeLookup1:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PosPortEventAttributeDataRelations().GetAllRelations();
		}

		#region Custom Property Hashtable Setup
			/// <summary>Creates the relation info to fetch the related entity PosAttributeLookup.</summary>
			/// <returns>A bucket which filters on the 'PosAttributeLookupEntity' related to this entity.</returns>
			public virtual IRelationPredicateBucket GetRelationInfoPosAttributeLookup()
			{
				IRelationPredicateBucket bucket = new RelationPredicateBucket();
				
				// Filters lookups whose PlkId equals PlkIdAttribute. A null key gives a bucket
				// comparing with null.
				bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosAttributeLookupFields.PlkId, null, ComparisonOperator.Equal, PlkIdAttribute));
				return bucket;
			}
			
			/// <summary>Creates the relation info to fetch the related entity PosAttributeLookup1.</summary>
			/// <returns>A bucket which filters on the 'PosAttributeLookupEntity' related to this entity.</returns>
			public virtual IRelationPredicateBucket GetRelationInfoPosAttributeLookup1()
			{
				IRelationPredicateBucket bucket = new RelationPredicateBucket();
				
				// Same as above, keyed on PlkIdRobtype instead of PlkIdAttribute.
				bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosAttributeLookupFields.PlkId, null, ComparisonOperator.Equal, PlkIdRobtype));
				return bucket;
			}
		

		/// <summary>Creates the entity factory for this entity.</summary>
		/// <returns>The entity factory</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PosPortEventAttributeDataEntityFactory));
		}

		/// <summary>Adds the member entity collections of this entity which are not used internally by LLBLGen to the collectionsQueue for recursive save.</summary>
		/// <remarks>Only add to collectionsQueue, not to directionCollection, because 1:n relations will not be cascaded as all are non-controlling</remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from the collectionsQueue queue the member entity collections of this entity which are not used internally by LLBLGen.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether there are populated member entity collections which are not used internally by LLBLGen.</summary>
		/// <returns>true if there are populated member entity collection not used internally by LLBLGen</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool populatedMemberEntityCollections = false;
			return populatedMemberEntityCollections || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Adds the member entity collections of this entity which are not used internally by LLBLGen to the lists queue for recursive saves or queries.</summary>
		/// <remarks>Only add to lists queue, not to directionCollection, because 1:n relations will not be cascaded as all are non-controlling</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets an array with all the related data, related to this entity, stored in the DataDictionary of this entity. Used for prefetch path merge.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both keys are always present, with null values when a lookup is not loaded.
			toReturn.Add("PosAttributeLookup", _posAttributeLookup);
			toReturn.Add("PosAttributeLookup1", _posAttributeLookup1);

			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		/// <summary> Method which sets up the custom properties hashtables</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// There is one empty table per mapped field, 15 in all. A field added to the mapping
			// needs an entry here.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdAttribute", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdRobtype", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpeCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpeCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpeDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpeGradeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpeReason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpeTankId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpeUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpeUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpeValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaId", fieldHashtable);
		}



		/// <summary>Removes the sync logic for member _posAttributeLookup</summary>
		private void DesetupSyncPosAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The final array names the foreign key field this relation owns. It must stay
			// PlkIdAttribute to match the relation used.
			base.PerformDesetupSyncRelatedEntity(_posAttributeLookup, new PropertyChangedEventHandler( OnPosAttributeLookupPropertyChanged ), "PosAttributeLookup", StaticPosPortEventAttributeDataRelations.PosAttributeLookupEntityUsingPlkIdAttributeStatic, true, signalRelatedEntity, "PosPortEventAttributeDatas", resetFKFields, new int[] { (int)PosPortEventAttributeDataFieldIndex.PlkIdAttribute } );
			_posAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _posAttributeLookup</summary>
		private void SetupSyncPosAttributeLookup(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op, so handlers are not attached twice.
			if(_posAttributeLookup!=relatedEntity)
			{		
				// The old lookup is detached, with its foreign key reset, before the new one is
				// stored. Setting null therefore clears both the navigator and PlkIdAttribute.
				DesetupSyncPosAttributeLookup(true, true);
				_posAttributeLookup = (PosAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_posAttributeLookup, new PropertyChangedEventHandler( OnPosAttributeLookupPropertyChanged ), "PosAttributeLookup", StaticPosPortEventAttributeDataRelations.PosAttributeLookupEntityUsingPlkIdAttributeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Called when a property of member _posAttributeLookup has changed.</summary>
		private void OnPosAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _posAttributeLookup1</summary>
		private void DesetupSyncPosAttributeLookup1(bool signalRelatedEntity, bool resetFKFields)
		{
			// The owned foreign key field here is PlkIdRobtype, paired with the Robtype relation.
			base.PerformDesetupSyncRelatedEntity(_posAttributeLookup1, new PropertyChangedEventHandler( OnPosAttributeLookup1PropertyChanged ), "PosAttributeLookup1", StaticPosPortEventAttributeDataRelations.PosAttributeLookupEntityUsingPlkIdRobtypeStatic, true, signalRelatedEntity, "PosPortEventAttributeDatas1", resetFKFields, new int[] { (int)PosPortEventAttributeDataFieldIndex.PlkIdRobtype } );
			_posAttributeLookup1 = null;
		}
		
		/// <summary>setups the sync logic for member _posAttributeLookup1</summary>
		private void SetupSyncPosAttributeLookup1(IEntityCore relatedEntity)
		{
			if(_posAttributeLookup1!=relatedEntity)
			{		
				// Same as for the first lookup, but this one clears PlkIdRobtype.
				DesetupSyncPosAttributeLookup1(true, true);
				_posAttributeLookup1 = (PosAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_posAttributeLookup1, new PropertyChangedEventHandler( OnPosAttributeLookup1PropertyChanged ), "PosAttributeLookup1", StaticPosPortEventAttributeDataRelations.PosAttributeLookupEntityUsingPlkIdRobtypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Called when a property of member _posAttributeLookup1 has changed.</summary>
		private void OnPosAttributeLookup1PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PosPortEventAttributeDataEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must be set before the validator and class members, since both may read them.
			// A caller-supplied fields object is used as is, without a fresh set being created.
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		#endregion

		
		

		/// <summary> Represents the navigator which is mapped onto the association 'PosPortEventAttributeData.PosAttributeLookup'<br/><br/></summary>
		[Browsable(false)]
		public virtual PosAttributeLookupEntity PosAttributeLookup
		{
			get { return _posAttributeLookup; }
			set
			{
				// During deserialization the relation is wired directly, without notifying the
				// other side.
				if(base.IsDeserializing)
				{
					// the deserialization process sets these properties directly. We have to bypass the default behavior of relationship setup
					// so these values get preserved. Not bypassing results in these values getting lost at the end of the deserialization 
                    // process. We have to bypass the normal set code here, otherwise reactive fixups are called while we are setting up
                    // the object, which is not what we want on deserialization. 
					SetupSyncPosAttributeLookup(value);
				}
				else
				{
					// 2 entities will be out of sync after this call
					SetSingleRelatedEntityNavigator(value, "PosPortEventAttributeDatas", "PosAttributeLookup", _posAttributeLookup, true);
				}
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'PosPortEventAttributeData.PosAttributeLookup1'<br/><br/></summary>
		[Browsable(false)]
		public virtual PosAttributeLookupEntity PosAttributeLookup1
		{
			get { return _posAttributeLookup1; }
			set
			{
				if(base.IsDeserializing)
				{
					// the deserialization process sets these properties directly. We have to bypass the default behavior of relationship setup
					// so these values get preserved. Not bypassing results in these values getting lost at the end of the deserialization 
                    // process. We have to bypass the normal set code here, otherwise reactive fixups are called while we are setting up
                    // the object, which is not what we want on deserialization. 
					SetupSyncPosAttributeLookup1(value);
				}
				else
				{
					// 2 entities will be out of sync after this call
					SetSingleRelatedEntityNavigator(value, "PosPortEventAttributeDatas1", "PosAttributeLookup1", _posAttributeLookup1, true);
				}
			}
		}


		/// <summary>Gets the custom properties hashtable per field for customization purposes. Useful for RAD scenarios. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Returns a hashtable with custom field properties for the entity and its fields. Is used for customization of the field properties based on the property name.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Returns a hashtable of hashtables with custom properties for the fields. The first hashtable has the name of the field is the key and is populated with a hashtable which contains the key value pairs of custom properties and their values. Is used for customization of the field properties.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		/// <summary> The PlkIdAttribute property of the Entity PosPortEventAttributeData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POS_PORT_EVENT_ATTRIBUTE_DATA"."PLK_ID_ATTRIBUTE".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual string PlkIdAttribute
		{
			get { return (string)GetValue((int)PosPortEventAttributeDataFieldIndex.PlkIdAttribute, true); }
			set	{ SetValue((int)PosPortEventAttributeDataFieldIndex.PlkIdAttribute, value); }
		}

		/// <summary> The PlkIdRobtype property of the Entity PosPortEventAttributeData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POS_PORT_EVENT_ATTRIBUTE_DATA"."PLK_ID_ROBTYPE".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual string PlkIdRobtype
		{
			get { return (string)GetValue((int)PosPortEventAttributeDataFieldIndex.PlkIdRobtype, true); }
			set	{ SetValue((int)PosPortEventAttributeDataFieldIndex.PlkIdRobtype, value); }
		}

		/// <summary> The PpeCreatedBy property of the Entity PosPortEventAttributeData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POS_PORT_EVENT_ATTRIBUTE_DATA"."PPE_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual string PpeCreatedBy
		{
			get { return (string)GetValue((int)PosPortEventAttributeDataFieldIndex.PpeCreatedBy, true); }
			set	{ SetValue((int)PosPortEventAttributeDataFieldIndex.PpeCreatedBy, value); }
		}

		/// <summary> The PpeCreatedOn property of the Entity PosPortEventAttributeData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POS_PORT_EVENT_ATTRIBUTE_DATA"."PPE_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime PpeCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PosPortEventAttributeDataFieldIndex.PpeCreatedOn, true); }
			set	{ SetValue((int)PosPortEventAttributeDataFieldIndex.PpeCreatedOn, value); }
		}

		/// <summary> The PpeDeleted property of the Entity PosPortEventAttributeData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POS_PORT_EVENT_ATTRIBUTE_DATA"."PPE_DELETED".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean PpeDeleted
		{
			get { return (System.Boolean)GetValue((int)PosPortEventAttributeDataFieldIndex.PpeDeleted, true); }
			set	{ SetValue((int)PosPortEventAttributeDataFieldIndex.PpeDeleted, value); }
		}

		/// <summary> The PpeGradeId property of the Entity PosPortEventAttributeData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POS_PORT_EVENT_ATTRIBUTE_DATA"."PPE_GRADE_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual string PpeGradeId
		{
			get { return (string)GetValue((int)PosPortEventAttributeDataFieldIndex.PpeGradeId, true); }
			set	{ SetValue((int)PosPortEventAttributeDataFieldIndex.PpeGradeId, value); }
		}

		/// <summary> The PpeId property of the Entity PosPortEventAttributeData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POS_PORT_EVENT_ATTRIBUTE_DATA"."PPE_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual string PpeId
		{
			// This is the string primary key, up to 64 characters. When it is still null on
			// insert, it may be filled by the generator in OnBeforeEntitySave.
			get { return (string)GetValue((int)PosPortEventAttributeDataFieldIndex.PpeId, true); }
			set	{ SetValue((int)PosPortEventAttributeDataFieldIndex.PpeId, value); }
		}

		/// <summary> The PpeReason property of the Entity PosPortEventAttributeData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POS_PORT_EVENT_ATTRIBUTE_DATA"."PPE_REASON".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual string PpeReason
		{
			get { return (string)GetValue((int)PosPortEventAttributeDataFieldIndex.PpeReason, true); }
			set	{ SetValue((int)PosPortEventAttributeDataFieldIndex.PpeReason, value); }
		}

		/// <summary> The PpeTankId property of the Entity PosPortEventAttributeData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POS_PORT_EVENT_ATTRIBUTE_DATA"."PPE_TANK_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual string PpeTankId
		{
			get { return (string)GetValue((int)PosPortEventAttributeDataFieldIndex.PpeTankId, true); }
			set	{ SetValue((int)PosPortEventAttributeDataFieldIndex.PpeTankId, value); }
		}

		/// <summary> The PpeUpdatedBy property of the Entity PosPortEventAttributeData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POS_PORT_EVENT_ATTRIBUTE_DATA"."PPE_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual string PpeUpdatedBy
		{
			get { return (string)GetValue((int)PosPortEventAttributeDataFieldIndex.PpeUpdatedBy, true); }
			set	{ SetValue((int)PosPortEventAttributeDataFieldIndex.PpeUpdatedBy, value); }
		}

		/// <summary> The PpeUpdatedOn property of the Entity PosPortEventAttributeData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POS_PORT_EVENT_ATTRIBUTE_DATA"."PPE_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime PpeUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PosPortEventAttributeDataFieldIndex.PpeUpdatedOn, true); }
			set	{ SetValue((int)PosPortEventAttributeDataFieldIndex.PpeUpdatedOn, value); }
		}

		/// <summary> The PpeValue property of the Entity PosPortEventAttributeData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POS_PORT_EVENT_ATTRIBUTE_DATA"."PPE_VALUE".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> PpeValue
		{
			// PpeValue maps to decimal(18,2), so values are stored with at most two decimal
			// places.
			get { return (Nullable<System.Decimal>)GetValue((int)PosPortEventAttributeDataFieldIndex.PpeValue, false); }
			set	{ SetValue((int)PosPortEventAttributeDataFieldIndex.PpeValue, value); }
		}

		/// <summary> The PsfId property of the Entity PosPortEventAttributeData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POS_PORT_EVENT_ATTRIBUTE_DATA"."PSF_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual string PsfId
		{
			get { return (string)GetValue((int)PosPortEventAttributeDataFieldIndex.PsfId, true); }
			set	{ SetValue((int)PosPortEventAttributeDataFieldIndex.PsfId, value); }
		}

		/// <summary> The Rowguid property of the Entity PosPortEventAttributeData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POS_PORT_EVENT_ATTRIBUTE_DATA"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PosPortEventAttributeDataFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PosPortEventAttributeDataFieldIndex.Rowguid, value); }
		}

		/// <summary> The SpaId property of the Entity PosPortEventAttributeData<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POS_PORT_EVENT_ATTRIBUTE_DATA"."SPA_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual string SpaId
		{
			get { return (string)GetValue((int)PosPortEventAttributeDataFieldIndex.SpaId, true); }
			set	{ SetValue((int)PosPortEventAttributeDataFieldIndex.SpaId, value); }
		}

	
		/// <summary>Returns the inheritance hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		
		/// <summary>Returns if this is a subtype (in an inheritance structure) or not.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		/// <summary>Returns the value of the entity's discriminator column, which indicates the type of the entity in the inheritance hierarchy</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)DataServices.ShipSure.DAL.EntityType.PosPortEventAttributeDataEntity; } } 

		#region Custom Entity Logic

		#region Constructors
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion
	    #region Validation related code
	    private bool _isValid;

		/// <summary>Fires when the validation status changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Set a concret validation state for this entity.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only on an actual change of state, so setting the same
				// value twice raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Validate the provided data an fix the result on the UI.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty when it passes. Only failing rules
			// write an error, keyed by the rule's field name, and no error is cleared here. An
			// error that was already recorded therefore keeps the entity invalid even after its
			// rule passes.
			foreach (var rule in _validationRules)
			{
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged from all recorded field errors, not just the rules run above.
			// With no rules and no errors the entity is valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#endregion

		#region Audit fields set mechanism
		/// <summary>
		/// Put the audit fields with theirs current value.
		/// </summary>
		private void SetAuditFields()
		{
			// The service is resolved from the global ServiceLocator on every save. A locator with
			// no IContextUserService registered makes the save throw here.
			IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();

			// Audit fields are matched by name suffix, so any field ending in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped, here PpeCreatedBy and the others.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are written only on insert. Updated fields are written on both
				// insert and update, so a new row gets identical created and updated stamps.
				if (IsNew)
				{
					// Created By
					if (fieldName.EndsWith("CreatedBy"))
						if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					// Created On
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}
				// Last modified By
				if (fieldName.EndsWith("UpdatedBy"))
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				// Last Modified On
				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// Allows the generated code by pass the Audit fields set method.
		/// This is useful during a migration of data from an database to another.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		#endregion

		#region OnBeforeEntitySave
		/// <summary>
		/// Performs all action before the use of the entity in an insert qurey of update query
		/// </summary> 
		/// <remarks>here are performed the Audit fields set and the pre saving validation to be sure 
		/// that all rules are met before trying to save it.</remarks>
		protected override void OnBeforeEntitySave()
		{
			// The order is audit, then validation, then key generation. Audit fields are stamped
			// before validation, so rules see the final audit values. Validation throws before a
			// key is generated, so an invalid new row never uses up a generated key.
			base.OnBeforeEntitySave();
			//put the audit fields with theirs current values
			if (!ByPassAutoAuditing)
				SetAuditFields();

			//validating known business rule 
			if (!ValidateThis())
			{
				System.Text.StringBuilder exceptionMessage = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
					foreach (var errorPerField in DataErrorInfoErrorsPerField)
					{
						exceptionMessage.Append(Environment.NewLine);
						exceptionMessage.Append(errorPerField.Value);
					}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
					+ Environment.NewLine + exceptionMessage.ToString(), this);
			}
			// Set the id with the custom implementation is it applyable.
			if (IsNew) // in case of a refresh of data we do not want to regenerate data on already existing data.
				if (PrimaryKeyFields.Count == 1)
					if (PrimaryKeyFields[0].DataType == typeof(string))
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator pg = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// The generator decides whether this entity uses the standard
							// identifier scheme. If it declines, the key stays null and the save
							// proceeds without one.
							if (pg.IsEvraToStandardIdentifier(this))
							{
                                string newPk = pg.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newPk;
							}
						}
		}
		#endregion

		#region Set the relationship error in a Data Error way for relations.
		/// <summary>Set the data error information for the relation 
		/// in names of IDataErrorInfo.</summary>
		/// <param name="fieldname">The field name.</param>
		/// <param name="result">The result of the validation.</param>
		public void SetRelatedEntityFieldError(string fieldname,string result)
		{
            // Records an error under any field name, including navigator names. Because
            // ValidateThis counts all recorded errors, the next save fails until the error is
            // cleared.
            SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
	    #endregion

		#region MemberNames
		/// <summary>
		/// These constants must stay equal to the strings used in the relation switches above.
		/// </summary>
		public static class MemberNames
		{
            /// <summary>Member name PosAttributeLookup</summary>
            public static readonly string PosAttributeLookup = "PosAttributeLookup";
            /// <summary>Member name PosAttributeLookup1</summary>
            public static readonly string PosAttributeLookup1 = "PosAttributeLookup1";
		}
		#endregion
	}
}
