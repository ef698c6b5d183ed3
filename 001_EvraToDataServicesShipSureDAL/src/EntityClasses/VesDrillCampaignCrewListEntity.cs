using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;
using Microsoft.Practices.ServiceLocation;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VesDrillCampaignCrewList'.<br/><br/>
	/// </summary>
	[Serializable]
	public class VesDrillCampaignCrewListEntity : CommonEntityBase
	{
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewRankEntity _crewRank;
		private DepartmentEntity _department;
		private VesDrillCampaignDetailEntity _vesDrillCampaignDetail;
		private VesDrillCampaignHistoryEntity _vesDrillCampaignHistory;
		private VesDrillCampaignLookupEntity _vesDrillCampaignLookup;
		private CrewPersonalDetailsTempEntity _crewPersonalDetailsTemp;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Class Constructors

		/// <summary> Static CTor for setting up custom property hashtables.</summary>
		static VesDrillCampaignCrewListEntity()
		{
			// Each field gets its own empty dictionary, so a custom property added to one field
			// never shows up on another. The entity-level dictionary starts empty.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public VesDrillCampaignCrewListEntity():base("VesDrillCampaignCrewListEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesDrillCampaignCrewListEntity(IEntityFields2 fields):base("VesDrillCampaignCrewListEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesDrillCampaignCrewListEntity</param>
		public VesDrillCampaignCrewListEntity(IValidator validator):base("VesDrillCampaignCrewListEntity")
		{
			InitClassEmpty(validator, null);
		}
		


		/// <summary> CTor</summary>
		/// <param name="vclId">PK value for VesDrillCampaignCrewList which data should be fetched into this VesDrillCampaignCrewList object</param>
		public VesDrillCampaignCrewListEntity(System.String vclId):base("VesDrillCampaignCrewListEntity")
		{
			InitClassEmpty(null, null);
			// Assigning the key here only stores it. The data is loaded later by a fetch with an
			// adapter.
			this.VclId = vclId;
		}

		/// <summary> CTor</summary>
		/// <param name="vclId">PK value for VesDrillCampaignCrewList which data should be fetched into this VesDrillCampaignCrewList object</param>
		/// <param name="validator">The custom validator object for this VesDrillCampaignCrewListEntity</param>
		public VesDrillCampaignCrewListEntity(System.String vclId, IValidator validator):base("VesDrillCampaignCrewListEntity")
		{
			InitClassEmpty(validator, null);
			this.VclId = vclId;
		}
		
		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesDrillCampaignCrewListEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			// The related entities are read back only when serialization is not in Fast mode. The
			// key names must match the ones written in GetObjectData exactly, or GetValue throws.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity)); 
				if(_crewPersonalDetail!=null)
				{
					// Each restored related entity gets its AfterSave handler wired again, because
					// event subscriptions are not carried through serialization.
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity)); 
				if(_crewRank!=null)
				{
					_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_department = (DepartmentEntity)info.GetValue("_department", typeof(DepartmentEntity)); 
				if(_department!=null)
				{
					_department.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesDrillCampaignDetail = (VesDrillCampaignDetailEntity)info.GetValue("_vesDrillCampaignDetail", typeof(VesDrillCampaignDetailEntity)); 
				if(_vesDrillCampaignDetail!=null)
				{
					_vesDrillCampaignDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesDrillCampaignHistory = (VesDrillCampaignHistoryEntity)info.GetValue("_vesDrillCampaignHistory", typeof(VesDrillCampaignHistoryEntity)); 
				if(_vesDrillCampaignHistory!=null)
				{
					_vesDrillCampaignHistory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesDrillCampaignLookup = (VesDrillCampaignLookupEntity)info.GetValue("_vesDrillCampaignLookup", typeof(VesDrillCampaignLookupEntity)); 
				if(_vesDrillCampaignLookup!=null)
				{
					_vesDrillCampaignLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)info.GetValue("_crewPersonalDetailsTemp", typeof(CrewPersonalDetailsTempEntity)); 
				if(_crewPersonalDetailsTemp!=null)
				{
					_crewPersonalDetailsTemp.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs only after all related references are restored, so the fix-up sees the full
				// graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key value is changed directly, the matching related entity object is
			// dropped. The FK field is not reset (false), so the new value is kept. The related
			// entity is told to drop this entity (true).
			switch((VesDrillCampaignCrewListFieldIndex)fieldIndex)
			{
				case VesDrillCampaignCrewListFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case VesDrillCampaignCrewListFieldIndex.CrwIdTp:
					DesetupSyncCrewPersonalDetailsTemp(true, false);
					break;
				case VesDrillCampaignCrewListFieldIndex.DclIdParticipantType:
					DesetupSyncVesDrillCampaignLookup(true, false);
					break;
				case VesDrillCampaignCrewListFieldIndex.DepId:
					DesetupSyncDepartment(true, false);
					break;
				case VesDrillCampaignCrewListFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				case VesDrillCampaignCrewListFieldIndex.VdcId:
					DesetupSyncVesDrillCampaignDetail(true, false);
					break;
				case VesDrillCampaignCrewListFieldIndex.VdhId:
					DesetupSyncVesDrillCampaignHistory(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets a reference to a related entity property in this entity as the 
		/// passed in related entity.</summary>
		/// <param name="propertyName">Name of the property to set.</param>
		/// <param name="entity">The entity to set.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "Department":
					this.Department = (DepartmentEntity)entity;
					break;
				case "VesDrillCampaignDetail":
					this.VesDrillCampaignDetail = (VesDrillCampaignDetailEntity)entity;
					break;
				case "VesDrillCampaignHistory":
					this.VesDrillCampaignHistory = (VesDrillCampaignHistoryEntity)entity;
					break;
				case "VesDrillCampaignLookup":
					this.VesDrillCampaignLookup = (VesDrillCampaignLookupEntity)entity;
					break;
				case "CrewPersonalDetailsTemp":
					this.CrewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName,entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for the field passed in.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>
		/// RelationCollection instance
		/// </returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for the field passed in. Is a Type level method.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection instance</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			// An unknown field name returns an empty collection rather than throwing.
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewRank":
					toReturn.Add(Relations.CrewRankEntityUsingRnkId);
					break;
				case "Department":
					toReturn.Add(Relations.DepartmentEntityUsingDepId);
					break;
				case "VesDrillCampaignDetail":
					toReturn.Add(Relations.VesDrillCampaignDetailEntityUsingVdcId);
					break;
				case "VesDrillCampaignHistory":
					toReturn.Add(Relations.VesDrillCampaignHistoryEntityUsingVdhId);
					break;
				case "VesDrillCampaignLookup":
					toReturn.Add(Relations.VesDrillCampaignLookupEntityUsingDclIdParticipantType);
					break;
				case "CrewPersonalDetailsTemp":
					toReturn.Add(Relations.CrewPersonalDetailsTempEntityUsingCrwIdTp);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Checks the one way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>Sets the related entity property to the entity specified. For example, if the related entity is a CustomerEntity, fieldName 'Customer' will set 
		/// the Customer property of this entity to the entity passed in. Used by prefetch path logic.</summary>
		/// <param name="relatedEntity">The entity to set the related entity property to.</param>
		/// <param name="fieldName">Name of the field of which the entity is related to this entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "Department":
					SetupSyncDepartment(relatedEntity);
					break;
				case "VesDrillCampaignDetail":
					SetupSyncVesDrillCampaignDetail(relatedEntity);
					break;
				case "VesDrillCampaignHistory":
					SetupSyncVesDrillCampaignHistory(relatedEntity);
					break;
				case "VesDrillCampaignLookup":
					SetupSyncVesDrillCampaignLookup(relatedEntity);
					break;
				case "CrewPersonalDetailsTemp":
					SetupSyncCrewPersonalDetailsTemp(relatedEntity);
					break;
				default:
					break;							
			}
		}

		/// <summary> Unsets the related entity property that matches the passed in entity. For example, if the related entity passed in is a CustomerEntity and the 
		/// name of the field is 'Customer' the 'Customer' property will be unset - meaning set to null - if the current Customer referenced is equal to the passed in entity. Does nothing if the 
		/// passed in entity isn't equal to any of the related entity properties.</summary>
		/// <param name="relatedEntity">The entity to unset the reference of in this entity.</param>
		/// <param name="fieldName">Name of the field in which the entity is related to this entity.</param>
		/// <param name="signalRelatedEntityManyToOne">Dangling relationship detection. If set to true, will check for
		/// dangling relationships and update inverse properties of OneToMany relations or OneToOne relations.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// The opposite case from the FK change: the related side is not signalled (false), and
			// the FK field is reset (true) so it no longer points at the removed entity.
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "Department":
					DesetupSyncDepartment(false, true);
					break;
				case "VesDrillCampaignDetail":
					DesetupSyncVesDrillCampaignDetail(false, true);
					break;
				case "VesDrillCampaignHistory":
					DesetupSyncVesDrillCampaignHistory(false, true);
					break;
				case "VesDrillCampaignLookup":
					DesetupSyncVesDrillCampaignLookup(false, true);
					break;
				case "CrewPersonalDetailsTemp":
					DesetupSyncCrewPersonalDetailsTemp(false, true);
					break;
					default:
					break;	
			}
		}
		
		/// <summary>Gets a list of all entities referenced by properties in this entity and further down the object graph starting with this entity. Used when persisting an entity through an UnitOfWork object.</summary>
		/// <returns>IList with entities to store at commit time.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced by properties and collections in this entity and further down the object graph starting with this entity. Used when deleting an entity through an UnitOfWork object.</summary>
		/// <returns>IList with entities to store at commit time.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only related entities that are actually loaded are listed. An unset reference adds
			// nothing.
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			if(_department!=null)
			{
				toReturn.Add(_department);
			}
			if(_vesDrillCampaignDetail!=null)
			{
				toReturn.Add(_vesDrillCampaignDetail);
			}
			if(_vesDrillCampaignHistory!=null)
			{
				toReturn.Add(_vesDrillCampaignHistory);
			}
			if(_vesDrillCampaignLookup!=null)
			{
				toReturn.Add(_vesDrillCampaignLookup);
			}
			if(_crewPersonalDetailsTemp!=null)
			{
				toReturn.Add(_crewPersonalDetailsTemp);
			}
			return toReturn;
		}




		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Used when persisting an entity through an UnitOfWork object.</summary>
		/// <returns>IList with entity collections to store at commit time.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		
		/// <summary>Gets the data of this instance for serialization purposes.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// An entity marked for deletion writes null for every related reference, so a deleted
			// row does not carry its related entities across the wire.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_crewPersonalDetail", ((!this.MarkedForDeletion) ? (_crewPersonalDetail) : null));
				info.AddValue("_crewRank", ((!this.MarkedForDeletion) ? (_crewRank) : null));
				info.AddValue("_department", ((!this.MarkedForDeletion) ? (_department) : null));
				info.AddValue("_vesDrillCampaignDetail", ((!this.MarkedForDeletion) ? (_vesDrillCampaignDetail) : null));
				info.AddValue("_vesDrillCampaignHistory", ((!this.MarkedForDeletion) ? (_vesDrillCampaignHistory) : null));
				info.AddValue("_vesDrillCampaignLookup", ((!this.MarkedForDeletion) ? (_vesDrillCampaignLookup) : null));
				info.AddValue("_crewPersonalDetailsTemp", ((!this.MarkedForDeletion) ? (_crewPersonalDetailsTemp) : null));
			}
			base.GetObjectData(info, context);
		}
		


		/// <summary>Gets all relations of this entity with other entities.</summary>
		/// <returns>Generic list of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesDrillCampaignCrewListRelations().GetAllRelations();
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
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwIdTp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DclIdParticipantType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VclCompany", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VclCompletionDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VclCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VclCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VclDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VclId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VclIdentity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VclIsMeetingAttended", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VclNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VclOtherAttendeeName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VclPosition", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VclUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VclUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdhId", fieldHashtable);
		}

		#endregion
 		
		#region Entity Type Custom Property Accessor
		/// <summary>
		/// Member for custom properties which apply to the entity type, which are set by what is defined in the entity model
		/// </summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		#endregion

		#region Fields Custom Properties Accessor
		/// <summary>
		/// Member for custom properties of fields, defined in the entity model. Key is fieldname, value is collection of key-value pairs for this field,
		/// name of custom property and its value.
		/// </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		#endregion

		#region Class Property Declarations


		/// <summary>Creates and returns a new PrefetchPathElement2 object which contains all the path elements to prefetch properties of related entities of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get
			{
				var relationsToUse = GetRelationsForField("CrewPersonalDetail");
				// Index 0 is safe only because GetRelationsForField returns exactly one relation
				// for this name. Any other name gives an empty collection, and the index would
				// throw.
				var toReturn = new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)relationsToUse[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignCrewListEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);

				return toReturn;
			}
		}


		/// <summary>Creates and returns a new PrefetchPathElement2 object which contains all the path elements to prefetch properties of related entities of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			get
			{
				var relationsToUse = GetRelationsForField("CrewRank");
				var toReturn = new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)relationsToUse[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignCrewListEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);

				return toReturn;
			}
		}


		/// <summary>Creates and returns a new PrefetchPathElement2 object which contains all the path elements to prefetch properties of related entities of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDepartment
		{
			get
			{
				var relationsToUse = GetRelationsForField("Department");
				var toReturn = new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DepartmentEntityFactory))), (IEntityRelation)relationsToUse[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignCrewListEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, 0, null, null, null, null, "Department", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);

				return toReturn;
			}
		}


		/// <summary>Creates and returns a new PrefetchPathElement2 object which contains all the path elements to prefetch properties of related entities of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignDetail
		{
			get
			{
				var relationsToUse = GetRelationsForField("VesDrillCampaignDetail");
				var toReturn = new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignDetailEntityFactory))), (IEntityRelation)relationsToUse[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignCrewListEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignDetailEntity, 0, null, null, null, null, "VesDrillCampaignDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);

				return toReturn;
			}
		}


		/// <summary>Creates and returns a new PrefetchPathElement2 object which contains all the path elements to prefetch properties of related entities of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignHistory
		{
			get
			{
				var relationsToUse = GetRelationsForField("VesDrillCampaignHistory");
				var toReturn = new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignHistoryEntityFactory))), (IEntityRelation)relationsToUse[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignCrewListEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignHistoryEntity, 0, null, null, null, null, "VesDrillCampaignHistory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);

				return toReturn;
			}
		}


		/// <summary>Creates and returns a new PrefetchPathElement2 object which contains all the path elements to prefetch properties of related entities of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignLookup
		{
			get
			{
				var relationsToUse = GetRelationsForField("VesDrillCampaignLookup");
				var toReturn = new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignLookupEntityFactory))), (IEntityRelation)relationsToUse[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignCrewListEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignLookupEntity, 0, null, null, null, null, "VesDrillCampaignLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);

				return toReturn;
			}
		}


		/// <summary>Creates and returns a new PrefetchPathElement2 object which contains all the path elements to prefetch properties of related entities of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetailsTemp
		{
			get
			{
				var relationsToUse = GetRelationsForField("CrewPersonalDetailsTemp");
				var toReturn = new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailsTempEntityFactory))), (IEntityRelation)relationsToUse[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignCrewListEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, 0, null, null, null, null, "CrewPersonalDetailsTemp", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);

				return toReturn;
			}
		}


		/// <summary> CustomProperties of this entity</summary>
		[System.ComponentModel.Browsable(false), XmlIgnoreAttribute()]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return VesDrillCampaignCrewListEntity.CustomProperties;}}


		/// <summary> FieldsCustomProperties of this entity</summary>
		[System.ComponentModel.Browsable(false), XmlIgnoreAttribute()]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return VesDrillCampaignCrewListEntity.FieldsCustomProperties;}}
		/// <summary> The CrwId property of the Entity VesDrillCampaignCrewList<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesDrillCampaignCrewList"."crw_id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 14.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)VesDrillCampaignCrewListFieldIndex.CrwId, true); }
			set	{ SetValue((int)VesDrillCampaignCrewListFieldIndex.CrwId, value); }
		}

		/// <summary> The CrwIdTp property of the Entity VesDrillCampaignCrewList<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesDrillCampaignCrewList"."crw_id_tp".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CrwIdTp
		{
			get { return (System.String)GetValue((int)VesDrillCampaignCrewListFieldIndex.CrwIdTp, true); }
			set	{ SetValue((int)VesDrillCampaignCrewListFieldIndex.CrwIdTp, value); }
		}

		/// <summary> The DclIdParticipantType property of the Entity VesDrillCampaignCrewList<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesDrillCampaignCrewList"."dcl_Id_participant_type".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String DclIdParticipantType
		{
			get { return (System.String)GetValue((int)VesDrillCampaignCrewListFieldIndex.DclIdParticipantType, true); }
			set	{ SetValue((int)VesDrillCampaignCrewListFieldIndex.DclIdParticipantType, value); }
		}

		/// <summary> The DepId property of the Entity VesDrillCampaignCrewList<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesDrillCampaignCrewList"."dep_id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String DepId
		{
			get { return (System.String)GetValue((int)VesDrillCampaignCrewListFieldIndex.DepId, true); }
			set	{ SetValue((int)VesDrillCampaignCrewListFieldIndex.DepId, value); }
		}

		/// <summary> The RnkId property of the Entity VesDrillCampaignCrewList<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesDrillCampaignCrewList"."rnk_id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)VesDrillCampaignCrewListFieldIndex.RnkId, true); }
			set	{ SetValue((int)VesDrillCampaignCrewListFieldIndex.RnkId, value); }
		}

		/// <summary> The Rowguid property of the Entity VesDrillCampaignCrewList<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesDrillCampaignCrewList"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesDrillCampaignCrewListFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesDrillCampaignCrewListFieldIndex.Rowguid, value); }
		}

		/// <summary> The VclCompany property of the Entity VesDrillCampaignCrewList<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesDrillCampaignCrewList"."vcl_Company".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VclCompany
		{
			get { return (System.String)GetValue((int)VesDrillCampaignCrewListFieldIndex.VclCompany, true); }
			set	{ SetValue((int)VesDrillCampaignCrewListFieldIndex.VclCompany, value); }
		}

		/// <summary> The VclCompletionDate property of the Entity VesDrillCampaignCrewList<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesDrillCampaignCrewList"."vcl_completion_date".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> VclCompletionDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesDrillCampaignCrewListFieldIndex.VclCompletionDate, false); }
			set	{ SetValue((int)VesDrillCampaignCrewListFieldIndex.VclCompletionDate, value); }
		}

		/// <summary> The VclCreatedBy property of the Entity VesDrillCampaignCrewList<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesDrillCampaignCrewList"."vcl_createdBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 14.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VclCreatedBy
		{
			get { return (System.String)GetValue((int)VesDrillCampaignCrewListFieldIndex.VclCreatedBy, true); }
			set	{ SetValue((int)VesDrillCampaignCrewListFieldIndex.VclCreatedBy, value); }
		}

		/// <summary> The VclCreatedOn property of the Entity VesDrillCampaignCrewList<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesDrillCampaignCrewList"."vcl_createdOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime VclCreatedOn
		{
			get { return (System.DateTime)GetValue((int)VesDrillCampaignCrewListFieldIndex.VclCreatedOn, true); }
			set	{ SetValue((int)VesDrillCampaignCrewListFieldIndex.VclCreatedOn, value); }
		}

		/// <summary> The VclDeleted property of the Entity VesDrillCampaignCrewList<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesDrillCampaignCrewList"."vcl_deleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean VclDeleted
		{
			get { return (System.Boolean)GetValue((int)VesDrillCampaignCrewListFieldIndex.VclDeleted, true); }
			set	{ SetValue((int)VesDrillCampaignCrewListFieldIndex.VclDeleted, value); }
		}

		/// <summary> The VclId property of the Entity VesDrillCampaignCrewList<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesDrillCampaignCrewList"."vcl_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String VclId
		{
			get { return (System.String)GetValue((int)VesDrillCampaignCrewListFieldIndex.VclId, true); }
			set	{ SetValue((int)VesDrillCampaignCrewListFieldIndex.VclId, value); }
		}

		/// <summary> The VclIdentity property of the Entity VesDrillCampaignCrewList<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesDrillCampaignCrewList"."vcl_Identity".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VclIdentity
		{
			get { return (System.String)GetValue((int)VesDrillCampaignCrewListFieldIndex.VclIdentity, true); }
			set	{ SetValue((int)VesDrillCampaignCrewListFieldIndex.VclIdentity, value); }
		}

		/// <summary> The VclIsMeetingAttended property of the Entity VesDrillCampaignCrewList<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesDrillCampaignCrewList"."vcl_is_meeting_attended".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> VclIsMeetingAttended
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesDrillCampaignCrewListFieldIndex.VclIsMeetingAttended, false); }
			set	{ SetValue((int)VesDrillCampaignCrewListFieldIndex.VclIsMeetingAttended, value); }
		}

		/// <summary> The VclNotes property of the Entity VesDrillCampaignCrewList<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesDrillCampaignCrewList"."vcl_Notes".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 250.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VclNotes
		{
			get { return (System.String)GetValue((int)VesDrillCampaignCrewListFieldIndex.VclNotes, true); }
			set	{ SetValue((int)VesDrillCampaignCrewListFieldIndex.VclNotes, value); }
		}

		/// <summary> The VclOtherAttendeeName property of the Entity VesDrillCampaignCrewList<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesDrillCampaignCrewList"."vcl_other_attendee_name".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 250.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VclOtherAttendeeName
		{
			get { return (System.String)GetValue((int)VesDrillCampaignCrewListFieldIndex.VclOtherAttendeeName, true); }
			set	{ SetValue((int)VesDrillCampaignCrewListFieldIndex.VclOtherAttendeeName, value); }
		}

		/// <summary> The VclPosition property of the Entity VesDrillCampaignCrewList<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesDrillCampaignCrewList"."vcl_Position".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VclPosition
		{
			get { return (System.String)GetValue((int)VesDrillCampaignCrewListFieldIndex.VclPosition, true); }
			set	{ SetValue((int)VesDrillCampaignCrewListFieldIndex.VclPosition, value); }
		}

		/// <summary> The VclUpdatedBy property of the Entity VesDrillCampaignCrewList<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesDrillCampaignCrewList"."vcl_updatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 14.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VclUpdatedBy
		{
			get { return (System.String)GetValue((int)VesDrillCampaignCrewListFieldIndex.VclUpdatedBy, true); }
			set	{ SetValue((int)VesDrillCampaignCrewListFieldIndex.VclUpdatedBy, value); }
		}

		/// <summary> The VclUpdatedOn property of the Entity VesDrillCampaignCrewList<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesDrillCampaignCrewList"."vcl_updatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime VclUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesDrillCampaignCrewListFieldIndex.VclUpdatedOn, true); }
			set	{ SetValue((int)VesDrillCampaignCrewListFieldIndex.VclUpdatedOn, value); }
		}

		/// <summary> The VdcId property of the Entity VesDrillCampaignCrewList<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesDrillCampaignCrewList"."vdc_id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 14.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VdcId
		{
			get { return (System.String)GetValue((int)VesDrillCampaignCrewListFieldIndex.VdcId, true); }
			set	{ SetValue((int)VesDrillCampaignCrewListFieldIndex.VdcId, value); }
		}

		/// <summary> The VdhId property of the Entity VesDrillCampaignCrewList<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesDrillCampaignCrewList"."vdh_id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VdhId
		{
			get { return (System.String)GetValue((int)VesDrillCampaignCrewListFieldIndex.VdhId, true); }
			set	{ SetValue((int)VesDrillCampaignCrewListFieldIndex.VdhId, value); }
		}
		


		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier. <br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set
			{
				// During deserialization the navigator logic is bypassed and only the sync is set
				// up, because the other side of the graph may not be rebuilt yet.
				if(base.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					// Outside deserialization, the navigator keeps both ends consistent: it
					// updates this reference, the CrwId field and the VesDrillCampaignCrewLists
					// collection on the related entity.
					SetSingleRelatedEntityNavigator(value, "VesDrillCampaignCrewLists", "CrewPersonalDetail", _crewPersonalDetail, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier. <br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get { return _crewRank; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesDrillCampaignCrewLists", "CrewRank", _crewRank, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'DepartmentEntity' which has to be set using a fetch action earlier. <br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual DepartmentEntity Department
		{
			get { return _department; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncDepartment(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesDrillCampaignCrewLists", "Department", _department, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesDrillCampaignDetailEntity' which has to be set using a fetch action earlier. <br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesDrillCampaignDetailEntity VesDrillCampaignDetail
		{
			get { return _vesDrillCampaignDetail; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVesDrillCampaignDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesDrillCampaignCrewLists", "VesDrillCampaignDetail", _vesDrillCampaignDetail, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesDrillCampaignHistoryEntity' which has to be set using a fetch action earlier. <br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesDrillCampaignHistoryEntity VesDrillCampaignHistory
		{
			get { return _vesDrillCampaignHistory; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVesDrillCampaignHistory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesDrillCampaignCrewLists", "VesDrillCampaignHistory", _vesDrillCampaignHistory, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesDrillCampaignLookupEntity' which has to be set using a fetch action earlier. <br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesDrillCampaignLookupEntity VesDrillCampaignLookup
		{
			get { return _vesDrillCampaignLookup; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVesDrillCampaignLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesDrillCampaignCrewLists", "VesDrillCampaignLookup", _vesDrillCampaignLookup, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailsTempEntity' which has to be set using a fetch action earlier. <br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailsTempEntity CrewPersonalDetailsTemp
		{
			get { return _crewPersonalDetailsTemp; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewPersonalDetailsTemp(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesDrillCampaignCrewLists", "CrewPersonalDetailsTemp", _crewPersonalDetailsTemp, true);
				}
			}
		}




		/// <summary>Returns the value of the ModuleLevelInheritanceHierarchyType property in the model file. This property is used for EntityFactory lookup at deserialization.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;} }

		///<summary>Returns true if this entity is a subType of another entity. In that case, the PK fields are shared and no new value should be fetched for the pk fields.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static VesDrillCampaignCrewListRelations Relations { get { return new VesDrillCampaignCrewListRelations(); } }

		/// <summary>The entity type value of this entity.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnoreAttribute()]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignCrewListEntity; } }

		#endregion

		#region Custom Entity code

		/// <summary>
		/// Called when this instance has been initialized with default values.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary> Inits members after construction. Called after this instance has been constructed, be it through a factory or througha serializer or through databinding. </summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Sets empty members to their defaults, called from the constructors. </summary>
		/// <param name="validator">The validator object.</param>
		/// <param name="fields">The fields.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must exist before the validator and the member setup run, because both may
			// read field values. A null fields argument means a fresh, empty field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region SyncMethods


		/// <summary>Cleans up the sync logic for member _crewPersonalDetail when the connected entity is changed.</summary>
		/// <param name="signalRelatedEntity">If set to TRUE this method will tell the related entity to unset the reference to this entity.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewPersonalDetail, new PropertyChangedEventHandler(OnCrewPersonalDetailPropertyChanged), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignCrewListRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "VesDrillCampaignCrewLists", resetFKFields, new int[] { (int)VesDrillCampaignCrewListFieldIndex.CrwId } );
			// The field is cleared after the base call, because the base method still needs the
			// old reference to unhook its handler.
			_crewPersonalDetail = null;
		}
		

		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing, so the FK field is not reset and no
			// handlers are attached twice.
			if(_crewPersonalDetail!=relatedEntity)
			{		
				// The old partner is detached, and its FK field reset, before the new one is
				// stored. This way the new partner's key is synced on top of a clean field.
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_crewPersonalDetail, new PropertyChangedEventHandler(OnCrewPersonalDetailPropertyChanged), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignCrewListRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which occurred in the sync partner because the property has changed.</summary>
		/// <param name="sender">Sender, which has to be an IEntityCore reference otherwise an ORMQueryExecutionException will be thrown.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}


		/// <summary>Cleans up the sync logic for member _crewRank when the connected entity is changed.</summary>
		/// <param name="signalRelatedEntity">If set to TRUE this method will tell the related entity to unset the reference to this entity.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewRank, new PropertyChangedEventHandler(OnCrewRankPropertyChanged), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignCrewListRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "VesDrillCampaignCrewLists", resetFKFields, new int[] { (int)VesDrillCampaignCrewListFieldIndex.RnkId } );
			_crewRank = null;
		}
		

		/// <summary>setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			// Same rule as the other SetupSync methods: an unchanged reference is ignored,
			// otherwise the old one is detached before the new one is attached.
			if(_crewRank!=relatedEntity)
			{		
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_crewRank, new PropertyChangedEventHandler(OnCrewRankPropertyChanged), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignCrewListRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which occurred in the sync partner because the property has changed.</summary>
		/// <param name="sender">Sender, which has to be an IEntityCore reference otherwise an ORMQueryExecutionException will be thrown.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnCrewRankPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}


		/// <summary>Cleans up the sync logic for member _department when the connected entity is changed.</summary>
		/// <param name="signalRelatedEntity">If set to TRUE this method will tell the related entity to unset the reference to this entity.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncDepartment(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_department, new PropertyChangedEventHandler(OnDepartmentPropertyChanged), "Department", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignCrewListRelations.DepartmentEntityUsingDepIdStatic, true, signalRelatedEntity, "VesDrillCampaignCrewLists", resetFKFields, new int[] { (int)VesDrillCampaignCrewListFieldIndex.DepId } );
			_department = null;
		}
		

		/// <summary>setups the sync logic for member _department</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDepartment(IEntityCore relatedEntity)
		{
			// Same rule as the other SetupSync methods: an unchanged reference is ignored,
			// otherwise the old one is detached before the new one is attached.
			if(_department!=relatedEntity)
			{		
				DesetupSyncDepartment(true, true);
				_department = (DepartmentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_department, new PropertyChangedEventHandler(OnDepartmentPropertyChanged), "Department", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignCrewListRelations.DepartmentEntityUsingDepIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which occurred in the sync partner because the property has changed.</summary>
		/// <param name="sender">Sender, which has to be an IEntityCore reference otherwise an ORMQueryExecutionException will be thrown.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnDepartmentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}


		/// <summary>Cleans up the sync logic for member _vesDrillCampaignDetail when the connected entity is changed.</summary>
		/// <param name="signalRelatedEntity">If set to TRUE this method will tell the related entity to unset the reference to this entity.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncVesDrillCampaignDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vesDrillCampaignDetail, new PropertyChangedEventHandler(OnVesDrillCampaignDetailPropertyChanged), "VesDrillCampaignDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignCrewListRelations.VesDrillCampaignDetailEntityUsingVdcIdStatic, true, signalRelatedEntity, "VesDrillCampaignCrewLists", resetFKFields, new int[] { (int)VesDrillCampaignCrewListFieldIndex.VdcId } );
			_vesDrillCampaignDetail = null;
		}
		

		/// <summary>setups the sync logic for member _vesDrillCampaignDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesDrillCampaignDetail(IEntityCore relatedEntity)
		{
			// Same rule as the other SetupSync methods: an unchanged reference is ignored,
			// otherwise the old one is detached before the new one is attached.
			if(_vesDrillCampaignDetail!=relatedEntity)
			{		
				DesetupSyncVesDrillCampaignDetail(true, true);
				_vesDrillCampaignDetail = (VesDrillCampaignDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_vesDrillCampaignDetail, new PropertyChangedEventHandler(OnVesDrillCampaignDetailPropertyChanged), "VesDrillCampaignDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignCrewListRelations.VesDrillCampaignDetailEntityUsingVdcIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which occurred in the sync partner because the property has changed.</summary>
		/// <param name="sender">Sender, which has to be an IEntityCore reference otherwise an ORMQueryExecutionException will be thrown.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnVesDrillCampaignDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}


		/// <summary>Cleans up the sync logic for member _vesDrillCampaignHistory when the connected entity is changed.</summary>
		/// <param name="signalRelatedEntity">If set to TRUE this method will tell the related entity to unset the reference to this entity.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncVesDrillCampaignHistory(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vesDrillCampaignHistory, new PropertyChangedEventHandler(OnVesDrillCampaignHistoryPropertyChanged), "VesDrillCampaignHistory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignCrewListRelations.VesDrillCampaignHistoryEntityUsingVdhIdStatic, true, signalRelatedEntity, "VesDrillCampaignCrewLists", resetFKFields, new int[] { (int)VesDrillCampaignCrewListFieldIndex.VdhId } );
			_vesDrillCampaignHistory = null;
		}
		

		/// <summary>setups the sync logic for member _vesDrillCampaignHistory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesDrillCampaignHistory(IEntityCore relatedEntity)
		{
			// Same rule as the other SetupSync methods: an unchanged reference is ignored,
			// otherwise the old one is detached before the new one is attached.
			if(_vesDrillCampaignHistory!=relatedEntity)
			{		
				DesetupSyncVesDrillCampaignHistory(true, true);
				_vesDrillCampaignHistory = (VesDrillCampaignHistoryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_vesDrillCampaignHistory, new PropertyChangedEventHandler(OnVesDrillCampaignHistoryPropertyChanged), "VesDrillCampaignHistory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignCrewListRelations.VesDrillCampaignHistoryEntityUsingVdhIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which occurred in the sync partner because the property has changed.</summary>
		/// <param name="sender">Sender, which has to be an IEntityCore reference otherwise an ORMQueryExecutionException will be thrown.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnVesDrillCampaignHistoryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}


		/// <summary>Cleans up the sync logic for member _vesDrillCampaignLookup when the connected entity is changed.</summary>
		/// <param name="signalRelatedEntity">If set to TRUE this method will tell the related entity to unset the reference to this entity.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncVesDrillCampaignLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vesDrillCampaignLookup, new PropertyChangedEventHandler(OnVesDrillCampaignLookupPropertyChanged), "VesDrillCampaignLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignCrewListRelations.VesDrillCampaignLookupEntityUsingDclIdParticipantTypeStatic, true, signalRelatedEntity, "VesDrillCampaignCrewLists", resetFKFields, new int[] { (int)VesDrillCampaignCrewListFieldIndex.DclIdParticipantType } );
			_vesDrillCampaignLookup = null;
		}
		

		/// <summary>setups the sync logic for member _vesDrillCampaignLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesDrillCampaignLookup(IEntityCore relatedEntity)
		{
			// Same rule as the other SetupSync methods: an unchanged reference is ignored,
			// otherwise the old one is detached before the new one is attached.
			if(_vesDrillCampaignLookup!=relatedEntity)
			{		
				DesetupSyncVesDrillCampaignLookup(true, true);
				_vesDrillCampaignLookup = (VesDrillCampaignLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_vesDrillCampaignLookup, new PropertyChangedEventHandler(OnVesDrillCampaignLookupPropertyChanged), "VesDrillCampaignLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignCrewListRelations.VesDrillCampaignLookupEntityUsingDclIdParticipantTypeStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which occurred in the sync partner because the property has changed.</summary>
		/// <param name="sender">Sender, which has to be an IEntityCore reference otherwise an ORMQueryExecutionException will be thrown.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnVesDrillCampaignLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}


		/// <summary>Cleans up the sync logic for member _crewPersonalDetailsTemp when the connected entity is changed.</summary>
		/// <param name="signalRelatedEntity">If set to TRUE this method will tell the related entity to unset the reference to this entity.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncCrewPersonalDetailsTemp(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewPersonalDetailsTemp, new PropertyChangedEventHandler(OnCrewPersonalDetailsTempPropertyChanged), "CrewPersonalDetailsTemp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignCrewListRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, signalRelatedEntity, "VesDrillCampaignCrewLists", resetFKFields, new int[] { (int)VesDrillCampaignCrewListFieldIndex.CrwIdTp } );
			_crewPersonalDetailsTemp = null;
		}
		

		/// <summary>setups the sync logic for member _crewPersonalDetailsTemp</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetailsTemp(IEntityCore relatedEntity)
		{
			// Same rule as the other SetupSync methods: an unchanged reference is ignored,
			// otherwise the old one is detached before the new one is attached.
			if(_crewPersonalDetailsTemp!=relatedEntity)
			{		
				DesetupSyncCrewPersonalDetailsTemp(true, true);
				_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_crewPersonalDetailsTemp, new PropertyChangedEventHandler(OnCrewPersonalDetailsTempPropertyChanged), "CrewPersonalDetailsTemp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignCrewListRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which occurred in the sync partner because the property has changed.</summary>
		/// <param name="sender">Sender, which has to be an IEntityCore reference otherwise an ORMQueryExecutionException will be thrown.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnCrewPersonalDetailsTempPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}


		#endregion


		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignCrewListEntityFactory));
		}


		/// <summary> Adds the member collections to the collections queue. Used for deep saving.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary> Gets from member collections queue. Used for deep saving.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns>true if this instance has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// This entity has no member collections, so only the base result decides.
			bool hasEntity = false;

			return hasEntity || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Creates the member entity collections queue. Used for deep saving.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}



		/// <summary>Gets a dictionary of related entities, add to the base dictionary.</summary>
		/// <returns>Dictionary with the related entities, keyed by property name.</returns>
		protected override Dictionary<string, object> GetRelatedData() 
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("Department", _department);
			toReturn.Add("VesDrillCampaignDetail", _vesDrillCampaignDetail);
			toReturn.Add("VesDrillCampaignHistory", _vesDrillCampaignHistory);
			toReturn.Add("VesDrillCampaignLookup", _vesDrillCampaignLookup);
			toReturn.Add("CrewPersonalDetailsTemp", _crewPersonalDetailsTemp);
			return toReturn;
		}

		/// <summary>Gets the IRelationPredicateBucket object to get the related entity VesDrillCampaignCrewListEntity.CrewPersonalDetail Multiplicity:ManyToOne</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// If CrwId is null, the predicate compares against null. Check the FK before fetching
			// through this bucket.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}
		
		/// <summary>Gets the IRelationPredicateBucket object to get the related entity VesDrillCampaignCrewListEntity.CrewRank Multiplicity:ManyToOne</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));
			return bucket;
		}
		
		/// <summary>Gets the IRelationPredicateBucket object to get the related entity VesDrillCampaignCrewListEntity.Department Multiplicity:ManyToOne</summary>
		public virtual IRelationPredicateBucket GetRelationInfoDepartment()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DepartmentFields.DepId, null, ComparisonOperator.Equal, this.DepId));
			return bucket;
		}
		
		/// <summary>Gets the IRelationPredicateBucket object to get the related entity VesDrillCampaignCrewListEntity.VesDrillCampaignDetail Multiplicity:ManyToOne</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignDetailFields.VdcId, null, ComparisonOperator.Equal, this.VdcId));
			return bucket;
		}
		
		/// <summary>Gets the IRelationPredicateBucket object to get the related entity VesDrillCampaignCrewListEntity.VesDrillCampaignHistory Multiplicity:ManyToOne</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignHistory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignHistoryFields.VdhId, null, ComparisonOperator.Equal, this.VdhId));
			return bucket;
		}
		
		/// <summary>Gets the IRelationPredicateBucket object to get the related entity VesDrillCampaignCrewListEntity.VesDrillCampaignLookup Multiplicity:ManyToOne</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The participant type is matched against the lookup's DclId. The column names differ,
			// so the two names must not be assumed to be the same.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignLookupFields.DclId, null, ComparisonOperator.Equal, this.DclIdParticipantType));
			return bucket;
		}

		/// <summary>Gets the IRelationPredicateBucket object to get the related entity VesDrillCampaignCrewListEntity.CrewPersonalDetailsTemp Multiplicity:ManyToOne</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetailsTemp()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// CrwIdTp links to the temporary crew record, separate from CrwId, which links to
			// CrewPersonalDetail. A row can carry either, both, or neither.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailsTempFields.CrwIdTp, null, ComparisonOperator.Equal, this.CrwIdTp));
			return bucket;
		}
		#endregion

		#region Custom Entity Functions
		/// <summary>
		/// Contains all property names on objects
		/// </summary>
		public static class MemberNames
		{
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			public static readonly string CrewRank = "CrewRank";
			public static readonly string Department = "Department";
			public static readonly string VesDrillCampaignDetail = "VesDrillCampaignDetail";
			public static readonly string VesDrillCampaignHistory = "VesDrillCampaignHistory";
			public static readonly string VesDrillCampaignLookup = "VesDrillCampaignLookup";
			public static readonly string CrewPersonalDetailsTemp = "CrewPersonalDetailsTemp";
		}

		public event EventHandler ValidationChanged;
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value actually flips, not on every
				// validation pass.
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// The result depends on every error recorded for the entity, not only on the rules in
		/// _validationRules. Errors set earlier through SetRelatedEntityFieldError, or by the
		/// framework, still count. This method never clears errors, so an entity stays invalid
		/// until its errors are removed elsewhere.
		/// </summary>
		public bool ValidateThis()
		{
			// run all entity validation rules
			foreach(var rule in _validationRules)
			{
				// Each rule returns an error message, or null or an empty string to pass. The
				// dictionary key must be the name of the field the error belongs to.
				var result = rule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					// Raising the property change lets bound UI refresh the error shown for that
					// field.
					OnPropertyChanged(rule.Key);
				}
			}
			
			// final validation of the entity
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		
		/// <summary>
		/// Audit fields are found by name suffix, not by field index. Any field ending in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is filled, so a renamed column that no
		/// longer ends this way stops being stamped. Created* fields are set only on insert.
		/// Updated* fields are set on every save, inserts included.
		/// </summary>
		void SetAuditFields()
		{
			var ctxUser = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// If the current user has no UserId, the field keeps whatever value it
						// already had instead of being set to null.
						if (ctxUser.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = ctxUser.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. On an insert, CreatedOn and
						// UpdatedOn are read separately in the loop and can differ by a few ticks.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (ctxUser.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = ctxUser.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		
		}

		/// <summary>
		/// Set this when the caller fills the audit columns itself, for example on import.
		/// Validation and key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save runs three steps in a fixed order: fill the audit fields, validate, then assign a
		/// key to a new row. Validation runs before the key is generated, so a validation rule
		/// cannot rely on VclId having a value on insert. Setting ByPassAutoAuditing skips only the
		/// first step.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// On failure the save is stopped by an exception, not by a return value. The message
			// joins every recorded field error, one per line, so the caller sees all the problems
			// at once.
			if (!ValidateThis())
			{
				var sberror = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						sberror.Append(Environment.NewLine);
						sberror.Append(item.Value);
					}

				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sberror.ToString(), this);
			}
			
			//Check whether the PK Entity is set ot not!
			if (IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses its identifier
							// scheme. If it declines, the key stays null and the save goes on with
							// no key value. VclId is NVarChar(12), so a generated key must fit in
							// 12 characters.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var pk = pkGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pk;
							
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Records an error from outside the entity, for example for a related value. It makes the
		/// next ValidateThis, and so the next save, fail until the error is cleared.
		/// </summary>
		public void SetRelatedEntityFieldError(String fieldname, String result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

	}
}
