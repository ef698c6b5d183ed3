using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>
    /// Entity class which represents the entity 'DefectAuditLog'.
    /// </summary>
    [Serializable]
    public class DefectAuditLogEntity : CommonEntityBase
    {
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        private DefectAuditLogEventTypeEntity _defectAuditLogEventType;
        private DefectWorkOrderEntity _defectWorkOrder;
        private VesselEntity _vessel;
        static Dictionary<string, string> _customProperties;
        static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;

        /// <summary> Sets the log properties.</summary>
        ///  <param name="eventTypeId">The audit log event type id.</param>
        /// <param name="vesId">The ves id.</param>
        /// <param name="dwoId">The dwo id.</param>
        /// <param name="description">The description.</param>
        /// <param name="oldValue">The old value.</param>
        /// <param name="oldId">The old id.</param>
        /// <param name="newValue">The new value.</param>
        /// <param name="newId">The new id.</param>
        public void SetLogProperties(string eventTypeId, string vesId, string dwoId, string description,
            string oldValue, string oldId, string newValue, string newId)
        {
            DaeId = eventTypeId;
            VesId = vesId;
            DwoId = dwoId;
            DflDescription = description;
            DflOldValue = oldValue;
            DflOldId = oldId;
            DflNewValue = newValue;
            DflNewId = newId;
            DflUpdatedUtc = DateTime.UtcNow;

            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
                .GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            if (contextUserService == null) return;
            var user = contextUserService.GetCurrentUser();
            if (user == null || user.Roles == null || !user.Roles.Any()) return;

            RoleIdentifier = user.PrimaryRole != null && !string.IsNullOrWhiteSpace(user.PrimaryRole.RoleId)
                ? user.PrimaryRole.RoleId
                : user.Roles[0].RoleId;
        }
        /// <summary>
        /// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.
        /// </summary>
        static DefectAuditLogEntity()
        {
            SetupCustomPropertyHashtables();
        }

        /// <summary> CTor</summary>
        public DefectAuditLogEntity():base("DefectAuditLogEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public DefectAuditLogEntity(IEntityFields2 fields):base("DefectAuditLogEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this DefectAuditLogEntity</param>
		public DefectAuditLogEntity(IValidator validator):base("DefectAuditLogEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="dflId">PK value for DefectAuditLog which data should be fetched into this DefectAuditLog object</param>
		public DefectAuditLogEntity(System.String dflId):base("DefectAuditLogEntity")
		{
			InitClassEmpty(null, null);
			this.DflId = dflId;
		}

        /// <summary> CTor</summary>
        /// <param name="dflId">PK value for DefectAuditLog which data should be fetched into this DefectAuditLog object</param>
        /// <param name="validator">The custom validator object for this DefectAuditLogEntity</param>
        public DefectAuditLogEntity(System.String dflId, IValidator validator):base("DefectAuditLogEntity")
		{
			InitClassEmpty(validator, null);
            this.DflId = dflId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DefectAuditLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_defectAuditLogEventType = (DefectAuditLogEventTypeEntity)info.GetValue("_defectAuditLogEventType", typeof(DefectAuditLogEventTypeEntity));
				if(_defectAuditLogEventType!=null)
				{
					_defectAuditLogEventType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_defectWorkOrder = (DefectWorkOrderEntity)info.GetValue("_defectWorkOrder", typeof(DefectWorkOrderEntity));
				if(_defectWorkOrder!=null)
				{
					_defectWorkOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static DefectAuditLogRelations Relations
		{
			get	{ return new DefectAuditLogRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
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
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The AppId property of the Entity DefectAuditLog</summary>
		public virtual System.String AppId
		{
			get { return (System.String)GetValue((int)DefectAuditLogFieldIndex.AppId, true); }
			set	{ SetValue((int)DefectAuditLogFieldIndex.AppId, value); }
		}

		/// <summary> The DaeId property of the Entity DefectAuditLog</summary>
		public virtual System.String DaeId
		{
			get { return (System.String)GetValue((int)DefectAuditLogFieldIndex.DaeId, true); }
			set	{ SetValue((int)DefectAuditLogFieldIndex.DaeId, value); }
		}

		/// <summary> The DflCreatedBy property of the Entity DefectAuditLog</summary>
		public virtual System.String DflCreatedBy
		{
			get { return (System.String)GetValue((int)DefectAuditLogFieldIndex.DflCreatedBy, true); }
			set	{ SetValue((int)DefectAuditLogFieldIndex.DflCreatedBy, value); }
		}

		/// <summary> The DflCreatedOn property of the Entity DefectAuditLog</summary>
		public virtual System.DateTime DflCreatedOn
		{
			get { return (System.DateTime)GetValue((int)DefectAuditLogFieldIndex.DflCreatedOn, true); }
			set	{ SetValue((int)DefectAuditLogFieldIndex.DflCreatedOn, value); }
		}

		/// <summary> The DflDescription property of the Entity DefectAuditLog</summary>
		public virtual System.String DflDescription
		{
			get { return (System.String)GetValue((int)DefectAuditLogFieldIndex.DflDescription, true); }
			set	{ SetValue((int)DefectAuditLogFieldIndex.DflDescription, value); }
		}

		/// <summary> The DflId property of the Entity DefectAuditLog</summary>
		public virtual System.String DflId
		{
			get { return (System.String)GetValue((int)DefectAuditLogFieldIndex.DflId, true); }
			set	{ SetValue((int)DefectAuditLogFieldIndex.DflId, value); }
		}

		/// <summary> The DflNewId property of the Entity DefectAuditLog</summary>
		public virtual System.String DflNewId
		{
			get { return (System.String)GetValue((int)DefectAuditLogFieldIndex.DflNewId, true); }
			set	{ SetValue((int)DefectAuditLogFieldIndex.DflNewId, value); }
		}

		/// <summary> The DflNewValue property of the Entity DefectAuditLog</summary>
		public virtual System.String DflNewValue
		{
			get { return (System.String)GetValue((int)DefectAuditLogFieldIndex.DflNewValue, true); }
			set	{ SetValue((int)DefectAuditLogFieldIndex.DflNewValue, value); }
		}

		/// <summary> The DflOldId property of the Entity DefectAuditLog</summary>
		public virtual System.String DflOldId
		{
			get { return (System.String)GetValue((int)DefectAuditLogFieldIndex.DflOldId, true); }
			set	{ SetValue((int)DefectAuditLogFieldIndex.DflOldId, value); }
		}

		/// <summary> The DflOldValue property of the Entity DefectAuditLog</summary>
		public virtual System.String DflOldValue
		{
			get { return (System.String)GetValue((int)DefectAuditLogFieldIndex.DflOldValue, true); }
			set	{ SetValue((int)DefectAuditLogFieldIndex.DflOldValue, value); }
		}

		/// <summary> The DflUpdatedBy property of the Entity DefectAuditLog</summary>
		public virtual System.String DflUpdatedBy
		{
			get { return (System.String)GetValue((int)DefectAuditLogFieldIndex.DflUpdatedBy, true); }
			set	{ SetValue((int)DefectAuditLogFieldIndex.DflUpdatedBy, value); }
		}

		/// <summary> The DflUpdatedOn property of the Entity DefectAuditLog</summary>
		public virtual System.DateTime DflUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)DefectAuditLogFieldIndex.DflUpdatedOn, true); }
			set	{ SetValue((int)DefectAuditLogFieldIndex.DflUpdatedOn, value); }
		}

		/// <summary> The DflUpdatedUtc property of the Entity DefectAuditLog</summary>
		public virtual System.DateTime DflUpdatedUtc
		{
			get { return (System.DateTime)GetValue((int)DefectAuditLogFieldIndex.DflUpdatedUtc, true); }
			set	{ SetValue((int)DefectAuditLogFieldIndex.DflUpdatedUtc, value); }
		}

		/// <summary> The DwoId property of the Entity DefectAuditLog</summary>
		public virtual System.String DwoId
		{
			get { return (System.String)GetValue((int)DefectAuditLogFieldIndex.DwoId, true); }
			set	{ SetValue((int)DefectAuditLogFieldIndex.DwoId, value); }
		}

		/// <summary> The RoleIdentifier property of the Entity DefectAuditLog</summary>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)DefectAuditLogFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)DefectAuditLogFieldIndex.RoleIdentifier, value); }
		}

		/// <summary> The Rowguid property of the Entity DefectAuditLog</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)DefectAuditLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)DefectAuditLogFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity DefectAuditLog</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)DefectAuditLogFieldIndex.VesId, true); }
			set	{ SetValue((int)DefectAuditLogFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets related entity of type 'DefectAuditLogEventTypeEntity'. Returns null if there is no related entity.</summary>
		[Browsable(false)]
		public virtual DefectAuditLogEventTypeEntity DefectAuditLogEventType
		{
			get { return _defectAuditLogEventType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncDefectAuditLogEventType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "DefectAuditLogs", "DefectAuditLogEventType", _defectAuditLogEventType, true);
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'DefectWorkOrderEntity'. Returns null if there is no related entity.</summary>
		[Browsable(false)]
		public virtual DefectWorkOrderEntity DefectWorkOrder
		{
			get { return _defectWorkOrder; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncDefectWorkOrder(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "DefectAuditLogs", "DefectWorkOrder", _defectWorkOrder, true);
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'VesselEntity'. Returns null if there is no related entity.</summary>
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
					SetSingleRelatedEntityNavigator(value, "DefectAuditLogs", "Vessel", _vessel, true);
				}
			}
		}
		

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'DefectAuditLogEventType'.</summary>
		public static IPrefetchPathElement2 PrefetchPathDefectAuditLogEventType
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectAuditLogEventTypeEntityFactory))), (IEntityRelation)GetRelationsForField("DefectAuditLogEventType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectAuditLogEventTypeEntity, 0, null, null, null, null, "DefectAuditLogEventType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'DefectWorkOrder'.</summary>
		public static IPrefetchPathElement2 PrefetchPathDefectWorkOrder
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("DefectWorkOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderEntity, 0, null, null, null, null, "DefectWorkOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Vessel'.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}

		#endregion
	
		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables() 
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DaeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DflCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DflCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DflDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DflId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DflNewId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DflNewValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DflOldId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DflOldValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DflUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DflUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DflUpdatedUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DwoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion

		#region Custom Entity Field Index Relation setup

		/// <summary>Performs the desync setup when a FK field value is changed.</summary>
		/// <param name="fieldIndex">The field index.</param>		
		protected override void PerformDesyncSetupFKFieldChange(System.Int32 fieldIndex)
		{
			switch((DefectAuditLogFieldIndex)fieldIndex)
			{
                case DefectAuditLogFieldIndex.DaeId:
                    DesetupSyncDefectAuditLogEventType(true, false);			    
					break;
                case DefectAuditLogFieldIndex.DwoId:
                    DesetupSyncDefectWorkOrder(true, false);			    
					break;
                case DefectAuditLogFieldIndex.VesId:
                    DesetupSyncVessel(true, false);			    
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets an IEntityCore thats related to this object</summary>
		/// <param name="propertyName">Name of the relation to setup, discovered through the activeproperty</param>
		/// <param name="entity">Related entity to set as a relation </param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "DefectAuditLogEventType":
					this.DefectAuditLogEventType = (DefectAuditLogEventTypeEntity)entity;
					break;
				case "DefectWorkOrder":
					this.DefectWorkOrder = (DefectWorkOrderEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary> Returns the RelationCollection which maps the fieldinstance for this entity to foreign key members.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>EntityRelationCollection with the relations of this entity for the field passed in which represent foreign keys.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return DefectAuditLogEntity.GetRelationsForField(fieldName);
		}
		/// <summary>Returns the RelationCollection which maps the fieldinstance for this entity to foreign key members.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>EntityRelationCollection with the relations of this entity for the field passed in which represent foreign keys.</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
			case "DefectAuditLogEventType":
					toReturn.Add(DefectAuditLogEntity.Relations.DefectAuditLogEventTypeEntityUsingDaeId);
					break;
			case "DefectWorkOrder":
					toReturn.Add(DefectAuditLogEntity.Relations.DefectWorkOrderEntityUsingDwoId);
					break;
			case "Vessel":
					toReturn.Add(DefectAuditLogEntity.Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
					}
			return toReturn;
		}
		/// <summary>Checks if for a related field, the current relation has an active one-way relation setting.</summary>
		/// <param name="propertyName">Name of the relation to check for an active one way relation.</param>
		/// <returns>True if there is a set one-way relation for the related entity, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field related entity property to set (in netfx/java/pocov1 it's without the Field suffix)</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "DefectAuditLogEventType":
					SetupSyncDefectAuditLogEventType(relatedEntity);
					break;
				case "DefectWorkOrder":
					SetupSyncDefectWorkOrder(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity specified.</param>
		/// <param name="fieldName">Name of the field related entity property to unset (in netfx/java/pocov1 it's without the Field suffix)</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "DefectAuditLogEventType":
					DesetupSyncDefectAuditLogEventType(false, true);
					break;
				case "DefectWorkOrder":
					DesetupSyncDefectWorkOrder(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Returns all related entities of this entity by walking the object graph (and collections) spawned from this entity. It will use the entities in memory and will not retrieve entities from
		/// the persistent storage. This method is used for recursive saves.
		/// </summary>
		/// <returns>List of IEntityCore objects which represent a path over the graph spawned from this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}
		
		/// <summary> Returns the list of related entities of this entity, these are the entities pointed to using an FK from this entity.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_defectAuditLogEventType!=null)
			{
				toReturn.Add(_defectAuditLogEventType);
			}
			if(_defectWorkOrder!=null)
			{
				toReturn.Add(_defectWorkOrder);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}

			return toReturn;
		}
		
		/// <summary> Returns the list of member entity collections which aren't persisted in an attribute form of this entity</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			
			return toReturn;
		}
		
		#endregion

		#region Serialization/Deserialization code

		/// <summary>Adds the field data of the properties this entity has, to the serialization info object so it can be serialized</summary>
		/// <param name="info">Serialization info object where the field data has to be added to</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_defectAuditLogEventType", (!this.MarkedForDeletion?_defectAuditLogEventType:null));
				info.AddValue("_defectWorkOrder", (!this.MarkedForDeletion?_defectWorkOrder:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets the a list of all relations of this class (and all relations of its subclasses)</summary>
		/// <returns>An array with entityrelations</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new DefectAuditLogRelations().GetAllRelations();
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'DefectAuditLogEventType'</summary>
		/// <returns>the bucket with the filter on the DaeId of this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectAuditLogEventType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectAuditLogEventTypeFields.DaeId, null, ComparisonOperator.Equal, this.DaeId));
			return bucket;
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'DefectWorkOrder'</summary>
		/// <returns>the bucket with the filter on the DwoId of this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectWorkOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectWorkOrderFields.DwoId, null, ComparisonOperator.Equal, this.DwoId));
			return bucket;
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vessel'</summary>
		/// <returns>the bucket with the filter on the VesId of this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}
		
		/// <summary> Creates a new IEntityFactory2 object which is connected to our EntityType enum value in the WeakReference memberin the Factory.Instance.EntityFactories list</summary>
		/// <returns>the IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectAuditLogEntityFactory));
		}
				
#if !CF && !SILVERLIGHT
		/// <summary>Adds the entity specified to the member entity collections queue, so the entity gets re-saved.</summary>
		/// <param name="collectionsQueue">the collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections from the member entity collection queue,
		/// so the entities of those collections are re-saved.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>
		/// Checks if any of the member entity collection members have a dirty flag set - or are NEW - so have to be saved in a recursive save
		/// </summary>
		/// <returns>true if one of the member entity collections is dirty or new, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Creates the member entity collections queue used for recursive saves.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">queue with bools, where every member entity collection semaphore will be put on.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
#endif
		/// <summary>Gets a list of all related entities stored as member variables in this entity. </summary>
		/// <returns> A dictionary with the related entities which are stored as member variables in this entity</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("DefectAuditLogEventType", _defectAuditLogEventType);
			toReturn.Add("DefectWorkOrder", _defectWorkOrder);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}
	
		#endregion

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		#region Custom Entity Members

		/// <summary>
		///     Custom properties which are NOT mapped on a field in the entity's Fields collection. Is always readonly
		/// </summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
	
		/// <summary> Desynchronizes the sync'ed 1:1/m:1 related entity fields in the fetch pipeline and the related entity. The fields of the field collections
		/// supplied which share the same target are set to NULL / their default value. </summary>
		/// <param name="signalRelatedEntity"> if set to true then signal the related entity that an FK field has been changed</param>
		/// <param name="resetFKFields"> if set to true it will also reset the FK fields, pointing to the related entity</param>
		private void DesetupSyncDefectAuditLogEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _defectAuditLogEventType, new PropertyChangedEventHandler( OnDefectAuditLogEventTypePropertyChanged ), "DefectAuditLogEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectAuditLogRelations.DefectAuditLogEventTypeEntityUsingDaeIdStatic, true, signalRelatedEntity, "DefectAuditLogs", resetFKFields, new int[] { (int)DefectAuditLogFieldIndex.DaeId } );		
			_defectAuditLogEventType = null;
		}
		
		/// <summary> setups the sync logic for member _defectAuditLogEventType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDefectAuditLogEventType(IEntityCore relatedEntity)
		{
			if(_defectAuditLogEventType!=relatedEntity)
			{		
				DesetupSyncDefectAuditLogEventType(true, true);
				_defectAuditLogEventType = (DefectAuditLogEventTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _defectAuditLogEventType, new PropertyChangedEventHandler( OnDefectAuditLogEventTypePropertyChanged ), "DefectAuditLogEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectAuditLogRelations.DefectAuditLogEventTypeEntityUsingDaeIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change notifications which notify this entity that a property changed on one of the related entities it has subscribed to the event for.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnDefectAuditLogEventTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Desynchronizes the sync'ed 1:1/m:1 related entity fields in the fetch pipeline and the related entity. The fields of the field collections
		/// supplied which share the same target are set to NULL / their default value. </summary>
		/// <param name="signalRelatedEntity"> if set to true then signal the related entity that an FK field has been changed</param>
		/// <param name="resetFKFields"> if set to true it will also reset the FK fields, pointing to the related entity</param>
		private void DesetupSyncDefectWorkOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _defectWorkOrder, new PropertyChangedEventHandler( OnDefectWorkOrderPropertyChanged ), "DefectWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectAuditLogRelations.DefectWorkOrderEntityUsingDwoIdStatic, true, signalRelatedEntity, "DefectAuditLogs", resetFKFields, new int[] { (int)DefectAuditLogFieldIndex.DwoId } );		
			_defectWorkOrder = null;
		}
		
		/// <summary> setups the sync logic for member _defectWorkOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDefectWorkOrder(IEntityCore relatedEntity)
		{
			if(_defectWorkOrder!=relatedEntity)
			{		
				DesetupSyncDefectWorkOrder(true, true);
				_defectWorkOrder = (DefectWorkOrderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _defectWorkOrder, new PropertyChangedEventHandler( OnDefectWorkOrderPropertyChanged ), "DefectWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectAuditLogRelations.DefectWorkOrderEntityUsingDwoIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change notifications which notify this entity that a property changed on one of the related entities it has subscribed to the event for.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnDefectWorkOrderPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Desynchronizes the sync'ed 1:1/m:1 related entity fields in the fetch pipeline and the related entity. The fields of the field collections
		/// supplied which share the same target are set to NULL / their default value. </summary>
		/// <param name="signalRelatedEntity"> if set to true then signal the related entity that an FK field has been changed</param>
		/// <param name="resetFKFields"> if set to true it will also reset the FK fields, pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectAuditLogRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "DefectAuditLogs", resetFKFields, new int[] { (int)DefectAuditLogFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectAuditLogRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change notifications which notify this entity that a property changed on one of the related entities it has subscribed to the event for.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnVesselPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DefectAuditLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			this.OnInitialized();
		}

		#endregion

		#region Custom Entity Methods 
		public static class MemberNames
		{
            public static readonly string DefectAuditLogEventType = "DefectAuditLogEventType";
            public static readonly string DefectWorkOrder = "DefectWorkOrder";
            public static readonly string Vessel = "Vessel";
        }
        
        /// <summary>
		/// Gets the type of the hierarchy this entity is in. For entities which aren't in a hierarchy, this will return HierarchyType.None
		/// </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary> Indicates whether this entity is a subtype within an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false;}
		}

        /// <summary> Returns the id of the entity type of this entity.</summary>
        [Browsable(false)]
        [XmlIgnore]
        protected override int LLBLGenProEntityTypeValue
        {
            get{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectAuditLogEntity;}
        }

                
        #region LazyLoading code
        
        /// <summary>Method which is called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

        /// <summary>
        /// Raised when the validity of this entity changes.
        /// </summary>
        public event EventHandler ValidationChanged;
        /// <summary>
        /// Gets or sets a value indicating whether this entity is valid.
        /// True if all custom validation rules passes and no data annotation validation rules fail, otherwise False
        /// Set via ValidateThis().
        /// </summary>
        public bool IsValidEntity 
        {
            get { return _isValid; }
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this,new EventArgs());
                }
            }
        }

        /// <summary>
        /// Validates all validation rules (if changed) and sets the result in the DataErrorInfo properties.
        /// </summary>
        /// <returns>True is valid, otherwise false</returns>
        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
               var result = rule.Value();
               if (!String.IsNullOrEmpty(result))
               {
                   SetEntityFieldError(rule.Key, result, false);
                   OnPropertyChanged(rule.Key);
               }
            }

            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

	    private void SetAuditFields()
	    {
	        var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
	            .GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
	        var fields = Fields.GetFieldNames();

	        foreach (var field in fields)
	        {
	            {
	                //if a new entity, set the created by and created on
	                if (IsNew)
	                {
	                    if (field.EndsWith("CreatedBy"))
	                    {
	                        if (contextUserService != null && contextUserService.GetCurrentUser() != null && contextUserService.GetCurrentUser().UserId != null)
	                            Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
	                    }
	                    if (field.EndsWith("CreatedOn"))
	                    {
	                        Fields[field].CurrentValue = DateTime.Now;
	                    }
	                }
	                //always set the updated by and updated on
	                if (field.EndsWith("UpdatedBy"))
	                {
	                    if (contextUserService != null && contextUserService.GetCurrentUser() != null && contextUserService.GetCurrentUser().UserId != null)
	                        Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
	                }
	                if (field.EndsWith("UpdatedOn"))
	                {
	                    Fields[field].CurrentValue = DateTime.Now;
	                }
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
	            StringBuilder errors = new StringBuilder();
	            if (DataErrorInfoErrorsPerField != null)
	            {
	                foreach (var error in DataErrorInfoErrorsPerField)
	                {
	                    errors.Append(Environment.NewLine);
	                    errors.Append(error.Value);
	                }
	            }
	            throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(),this);
	        }
	        if (IsNew)
	        {
	            if (PrimaryKeyFields.Count==1)
	            {
	                if (PrimaryKeyFields[0].DataType==typeof(string))
	                {
	                    if (PrimaryKeyFields[0].CurrentValue == null)
	                    {
	                        var idGenerator=Microsoft.Practices.ServiceLocation.ServiceLocator.Current
	                .GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
	                        if (idGenerator.IsEvraToStandardIdentifier(this))
	                        {
	                            var pkValue = idGenerator.GeneratePrimaryKey(this);
	                            PrimaryKeyFields[0].CurrentValue = pkValue;
	                        }
	                    }
	                }
	            }
	        }

	    }

        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result,false);
            OnPropertyChanged(fieldname);
        }
        #endregion
    }
}
