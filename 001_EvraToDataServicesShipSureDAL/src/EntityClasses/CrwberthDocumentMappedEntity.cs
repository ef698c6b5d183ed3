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
	/// <summary>Entity class which represents the entity 'CrwberthDocumentMapped'.<br/><br/></summary>
	[Serializable]
	public class CrwberthDocumentMappedEntity : CommonEntityBase
	{
		private CrewDocumentTypeEntity _crewDocumentType;
		private CrewVesselListEntity _crewVesselList;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static CrwberthDocumentMappedEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public CrwberthDocumentMappedEntity()
			: base("CrwberthDocumentMappedEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for deserialization purposes</remarks>
		public CrwberthDocumentMappedEntity(IEntityFields2 fields) : base("CrwberthDocumentMappedEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this CrwberthDocumentMappedEntity</param>
		public CrwberthDocumentMappedEntity(IValidator validator) : base("CrwberthDocumentMappedEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="cbmId">PK value for CrwberthDocumentMapped which data should be fetched into this CrwberthDocumentMapped object</param>
		public CrwberthDocumentMappedEntity(System.String cbmId) : base("CrwberthDocumentMappedEntity")
		{
			InitClassEmpty(null, null);
			this.CbmId = cbmId;
		}

		/// <summary> CTor</summary>
		/// <param name="cbmId">PK value for CrwberthDocumentMapped which data should be fetched into this CrwberthDocumentMapped object</param>
		/// <param name="validator">The custom validator object for this CrwberthDocumentMappedEntity</param>
		public CrwberthDocumentMappedEntity(System.String cbmId, IValidator validator) : base("CrwberthDocumentMappedEntity")
		{
			InitClassEmpty(validator, null);
			this.CbmId = cbmId;
		}

		/// <summary> Protected CTor, for (UN)Serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrwberthDocumentMappedEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initialisers do not run when the serialization constructor is used, so the
			// rule dictionary has to be created here or ValidateThis would fail on a null.
			_validationRules = new Dictionary<string, Func<string>>(); 
			// Related entities are written only when fast serialization is off; in fast mode they
			// are neither written nor read back, so both references stay null after
			// deserialization.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._crewDocumentType = (CrewDocumentTypeEntity)info.GetValue("_crewDocumentType", typeof(CrewDocumentTypeEntity));
				if(this._crewDocumentType!=null)
				{
					// Re-subscribing restores the save notification that the live entity had
					// before serialization.
					this._crewDocumentType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._crewVesselList = (CrewVesselListEntity)info.GetValue("_crewVesselList", typeof(CrewVesselListEntity));
				if(this._crewVesselList!=null)
				{
					this._crewVesselList.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing DocId or SvlId directly detaches the loaded related entity, because it no
			// longer matches the new key; the key field itself is not reset.
			switch((CrwberthDocumentMappedFieldIndex)fieldIndex)
			{
				case CrwberthDocumentMappedFieldIndex.DocId:
					DesetupSyncCrewDocumentType(true, false);
					break;
				case CrwberthDocumentMappedFieldIndex.SvlId:
					DesetupSyncCrewVesselList(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewDocumentType":
					this.CrewDocumentType = (CrewDocumentTypeEntity)entity;
					break;
				case "CrewVesselList":
					this.CrewVesselList = (CrewVesselListEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrwberthDocumentMappedEntity.GetRelationsForField(fieldName);
		}

		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection, so the prefetch paths below, which
			// index element 0, rely on these two names matching exactly.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewDocumentType":
					toReturn.Add(Relations.CrewDocumentTypeEntityUsingDocId);
					break;
				case "CrewVesselList":
					toReturn.Add(Relations.CrewVesselListEntityUsingSvlId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// will check if the relation is a one-way relation</summary>
		/// <param name="propertyName">Name of the property which mapps onto the relation to check, or null, to check if this entity
		/// only has OneWay relations (so all relations are OneWay)</param>
		/// <returns>true if it's a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to set.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewDocumentType":
					SetupSyncCrewDocumentType(relatedEntity);
					break;
				case "CrewVesselList":
					SetupSyncCrewVesselList(relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to unset.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewDocumentType":
					// When the related side unsets this link, the key field is cleared as well,
					// but the related entity is not signalled again, which avoids a notification
					// loop.
					DesetupSyncCrewDocumentType(false, true);
					break;
				case "CrewVesselList":
					DesetupSyncCrewVesselList(false, true);
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity has a relation to, which are dependent on that relation,
		/// to be able to determine the save order when persisting the full entity graph.</summary>
		/// <returns>A list of all depending entities related to this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity has a relation to, which are depended on that relation,
		/// to be able to determine the save order when persisting the full entity graph.</summary>
		/// <returns>A list of all depended entities related to this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both related entities must be saved before this row, since DocId and SvlId refer to
			// their keys; a null reference is skipped and the key value is used as it stands.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._crewDocumentType!=null)
			{
				toReturn.Add(this._crewDocumentType);
			}
			if(this._crewVesselList!=null)
			{
				toReturn.Add(this._crewVesselList);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced targetPerEntity entities in the database.</summary>
		/// <returns>A list of all member entity collection (with entities) related to this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Implementation of the routine which gathers all data which is used for serialization purposes.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A row marked for deletion is serialized without its related entities, so they
				// are not carried along with a pending delete.
				info.AddValue("_crewDocumentType", (!this.MarkedForDeletion?_crewDocumentType:null));
				info.AddValue("_crewVesselList", (!this.MarkedForDeletion?_crewVesselList:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns the relations of this entity, which are not of the type 'm:n', so all relations for which
		/// a field in the entity exists. It will either return FK fields or PK fields and related entities.</summary>
		/// <returns>A list of all relations for which a foreign key field is present in this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrwberthDocumentMappedRelations().GetAllRelations();
		}

		/// <summary>Creates a filter bucket to fetch the related entity of type 'CrewDocumentTypeEntity', using a relation of type 'n:1'</summary>
		/// <returns>A filter bucket for the related entity of type 'CrewDocumentTypeEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocumentType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current DocId value; when it is null the filter compares against
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDocumentTypeFields.DocId, null, ComparisonOperator.Equal, this.DocId));
			return bucket;
		}



		/// <summary>Creates a filter bucket to fetch the related entity of type 'CrewVesselListEntity', using a relation of type 'n:1'</summary>
		/// <returns>A filter bucket for the related entity of type 'CrewVesselListEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewVesselList()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewVesselListFields.SvlId, null, ComparisonOperator.Equal, this.SvlId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrwberthDocumentMappedEntityFactory));
		}

		/// <summary>Adds the member collections queue which have to be saved / refetched which are dependent on this entity, but where
		/// this entity doesn't have a relation to. (so no platform for deletion scenario's, no fk)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue which have to be saved / refetched which are dependent on this entity, but where
		/// this entity doesn't have a relation to. (so no platform for deletion scenario's, no fk).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Returns true if this entity has any of its own (member) collections with populated collections, where the entities of that collection
		/// are referenced by targetPerEntity entity in the database. So if deleting this entity could result in a RI error when those
		/// member collections aren't empty.</summary>
		/// <returns>true if there are referenced collections with a populated collection, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue which have to be saved / refetched which are dependent on this entity, but where
		/// this entity doesn't have a relation to. (e.g. no platforms for deletion scenario's, no fk), and sets their requirement state.</summary>
		/// <param name="collectionsQueue">The collections queue to fill.</param>
		/// <param name="requiredQueue">List of bools which signal per collection in the queue, if that collection is required or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets all related data objects, stored in a dictionary, keyed by property name.</summary>
		/// <returns>Dictionary with related data objects</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewDocumentType", _crewDocumentType);
			toReturn.Add("CrewVesselList", _crewVesselList);
			return toReturn;
		}

		/// <summary> Initializes the class members.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// One empty entry per mapped field; the entity and field dictionaries are shared by
			// every instance and are built once in the static constructor.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbmCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewDocumentType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewDocumentType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_crewDocumentType, new PropertyChangedEventHandler(OnCrewDocumentTypePropertyChanged), "CrewDocumentType", RelationClasses.StaticCrwberthDocumentMappedRelations.CrewDocumentTypeEntityUsingDocIdStatic, true, signalRelatedEntity, "CrwberthDocumentMappeds", resetFKFields, new int[] { (int)CrwberthDocumentMappedFieldIndex.DocId } );		
			_crewDocumentType = null;
		}
		
		/// <summary>setups the sync logic for member _crewDocumentType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewDocumentType(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing, so no handler is subscribed twice.
			if(_crewDocumentType!=relatedEntity)
			{		
				// The previous related entity is detached and its key field reset before the new
				// one is attached, so at most one CrewDocumentType is linked at a time.
				DesetupSyncCrewDocumentType(true, true);
				_crewDocumentType = (CrewDocumentTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_crewDocumentType, new PropertyChangedEventHandler(OnCrewDocumentTypePropertyChanged), "CrewDocumentType", RelationClasses.StaticCrwberthDocumentMappedRelations.CrewDocumentTypeEntityUsingDocIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications on the referenced instance of _crewDocumentType</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Property change details</param>
		private void OnCrewDocumentTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _crewVesselList</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewVesselList(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_crewVesselList, new PropertyChangedEventHandler(OnCrewVesselListPropertyChanged), "CrewVesselList", RelationClasses.StaticCrwberthDocumentMappedRelations.CrewVesselListEntityUsingSvlIdStatic, true, signalRelatedEntity, "CrwberthDocumentMappeds", resetFKFields, new int[] { (int)CrwberthDocumentMappedFieldIndex.SvlId } );		
			_crewVesselList = null;
		}
		
		/// <summary>setups the sync logic for member _crewVesselList</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewVesselList(IEntityCore relatedEntity)
		{
			// Same rule as for CrewDocumentType: re-setting the same instance is skipped so
			// handlers are not doubled.
			if(_crewVesselList!=relatedEntity)
			{		
				DesetupSyncCrewVesselList(true, true);
				_crewVesselList = (CrewVesselListEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_crewVesselList, new PropertyChangedEventHandler(OnCrewVesselListPropertyChanged), "CrewVesselList", RelationClasses.StaticCrwberthDocumentMappedRelations.CrewVesselListEntityUsingSvlIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications on the referenced instance of _crewVesselList</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Property change details</param>
		private void OnCrewVesselListPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrwberthDocumentMappedEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();

			// Given fields, as when deserializing, are kept; otherwise a fresh set is created as
			// for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		
		/// <summary>Gets the relations instance which exposes all public relations of this entity.</summary>

		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrwberthDocumentMappedRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrwberthDocumentMappedRelations(); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains in it the information to prefetch the related entities of type 'CrewDocumentType' for this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewDocumentType
		{
			get
			{
				IPrefetchPathElement2 path = new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewDocumentTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDocumentType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwberthDocumentMappedEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, 0, null, null, null, null, "CrewDocumentType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return path;
			}
		}
		/// <summary>Returns a new IPrefetchPathElement2 object which contains in it the information to prefetch the related entities of type 'CrewVesselList' for this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewVesselList
		{
			get
			{
				IPrefetchPathElement2 path = new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewVesselListEntityFactory))), (IEntityRelation)GetRelationsForField("CrewVesselList")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwberthDocumentMappedEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselListEntity, 0, null, null, null, null, "CrewVesselList", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return path;
			}
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks> The returned Dictionary should not be modified.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrwberthDocumentMappedEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks> The returned Dictionary should not be modified.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The fields custom properties for this entity type.</summary>
		/// <remarks> The returned Dictionary and the Dictionaries it contains should not be modified.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The fields custom properties for the type of this entity instance.</summary>
		/// <remarks> The returned Dictionary and the Dictionaries it contains should not be modified.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrwberthDocumentMappedEntity.FieldsCustomProperties;}
		}

		/// <summary> Gets / sets value for property 'CbmCancelled'. </summary>
		/// <remarks>Mapped on table field: "CrwberthDocumentMapped"."CBM_Cancelled"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.Boolean CbmCancelled
		{
			get { return (System.Boolean)GetValue((int)CrwberthDocumentMappedFieldIndex.CbmCancelled, true); }
			set	{ SetValue((int)CrwberthDocumentMappedFieldIndex.CbmCancelled, value); }
		}

		/// <summary> Gets / sets value for property 'CbmCreatedBy'. </summary>
		/// <remarks>Mapped on table field: "CrwberthDocumentMapped"."CBM_CreatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 40<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String CbmCreatedBy
		{
			get { return (System.String)GetValue((int)CrwberthDocumentMappedFieldIndex.CbmCreatedBy, true); }
			set	{ SetValue((int)CrwberthDocumentMappedFieldIndex.CbmCreatedBy, value); }
		}

		/// <summary> Gets / sets value for property 'CbmCreatedOn'. </summary>
		/// <remarks>Mapped on table field: "CrwberthDocumentMapped"."CBM_CreatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.DateTime CbmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrwberthDocumentMappedFieldIndex.CbmCreatedOn, true); }
			set	{ SetValue((int)CrwberthDocumentMappedFieldIndex.CbmCreatedOn, value); }
		}

		/// <summary> Gets / sets value for property 'CbmId'. </summary>
		/// <remarks>Mapped on table field: "CrwberthDocumentMapped"."CBM_Id"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 36<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>
		/// </remarks>
		public virtual System.String CbmId
		{
			get { return (System.String)GetValue((int)CrwberthDocumentMappedFieldIndex.CbmId, true); }
			set	{ SetValue((int)CrwberthDocumentMappedFieldIndex.CbmId, value); }
		}

		/// <summary> Gets / sets value for property 'CbmUpdatedBy'. </summary>
		/// <remarks>Mapped on table field: "CrwberthDocumentMapped"."CBM_UpdatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 40<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String CbmUpdatedBy
		{
			get { return (System.String)GetValue((int)CrwberthDocumentMappedFieldIndex.CbmUpdatedBy, true); }
			set	{ SetValue((int)CrwberthDocumentMappedFieldIndex.CbmUpdatedBy, value); }
		}

		/// <summary> Gets / sets value for property 'CbmUpdatedOn'. </summary>
		/// <remarks>Mapped on table field: "CrwberthDocumentMapped"."CBM_UpdatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.DateTime CbmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrwberthDocumentMappedFieldIndex.CbmUpdatedOn, true); }
			set	{ SetValue((int)CrwberthDocumentMappedFieldIndex.CbmUpdatedOn, value); }
		}

		/// <summary> Gets / sets value for property 'DocId'. </summary>
		/// <remarks>Mapped on table field: "CrwberthDocumentMapped"."Doc_ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 36<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String DocId
		{
			get { return (System.String)GetValue((int)CrwberthDocumentMappedFieldIndex.DocId, true); }
			set	{ SetValue((int)CrwberthDocumentMappedFieldIndex.DocId, value); }
		}

		/// <summary> Gets / sets value for property 'Rowguid'. </summary>
		/// <remarks>Mapped on table field: "CrwberthDocumentMapped"."rowguid"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrwberthDocumentMappedFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrwberthDocumentMappedFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets value for property 'SvlId'. </summary>
		/// <remarks>Mapped on table field: "CrwberthDocumentMapped"."SVL_ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 36<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String SvlId
		{
			get { return (System.String)GetValue((int)CrwberthDocumentMappedFieldIndex.SvlId, true); }
			set	{ SetValue((int)CrwberthDocumentMappedFieldIndex.SvlId, value); }
		}

		/// <summary> Gets / sets the related entity of type 'CrewDocumentTypeEntity' which has to be set using a fetch action earlier. If not set, the action below will return NULL.</summary>
		[Browsable(false)]
		public virtual CrewDocumentTypeEntity CrewDocumentType
		{
			get { return _crewDocumentType; }
			// While deserializing, the link is rebuilt directly without notifying the other side,
			// since that side is being restored from the same data.
			set { if(base.IsDeserializing) SetupSyncCrewDocumentType(value);
				else
				 SetSingleRelatedEntityNavigator(value, "CrwberthDocumentMappeds", "CrewDocumentType", _crewDocumentType, true); }
		}

		

		/// <summary> Gets / sets the related entity of type 'CrewVesselListEntity' which has to be set using a fetch action earlier. If not set, the action below will return NULL.</summary>
		[Browsable(false)]
		public virtual CrewVesselListEntity CrewVesselList
		{
			get { return _crewVesselList; }
			// Same as CrewDocumentType: deserialization rebuilds the link without signalling the
			// related entity.
			set { if(base.IsDeserializing) SetupSyncCrewVesselList(value);
				else
				 SetSingleRelatedEntityNavigator(value, "CrwberthDocumentMappeds", "CrewVesselList", _crewVesselList, true); }
		}




		/// <summary> Returns the InheritanceHierachyType for this entity, which represents how the type of this entity is determined (field or via PK)</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary> Returns if this type is a subtype in an inheritance hierarchy or not.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary> Returns the actual entity type for the LLBLGenProEntityTypeValue field. It can be different than the value in the 
		/// LLBLGenProEntityTypeValue field, because that value can be changed runtime (in an entity hierarchy save)</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwberthDocumentMappedEntity; } }

		/// <summary>Called by ORMEntityFactory/HierarchicalEntityFactory after a new entity instance has been created. 
		/// All subclasses should override this method if they need to do any additional initialization for the entity.
		/// When overridden, call base() first, then execute the required initialization.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Indicates if this entity is valid. If there are no errors</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on an actual change of validity, so repeated validations
				// with the same result raise nothing.
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		#region Class Property Declarations

		/// <summary>Validates all EvraTo validation rules attached to this entity.</summary>
		public bool ValidateThis()
		{
			// Rules only add errors; nothing here clears an error set by an earlier run, so once a
			// field has an error the entity stays invalid until that error is removed elsewhere.
			foreach (var vr in _validationRules)
			{
				var result = vr.Value();
				if (!string.IsNullOrEmpty(result))
				{
					base.SetEntityFieldError(vr.Key, result, false);
					OnPropertyChanged(vr.Key);
				}
			}

			// Validity is judged from all recorded field errors, not only from this run's rules,
			// so errors set through SetRelatedEntityFieldError also block the save.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		
		private void SetAuditFields()
		{
			var contextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Audit fields are found by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped; here that is the four Cbm audit columns. Renaming
			// a column away from these suffixes silently stops it being stamped.
			foreach (var field in Fields.GetFieldNames())
			{
				// Created values are written only on insert, so an update never changes who
				// created the row or when.
				if (IsNew && field.EndsWith("CreatedBy"))
				{
					// When the current user has no UserId the user field is left unchanged, so a
					// new row keeps its default and the save may then fail on the non-nullable
					// column.
					if (contextService.GetCurrentUser().UserId != null)
					{
	                    Fields[field].CurrentValue = contextService.GetCurrentUser().UserId;
	                }
                }
				// DateTime.Now is local time; the column is SmallDateTime, so the stored value is
				// rounded to the minute.
				if ((IsNew && field.EndsWith("CreatedOn")))
				{
	                    Fields[field].CurrentValue = DateTime.Now;
                }
				
				// Updated values are stamped on every save, including the first insert, so a new
				// row has matching created and updated values.
				if (field.EndsWith("UpdatedBy"))
				{
					if (contextService.GetCurrentUser().UserId != null)
					{
	                    Fields[field].CurrentValue = contextService.GetCurrentUser().UserId;
	                }
                }
				if (field.EndsWith("UpdatedOn"))
				{
	                    Fields[field].CurrentValue = DateTime.Now;
                }
			}
		}
		
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Method which is called before an entity save or delete action will be started for the entity currently
		/// loaded. This method can be used by inheriting entity classes to add pre-save/delete logic. </summary>
		/// <remarks>When this method is called in the a transaction the transaction is already started, as well as any actions
		/// defined to be executed in a transaction will have already been started.</remarks>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			
			// Setting ByPassAutoAuditing lets a caller keep explicitly set created and updated
			// values, for example when copying rows; otherwise they are overwritten on every save.
			if(!ByPassAutoAuditing){
				SetAuditFields();
			}
			
			// Validation runs after the audit fields are filled, so rules see the values that will
			// actually be written; any failure aborts the save by throwing, with each per-field
			// error on its own line in the message.
			if (!ValidateThis())
			{
				var failedValidationMsg = new StringBuilder();
				if(DataErrorInfoErrorsPerField != null)
				{
					foreach (var failedRule in DataErrorInfoErrorsPerField)
					{
						failedValidationMsg.Append(Environment.NewLine);
						failedValidationMsg.Append(failedRule.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
						failedValidationMsg.ToString(), this);
			}

			//When insertion, check if have to generate pk
			if (this.IsNew && Fields.PrimaryKeyFields.Count == 1 && 
				Fields.PrimaryKeyFields[0].DataType == typeof(string) && Fields.PrimaryKeyFields[0].CurrentValue == null)
			{
				var pkGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
				if (pkGen.IsEvraToStandardIdentifier(this)) 
				{
					var id = pkGen.GeneratePrimaryKey(this);
					Fields.PrimaryKeyFields[0].CurrentValue = id;
				}
			}
		}

		/// <summary>
		/// Sets the error message corresponding to an entity field
		/// </summary>
		/// <param name="fieldname">The entity field</param>
		/// <param name="result">The error message</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		/// <summary>The names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewDocumentType</summary>
			public static readonly string CrewDocumentType = "CrewDocumentType";

			/// <summary>Member name CrewVesselList</summary>
			public static readonly string CrewVesselList = "CrewVesselList";
		}

	}
}
