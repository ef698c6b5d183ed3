using System;
using System.Text;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'HotelDefectAttributeLookup'.
	/// </summary>
	[Serializable]
	public class HotelDefectAttributeLookupEntity : CommonEntityBase
{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectAuditLogEntity> _hotelDefectAuditLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectAutoAssignOfficeEntity> _hotelDefectAutoAssignOffices;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectAutoAssignVesselEntity> _hotelDefectAutoAssignVessels;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectComponentDefectTypeEntity> _hotelDefectComponentDefectTypes;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectEquipmentServiceLogEntity> _hotelDefectEquipmentServiceLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity> _hotelDefectReportWorkOrders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity> _hotelDefectReportWorkOrders_;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity> _hotelDefectWorkOrders1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity> _hotelDefectWorkOrders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity> _hotelDefectWorkOrders2;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity> _hotelDefectWorkOrders3;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity> _hotelDefectWorkOrders4;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static HotelDefectAttributeLookupEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> Contains predicates for entity level validation.</summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

        /// <summary>Initializes a new instance of the <see cref="HotelDefectAttributeLookupEntity"/> class.</summary>
		public HotelDefectAttributeLookupEntity():base("HotelDefectAttributeLookupEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="HotelDefectAttributeLookupEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public HotelDefectAttributeLookupEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("HotelDefectAttributeLookupEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="HotelDefectAttributeLookupEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this HotelDefectAttributeLookupEntity</param>
		public HotelDefectAttributeLookupEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("HotelDefectAttributeLookupEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="HotelDefectAttributeLookupEntity"/> class.</summary>
		/// <param name="hdaId">PK value for HotelDefectAttributeLookup which data should be fetched into this HotelDefectAttributeLookup object</param>
		public HotelDefectAttributeLookupEntity(System.String hdaId):base("HotelDefectAttributeLookupEntity")
		{
			InitClassEmpty(null, null);
			this.HdaId = hdaId;
		}

		/// <summary>Initializes a new instance of the <see cref="HotelDefectAttributeLookupEntity"/> class.</summary>
		/// <param name="hdaId">PK value for HotelDefectAttributeLookup which data should be fetched into this HotelDefectAttributeLookup object</param>
		/// <param name="validator">The custom validator object for this HotelDefectAttributeLookupEntity</param>
		public HotelDefectAttributeLookupEntity(System.String hdaId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("HotelDefectAttributeLookupEntity")
		{
			InitClassEmpty(validator, null);
			this.HdaId = hdaId;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected HotelDefectAttributeLookupEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
            if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this._hotelDefectAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectAuditLogEntity>)info.GetValue("_hotelDefectAuditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectAuditLogEntity>));
				this._hotelDefectAutoAssignOffices = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectAutoAssignOfficeEntity>)info.GetValue("_hotelDefectAutoAssignOffices", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectAutoAssignOfficeEntity>));
				this._hotelDefectAutoAssignVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectAutoAssignVesselEntity>)info.GetValue("_hotelDefectAutoAssignVessels", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectAutoAssignVesselEntity>));
				this._hotelDefectComponentDefectTypes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectComponentDefectTypeEntity>)info.GetValue("_hotelDefectComponentDefectTypes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectComponentDefectTypeEntity>));
				this._hotelDefectEquipmentServiceLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectEquipmentServiceLogEntity>)info.GetValue("_hotelDefectEquipmentServiceLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectEquipmentServiceLogEntity>));
				this._hotelDefectReportWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity>)info.GetValue("_hotelDefectReportWorkOrders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity>));
				this._hotelDefectReportWorkOrders_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity>)info.GetValue("_hotelDefectReportWorkOrders_", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity>));
				this._hotelDefectWorkOrders1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>)info.GetValue("_hotelDefectWorkOrders1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>));
				this._hotelDefectWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>)info.GetValue("_hotelDefectWorkOrders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>));
				this._hotelDefectWorkOrders2 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>)info.GetValue("_hotelDefectWorkOrders2", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>));
				this._hotelDefectWorkOrders3 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>)info.GetValue("_hotelDefectWorkOrders3", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>));
				this._hotelDefectWorkOrders4 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>)info.GetValue("_hotelDefectWorkOrders4", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>));
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary> Adds a new related entity to this entity, whose relation with this entity is defined with the relation mentioned.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "HotelDefectAuditLogs":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<HotelDefectAuditLogEntity>)HotelDefectAuditLogs).Add((HotelDefectAuditLogEntity)entity);
					break;
				case "HotelDefectAutoAssignOffices":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<HotelDefectAutoAssignOfficeEntity>)HotelDefectAutoAssignOffices).Add((HotelDefectAutoAssignOfficeEntity)entity);
					break;
				case "HotelDefectAutoAssignVessels":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<HotelDefectAutoAssignVesselEntity>)HotelDefectAutoAssignVessels).Add((HotelDefectAutoAssignVesselEntity)entity);
					break;
				case "HotelDefectComponentDefectTypes":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<HotelDefectComponentDefectTypeEntity>)HotelDefectComponentDefectTypes).Add((HotelDefectComponentDefectTypeEntity)entity);
					break;
				case "HotelDefectEquipmentServiceLogs":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<HotelDefectEquipmentServiceLogEntity>)HotelDefectEquipmentServiceLogs).Add((HotelDefectEquipmentServiceLogEntity)entity);
					break;
				case "HotelDefectReportWorkOrders":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<HotelDefectReportWorkOrderEntity>)HotelDefectReportWorkOrders).Add((HotelDefectReportWorkOrderEntity)entity);
					break;
				case "HotelDefectReportWorkOrders_":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<HotelDefectReportWorkOrderEntity>)HotelDefectReportWorkOrders_).Add((HotelDefectReportWorkOrderEntity)entity);
					break;
				case "HotelDefectWorkOrders1":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<HotelDefectWorkOrderEntity>)HotelDefectWorkOrders1).Add((HotelDefectWorkOrderEntity)entity);
					break;
				case "HotelDefectWorkOrders":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<HotelDefectWorkOrderEntity>)HotelDefectWorkOrders).Add((HotelDefectWorkOrderEntity)entity);
					break;
				case "HotelDefectWorkOrders2":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<HotelDefectWorkOrderEntity>)HotelDefectWorkOrders2).Add((HotelDefectWorkOrderEntity)entity);
					break;
				case "HotelDefectWorkOrders3":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<HotelDefectWorkOrderEntity>)HotelDefectWorkOrders3).Add((HotelDefectWorkOrderEntity)entity);
					break;
				case "HotelDefectWorkOrders4":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<HotelDefectWorkOrderEntity>)HotelDefectWorkOrders4).Add((HotelDefectWorkOrderEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations for the field with the specified name.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Found relations.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for the field with the specified name. Static so it's re-usable.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Found relations.</returns>
		internal static new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
                case "HotelDefectAuditLogs":
					toReturn.Add(Relations.HotelDefectAuditLogEntityUsingHdaIdTable);
					break;
                case "HotelDefectAutoAssignOffices":
					toReturn.Add(Relations.HotelDefectAutoAssignOfficeEntityUsingHaoDefectTypeId);
					break;
                case "HotelDefectAutoAssignVessels":
					toReturn.Add(Relations.HotelDefectAutoAssignVesselEntityUsingHavDefectTypeId);
					break;
                case "HotelDefectComponentDefectTypes":
					toReturn.Add(Relations.HotelDefectComponentDefectTypeEntityUsingHdaIdDefectType);
					break;
                case "HotelDefectEquipmentServiceLogs":
					toReturn.Add(Relations.HotelDefectEquipmentServiceLogEntityUsingHdaIdType);
					break;
                case "HotelDefectReportWorkOrders":
					toReturn.Add(Relations.HotelDefectReportWorkOrderEntityUsingHdaIdFixedType);
					break;
                case "HotelDefectReportWorkOrders_":
					toReturn.Add(Relations.HotelDefectReportWorkOrderEntityUsingHdaIdStatus);
					break;
                case "HotelDefectWorkOrders1":
					toReturn.Add(Relations.HotelDefectWorkOrderEntityUsingHdaIdPlannedFor);
					break;
                case "HotelDefectWorkOrders":
					toReturn.Add(Relations.HotelDefectWorkOrderEntityUsingHdaIdAssignedToType);
					break;
                case "HotelDefectWorkOrders2":
					toReturn.Add(Relations.HotelDefectWorkOrderEntityUsingHdaIdPriorityType);
					break;
                case "HotelDefectWorkOrders3":
					toReturn.Add(Relations.HotelDefectWorkOrderEntityUsingHdaIdStatus);
					break;
                case "HotelDefectWorkOrders4":
					toReturn.Add(Relations.HotelDefectWorkOrderEntityUsingHdaIdType);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if for the passed in property name there are relations defined pointing towards foreign key fields. If so, it will set these fk fields null.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if one or more fk fields were recently set to null, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfFieldsSet = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfFieldsSet > 0) || base.CheckOneWayRelations(propertyName);
		}


		/// <summary> Sets the internal member variable referenced by the datasource given entity property name to null and optionally marks the entity as dirty</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity from the datasource related to the entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "HotelDefectAuditLogs":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<HotelDefectAuditLogEntity>)HotelDefectAuditLogs).Add((HotelDefectAuditLogEntity)relatedEntity);
					break;
				case "HotelDefectAutoAssignOffices":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<HotelDefectAutoAssignOfficeEntity>)HotelDefectAutoAssignOffices).Add((HotelDefectAutoAssignOfficeEntity)relatedEntity);
					break;
				case "HotelDefectAutoAssignVessels":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<HotelDefectAutoAssignVesselEntity>)HotelDefectAutoAssignVessels).Add((HotelDefectAutoAssignVesselEntity)relatedEntity);
					break;
				case "HotelDefectComponentDefectTypes":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<HotelDefectComponentDefectTypeEntity>)HotelDefectComponentDefectTypes).Add((HotelDefectComponentDefectTypeEntity)relatedEntity);
					break;
				case "HotelDefectEquipmentServiceLogs":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<HotelDefectEquipmentServiceLogEntity>)HotelDefectEquipmentServiceLogs).Add((HotelDefectEquipmentServiceLogEntity)relatedEntity);
					break;
				case "HotelDefectReportWorkOrders":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<HotelDefectReportWorkOrderEntity>)HotelDefectReportWorkOrders).Add((HotelDefectReportWorkOrderEntity)relatedEntity);
					break;
				case "HotelDefectReportWorkOrders_":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<HotelDefectReportWorkOrderEntity>)HotelDefectReportWorkOrders_).Add((HotelDefectReportWorkOrderEntity)relatedEntity);
					break;
				case "HotelDefectWorkOrders1":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<HotelDefectWorkOrderEntity>)HotelDefectWorkOrders1).Add((HotelDefectWorkOrderEntity)relatedEntity);
					break;
				case "HotelDefectWorkOrders":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<HotelDefectWorkOrderEntity>)HotelDefectWorkOrders).Add((HotelDefectWorkOrderEntity)relatedEntity);
					break;
				case "HotelDefectWorkOrders2":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<HotelDefectWorkOrderEntity>)HotelDefectWorkOrders2).Add((HotelDefectWorkOrderEntity)relatedEntity);
					break;
				case "HotelDefectWorkOrders3":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<HotelDefectWorkOrderEntity>)HotelDefectWorkOrders3).Add((HotelDefectWorkOrderEntity)relatedEntity);
					break;
				case "HotelDefectWorkOrders4":
					((SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<HotelDefectWorkOrderEntity>)HotelDefectWorkOrders4).Add((HotelDefectWorkOrderEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity of the property with the passed in name. </summary>
		/// <param name="relatedEntity">Entity to unset as a related entity from the datasource related to the entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "HotelDefectAuditLogs":
					base.PerformRelatedEntityRemoval(HotelDefectAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectAutoAssignOffices":
					base.PerformRelatedEntityRemoval(HotelDefectAutoAssignOffices, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectAutoAssignVessels":
					base.PerformRelatedEntityRemoval(HotelDefectAutoAssignVessels, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectComponentDefectTypes":
					base.PerformRelatedEntityRemoval(HotelDefectComponentDefectTypes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectEquipmentServiceLogs":
					base.PerformRelatedEntityRemoval(HotelDefectEquipmentServiceLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectReportWorkOrders":
					base.PerformRelatedEntityRemoval(HotelDefectReportWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectReportWorkOrders_":
					base.PerformRelatedEntityRemoval(HotelDefectReportWorkOrders_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectWorkOrders1":
					base.PerformRelatedEntityRemoval(HotelDefectWorkOrders1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectWorkOrders":
					base.PerformRelatedEntityRemoval(HotelDefectWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectWorkOrders2":
					base.PerformRelatedEntityRemoval(HotelDefectWorkOrders2, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectWorkOrders3":
					base.PerformRelatedEntityRemoval(HotelDefectWorkOrders3, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "HotelDefectWorkOrders4":
					base.PerformRelatedEntityRemoval(HotelDefectWorkOrders4, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities referenced by the field to which they are related, either because of a m:1 or 1:1 relation.</summary>
		/// <returns>Entities referenced by this entity.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a list of all entities which depend on this entity, because they have foreign key fields pointing to
		/// the PK field of this entity.</summary>
		/// <returns>Entities depending on this entity.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets all entity collections which are stored in member variables of this entity.</summary>
		/// <returns>List with all the member entity collections.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();

			// Retrieve all entity collection members.
			toReturn.Add(HotelDefectAuditLogs);
			toReturn.Add(HotelDefectAutoAssignOffices);
			toReturn.Add(HotelDefectAutoAssignVessels);
			toReturn.Add(HotelDefectComponentDefectTypes);
			toReturn.Add(HotelDefectEquipmentServiceLogs);
			toReturn.Add(HotelDefectReportWorkOrders);
			toReturn.Add(HotelDefectReportWorkOrders_);
			toReturn.Add(HotelDefectWorkOrders1);
			toReturn.Add(HotelDefectWorkOrders);
			toReturn.Add(HotelDefectWorkOrders2);
			toReturn.Add(HotelDefectWorkOrders3);
			toReturn.Add(HotelDefectWorkOrders4);

			return toReturn;
		}

#if !CF
		/// <summary> Gets the info object to use for serialization. It will also add the fields which are in the inheritance hierarchy to that info object.</summary>
		/// <param name="info">The serialization info object to add the fields to.</param>
		/// <param name="context">The serialization context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo  info, System.Runtime.Serialization.StreamingContext context)
		{
            if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				info.AddValue("_hotelDefectAuditLogs", ((this._hotelDefectAuditLogs!=null) && (this._hotelDefectAuditLogs.Count>0) && !this.MarkedForDeletion)?this._hotelDefectAuditLogs:null);
				info.AddValue("_hotelDefectAutoAssignOffices", ((this._hotelDefectAutoAssignOffices!=null) && (this._hotelDefectAutoAssignOffices.Count>0) && !this.MarkedForDeletion)?this._hotelDefectAutoAssignOffices:null);
				info.AddValue("_hotelDefectAutoAssignVessels", ((this._hotelDefectAutoAssignVessels!=null) && (this._hotelDefectAutoAssignVessels.Count>0) && !this.MarkedForDeletion)?this._hotelDefectAutoAssignVessels:null);
				info.AddValue("_hotelDefectComponentDefectTypes", ((this._hotelDefectComponentDefectTypes!=null) && (this._hotelDefectComponentDefectTypes.Count>0) && !this.MarkedForDeletion)?this._hotelDefectComponentDefectTypes:null);
				info.AddValue("_hotelDefectEquipmentServiceLogs", ((this._hotelDefectEquipmentServiceLogs!=null) && (this._hotelDefectEquipmentServiceLogs.Count>0) && !this.MarkedForDeletion)?this._hotelDefectEquipmentServiceLogs:null);
				info.AddValue("_hotelDefectReportWorkOrders", ((this._hotelDefectReportWorkOrders!=null) && (this._hotelDefectReportWorkOrders.Count>0) && !this.MarkedForDeletion)?this._hotelDefectReportWorkOrders:null);
				info.AddValue("_hotelDefectReportWorkOrders_", ((this._hotelDefectReportWorkOrders_!=null) && (this._hotelDefectReportWorkOrders_.Count>0) && !this.MarkedForDeletion)?this._hotelDefectReportWorkOrders_:null);
				info.AddValue("_hotelDefectWorkOrders1", ((this._hotelDefectWorkOrders1!=null) && (this._hotelDefectWorkOrders1.Count>0) && !this.MarkedForDeletion)?this._hotelDefectWorkOrders1:null);
				info.AddValue("_hotelDefectWorkOrders", ((this._hotelDefectWorkOrders!=null) && (this._hotelDefectWorkOrders.Count>0) && !this.MarkedForDeletion)?this._hotelDefectWorkOrders:null);
				info.AddValue("_hotelDefectWorkOrders2", ((this._hotelDefectWorkOrders2!=null) && (this._hotelDefectWorkOrders2.Count>0) && !this.MarkedForDeletion)?this._hotelDefectWorkOrders2:null);
				info.AddValue("_hotelDefectWorkOrders3", ((this._hotelDefectWorkOrders3!=null) && (this._hotelDefectWorkOrders3.Count>0) && !this.MarkedForDeletion)?this._hotelDefectWorkOrders3:null);
				info.AddValue("_hotelDefectWorkOrders4", ((this._hotelDefectWorkOrders4!=null) && (this._hotelDefectWorkOrders4.Count>0) && !this.MarkedForDeletion)?this._hotelDefectWorkOrders4:null);
			}
			base.GetObjectData(info, context);
		}
#endif
        
        /// <summary>Returns the relations of this entity with the DataAccessAdapter's ObjectJoinedIndexHashtable key which points to the index in the relations array.
		/// Walks the inheritance tree upwards.</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.HotelDefectAttributeLookupRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'HotelDefectAuditLog' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoHotelDefectAuditLogs()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectAuditLogFields.HdaIdTable, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.HdaId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'HotelDefectAutoAssignOffice' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoHotelDefectAutoAssignOffices()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectAutoAssignOfficeFields.HaoDefectTypeId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.HdaId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'HotelDefectAutoAssignVessel' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoHotelDefectAutoAssignVessels()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectAutoAssignVesselFields.HavDefectTypeId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.HdaId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'HotelDefectComponentDefectType' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoHotelDefectComponentDefectTypes()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectComponentDefectTypeFields.HdaIdDefectType, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.HdaId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'HotelDefectEquipmentServiceLog' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoHotelDefectEquipmentServiceLogs()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectEquipmentServiceLogFields.HdaIdType, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.HdaId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'HotelDefectReportWorkOrder' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoHotelDefectReportWorkOrders()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectReportWorkOrderFields.HdaIdFixedType, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.HdaId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'HotelDefectReportWorkOrder' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoHotelDefectReportWorkOrders_()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectReportWorkOrderFields.HdaIdStatus, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.HdaId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'HotelDefectWorkOrder' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoHotelDefectWorkOrders1()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.HdaIdPlannedFor, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.HdaId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'HotelDefectWorkOrder' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoHotelDefectWorkOrders()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.HdaIdAssignedToType, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.HdaId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'HotelDefectWorkOrder' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoHotelDefectWorkOrders2()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.HdaIdPriorityType, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.HdaId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'HotelDefectWorkOrder' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoHotelDefectWorkOrders3()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.HdaIdStatus, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.HdaId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'HotelDefectWorkOrder' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoHotelDefectWorkOrders4()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.HdaIdType, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.HdaId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectAttributeLookupEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._hotelDefectAuditLogs);
			collectionsQueue.Enqueue(this._hotelDefectAutoAssignOffices);
			collectionsQueue.Enqueue(this._hotelDefectAutoAssignVessels);
			collectionsQueue.Enqueue(this._hotelDefectComponentDefectTypes);
			collectionsQueue.Enqueue(this._hotelDefectEquipmentServiceLogs);
			collectionsQueue.Enqueue(this._hotelDefectReportWorkOrders);
			collectionsQueue.Enqueue(this._hotelDefectReportWorkOrders_);
			collectionsQueue.Enqueue(this._hotelDefectWorkOrders1);
			collectionsQueue.Enqueue(this._hotelDefectWorkOrders);
			collectionsQueue.Enqueue(this._hotelDefectWorkOrders2);
			collectionsQueue.Enqueue(this._hotelDefectWorkOrders3);
			collectionsQueue.Enqueue(this._hotelDefectWorkOrders4);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._hotelDefectAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectAuditLogEntity>) collectionsQueue.Dequeue();
			this._hotelDefectAutoAssignOffices = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectAutoAssignOfficeEntity>) collectionsQueue.Dequeue();
			this._hotelDefectAutoAssignVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectAutoAssignVesselEntity>) collectionsQueue.Dequeue();
			this._hotelDefectComponentDefectTypes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectComponentDefectTypeEntity>) collectionsQueue.Dequeue();
			this._hotelDefectEquipmentServiceLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectEquipmentServiceLogEntity>) collectionsQueue.Dequeue();
			this._hotelDefectReportWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity>) collectionsQueue.Dequeue();
			this._hotelDefectReportWorkOrders_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity>) collectionsQueue.Dequeue();
			this._hotelDefectWorkOrders1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>) collectionsQueue.Dequeue();
			this._hotelDefectWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>) collectionsQueue.Dequeue();
			this._hotelDefectWorkOrders2 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>) collectionsQueue.Dequeue();
			this._hotelDefectWorkOrders3 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>) collectionsQueue.Dequeue();
			this._hotelDefectWorkOrders4 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (this._hotelDefectAuditLogs != null);
			toReturn |= (this._hotelDefectAutoAssignOffices != null);
			toReturn |= (this._hotelDefectAutoAssignVessels != null);
			toReturn |= (this._hotelDefectComponentDefectTypes != null);
			toReturn |= (this._hotelDefectEquipmentServiceLogs != null);
			toReturn |= (this._hotelDefectReportWorkOrders != null);
			toReturn |= (this._hotelDefectReportWorkOrders_ != null);
			toReturn |= (this._hotelDefectWorkOrders1 != null);
			toReturn |= (this._hotelDefectWorkOrders != null);
			toReturn |= (this._hotelDefectWorkOrders2 != null);
			toReturn |= (this._hotelDefectWorkOrders3 != null);
			toReturn |= (this._hotelDefectWorkOrders4 != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectAuditLogEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectAuditLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectAutoAssignOfficeEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectAutoAssignOfficeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectAutoAssignVesselEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectAutoAssignVesselEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectComponentDefectTypeEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectComponentDefectTypeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectEquipmentServiceLogEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectEquipmentServiceLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectReportWorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectReportWorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderEntityFactory))) : null);
		}

        /// <summary>Returns the contents of the related data container for deep cloning.</summary>
		/// <returns>The Dictionary of related data.</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("HotelDefectAuditLogs", _hotelDefectAuditLogs);
			toReturn.Add("HotelDefectAutoAssignOffices", _hotelDefectAutoAssignOffices);
			toReturn.Add("HotelDefectAutoAssignVessels", _hotelDefectAutoAssignVessels);
			toReturn.Add("HotelDefectComponentDefectTypes", _hotelDefectComponentDefectTypes);
			toReturn.Add("HotelDefectEquipmentServiceLogs", _hotelDefectEquipmentServiceLogs);
			toReturn.Add("HotelDefectReportWorkOrders", _hotelDefectReportWorkOrders);
			toReturn.Add("HotelDefectReportWorkOrders_", _hotelDefectReportWorkOrders_);
			toReturn.Add("HotelDefectWorkOrders1", _hotelDefectWorkOrders1);
			toReturn.Add("HotelDefectWorkOrders", _hotelDefectWorkOrders);
			toReturn.Add("HotelDefectWorkOrders2", _hotelDefectWorkOrders2);
			toReturn.Add("HotelDefectWorkOrders3", _hotelDefectWorkOrders3);
			toReturn.Add("HotelDefectWorkOrders4", _hotelDefectWorkOrders4);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
            this.PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary> Sets up the custom property hashtables.</summary>
        private static void SetupCustomPropertyHashtables()
        {
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdaAttribute", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdaCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdaCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdaDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdaDescription", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdaId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdaLookupCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdaName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdaShortCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdaSortOrder", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdaUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdaUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this HotelDefectAttributeLookupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
            this.OnInitializing();
            // __LLBLGENPRO_USER_CODE_REGION_END
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty2
            this.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_END

		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static EvraTo.DataServices.ShipSure.DAL.RelationClasses.HotelDefectAttributeLookupRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.HotelDefectAttributeLookupRelations(); }
		}

		/// <summary> Hashtable which stores per type (of this entity) the custom properties specified in the .lpt file (3.x style) or in the .lgu file (2.x style) </summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}





		/// <summary>Creates a new PrefetchPathElement2 instance which is setup to prefetch entities related to this entity.</summary>
		/// <returns>PrefetchPathElement2 instance ready to be used.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathHotelDefectAuditLogs
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectAuditLogEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectAuditLogEntityFactory))),
					(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("HotelDefectAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAuditLogEntity, 0, null, null, null, null, "HotelDefectAuditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 instance which is setup to prefetch entities related to this entity.</summary>
		/// <returns>PrefetchPathElement2 instance ready to be used.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathHotelDefectAutoAssignOffices
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectAutoAssignOfficeEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectAutoAssignOfficeEntityFactory))),
					(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("HotelDefectAutoAssignOffices")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAutoAssignOfficeEntity, 0, null, null, null, null, "HotelDefectAutoAssignOffices", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 instance which is setup to prefetch entities related to this entity.</summary>
		/// <returns>PrefetchPathElement2 instance ready to be used.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathHotelDefectAutoAssignVessels
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectAutoAssignVesselEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectAutoAssignVesselEntityFactory))),
					(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("HotelDefectAutoAssignVessels")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAutoAssignVesselEntity, 0, null, null, null, null, "HotelDefectAutoAssignVessels", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 instance which is setup to prefetch entities related to this entity.</summary>
		/// <returns>PrefetchPathElement2 instance ready to be used.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathHotelDefectComponentDefectTypes
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectComponentDefectTypeEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectComponentDefectTypeEntityFactory))),
					(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("HotelDefectComponentDefectTypes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectComponentDefectTypeEntity, 0, null, null, null, null, "HotelDefectComponentDefectTypes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 instance which is setup to prefetch entities related to this entity.</summary>
		/// <returns>PrefetchPathElement2 instance ready to be used.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathHotelDefectEquipmentServiceLogs
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectEquipmentServiceLogEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectEquipmentServiceLogEntityFactory))),
					(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("HotelDefectEquipmentServiceLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectEquipmentServiceLogEntity, 0, null, null, null, null, "HotelDefectEquipmentServiceLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 instance which is setup to prefetch entities related to this entity.</summary>
		/// <returns>PrefetchPathElement2 instance ready to be used.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathHotelDefectReportWorkOrders
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectReportWorkOrderEntityFactory))),
					(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("HotelDefectReportWorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderEntity, 0, null, null, null, null, "HotelDefectReportWorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 instance which is setup to prefetch entities related to this entity.</summary>
		/// <returns>PrefetchPathElement2 instance ready to be used.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathHotelDefectReportWorkOrders_
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectReportWorkOrderEntityFactory))),
					(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("HotelDefectReportWorkOrders_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderEntity, 0, null, null, null, null, "HotelDefectReportWorkOrders_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 instance which is setup to prefetch entities related to this entity.</summary>
		/// <returns>PrefetchPathElement2 instance ready to be used.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathHotelDefectWorkOrders1
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderEntityFactory))),
					(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("HotelDefectWorkOrders1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, 0, null, null, null, null, "HotelDefectWorkOrders1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Creates a new PrefetchPathElement2 instance which is setup to prefetch entities related to this entity.</summary>
		/// <returns>PrefetchPathElement2 instance ready to be used.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathHotelDefectWorkOrders
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderEntityFactory))),
					(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("HotelDefectWorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, 0, null, null, null, null, "HotelDefectWorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 instance which is setup to prefetch entities related to this entity.</summary>
		/// <returns>PrefetchPathElement2 instance ready to be used.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathHotelDefectWorkOrders2
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderEntityFactory))),
					(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("HotelDefectWorkOrders2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, 0, null, null, null, null, "HotelDefectWorkOrders2", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 instance which is setup to prefetch entities related to this entity.</summary>
		/// <returns>PrefetchPathElement2 instance ready to be used.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathHotelDefectWorkOrders3
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderEntityFactory))),
					(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("HotelDefectWorkOrders3")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, 0, null, null, null, null, "HotelDefectWorkOrders3", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 instance which is setup to prefetch entities related to this entity.</summary>
		/// <returns>PrefetchPathElement2 instance ready to be used.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathHotelDefectWorkOrders4
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderEntityFactory))),
					(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("HotelDefectWorkOrders4")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, 0, null, null, null, null, "HotelDefectWorkOrders4", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Gets the custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectAttributeLookupEntity.CustomProperties;}
		}

		/// <summary> Hashtable which stores per type (of this entity) the per fieldname the custom properties specified in the .lpt file (3.x style) or in the .lgu file (2.x style) </summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> Gets the Hashtable with the fields custom properties for this Entity instance. </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectAttributeLookupEntity.FieldsCustomProperties; }
		}



		/// <summary> The description of the WorkOrder Attribute. This attribute is completed only if the Attribute is &quot;Free Text&quot;.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectAttributeLookup"."HDA_Attribute".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String HdaAttribute
		{ 
			get { return (System.String)GetValue((int)HotelDefectAttributeLookupFieldIndex.HdaAttribute, true); }			
			set	{ SetValue((int)HotelDefectAttributeLookupFieldIndex.HdaAttribute, value); }		
		}

		/// <summary> The username of the person who created this record.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectAttributeLookup"."HDA_Created_by".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String HdaCreatedBy
		{ 
			get { return (System.String)GetValue((int)HotelDefectAttributeLookupFieldIndex.HdaCreatedBy, true); }			
			set	{ SetValue((int)HotelDefectAttributeLookupFieldIndex.HdaCreatedBy, value); }		
		}

		/// <summary> The Date and Time this record was created.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectAttributeLookup"."HDA_Created_on".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime HdaCreatedOn
		{ 
			get { return (System.DateTime)GetValue((int)HotelDefectAttributeLookupFieldIndex.HdaCreatedOn, true); }			
			set	{ SetValue((int)HotelDefectAttributeLookupFieldIndex.HdaCreatedOn, value); }		
		}

		/// <summary> Soft delete flag, if set to 1, then this record should be treated as deleted.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectAttributeLookup"."HDA_Deleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Boolean HdaDeleted
		{ 
			get { return (System.Boolean)GetValue((int)HotelDefectAttributeLookupFieldIndex.HdaDeleted, true); }			
			set	{ SetValue((int)HotelDefectAttributeLookupFieldIndex.HdaDeleted, value); }		
		}

		/// <summary> The long description of the Attribute.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectAttributeLookup"."HDA_Description".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String HdaDescription
		{ 
			get { return (System.String)GetValue((int)HotelDefectAttributeLookupFieldIndex.HdaDescription, true); }			
			set	{ SetValue((int)HotelDefectAttributeLookupFieldIndex.HdaDescription, value); }		
		}

		/// <summary> The unique key for this record.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectAttributeLookup"."HDA_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String HdaId
		{ 
			get { return (System.String)GetValue((int)HotelDefectAttributeLookupFieldIndex.HdaId, true); }			
			set	{ SetValue((int)HotelDefectAttributeLookupFieldIndex.HdaId, value); }		
		}

		/// <summary> The Lookup Code that is used to find this Attribute programmatically.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectAttributeLookup"."HDA_LookupCode".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String HdaLookupCode
		{ 
			get { return (System.String)GetValue((int)HotelDefectAttributeLookupFieldIndex.HdaLookupCode, true); }			
			set	{ SetValue((int)HotelDefectAttributeLookupFieldIndex.HdaLookupCode, value); }		
		}

		/// <summary> The display text that is shown to the user to describe this Attribute.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectAttributeLookup"."HDA_Name".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String HdaName
		{ 
			get { return (System.String)GetValue((int)HotelDefectAttributeLookupFieldIndex.HdaName, true); }			
			set	{ SetValue((int)HotelDefectAttributeLookupFieldIndex.HdaName, value); }		
		}

		/// <summary> Abbreviation for the Attribute.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectAttributeLookup"."HDA_ShortCode".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String HdaShortCode
		{ 
			get { return (System.String)GetValue((int)HotelDefectAttributeLookupFieldIndex.HdaShortCode, true); }			
			set	{ SetValue((int)HotelDefectAttributeLookupFieldIndex.HdaShortCode, value); }		
		}

		/// <summary> The order that this Attribute should be displayed in when the user is viewing a drop down list.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectAttributeLookup"."HDA_Sort_order".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> HdaSortOrder
		{ 
			get { return (System.Nullable<System.Int32>)GetValue((int)HotelDefectAttributeLookupFieldIndex.HdaSortOrder, false); }			
			set	{ SetValue((int)HotelDefectAttributeLookupFieldIndex.HdaSortOrder, value); }		
		}

		/// <summary> The username of the person who last changed this record.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectAttributeLookup"."HDA_Updated_by".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String HdaUpdatedBy
		{ 
			get { return (System.String)GetValue((int)HotelDefectAttributeLookupFieldIndex.HdaUpdatedBy, true); }			
			set	{ SetValue((int)HotelDefectAttributeLookupFieldIndex.HdaUpdatedBy, value); }		
		}

		/// <summary> The Date and Time this record was last updated.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectAttributeLookup"."HDA_Updated_on".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime HdaUpdatedOn
		{ 
			get { return (System.DateTime)GetValue((int)HotelDefectAttributeLookupFieldIndex.HdaUpdatedOn, true); }			
			set	{ SetValue((int)HotelDefectAttributeLookupFieldIndex.HdaUpdatedOn, value); }		
		}

		/// <summary> For merge replication.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectAttributeLookup"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{ 
			get { return (System.Guid)GetValue((int)HotelDefectAttributeLookupFieldIndex.Rowguid, true); }			
			set	{ SetValue((int)HotelDefectAttributeLookupFieldIndex.Rowguid, value); }		
		}



        #region Collection Navigators
        

		/// <summary> Represents the navigator which is mapped onto the association 'HotelDefectAuditLog.HotelDefectAttributeLookup - HotelDefectAttributeLookup.HotelDefectAuditLogs (m:1)'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectAuditLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectAuditLogEntity> HotelDefectAuditLogs
		{
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectAuditLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectAuditLogEntityFactory>("HotelDefectAttributeLookup", true, false, ref _hotelDefectAuditLogs); }		}

		/// <summary> Represents the navigator which is mapped onto the association 'HotelDefectAutoAssignOffice.HotelDefectAttributeLookup - HotelDefectAttributeLookup.HotelDefectAutoAssignOffices (m:1)'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectAutoAssignOfficeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectAutoAssignOfficeEntity> HotelDefectAutoAssignOffices
		{
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectAutoAssignOfficeEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectAutoAssignOfficeEntityFactory>("HotelDefectAttributeLookup", true, false, ref _hotelDefectAutoAssignOffices); }		}

		/// <summary> Represents the navigator which is mapped onto the association 'HotelDefectAutoAssignVessel.HotelDefectAttributeLookup - HotelDefectAttributeLookup.HotelDefectAutoAssignVessels (m:1)'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectAutoAssignVesselEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectAutoAssignVesselEntity> HotelDefectAutoAssignVessels
		{
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectAutoAssignVesselEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectAutoAssignVesselEntityFactory>("HotelDefectAttributeLookup", true, false, ref _hotelDefectAutoAssignVessels); }		}

		/// <summary> Represents the navigator which is mapped onto the association 'HotelDefectComponentDefectType.HotelDefectAttributeLookup - HotelDefectAttributeLookup.HotelDefectComponentDefectTypes (m:1)'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectComponentDefectTypeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectComponentDefectTypeEntity> HotelDefectComponentDefectTypes
		{
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectComponentDefectTypeEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectComponentDefectTypeEntityFactory>("HotelDefectAttributeLookup", true, false, ref _hotelDefectComponentDefectTypes); }		}

		/// <summary> Represents the navigator which is mapped onto the association 'HotelDefectEquipmentServiceLog.HotelDefectAttributeLookup - HotelDefectAttributeLookup.HotelDefectEquipmentServiceLogs (m:1)'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectEquipmentServiceLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectEquipmentServiceLogEntity> HotelDefectEquipmentServiceLogs
		{
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectEquipmentServiceLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectEquipmentServiceLogEntityFactory>("HotelDefectAttributeLookup", true, false, ref _hotelDefectEquipmentServiceLogs); }		}

		/// <summary> Represents the navigator which is mapped onto the association 'HotelDefectReportWorkOrder.HotelDefectAttributeLookupHdaIdFixedType - HotelDefectAttributeLookup.HotelDefectReportWorkOrdersHdaIdFixedType (m:1)'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectReportWorkOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity> HotelDefectReportWorkOrders
		{
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectReportWorkOrderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectReportWorkOrderEntityFactory>("HotelDefectAttributeLookupHdaIdFixedType", true, false, ref _hotelDefectReportWorkOrders); }		}

		/// <summary> Represents the navigator which is mapped onto the association 'HotelDefectReportWorkOrder.HotelDefectAttributeLookupHdaIdStatus - HotelDefectAttributeLookup.HotelDefectReportWorkOrdersHdaIdStatus (m:1)'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectReportWorkOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity> HotelDefectReportWorkOrders_
		{
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectReportWorkOrderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectReportWorkOrderEntityFactory>("HotelDefectAttributeLookupHdaIdStatus", true, false, ref _hotelDefectReportWorkOrders_); }		}

		/// <summary> Represents the navigator which is mapped onto the association 'HotelDefectWorkOrder.HotelDefectAttributeLookupAdaIdPlannedFor - HotelDefectAttributeLookup.HotelDefectWorkOrders1AdaIdPlannedFor (m:1)'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectWorkOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity> HotelDefectWorkOrders1
		{
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectWorkOrderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderEntityFactory>("HotelDefectAttributeLookupAdaIdPlannedFor", true, false, ref _hotelDefectWorkOrders1); }		}

		/// <summary> Represents the navigator which is mapped onto the association 'HotelDefectWorkOrder.HotelDefectAttributeLookupHdaIdAssignedToType - HotelDefectAttributeLookup.HotelDefectWorkOrdersHdaIdAssignedToType (m:1)'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectWorkOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity> HotelDefectWorkOrders
		{
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectWorkOrderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderEntityFactory>("HotelDefectAttributeLookupHdaIdAssignedToType", true, false, ref _hotelDefectWorkOrders); }		}

		/// <summary> Represents the navigator which is mapped onto the association 'HotelDefectWorkOrder.HotelDefectAttributeLookupHdaIdPriorityType - HotelDefectAttributeLookup.HotelDefectWorkOrdersHdaIdPriorityType (m:1)'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectWorkOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity> HotelDefectWorkOrders2
		{
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectWorkOrderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderEntityFactory>("HotelDefectAttributeLookupHdaIdPriorityType", true, false, ref _hotelDefectWorkOrders2); }		}

		/// <summary> Represents the navigator which is mapped onto the association 'HotelDefectWorkOrder.HotelDefectAttributeLookupHdaIdStatus - HotelDefectAttributeLookup.HotelDefectWorkOrdersHdaIdStatus (m:1)'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectWorkOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity> HotelDefectWorkOrders3
		{
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectWorkOrderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderEntityFactory>("HotelDefectAttributeLookupHdaIdStatus", true, false, ref _hotelDefectWorkOrders3); }		}

		/// <summary> Represents the navigator which is mapped onto the association 'HotelDefectWorkOrder.HotelDefectAttributeLookupHdaIdType - HotelDefectAttributeLookup.HotelDefectWorkOrdersHdaIdType (m:1)'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectWorkOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity> HotelDefectWorkOrders4
		{
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectWorkOrderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderEntityFactory>("HotelDefectAttributeLookupHdaIdType", true, false, ref _hotelDefectWorkOrders4); }		}
	
		#endregion



		#region LLBLGenProEntityTypeValue Property/Methods

		/// <summary>Returns the inheritance hierarchy type this Entity is part of. Is intended as read-only</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Returns if this entity is a subtype. Is intended as read-only</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		
		/// <summary>Returns the int value of the enum value in EvraTo.DataServices.ShipSure.DAL.EntityType which represents this entity. Is intended as read-only</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAttributeLookupEntity; }
		}
		#endregion



		/// <summary>Method called once the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

			
		/// <summary>Event raised when the isValid property of this entity has changed.</summary>
		public event EventHandler ValidationChanged;
		
		/// <summary>
		/// Determines whether this instance is valid.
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
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Validates this entity. Populates the DataErrorInfoErrorsPerField list with errors found per field.
		/// </summary>
		/// <returns>True if validation found no errors. False otherwise.</returns>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			
			return IsValidEntity;
		}

#region Audit Fields

		/// <summary>
		/// Sets the Audit Fields
		/// </summary>
		private void SetAuditFields()
        {
			var contextUser = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var columnName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (columnName.EndsWith("CreatedBy"))
					{
						if(contextUser.GetCurrentUser().UserId != null){
							Fields[columnName].CurrentValue = contextUser.GetCurrentUser().UserId;
						}
                    }

                    if (columnName.EndsWith("CreatedOn"))
                    {
						Fields[columnName].CurrentValue = DateTime.Now;
                    }

                }

                if (columnName.EndsWith("UpdatedBy"))
                {
					if(contextUser.GetCurrentUser().UserId != null){
						Fields[columnName].CurrentValue = contextUser.GetCurrentUser().UserId;
					}
                }

                if (columnName.EndsWith("UpdatedOn"))
                {
					Fields[columnName].CurrentValue = DateTime.Now;
                }
             }
        }

		public bool ByPassAutoAuditing { get; set; }
#endregion

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if(!ByPassAutoAuditing)
				SetAuditFields();

			//Perform entity validation
			if (!ValidateThis())
			{
				var errors = new StringBuilder();

				if(DataErrorInfoErrorsPerField != null)
					foreach (var pair in DataErrorInfoErrorsPerField) 
                    {
						errors.Append(Environment.NewLine);
						errors.Append(pair.Value);
					}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors,
					this);
			}

			//Set Primary key
			if (IsNew)
			{
				if(PrimaryKeyFields.Count == 1) {
					if(PrimaryKeyFields[0].DataType == typeof(string)) {
						if(PrimaryKeyFields[0].CurrentValue == null) {
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
                                var primaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
							}
						}
					}
				}
			}
		}

        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        public static class MemberNames
        {
            public static readonly string HotelDefectAuditLogs = "HotelDefectAuditLogs";
            public static readonly string HotelDefectAutoAssignOffices = "HotelDefectAutoAssignOffices";
            public static readonly string HotelDefectAutoAssignVessels = "HotelDefectAutoAssignVessels";
            public static readonly string HotelDefectComponentDefectTypes = "HotelDefectComponentDefectTypes";
            public static readonly string HotelDefectEquipmentServiceLogs = "HotelDefectEquipmentServiceLogs";
            public static readonly string HotelDefectReportWorkOrders = "HotelDefectReportWorkOrders";
            public static readonly string HotelDefectReportWorkOrders_ = "HotelDefectReportWorkOrders_";
            public static readonly string HotelDefectWorkOrders1 = "HotelDefectWorkOrders1";
            public static readonly string HotelDefectWorkOrders = "HotelDefectWorkOrders";
            public static readonly string HotelDefectWorkOrders2 = "HotelDefectWorkOrders2";
            public static readonly string HotelDefectWorkOrders3 = "HotelDefectWorkOrders3";
            public static readonly string HotelDefectWorkOrders4 = "HotelDefectWorkOrders4";
        }	
	}
}
