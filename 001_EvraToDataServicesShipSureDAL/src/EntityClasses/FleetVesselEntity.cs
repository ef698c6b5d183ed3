using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'FleetVessel'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class FleetVesselEntity : CommonEntityBase
	{
		private FleetEntity _fleet;
		private VesselEntity _vessel;
		private VesselManagementDetailEntity _vesselManagementDetail;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		
		#region Custom Class Code
        
		public void MapVeselMappingDetils(string fleetId, string vesId, string coyId, string vesselManagementId)
		{
			this.FltId = fleetId;
			this.VesId = vesId;
			this.CoyId = coyId;
			this.WelnerenId = vesselManagementId;
		}
		
        #endregion

		
		#region Class Constructors

		static FleetVesselEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public FleetVesselEntity():base("FleetVesselEntity")
		{
			InitClassEmpty(null, null);
		}

				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FleetVesselEntity(IEntityFields2 fields):base("FleetVesselEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this FleetVesselEntity</param>
		public FleetVesselEntity(IValidator validator):base("FleetVesselEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="flvId">PK value for FleetVessel which data should be fetched into this FleetVessel object</param>
		public FleetVesselEntity(System.String flvId):base("FleetVesselEntity")
		{
			InitClassEmpty(null, null);
			this.FlvId = flvId;
		}

		/// <summary> CTor</summary>
		/// <param name="flvId">PK value for FleetVessel which data should be fetched into this FleetVessel object</param>
		/// <param name="validator">The custom validator object for this FleetVesselEntity</param>
		public FleetVesselEntity(System.String flvId, IValidator validator):base("FleetVesselEntity")
		{
			InitClassEmpty(validator, null);
			this.FlvId = flvId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FleetVesselEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fleet = (FleetEntity)info.GetValue("_fleet", typeof(FleetEntity));
				if(_fleet!=null)
				{
					_fleet.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselManagementDetail = (VesselManagementDetailEntity)info.GetValue("_vesselManagementDetail", typeof(VesselManagementDetailEntity));
				if(_vesselManagementDetail!=null)
				{
					_vesselManagementDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		#region Custom Methods

		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((FleetVesselFieldIndex)fieldIndex)
			{
				case FleetVesselFieldIndex.FltId:
					DesetupSyncFleet(true, false);
					break;
				case FleetVesselFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				case FleetVesselFieldIndex.WelnerenId:
					DesetupSyncVesselManagementDetail(true, false);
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
				case "Fleet":
					this.Fleet = (FleetEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "VesselManagementDetail":
					this.VesselManagementDetail = (VesselManagementDetailEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
        
		/// <summary>Gets the relations this entity has for the field specified and the type of the entity. For use with field driven code like sorting and filtering.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>IRelation object</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
        
		/// <summary>Gets the relations.</summary>
		/// <param name="fieldName">Name of the field.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Fleet":
					toReturn.Add(FleetVesselEntity.Relations.FleetEntityUsingFltId);
					break;
				case "Vessel":
					toReturn.Add(FleetVesselEntity.Relations.VesselEntityUsingVesId);
					break;
				case "VesselManagementDetail":
					toReturn.Add(FleetVesselEntity.Relations.VesselManagementDetailEntityUsingWelnerenId);
					break;
			}
			return toReturn;
		}
		
		/// <summary>
		/// Check for one way relation assumptions
		/// </summary>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			return numberOfOneWayRelations > 1 || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Fleet":
					SetupSyncFleet(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VesselManagementDetail":
					SetupSyncVesselManagementDetail(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property, which is the inverse set action of SetRelatedEntity.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Fleet":
					DesetupSyncFleet(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "VesselManagementDetail":
					DesetupSyncVesselManagementDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities referenced by fields of this entity. </summary>
		/// <returns>An array with 0 or more Entity objects, referenced by FK fields of this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities referenced by PK fields of this entity </summary>
		/// <returns>List with entities of type IEntity2 referenced by PK fields of this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_fleet!=null)
			{
				toReturn.Add(_fleet);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_vesselManagementDetail!=null)
			{
				toReturn.Add(_vesselManagementDetail);
			}

			return toReturn;
		}
		

		/// <summary>Gets a list of all entity collections which are aware of their related entities of this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Populates the object with data for serialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
#endif
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_fleet", (!this.MarkedForDeletion?_fleet:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselManagementDetail", (!this.MarkedForDeletion?_vesselManagementDetail:null));

			}

			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity with others.</summary>
		/// <returns>List with the relations of this entity to other entity types.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FleetVesselRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Fleet' </summary>
		public virtual IRelationPredicateBucket GetRelationInfoFleet()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FleetFields.FltId, null, ComparisonOperator.Equal, this.FltId));
			return bucket;
		}
        
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vessel' </summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}
        
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesselManagementDetail' </summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselManagementDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselManagementDetailFields.WelnerenId, null, ComparisonOperator.Equal, this.WelnerenId));
			return bucket;
		}
		
		/// <summary>Creates a new entity factory for entities of the current type. </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FleetVesselEntityFactory));
		}

		/// <summary>Adds the member entity collections to queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections from queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections. Used by change tracking</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required push info queue</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets the related data of related entities based on the entityname passed in. </summary>
		/// <returns>IDictionary where the Key value is the related entities Member Name and th value is the related Entity object.
		/// There will be only one entry for one-to-one type of relations</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Fleet", _fleet);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselManagementDetail", _vesselManagementDetail);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
            this.PerformDependencyInjection();
            
			OnInitClassMembersComplete();
		}
        /// <summary>
        /// Setup the custom property hashtables.
        /// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FltId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FlvFromDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FlvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FlvToDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FlvUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FlvUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UftId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenId", fieldHashtable);
		}
	
		/// <summary> Removes the sync logic for member _fleet </summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFleet(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _fleet, new PropertyChangedEventHandler( OnFleetPropertyChanged ), "Fleet", StaticFleetVesselRelations.FleetEntityUsingFltIdStatic, true, signalRelatedEntity, "FleetVessels", resetFKFields, new int[] { (int)FleetVesselFieldIndex.FltId } );		
			_fleet = null;
		}
		
		/// <summary> Sets the sync logic for member _fleet</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFleet(IEntityCore relatedEntity)
		{
			if(_fleet!=relatedEntity)
			{
				DesetupSyncFleet(true, true);
				_fleet = (FleetEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _fleet, new PropertyChangedEventHandler( OnFleetPropertyChanged ), "Fleet", StaticFleetVesselRelations.FleetEntityUsingFltIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of the member _fleet and executes required updates</summary>
		/// <param name="sender">The sender object, which should be contents of the _fleet member</param>
		/// <param name="e">Argument with information about the event</param>
		private void OnFleetPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _vessel </summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticFleetVesselRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "FleetVessels", resetFKFields, new int[] { (int)FleetVesselFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary> Sets the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticFleetVesselRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of the member _vessel and executes required updates</summary>
		/// <param name="sender">The sender object, which should be contents of the _vessel member</param>
		/// <param name="e">Argument with information about the event</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _vesselManagementDetail </summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselManagementDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselManagementDetail, new PropertyChangedEventHandler( OnVesselManagementDetailPropertyChanged ), "VesselManagementDetail", StaticFleetVesselRelations.VesselManagementDetailEntityUsingWelnerenIdStatic, true, signalRelatedEntity, "FleetVessels", resetFKFields, new int[] { (int)FleetVesselFieldIndex.WelnerenId } );		
			_vesselManagementDetail = null;
		}
		
		/// <summary> Sets the sync logic for member _vesselManagementDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselManagementDetail(IEntityCore relatedEntity)
		{
			if(_vesselManagementDetail!=relatedEntity)
			{
				DesetupSyncVesselManagementDetail(true, true);
				_vesselManagementDetail = (VesselManagementDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselManagementDetail, new PropertyChangedEventHandler( OnVesselManagementDetailPropertyChanged ), "VesselManagementDetail", StaticFleetVesselRelations.VesselManagementDetailEntityUsingWelnerenIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of the member _vesselManagementDetail and executes required updates</summary>
		/// <param name="sender">The sender object, which should be contents of the _vesselManagementDetail member</param>
		/// <param name="e">Argument with information about the event</param>
		private void OnVesselManagementDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FleetVesselEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#endregion

		/// <summary> The relationships for the FleetVessel on the one side of a relationship.</summary>
		public static FleetVesselRelations Relations
		{
			get	{ return new FleetVesselRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>Mark this property Browsable(false) as it exposes the hashtable object.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Prefetch path element for navigator FleetVessel.Fleet. With this prefetch path element, the related entity can be prefetched.</summary>
		public static IPrefetchPathElement2 PrefetchPathFleet
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FleetEntityFactory))), (IEntityRelation)GetRelationsForField("Fleet")[0], (int)EntityType.FleetVesselEntity, (int)EntityType.FleetEntity, 0, null, null, null, null, "Fleet", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Prefetch path element for navigator FleetVessel.Vessel. With this prefetch path element, the related entity can be prefetched.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EntityType.FleetVesselEntity, (int)EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Prefetch path element for navigator FleetVessel.VesselManagementDetail. With this prefetch path element, the related entity can be prefetched.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselManagementDetail
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselManagementDetailEntityFactory))), (IEntityRelation)GetRelationsForField("VesselManagementDetail")[0], (int)EntityType.FleetVesselEntity, (int)EntityType.VesselManagementDetailEntity, 0, null, null, null, null, "VesselManagementDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>Mark this property Browsable(false) as it exposes the hashtable object.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FleetVesselEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>Mark this property Browsable(false) as it exposes the hashtable object.
		/// Inner Hashtable contains string,string pairs, with Key is custom property name, and Value is custom property value</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		/// <remarks>Mark this property Browsable(false) as it exposes the hashtable object.
		/// Inner Hashtable contains string,string pairs, with Key is custom property name, and Value is custom property value</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FleetVesselEntity.FieldsCustomProperties;}
		}

		/// <summary> Gets / sets the value of the CoyId field.<br/><br/></summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)FleetVesselFieldIndex.CoyId, true); }
			set	{ SetValue((int)FleetVesselFieldIndex.CoyId, value); }		
		}
		
		/// <summary> Gets / sets the value of the FltId field.<br/><br/></summary>
		public virtual System.String FltId
		{
			get { return (System.String)GetValue((int)FleetVesselFieldIndex.FltId, true); }
			set	{ SetValue((int)FleetVesselFieldIndex.FltId, value); }		
		}
		
		/// <summary> Gets / sets the value of the FlvFromDate field.<br/><br/></summary>
		public virtual Nullable<System.DateTime> FlvFromDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)FleetVesselFieldIndex.FlvFromDate, false); }
			set	{ SetValue((int)FleetVesselFieldIndex.FlvFromDate, value); }		
		}
		
		/// <summary> Gets / sets the value of the FlvId field.<br/><br/></summary>
		public virtual System.String FlvId
		{
			get { return (System.String)GetValue((int)FleetVesselFieldIndex.FlvId, true); }
			set	{ SetValue((int)FleetVesselFieldIndex.FlvId, value); }		
		}
		
		/// <summary> Gets / sets the value of the FlvToDate field.<br/><br/></summary>
		public virtual Nullable<System.DateTime> FlvToDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)FleetVesselFieldIndex.FlvToDate, false); }
			set	{ SetValue((int)FleetVesselFieldIndex.FlvToDate, value); }		
		}
		
		/// <summary> Gets / sets the value of the FlvUpdatedBy field.<br/><br/></summary>
		public virtual System.String FlvUpdatedBy
		{
			get { return (System.String)GetValue((int)FleetVesselFieldIndex.FlvUpdatedBy, true); }
			set	{ SetValue((int)FleetVesselFieldIndex.FlvUpdatedBy, value); }		
		}
		
		/// <summary> Gets / sets the value of the FlvUpdatedOn field.<br/><br/></summary>
		public virtual System.DateTime FlvUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FleetVesselFieldIndex.FlvUpdatedOn, true); }
			set	{ SetValue((int)FleetVesselFieldIndex.FlvUpdatedOn, value); }		
		}
		
		/// <summary> Gets / sets the value of the Rowguid field.<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FleetVesselFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FleetVesselFieldIndex.Rowguid, value); }		
		}
		
		/// <summary> Gets / sets the value of the UftId field.<br/><br/></summary>
		public virtual System.String UftId
		{
			get { return (System.String)GetValue((int)FleetVesselFieldIndex.UftId, true); }
			set	{ SetValue((int)FleetVesselFieldIndex.UftId, value); }		
		}
		
		/// <summary> Gets / sets the value of the VesId field.<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)FleetVesselFieldIndex.VesId, true); }
			set	{ SetValue((int)FleetVesselFieldIndex.VesId, value); }		
		}
		
		/// <summary> Gets / sets the value of the WelnerenId field.<br/><br/></summary>
		public virtual System.String WelnerenId
		{
			get { return (System.String)GetValue((int)FleetVesselFieldIndex.WelnerenId, true); }
			set	{ SetValue((int)FleetVesselFieldIndex.WelnerenId, value); }		
		}
		

		/// <summary> Gets / sets related entity of type 'FleetEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual FleetEntity Fleet
		{
			get	{ return _fleet; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncFleet(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FleetVessels", "Fleet", _fleet, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get	{ return _vessel; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FleetVessels", "Vessel", _vessel, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselManagementDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselManagementDetailEntity VesselManagementDetail
		{
			get	{ return _vesselManagementDetail; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncVesselManagementDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FleetVessels", "VesselManagementDetail", _vesselManagementDetail, true);
				}
			}
		}

		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType {  get { return InheritanceHierarchyType.None;		} }

		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType {  get { return false;		} }
		/// <summary>Gets/sets the value of the field which stores the type of the actual instance in the hierarchy</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue {	get { return (int)EntityType.FleetVesselEntity; }}


		/// <summary>Called when a new instance of this entity is initialized, the editable version of this entity. The data store (e.g. a database) is not involved in the initialization.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
						ValidationChanged(this,EventArgs.Empty);
				}
			}
		}

		public bool ValidateThis()
		{
			foreach(var kvp in _validationRules)
			{
				var result = kvp.Value();
				if(!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(kvp.Key, result, false);
					OnPropertyChanged(kvp.Key);
				}
			}
			IsValidEntity = this.DataErrorInfoErrorsPerField == null ? true : this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			var usv = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in this.Fields.GetFieldNames())
			{

				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (usv.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = usv.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (usv.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = usv.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}


		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				var message = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var kvp in DataErrorInfoErrorsPerField)
					{
						message.Append(Environment.NewLine);
						message.Append(kvp.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + message.ToString(), this);
			}

			if (IsNew &&  this.PrimaryKeyFields.Count == 1)
			{
				if(this.PrimaryKeyFields[0].DataType == typeof(System.String))
				{
					if (this.PrimaryKeyFields[0].CurrentValue == null)
					{
						var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						if (generator.IsEvraToStandardIdentifier(this))
						{
							var value = generator.GeneratePrimaryKey(this);
							this.PrimaryKeyFields[0].CurrentValue = value;
						}
					}
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname,result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Member names class to be used for using member names in relations.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Fleet</summary>
			public static readonly string Fleet = "Fleet";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name VesselManagementDetail</summary>
			public static readonly string VesselManagementDetail = "VesselManagementDetail";
		}

	}
}
