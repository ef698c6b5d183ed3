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
	/// <summary>Entity class which represents the entity 'OcimfUploadLog'.<br /><br /></summary>
	[Serializable]
	public class OcimfUploadLogEntity : CommonEntityBase
	{
		private InspectionEntity _inspection;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Statics
		static OcimfUploadLogEntity()
		{
			// The custom property maps are static and built once per type. Every field has an
			// empty map, so lookups by field name never miss.
			SetupCustomPropertyHashtables();
		}
		#endregion
		
		/// <summary> CTor</summary>
		public OcimfUploadLogEntity():base("OcimfUploadLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public OcimfUploadLogEntity(IEntityFields2 fields):base("OcimfUploadLogEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this OcimfUploadLogEntity</param>
		public OcimfUploadLogEntity(IValidator validator):base("OcimfUploadLogEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="ocuId">PK value for OcimfUploadLog which data should be fetched into this OcimfUploadLog object</param>
		public OcimfUploadLogEntity(System.String ocuId):base("OcimfUploadLogEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key marks this as the key to fetch; it does not load anything by itself.
			this.OcuId = ocuId;
		}

		/// <summary> CTor</summary>
		/// <param name="ocuId">PK value for OcimfUploadLog which data should be fetched into this OcimfUploadLog object</param>
		/// <param name="validator">The custom validator object for this OcimfUploadLogEntity</param>
		public OcimfUploadLogEntity(System.String ocuId, IValidator validator):base("OcimfUploadLogEntity")
		{
			InitClassEmpty(validator, null);
			this.OcuId = ocuId;
		}

		/// <summary> Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected OcimfUploadLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// every entity is in it's own set of validation rules
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the related entities are not written by GetObjectData, so
			// they must not be read back here either. The two paths have to stay symmetric.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_inspection = (InspectionEntity)info.GetValue("_inspection", typeof(InspectionEntity));
				if(_inspection!=null)
				{
					// AfterSave handlers are not serialized, so they are re-attached to restored
					// related entities; otherwise saves of those entities would go unnoticed here.
					_inspection.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

		}

		
		/// <summary>Performs the desync actions required when the current value of a FK field is going to be changed</summary>
		/// <param name="fieldIndex">FieldIndex of the field which is being changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the matching related entity object, so the
			// object reference and the key value cannot disagree. The FK field itself is not reset
			// here, because the new value is being set.
			switch((OcimfUploadLogFieldIndex)fieldIndex)
			{
				case OcimfUploadLogFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				case OcimfUploadLogFieldIndex.VstId:
					DesetupSyncInspection(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets related entities which are referenced by 1:1 relations of this entity, including this entity, one entity which might be this entity recursively</summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Inspection":
					this.Inspection = (InspectionEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets a list with the relation to traverse to a related of fieldName type. All entities in that path will be traversed afterwards</summary>
		/// <param name="fieldName">Name of a field of the entity type to obtain the relations for.</param>
		/// <returns>RelationCollection with the relations to traverse.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Inspection":
					toReturn.Add(Relations.InspectionEntityUsingVstId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if for the entity a (currently) not existing related entity (or related entity collection) is set, for which this entity has a to 0..1 relation.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfFieldsSet = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return ((numberOfFieldsSet > 0) || base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the related entity property to the entity specified. For example, if fieldName = "Customer", entity will be applied to the Customer property</summary>
		/// <param name="relatedEntity">The entity to set the related entity property to.</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Inspection":
					SetupSyncInspection(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">The entity set as the related entity, which has to be unset now.</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Inspection":
					// Unsetting from the related side resets the FK field but does not signal
					// back, which avoids an endless ping-pong between the two entities.
					DesetupSyncInspection(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Collects all dependent entities and returns these in a list, so this entity is dependent on all these collected entities</summary>
		/// <returns>A list of all entity instances which have to be saved prior to this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Collects all entities depending on this instance and returns them as a list, so all returned entities are depending on this entity</summary>
		/// <returns>A list of all entity instances which have to be saved after this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_inspection!=null)
			{
				toReturn.Add(_inspection);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}

			return toReturn;
		}

		/// <summary>Collects all direct member IEntityCollection2 objects, which are entity collections containing entity instances depending on this instance</summary>
		/// <returns>a list of all directly referenced EntityCollections, so not including collections of member instances of this instance.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Gets the info this entity requires to persist itself to the persistent storage</summary>
		/// <param name="info">Object to write the information to.</param>
		/// <param name="context">Context of the serialization action</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its related entities, so a
				// deleted row does not drag its graph along.
				info.AddValue("_inspection", (!this.MarkedForDeletion?_inspection:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			
			base.GetObjectData(info, context);
		}
				
		/// <summary>Constructs the filter for the unique constraint.</summary>
		/// <remarks>
		/// Required for this entity to check its uniqueness constraint: UC_VstId which consists of the following fields: VstId
		/// </remarks> 
		public IPredicateExpression ConstructFilterForUCVstId()
		{
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(OcimfUploadLogFields.VstId == this.Fields.GetCurrentValue((int)OcimfUploadLogFieldIndex.VstId));
			return filter;
		}
		
		/// <summary>Constructs the filter for the unique constraint.</summary>
		/// <remarks>
		/// Required for this entity to check its uniqueness constraint: UC_VesId which consists of the following fields: VesId
		/// </remarks> 
		public IPredicateExpression ConstructFilterForUCVesId()
		{
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(OcimfUploadLogFields.VesId == this.Fields.GetCurrentValue((int)OcimfUploadLogFieldIndex.VesId));
			return filter;
		}


		/// <summary>Gets all relations of this entity, except the relations to entities of targets in this target, so all relations of this entity except the possible sub-type relations</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new OcimfUploadLogRelations().GetAllRelations();
		}


		/// <summary>Gets the relation subset for the relation 'InspectionEntityUsingVstId' which should be used for deleting instances of this type.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspection()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This matches inspections by this entity's VstId. A null VstId yields a predicate
			// that compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionFields.VstId, null, ComparisonOperator.Equal, VstId));
			return bucket;
		}

		/// <summary>Gets the relation subset for the relation 'VesselEntityUsingVesId' which should be used for deleting instances of this type.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, VesId));
			return bucket;
		}
		/// <summary>Creates a new IEntityFactory2 instance which is db specific and is tuned for creating new entity instances of the type this instance represents.</summary>
		/// <returns>the requested IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(OcimfUploadLogEntityFactory));
		}
		/// <summary>Adds the member entity collections to the queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets the member entity collections from the queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Determines whether this entity has the member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">the required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary>Gets the related entities of this entity, keyed by property name</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Inspection", _inspection);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OcuDocumentKey", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OcuError", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OcuId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OcuInspectionDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OcuStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OcuTransferred", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OcuUpdateBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OcuUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VstId", fieldHashtable);
		}
		#endregion

		/// <summary>Removes the sync logic for member _inspection</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInspection(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _inspection, new PropertyChangedEventHandler( OnInspectionPropertyChanged ), "Inspection", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOcimfUploadLogRelations.InspectionEntityUsingVstIdStatic, true, signalRelatedEntity, "OcimfUploadLog", resetFKFields, new int[] { (int)OcimfUploadLogFieldIndex.VstId } );
			_inspection = null;
		}
		
		/// <summary>setups the sync logic for member _inspection</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInspection(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op. Otherwise the old link is removed first,
			// resetting its FK and signalling it, before the new one is wired up.
			if(_inspection!=relatedEntity)
			{		
				DesetupSyncInspection(true, true);
				_inspection = (InspectionEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _inspection, new PropertyChangedEventHandler( OnInspectionPropertyChanged ), "Inspection", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOcimfUploadLogRelations.InspectionEntityUsingVstIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by directly related entity _inspection</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, containing the data of the event.</param>
		private void OnInspectionPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOcimfUploadLogRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "OcimfUploadLog", resetFKFields, new int[] { (int)OcimfUploadLogFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOcimfUploadLogRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by directly related entity _vessel</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, containing the data of the event.</param>
		private void OnVesselPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



	    /// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this OcimfUploadLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given; only when none are passed is a fresh field set
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Returns a new instance of the relations class with all relations of this entity.</summary>
		public static OcimfUploadLogRelations Relations
		{
			// A new relations object is built on every access.
			get { return new OcimfUploadLogRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Inspection' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathInspection
		{
			// The prefetch paths take the first relation for the name; the names must match
			// GetRelationsForField, or indexing fails.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InspectionEntityFactory))), (IEntityRelation)GetRelationsForField("Inspection")[0], (int)EntityType.OcimfUploadLogEntity, (int)EntityType.InspectionEntity, 0, null, null, null, null, "Inspection", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EntityType.OcimfUploadLogEntity, (int)EntityType.VesselEntity, 0, null, null, null, null, "Vessel", RelationType.OneToMany); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The OcuDocumentKey property of the Entity OcimfUploadLog</summary>
		public virtual System.String OcuDocumentKey
		{
			get { return (System.String)GetValue((int)OcimfUploadLogFieldIndex.OcuDocumentKey, true); }
			set { SetValue((int)OcimfUploadLogFieldIndex.OcuDocumentKey, value); }
		}

		/// <summary> The OcuError property of the Entity OcimfUploadLog</summary>
		public virtual Nullable<System.Boolean> OcuError
		{
			get { return (Nullable<System.Boolean>)GetValue((int)OcimfUploadLogFieldIndex.OcuError, false); }
			set { SetValue((int)OcimfUploadLogFieldIndex.OcuError, value); }
		}

		/// <summary> The OcuId property of the Entity OcimfUploadLog</summary>
		public virtual System.String OcuId
		{
			get { return (System.String)GetValue((int)OcimfUploadLogFieldIndex.OcuId, true); }
			set { SetValue((int)OcimfUploadLogFieldIndex.OcuId, value); }
		}

		/// <summary> The OcuInspectionDate property of the Entity OcimfUploadLog</summary>
		public virtual Nullable<System.DateTime> OcuInspectionDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)OcimfUploadLogFieldIndex.OcuInspectionDate, false); }
			set { SetValue((int)OcimfUploadLogFieldIndex.OcuInspectionDate, value); }
		}

		/// <summary> The OcuStatus property of the Entity OcimfUploadLog</summary>
		public virtual Nullable<System.Boolean> OcuStatus
		{
			get { return (Nullable<System.Boolean>)GetValue((int)OcimfUploadLogFieldIndex.OcuStatus, false); }
			set { SetValue((int)OcimfUploadLogFieldIndex.OcuStatus, value); }
		}

		/// <summary> The OcuTransferred property of the Entity OcimfUploadLog</summary>
		public virtual Nullable<System.Boolean> OcuTransferred
		{
			get { return (Nullable<System.Boolean>)GetValue((int)OcimfUploadLogFieldIndex.OcuTransferred, false); }
			set { SetValue((int)OcimfUploadLogFieldIndex.OcuTransferred, value); }
		}

		/// <summary> The OcuUpdateBy property of the Entity OcimfUploadLog</summary>
		public virtual System.String OcuUpdateBy
		{
			get { return (System.String)GetValue((int)OcimfUploadLogFieldIndex.OcuUpdateBy, true); }
			set { SetValue((int)OcimfUploadLogFieldIndex.OcuUpdateBy, value); }
		}

		/// <summary> The OcuUpdatedOn property of the Entity OcimfUploadLog</summary>
		public virtual Nullable<System.DateTime> OcuUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)OcimfUploadLogFieldIndex.OcuUpdatedOn, false); }
			set { SetValue((int)OcimfUploadLogFieldIndex.OcuUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity OcimfUploadLog</summary>
		public virtual Nullable<System.Guid> Rowguid
		{
			get { return (Nullable<System.Guid>)GetValue((int)OcimfUploadLogFieldIndex.Rowguid, false); }
			set { SetValue((int)OcimfUploadLogFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity OcimfUploadLog</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)OcimfUploadLogFieldIndex.VesId, true); }
			set { SetValue((int)OcimfUploadLogFieldIndex.VesId, value); }
		}

		/// <summary> The VstId property of the Entity OcimfUploadLog</summary>
		public virtual System.String VstId
		{
			get { return (System.String)GetValue((int)OcimfUploadLogFieldIndex.VstId, true); }
			set { SetValue((int)OcimfUploadLogFieldIndex.VstId, value); }
		}

		/// <summary> Gets / sets related entity of type 'InspectionEntity'.</summary>
		[Browsable(false)]
		public virtual InspectionEntity Inspection
		{
			get { return _inspection; }
			set
			{
				// During deserialization the graph is rebuilt through the deserialization helper
				// instead of the normal two-way signalling.
				if(this.IsDeserializing)
				{
					SetupSyncInspection(value);
					CallSetRelatedEntityDuringDeserialization(value, "OcimfUploadLog");
				}
				else
				{
					if(value==null)
					{
						// PropertyChanged is raised only when an inspection was actually attached,
						// so clearing an already empty reference stays silent.
						bool raisePropertyChanged = (_inspection !=null);
						DesetupSyncInspection(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("Inspection");
						}
					}
					else
					{
						if(_inspection!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "OcimfUploadLog");
							SetupSyncInspection(value);
						}
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity'.</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
					CallSetRelatedEntityDuringDeserialization(value, "OcimfUploadLog");
				}
				else
				{
					if(value==null)
					{
						// PropertyChanged is raised only when a vessel was actually attached.
						bool raisePropertyChanged = (_vessel !=null);
						DesetupSyncVessel(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("Vessel");
						}
					}
					else
					{
						if(_vessel!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "OcimfUploadLog");
							SetupSyncVessel(value);
						}
					}
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.OcimfUploadLogEntity; }
		}
		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Methods
		public static class MemberNames
		{
			public static readonly string Inspection = "Inspection";
			public static readonly string Vessel = "Vessel";
		}
		#endregion

		#region Custom Events
		public event EventHandler ValidationChanged;
		#endregion

		#region Custom Properties


		/// <summary>
		/// The setter raises ValidationChanged only when the value actually flips, so repeated
		/// validation with the same outcome does not notify listeners again.
		/// </summary>
		public bool IsValidEntity
		{
			get => _isValid;
            set
            {
	            if (_isValid == value) return;
	            _isValid = value;

	            ValidationChanged?.Invoke(this, EventArgs.Empty);
            }
		}

		/// <summary>
		/// This runs every registered rule. A rule that returns a non-empty string records that
		/// string as the error for the field named by the rule key and raises PropertyChanged for
		/// that field, so bound UI refreshes. Validity is then taken from all recorded field
		/// errors, not only from this run. Errors set earlier, for example through
		/// SetRelatedEntityFieldError, therefore still make the entity invalid.
		/// </summary>
		public bool ValidateThis() {

			foreach (var rule in _validationRules)
			{
				var ruleResult = rule.Value();
				if (!string.IsNullOrEmpty(ruleResult))
				{
					this.SetEntityFieldError(rule.Key, ruleResult, false);
					OnPropertyChanged(rule.Key); 


				}
			}

			// A null error map counts as valid, the same as an empty one.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}


		/// <summary>
		/// This stamps audit fields by name suffix, so it applies to any field whose name ends in
		/// the matched text, whatever its prefix. "CreatedBy" and "CreatedOn" are set only while
		/// the entity is new. "UpdatedBy" and "UpdatedOn" are set on every save. A user field is
		/// written only when the current user id is not null, so a null id leaves the existing
		/// value in place. Timestamps use local time from DateTime.Now.
		/// </summary>
		void SetAuditFields() {

			// Get user information
			var currentUser= Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var field in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (field.EndsWith("CreatedBy")) { if(currentUser.GetCurrentUser().UserId != null) this.Fields[field].CurrentValue = currentUser.GetCurrentUser().UserId; }
					if (field.EndsWith("CreatedOn")) { this.Fields[field].CurrentValue = DateTime.Now; }
				}

				if (field.EndsWith("UpdatedBy")) { if(currentUser.GetCurrentUser().UserId != null) this.Fields[field].CurrentValue = currentUser.GetCurrentUser().UserId; }
				if (field.EndsWith("UpdatedOn")) { this.Fields[field].CurrentValue = DateTime.Now; }


			}

		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// This runs before every save, in this order: base hook, audit stamp, validation, then key
		/// generation. The key is generated last, so an invalid entity throws before a key is taken
		/// from the generator.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing lets a caller keep audit values it has set itself, such
			// as when copying or importing rows; the stamp would otherwise overwrite them on every
			// save.
			if (!this.ByPassAutoAuditing) { this.SetAuditFields(); }

			// Validation runs after the audit stamp, so rules that inspect audit fields see the
			// values about to be written. Any field error makes the save throw. The message joins
			// every per-field error, one per line, so all problems are reported at once rather
			// than only the first.
			if (!this.ValidateThis())
			{
				StringBuilder builder = new StringBuilder();

				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> kvp in this.DataErrorInfoErrorsPerField)
					{
						builder.Append(Environment.NewLine);
						builder.Append(kvp.Value);
					}
				}

				throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{builder.ToString()}", this);
			}


			// Are we a new record with a single string primary key - possibly generate the key.
			if (this.IsNew)
			{
				// A key is generated only for a new record whose primary key is exactly one string
				// field, and only when that field is still null. An empty string is not null, so
				// it is kept as given. The key generator then decides whether this entity follows
				// the standard identifier scheme; if it does not, the key stays null and is left
				// to the save itself.
				if (((this as IEntity2).PrimaryKeyFields.Count == 1) && ((this as IEntity2).PrimaryKeyFields[0].DataType == typeof(string)))
				{

					// we are a new record, have a single PK and it is a string.
					// if it is null, create the PK using the standard key generator
					if ((this as IEntity2).PrimaryKeyFields[0].CurrentValue == null)
					{
						var keyGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

						if (keyGen.IsEvraToStandardIdentifier((this as IEntity2)))
						{
							var key = keyGen.GeneratePrimaryKey((this as IEntity2));
							(this as IEntity2).PrimaryKeyFields[0].CurrentValue = key;
						}
					}
				}
			}


		}


		/// <summary>
		/// This records an error against a field and notifies bindings without running the rules.
		/// The error then counts in the next ValidateThis call and can block a save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result) {
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

	}
}
