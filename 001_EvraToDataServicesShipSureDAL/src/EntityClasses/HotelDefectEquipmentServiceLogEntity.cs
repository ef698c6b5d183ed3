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
	/// <summary>Entity class which represents the entity 'HotelDefectEquipmentServiceLog'.<br/><br/></summary>
	[Serializable]
	public class HotelDefectEquipmentServiceLogEntity : CommonEntityBase
		
	{
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private HotelDefectAttributeLookupEntity _hotelDefectAttributeLookup;
		private VesparticularEntity _vesparticular;
		private VesselEntity _vessel;
		private CrewPersonalDetailsTempEntity _crewPersonalDetailsTemp;

		/// <summary>
		/// These are validation rules keyed by field name, and each rule returns error text or
		/// null. The dictionary starts empty, so ValidateThis checks only errors that were already
		/// recorded until rules are added.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		static HotelDefectEquipmentServiceLogEntity()
		{
			// This fills the static custom-property tables once, before any instance is created.
			// Each field gets an empty table.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="HotelDefectEquipmentServiceLogEntity"/> class.</summary>
		public HotelDefectEquipmentServiceLogEntity():base("HotelDefectEquipmentServiceLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="HotelDefectEquipmentServiceLogEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public HotelDefectEquipmentServiceLogEntity(IEntityFields2 fields):base("HotelDefectEquipmentServiceLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="HotelDefectEquipmentServiceLogEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this HotelDefectEquipmentServiceLogEntity</param>
		public HotelDefectEquipmentServiceLogEntity(IValidator validator):base("HotelDefectEquipmentServiceLogEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="HotelDefectEquipmentServiceLogEntity"/> class.</summary>
		/// <param name="hesId">PK value for HotelDefectEquipmentServiceLog which data should be fetched into this HotelDefectEquipmentServiceLog object</param>
		public HotelDefectEquipmentServiceLogEntity(System.String hesId):base("HotelDefectEquipmentServiceLogEntity")
		{
			// Setting HesId only stores the key value. Nothing is fetched from the database here.
			InitClassEmpty(null, null);
			HesId = hesId;
		}

		/// <summary>Initializes a new instance of the <see cref="HotelDefectEquipmentServiceLogEntity"/> class.</summary>
		/// <param name="hesId">PK value for HotelDefectEquipmentServiceLog which data should be fetched into this HotelDefectEquipmentServiceLog object</param>
		/// <param name="validator">The custom validator object for this HotelDefectEquipmentServiceLogEntity</param>
		public HotelDefectEquipmentServiceLogEntity(System.String hesId, IValidator validator):base("HotelDefectEquipmentServiceLogEntity")
		{
			InitClassEmpty(validator, null);
			HesId = hesId;
		}
		
			/// <summary>Initializes a new instance of the <see cref="HotelDefectEquipmentServiceLogEntity"/> class</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected HotelDefectEquipmentServiceLogEntity(SerializationInfo info, StreamingContext context):base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			_validationRules = new Dictionary<string, Func<string>>();
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Copy properties for related entities
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					// The AfterSave handler is re-attached on each restored related entity, so
					// this entity hears about related saves just as it did before serialization.
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_hotelDefectAttributeLookup = (HotelDefectAttributeLookupEntity)info.GetValue("_hotelDefectAttributeLookup", typeof(HotelDefectAttributeLookupEntity));
				if(_hotelDefectAttributeLookup!=null)
				{
					_hotelDefectAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesparticular = (VesparticularEntity)info.GetValue("_vesparticular", typeof(VesparticularEntity));
				if(_vesparticular!=null)
				{
					_vesparticular.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)info.GetValue("_crewPersonalDetailsTemp", typeof(CrewPersonalDetailsTempEntity));
				if(_crewPersonalDetailsTemp!=null)
				{
					_crewPersonalDetailsTemp.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				
				
				

				// This must run after all related fields are restored, because it fixes up state
				// using the reconstructed object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor_AdditionalConstructorStatements
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}


		/// <summary>Performs the desync setup when a FK field changes value for the 'Relation' FK field with Field Index 'CrwId'.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A changed foreign key field means the loaded related entity no longer matches it.
			// The reference is dropped, but the new key value is kept, because resetFKFields is
			// false.
			switch((HotelDefectEquipmentServiceLogFieldIndex)fieldIndex)
			{
				case HotelDefectEquipmentServiceLogFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					// __LLBLGENPRO_USER_CODE_REGION_START DesyncFKSetup_CrwId
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
				case HotelDefectEquipmentServiceLogFieldIndex.CrwIdTp:
					DesetupSyncCrewPersonalDetailsTemp(true, false);
					// __LLBLGENPRO_USER_CODE_REGION_START DesyncFKSetup_CrwIdTp
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
				case HotelDefectEquipmentServiceLogFieldIndex.HdaIdType:
					DesetupSyncHotelDefectAttributeLookup(true, false);
					// __LLBLGENPRO_USER_CODE_REGION_START DesyncFKSetup_HdaIdType
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
				case HotelDefectEquipmentServiceLogFieldIndex.PtrId:
					DesetupSyncVesparticular(true, false);
					// __LLBLGENPRO_USER_CODE_REGION_START DesyncFKSetup_PtrId
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
				case HotelDefectEquipmentServiceLogFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					// __LLBLGENPRO_USER_CODE_REGION_START DesyncFKSetup_VesId
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets a related entity property to a value. Used by prefetch path logic.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPersonalDetail":
					CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "HotelDefectAttributeLookup":
					HotelDefectAttributeLookup = (HotelDefectAttributeLookupEntity)entity;
					break;
				case "Vesparticular":
					Vesparticular = (VesparticularEntity)entity;
					break;
				case "Vessel":
					Vessel = (VesselEntity)entity;
					break;
				case "CrewPersonalDetailsTemp":
					CrewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of type RelationCollection for property with the specified name.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection containing all relations of the hierarchy for field with the name: fieldName.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of type RelationCollection for the property with the specified name.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection containing all relations of the hierarchy for field with the name: fieldName.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					toReturn.Add(HotelDefectEquipmentServiceLogEntity.Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "HotelDefectAttributeLookup":
					toReturn.Add(HotelDefectEquipmentServiceLogEntity.Relations.HotelDefectAttributeLookupEntityUsingHdaIdType);
					break;
				case "Vesparticular":
					toReturn.Add(HotelDefectEquipmentServiceLogEntity.Relations.VesparticularEntityUsingPtrId);
					break;
				case "Vessel":
					toReturn.Add(HotelDefectEquipmentServiceLogEntity.Relations.VesselEntityUsingVesId);
					break;
				case "CrewPersonalDetailsTemp":
					toReturn.Add(HotelDefectEquipmentServiceLogEntity.Relations.CrewPersonalDetailsTempEntityUsingCrwIdTp);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the one way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>Returns true if one way relations exist for the property with the specified name</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// A null property name asks whether any one-way relation exists at all. This
				// entity declares none, so the answer comes from the base class.
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property, using the property name as the key, to the entity specified. </summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// This is called by the framework when a related entity is attached from the other
			// side. The field name must match the navigator names used in GetRelationsForField.
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "HotelDefectAttributeLookup":
					SetupSyncHotelDefectAttributeLookup(relatedEntity);
					break;
				case "Vesparticular":
					SetupSyncVesparticular(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "CrewPersonalDetailsTemp":
					SetupSyncCrewPersonalDetailsTemp(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property, using the property name as the key. This method performs no recursion over 1:n or m:n related entities. </summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to <c>true</c>, it will signal the other end of the relation, if it is a m:1 type.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unlinking here resets the foreign key field, but does not signal the related entity
			// back. This avoids a loop, because the call itself came from that side.
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "HotelDefectAttributeLookup":
					DesetupSyncHotelDefectAttributeLookup(false, true);
					break;
				case "Vesparticular":
					DesetupSyncVesparticular(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "CrewPersonalDetailsTemp":
					DesetupSyncCrewPersonalDetailsTemp(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this entity (entities this entity depends on).</summary>
		/// <returns>List with entities this entity depends on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This returns an empty list even though the entity references five others. The
			// framework therefore does not treat any of them as something this entity depends on.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity (entities who reference this entity).</summary>
		/// <returns>List with entities who depend on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The related entities are listed here regardless of direction. An entity is only
			// added when it has been fetched or assigned.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_hotelDefectAttributeLookup!=null)
			{
				toReturn.Add(_hotelDefectAttributeLookup);
			}
			if(_vesparticular!=null)
			{
				toReturn.Add(_vesparticular);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_crewPersonalDetailsTemp!=null)
			{
				toReturn.Add(_crewPersonalDetailsTemp);
			}
			return toReturn;
		}


		/// <summary>Gets a list of all EntityCollections binded to this entity (collections this entity contains).</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			
			return toReturn;
		}

		/// <summary>Adds the related entities to the serialization info, unless this entity is marked for deletion.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes null references, so a deserialized copy
				// of a deleted row does not drag its related entities along.
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_hotelDefectAttributeLookup", (!this.MarkedForDeletion?_hotelDefectAttributeLookup:null));
				info.AddValue("_vesparticular", (!this.MarkedForDeletion?_vesparticular:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_crewPersonalDetailsTemp", (!this.MarkedForDeletion?_crewPersonalDetailsTemp:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all related data objects, by their name</summary>
		/// <returns>dictionary with name as key and datasource as value</returns>
		protected override Dictionary<string, object> GetRelatedData() 
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("HotelDefectAttributeLookup", _hotelDefectAttributeLookup);
			toReturn.Add("Vesparticular", _vesparticular);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("CrewPersonalDetailsTemp", _crewPersonalDetailsTemp);
			return toReturn;
		}
		
		/// <summary>Gets all RelationInfo objects of all relations of this entity</summary>
		/// <returns>List with RelationInfo objects.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new HotelDefectEquipmentServiceLogRelations().GetAllRelations();
		}

	#region Custom Property Hashtable Setup
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwIdTp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdaIdType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HesCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HesCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HesSwipeInTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HesSwipeInTimeUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HesSwipeOutTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HesSwipeOutTimeUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HesUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HesUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HesUpdatedOnUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SwipeOutCrewRoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
	#endregion
	

	#region Custom Methods
		/// <summary> Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectEquipmentServiceLogRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "HotelDefectEquipmentServiceLogs", resetFKFields, new int[] { (int)HotelDefectEquipmentServiceLogFieldIndex.CrwId } );		
			// The field is cleared only after the base call, because that call needs the old
			// instance to unhook the handler and signal the other side.
			_crewPersonalDetail = null;
		}
		
		/// <summary> setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			// Assigning the same instance again returns early. This avoids unhooking and rehooking
			// the handler, and resetting the foreign key for nothing.
			if(_crewPersonalDetail==relatedEntity)
			{
				return;
			}

			// The old entity must be unlinked before the field is replaced. Otherwise its
			// property-changed handler would stay attached to the previous instance.
			DesetupSyncCrewPersonalDetail(true, true);
			_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;

			base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectEquipmentServiceLogRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property changed events on the referenced entity</summary>
		private void OnCrewPersonalDetailPropertyChanged( object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _hotelDefectAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncHotelDefectAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _hotelDefectAttributeLookup, new PropertyChangedEventHandler( OnHotelDefectAttributeLookupPropertyChanged ), "HotelDefectAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectEquipmentServiceLogRelations.HotelDefectAttributeLookupEntityUsingHdaIdTypeStatic, true, signalRelatedEntity, "HotelDefectEquipmentServiceLogs", resetFKFields, new int[] { (int)HotelDefectEquipmentServiceLogFieldIndex.HdaIdType } );		
			_hotelDefectAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _hotelDefectAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncHotelDefectAttributeLookup(IEntityCore relatedEntity)
		{
			// Assigning the same instance again returns early, so the foreign key is not reset.
			if(_hotelDefectAttributeLookup==relatedEntity)
			{
				return;
			}

			// The previous lookup is unlinked first, with its foreign key reset and the related
			// entity signalled.
			DesetupSyncHotelDefectAttributeLookup(true, true);
			_hotelDefectAttributeLookup = (HotelDefectAttributeLookupEntity)relatedEntity;

			base.PerformSetupSyncRelatedEntity( _hotelDefectAttributeLookup, new PropertyChangedEventHandler( OnHotelDefectAttributeLookupPropertyChanged ), "HotelDefectAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectEquipmentServiceLogRelations.HotelDefectAttributeLookupEntityUsingHdaIdTypeStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property changed events on the referenced entity</summary>
		private void OnHotelDefectAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _vesparticular</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesparticular(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectEquipmentServiceLogRelations.VesparticularEntityUsingPtrIdStatic, true, signalRelatedEntity, "HotelDefectEquipmentServiceLogs", resetFKFields, new int[] { (int)HotelDefectEquipmentServiceLogFieldIndex.PtrId } );		
			_vesparticular = null;
		}
		
		/// <summary> setups the sync logic for member _vesparticular</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesparticular(IEntityCore relatedEntity)
		{
			// Assigning the same instance again returns early, so the foreign key is not reset.
			if(_vesparticular==relatedEntity)
			{
				return;
			}

			// The previous particulars entity is unlinked first, with its foreign key reset and
			// the related entity signalled.
			DesetupSyncVesparticular(true, true);
			_vesparticular = (VesparticularEntity)relatedEntity;

			base.PerformSetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectEquipmentServiceLogRelations.VesparticularEntityUsingPtrIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property changed events on the referenced entity</summary>
		private void OnVesparticularPropertyChanged( object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectEquipmentServiceLogRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "HotelDefectEquipmentServiceLogs", resetFKFields, new int[] { (int)HotelDefectEquipmentServiceLogFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Assigning the same instance again returns early, so the foreign key is not reset.
			if(_vessel==relatedEntity)
			{
				return;
			}

			// The previous vessel is unlinked first, with its foreign key reset and the related
			// entity signalled.
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;

			base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectEquipmentServiceLogRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property changed events on the referenced entity</summary>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _crewPersonalDetailsTemp</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetailsTemp(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetailsTemp, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectEquipmentServiceLogRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, signalRelatedEntity, "HotelDefectEquipmentServiceLogs", resetFKFields, new int[] { (int)HotelDefectEquipmentServiceLogFieldIndex.CrwIdTp } );		
			_crewPersonalDetailsTemp = null;
		}
		
		/// <summary> setups the sync logic for member _crewPersonalDetailsTemp</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetailsTemp(IEntityCore relatedEntity)
		{
			// Assigning the same instance again returns early, so the foreign key is not reset.
			if(_crewPersonalDetailsTemp==relatedEntity)
			{
				return;
			}

			// The previous temporary crew entity is unlinked first, with its foreign key reset and
			// the related entity signalled.
			DesetupSyncCrewPersonalDetailsTemp(true, true);
			_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)relatedEntity;

			base.PerformSetupSyncRelatedEntity( _crewPersonalDetailsTemp, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectEquipmentServiceLogRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property changed events on the referenced entity</summary>
		private void OnCrewPersonalDetailsTempPropertyChanged( object sender, PropertyChangedEventArgs e)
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
		/// <param name="validator">The validator object for this HotelDefectEquipmentServiceLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A fields object that is passed in is used as given. Fresh fields are created only
			// when the argument is null.
			Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END			
			OnInitialized();
		}


		#region Included code

		#endregion
	#endregion

		/// <summary>Creates a new IEntityFactory2 instance.</summary>
		/// <returns>A new, ready to use IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectEquipmentServiceLogEntityFactory));
		}

		/// <summary>Adds the member collections to queue.</summary><param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets from member entity collections queue.</summary><param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var result = false;

			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END

			return result || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets the relation info.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail() 
		{
			IRelationPredicateBucket bucket  = new RelationPredicateBucket();

			// When CrwId is null, the filter compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoCrewPersonalDetail
			// __LLBLGENPRO_USER_CODE_REGION_END

			return bucket;
		}

		/// <summary>Gets the relation info.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectAttributeLookup() 
		{
			IRelationPredicateBucket bucket  = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectAttributeLookupFields.HdaId, null, ComparisonOperator.Equal, this.HdaIdType));
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoHotelDefectAttributeLookup
			// __LLBLGENPRO_USER_CODE_REGION_END

			return bucket;
		}

		/// <summary>Gets the relation info.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticular() 
		{
			IRelationPredicateBucket bucket  = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesparticularFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoVesparticular
			// __LLBLGENPRO_USER_CODE_REGION_END

			return bucket;
		}

		/// <summary>Gets the relation info.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel() 
		{
			IRelationPredicateBucket bucket  = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoVessel
			// __LLBLGENPRO_USER_CODE_REGION_END

			return bucket;
		}

		/// <summary>Gets the relation info.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetailsTemp() 
		{
			IRelationPredicateBucket bucket  = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailsTempFields.CrwIdTp, null, ComparisonOperator.Equal, this.CrwIdTp));
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoCrewPersonalDetailsTemp
			// __LLBLGENPRO_USER_CODE_REGION_END

			return bucket;
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static HotelDefectEquipmentServiceLogRelations Relations
		{
			// A new relations object is created on every access.
			get { return new HotelDefectEquipmentServiceLogRelations(); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'CrewPersonalDetail' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to use for prefetching in a FetchPath</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			// Index 0 is used because GetRelationsForField adds exactly one relation for this
			// name. If that name changed there, this lookup would throw.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectEquipmentServiceLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'HotelDefectAttributeLookup' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to use for prefetching in a FetchPath</returns>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectAttributeLookup
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectEquipmentServiceLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAttributeLookupEntity, 0, null, null, null, null, "HotelDefectAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'Vesparticular' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to use for prefetching in a FetchPath</returns>
		public static IPrefetchPathElement2 PrefetchPathVesparticular
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesparticularEntityFactory))), (IEntityRelation)GetRelationsForField("Vesparticular")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectEquipmentServiceLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticular", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'Vessel' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to use for prefetching in a FetchPath</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectEquipmentServiceLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'CrewPersonalDetailsTemp' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to use for prefetching in a FetchPath</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetailsTemp
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailsTempEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetailsTemp")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectEquipmentServiceLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, 0, null, null, null, null, "CrewPersonalDetailsTemp", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Mainly for DataBinding purposes.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>Mainly for DataBinding purposes.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname (key) a dictionary of custom properties</summary>
		/// <remarks>Mainly for DataBinding purposes.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary>The custom properties for the fields of this entity (instance). The returned Dictionary contains per fieldname (key) a dictionary of custom properties</summary>
		/// <remarks>Mainly for DataBinding purposes.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		
		/// <summary>Returns the value of the CrwId property of this entity. </summary>
		/// <remarks>This property links to field CrwId in the database and should never be set by the user: the value of this property is set by
		/// the framework. Use relation object(s) instead of setting this property directly</remarks>
		/// <returns>field. value of property CrwId</returns>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)HotelDefectEquipmentServiceLogFieldIndex.CrwId, true); }
			set	{ SetValue((int)HotelDefectEquipmentServiceLogFieldIndex.CrwId, value);}
		}

		/// <summary>Returns the value of the CrwIdTp property of this entity. </summary>
		/// <remarks>This property links to field CrwIdTp in the database and should never be set by the user: the value of this property is set by
		/// the framework. Use relation object(s) instead of setting this property directly</remarks>
		/// <returns>field. value of property CrwIdTp</returns>
		public virtual System.String CrwIdTp
		{
			get { return (System.String)GetValue((int)HotelDefectEquipmentServiceLogFieldIndex.CrwIdTp, true); }
			set	{ SetValue((int)HotelDefectEquipmentServiceLogFieldIndex.CrwIdTp, value);}
		}

		/// <summary>Returns the value of the HdaIdType property of this entity. </summary>
		/// <remarks>This property links to field HdaIdType in the database and should never be set by the user: the value of this property is set by
		/// the framework. Use relation object(s) instead of setting this property directly</remarks>
		/// <returns>field. value of property HdaIdType</returns>
		public virtual System.String HdaIdType
		{
			get { return (System.String)GetValue((int)HotelDefectEquipmentServiceLogFieldIndex.HdaIdType, true); }
			set	{ SetValue((int)HotelDefectEquipmentServiceLogFieldIndex.HdaIdType, value);}
		}

		/// <summary>Returns the value of the HesCreatedBy property of this entity. </summary>
		/// <remarks>This property links to field HesCreatedBy in the database and should never be set by the user: the value of this property is set by
		/// the framework. Use relation object(s) instead of setting this property directly</remarks>
		/// <returns>field. value of property HesCreatedBy</returns>
		public virtual System.String HesCreatedBy
		{
			get { return (System.String)GetValue((int)HotelDefectEquipmentServiceLogFieldIndex.HesCreatedBy, true); }
			set	{ SetValue((int)HotelDefectEquipmentServiceLogFieldIndex.HesCreatedBy, value);}
		}

		/// <summary>Returns the value of the HesCreatedOn property of this entity. </summary>
		/// <remarks>This property links to field HesCreatedOn in the database and should never be set by the user: the value of this property is set by
		/// the framework. Use relation object(s) instead of setting this property directly</remarks>
		/// <returns>field. value of property HesCreatedOn</returns>
		public virtual System.DateTime HesCreatedOn
		{
			get { return (System.DateTime)GetValue((int)HotelDefectEquipmentServiceLogFieldIndex.HesCreatedOn, true); }
			set	{ SetValue((int)HotelDefectEquipmentServiceLogFieldIndex.HesCreatedOn, value);}
		}

		/// <summary>Returns the value of the HesId property of this entity. </summary>
		/// <remarks>This property links to field HesId in the database and should never be set by the user: the value of this property is set by
		/// the framework. Use relation object(s) instead of setting this property directly</remarks>
		/// <returns>field. value of property HesId</returns>
		public virtual System.String HesId
		{
			get { return (System.String)GetValue((int)HotelDefectEquipmentServiceLogFieldIndex.HesId, true); }
			set	{ SetValue((int)HotelDefectEquipmentServiceLogFieldIndex.HesId, value);}
		}

		/// <summary>Returns the value of the HesSwipeInTime property of this entity. </summary>
		/// <remarks>This property links to field HesSwipeInTime in the database and should never be set by the user: the value of this property is set by
		/// the framework. Use relation object(s) instead of setting this property directly</remarks>
		/// <returns>field. value of property HesSwipeInTime</returns>
		public virtual Nullable<System.DateTime> HesSwipeInTime
		{
			// Passing false means an unset value comes back as null instead of a default, which is
			// why the swipe times are nullable.
			get { return (Nullable<System.DateTime>)GetValue((int)HotelDefectEquipmentServiceLogFieldIndex.HesSwipeInTime, false); }
			set	{ SetValue((int)HotelDefectEquipmentServiceLogFieldIndex.HesSwipeInTime, value);}
		}

		/// <summary>Returns the value of the HesSwipeInTimeUtc property of this entity. </summary>
		/// <remarks>This property links to field HesSwipeInTimeUtc in the database and should never be set by the user: the value of this property is set by
		/// the framework. Use relation object(s) instead of setting this property directly</remarks>
		/// <returns>field. value of property HesSwipeInTimeUtc</returns>
		public virtual Nullable<System.DateTime> HesSwipeInTimeUtc
		{
			get { return (Nullable<System.DateTime>)GetValue((int)HotelDefectEquipmentServiceLogFieldIndex.HesSwipeInTimeUtc, false); }
			set	{ SetValue((int)HotelDefectEquipmentServiceLogFieldIndex.HesSwipeInTimeUtc, value);}
		}

		/// <summary>Returns the value of the HesSwipeOutTime property of this entity. </summary>
		/// <remarks>This property links to field HesSwipeOutTime in the database and should never be set by the user: the value of this property is set by
		/// the framework. Use relation object(s) instead of setting this property directly</remarks>
		/// <returns>field. value of property HesSwipeOutTime</returns>
		public virtual Nullable<System.DateTime> HesSwipeOutTime
		{
			get { return (Nullable<System.DateTime>)GetValue((int)HotelDefectEquipmentServiceLogFieldIndex.HesSwipeOutTime, false); }
			set	{ SetValue((int)HotelDefectEquipmentServiceLogFieldIndex.HesSwipeOutTime, value);}
		}

		/// <summary>Returns the value of the HesSwipeOutTimeUtc property of this entity. </summary>
		/// <remarks>This property links to field HesSwipeOutTimeUtc in the database and should never be set by the user: the value of this property is set by
		/// the framework. Use relation object(s) instead of setting this property directly</remarks>
		/// <returns>field. value of property HesSwipeOutTimeUtc</returns>
		public virtual Nullable<System.DateTime> HesSwipeOutTimeUtc
		{
			get { return (Nullable<System.DateTime>)GetValue((int)HotelDefectEquipmentServiceLogFieldIndex.HesSwipeOutTimeUtc, false); }
			set	{ SetValue((int)HotelDefectEquipmentServiceLogFieldIndex.HesSwipeOutTimeUtc, value);}
		}

		/// <summary>Returns the value of the HesUpdatedBy property of this entity. </summary>
		/// <remarks>This property links to field HesUpdatedBy in the database and should never be set by the user: the value of this property is set by
		/// the framework. Use relation object(s) instead of setting this property directly</remarks>
		/// <returns>field. value of property HesUpdatedBy</returns>
		public virtual System.String HesUpdatedBy
		{
			get { return (System.String)GetValue((int)HotelDefectEquipmentServiceLogFieldIndex.HesUpdatedBy, true); }
			set	{ SetValue((int)HotelDefectEquipmentServiceLogFieldIndex.HesUpdatedBy, value);}
		}

		/// <summary>Returns the value of the HesUpdatedOn property of this entity. </summary>
		/// <remarks>This property links to field HesUpdatedOn in the database and should never be set by the user: the value of this property is set by
		/// the framework. Use relation object(s) instead of setting this property directly</remarks>
		/// <returns>field. value of property HesUpdatedOn</returns>
		public virtual System.DateTime HesUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)HotelDefectEquipmentServiceLogFieldIndex.HesUpdatedOn, true); }
			set	{ SetValue((int)HotelDefectEquipmentServiceLogFieldIndex.HesUpdatedOn, value);}
		}

		/// <summary>Returns the value of the HesUpdatedOnUtc property of this entity. </summary>
		/// <remarks>This property links to field HesUpdatedOnUtc in the database and should never be set by the user: the value of this property is set by
		/// the framework. Use relation object(s) instead of setting this property directly</remarks>
		/// <returns>field. value of property HesUpdatedOnUtc</returns>
		public virtual System.DateTime HesUpdatedOnUtc
		{
			get { return (System.DateTime)GetValue((int)HotelDefectEquipmentServiceLogFieldIndex.HesUpdatedOnUtc, true); }
			set	{ SetValue((int)HotelDefectEquipmentServiceLogFieldIndex.HesUpdatedOnUtc, value);}
		}

		/// <summary>Returns the value of the PtrId property of this entity. </summary>
		/// <remarks>This property links to field PtrId in the database and should never be set by the user: the value of this property is set by
		/// the framework. Use relation object(s) instead of setting this property directly</remarks>
		/// <returns>field. value of property PtrId</returns>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)HotelDefectEquipmentServiceLogFieldIndex.PtrId, true); }
			set	{ SetValue((int)HotelDefectEquipmentServiceLogFieldIndex.PtrId, value);}
		}

		/// <summary>Returns the value of the RoleIdentifier property of this entity. </summary>
		/// <remarks>This property links to field RoleIdentifier in the database and should never be set by the user: the value of this property is set by
		/// the framework. Use relation object(s) instead of setting this property directly</remarks>
		/// <returns>field. value of property RoleIdentifier</returns>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)HotelDefectEquipmentServiceLogFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)HotelDefectEquipmentServiceLogFieldIndex.RoleIdentifier, value);}
		}

		/// <summary>Returns the value of the Rowguid property of this entity. </summary>
		/// <remarks>This property links to field Rowguid in the database and should never be set by the user: the value of this property is set by
		/// the framework. Use relation object(s) instead of setting this property directly</remarks>
		/// <returns>field. value of property Rowguid</returns>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)HotelDefectEquipmentServiceLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)HotelDefectEquipmentServiceLogFieldIndex.Rowguid, value);}
		}

		/// <summary>Returns the value of the SwipeOutCrewRoleIdentifier property of this entity. </summary>
		/// <remarks>This property links to field SwipeOutCrewRoleIdentifier in the database and should never be set by the user: the value of this property is set by
		/// the framework. Use relation object(s) instead of setting this property directly</remarks>
		/// <returns>field. value of property SwipeOutCrewRoleIdentifier</returns>
		public virtual System.String SwipeOutCrewRoleIdentifier
		{
			get { return (System.String)GetValue((int)HotelDefectEquipmentServiceLogFieldIndex.SwipeOutCrewRoleIdentifier, true); }
			set	{ SetValue((int)HotelDefectEquipmentServiceLogFieldIndex.SwipeOutCrewRoleIdentifier, value);}
		}

		/// <summary>Returns the value of the VesId property of this entity. </summary>
		/// <remarks>This property links to field VesId in the database and should never be set by the user: the value of this property is set by
		/// the framework. Use relation object(s) instead of setting this property directly</remarks>
		/// <returns>field. value of property VesId</returns>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)HotelDefectEquipmentServiceLogFieldIndex.VesId, true); }
			set	{ SetValue((int)HotelDefectEquipmentServiceLogFieldIndex.VesId, value);}
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set
			{
				// During deserialization the other side is not yet consistent, so the link is set
				// up directly instead of going through the navigator, which would also update the
				// reverse collection.
				if(IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					// Outside deserialization, the navigator keeps the reverse collection
					// "HotelDefectEquipmentServiceLogs" on the related entity in step with this
					// reference.
					SetSingleRelatedEntityNavigator(value, "HotelDefectEquipmentServiceLogs", "CrewPersonalDetail", _crewPersonalDetail, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'HotelDefectAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual HotelDefectAttributeLookupEntity HotelDefectAttributeLookup
		{
			get { return _hotelDefectAttributeLookup; }
			set
			{
				// Same as CrewPersonalDetail: a direct setup while deserializing, and the
				// navigator otherwise.
				if(IsDeserializing)
				{
					SetupSyncHotelDefectAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "HotelDefectEquipmentServiceLogs", "HotelDefectAttributeLookup", _hotelDefectAttributeLookup, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesparticularEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesparticularEntity Vesparticular
		{
			get { return _vesparticular; }
			set
			{
				// Same as CrewPersonalDetail: a direct setup while deserializing, and the
				// navigator otherwise.
				if(IsDeserializing)
				{
					SetupSyncVesparticular(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "HotelDefectEquipmentServiceLogs", "Vesparticular", _vesparticular, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				// Same as CrewPersonalDetail: a direct setup while deserializing, and the
				// navigator otherwise.
				if(IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "HotelDefectEquipmentServiceLogs", "Vessel", _vessel, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailsTempEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailsTempEntity CrewPersonalDetailsTemp
		{
			get { return _crewPersonalDetailsTemp; }
			set
			{
				// Same as CrewPersonalDetail: a direct setup while deserializing, and the
				// navigator otherwise.
				if(IsDeserializing)
				{
					SetupSyncCrewPersonalDetailsTemp(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "HotelDefectEquipmentServiceLogs", "CrewPersonalDetailsTemp", _crewPersonalDetailsTemp, true); 
				}
			}
		}


		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary>Gets a value indicating whether this instance is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the datafactory of this entity.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// Serialized and unserialized copies of the entity both start from this dictionary
			// being empty, so validation passes unless something adds rules or errors.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectEquipmentServiceLogEntity; }
		}
	#region Custom entity code
		/// <summary>
		/// Called at the end of the initialization of an empty entity
		/// </summary>
		protected override void OnInitialized()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized			
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#region ValidationChanged
		/// <summary>
		/// This event fires when the validation process for the underlying data has completed.
		/// </summary>
		public event EventHandler ValidationChanged;
		#endregion

		#region IsValidEntity
		private bool _isValid;

		/// <summary>
		/// A property that returns whether or not the entity passes data validation rules.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only when the value actually flips. Repeated validations
				// that give the same result raise no event.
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
		#endregion

		#region ValidateThis
		/// <summary>
		/// Perform data validation.
		/// </summary>
		public bool ValidateThis()
		{
			// Every rule runs, even after one has failed, so all failing fields get their error
			// text set in a single pass. A rule that returns null or an empty string counts as
			// passing.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();

				if (!string.IsNullOrEmpty(result))
				{
					// Errors are only added here, never cleared. An error left from an earlier
					// call, or one set through SetRelatedEntityFieldError, still makes the entity
					// invalid.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is decided by the error store rather than by the rule results alone. With
			// no rules and no recorded errors, the entity is valid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;		
		}
		#endregion

		#region SetAuditFields

		/// <summary>
		/// Fills audit fields by name suffix, so any field whose name ends in "CreatedBy",
		/// "CreatedOn", "UpdatedBy" or "UpdatedOn" is stamped here, whatever entity it sits on.
		/// Create fields are set only while the entity is new, and update fields are set on every
		/// save, including the first one.
		/// </summary>
		private void SetAuditFields()
		{
			var service = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (string fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					// Access fields using string indexer and check currentValue before setting as other currentvalues can come through
					if (fieldName.EndsWith("CreatedBy"))
					{
						// The user id is only written when it is not null. When there is no
						// current user id, a value already set on the field is kept instead of
						// being cleared.
						if (service.GetCurrentUser().UserId != null)
						{
							// GetCurrentUser is called twice, so both calls must return the same
							// user for the check and the assignment to agree.
							Fields[fieldName].CurrentValue = service.GetCurrentUser().UserId;
						}
					}
					
					if (fieldName.EndsWith("CreatedOn"))
					{
						// This uses local server time from DateTime.Now. Nothing in this method
						// fills the Utc audit columns, such as HesUpdatedOnUtc.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (service.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = service.GetCurrentUser().UserId;
					}
				}
				
				// EndsWith("UpdatedOn") does not match "HesUpdatedOnUtc", so that field is never
				// set here. Only HesUpdatedOn receives the timestamp.
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		#endregion

		/// <summary>
		/// When set, the audit fields are not filled in before saving.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// Called right before the save operation
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Custom logic to pupulate CreatedBy, CreatedOn, UpdatedBy and UpdatedOn fields
			base.OnBeforeEntitySave();

			// Audit fields are filled before validation runs. This lets rules that check CreatedBy
			// or UpdatedOn see the stamped values rather than empty ones.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}


			// Custom logic to ensure data integrity
			if (!ValidateThis())
			{
				var errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var kvp in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(kvp.Value);
					}
				}

				// The message lists one error per field, each on its own line. For example, two
				// failing fields give a header line followed by two lines, one for each field's
				// error text.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
			}

			// Only generate the primary key for new entities with a single primary key that is a string. 
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// A caller-supplied HesId, for example from the hesId constructor, is kept
						// and never overwritten.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var service = Microsoft.Practices.ServiceLocation.ServiceLocator
								.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							if (service.IsEvraToStandardIdentifier(this))
							{
								var result = service.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = result;
							}
						}
					}
				}
			}
		}
		
		#endregion

		#region Custom Exception Handling
		/// <summary>
		/// Sets the entity level error
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This records an error for any field name given, and the next ValidateThis will treat
			// the entity as invalid.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		/// <summary>Member names class which is used by the LLBLGenProTypedView enum as constant field values</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Member name HotelDefectAttributeLookup</summary>
			public static readonly string HotelDefectAttributeLookup = "HotelDefectAttributeLookup";
			/// <summary>Member name Vesparticular</summary>
			public static readonly string Vesparticular = "Vesparticular";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name CrewPersonalDetailsTemp</summary>
			public static readonly string CrewPersonalDetailsTemp = "CrewPersonalDetailsTemp";

		}
	}
}
