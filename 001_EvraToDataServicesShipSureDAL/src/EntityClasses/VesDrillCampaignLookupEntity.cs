namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Text;
	using System.Xml.Serialization;
	using EvraTo.DataServices.Shared.Interfaces;
	using Microsoft.Practices.ServiceLocation;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'VesDrillCampaignLookup'.<br/><br/></summary>
	[Serializable]
	public class VesDrillCampaignLookupEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AUDITDrillCampaignMaintainerLogEntity> _aUDITDrillCampaignMaintainerLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignCrewListEntity> _vesDrillCampaignCrewLists;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity> _vesDrillCampaignDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity> _vesDrillCampaignDetails_;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity> _vesDrillCampaignDetails1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity> _vesDrillCampaignDetails2;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignHistoryEntity> _vesDrillCampaignHistories;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignHistoryEntity> _vesDrillCampaignHistories_;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignLookupEntity> _vesDrillCampaignLookups;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignMaintainerEntity> _vesDrillCampaignMaintainers;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignMaintainerEntity> _vesDrillCampaignMaintainers_;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignMaintainerEntity> _vesDrillCampaignMaintainers__;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignMaintainerEntity> _vesDrillCampaignMaintainers1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignRescheduledEntity> _vesDrillCampaignRescheduleds;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESDrillCampaignTreeNodeMappingEntity> _vESDrillCampaignTreeNodeMappings;
		private VesDrillCampaignLookupEntity _vesDrillCampaignLookup;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		static VesDrillCampaignLookupEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="VesDrillCampaignLookupEntity"/> class.</summary>
		public VesDrillCampaignLookupEntity()
			: base("VesDrillCampaignLookupEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="VesDrillCampaignLookupEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesDrillCampaignLookupEntity(IEntityFields2 fields)
			: base("VesDrillCampaignLookupEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> Initializes a new instance of the <see cref="VesDrillCampaignLookupEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this VesDrillCampaignLookupEntity</param>
		public VesDrillCampaignLookupEntity(IValidator validator)
			: base("VesDrillCampaignLookupEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="VesDrillCampaignLookupEntity"/> class.</summary>
		/// <param name="dclId">PK value for VesDrillCampaignLookup which data should be fetched into this VesDrillCampaignLookup object</param>
		public VesDrillCampaignLookupEntity(System.String dclId) : base("VesDrillCampaignLookupEntity")
		{
			InitClassEmpty(null, null);
			this.DclId = dclId;
		}

		/// <summary> Initializes a new instance of the <see cref="VesDrillCampaignLookupEntity"/> class.</summary>
		/// <param name="dclId">PK value for VesDrillCampaignLookup which data should be fetched into this VesDrillCampaignLookup object</param>
		/// <param name="validator">The custom validator object for this VesDrillCampaignLookupEntity</param>
		public VesDrillCampaignLookupEntity(System.String dclId, IValidator validator) : base("VesDrillCampaignLookupEntity")
		{
			InitClassEmpty(validator, null);
			this.DclId = dclId;
		}

		/// <summary> Initializes a new instance of the <see cref="VesDrillCampaignLookupEntity"/> class.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesDrillCampaignLookupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_aUDITDrillCampaignMaintainerLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AUDITDrillCampaignMaintainerLogEntity>)info.GetValue("_aUDITDrillCampaignMaintainerLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AUDITDrillCampaignMaintainerLogEntity>));
				_vesDrillCampaignCrewLists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignCrewListEntity>)info.GetValue("_vesDrillCampaignCrewLists", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignCrewListEntity>));
				_vesDrillCampaignDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity>)info.GetValue("_vesDrillCampaignDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity>));
				_vesDrillCampaignDetails_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity>)info.GetValue("_vesDrillCampaignDetails_", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity>));
				_vesDrillCampaignDetails1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity>)info.GetValue("_vesDrillCampaignDetails1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity>));
				_vesDrillCampaignDetails2 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity>)info.GetValue("_vesDrillCampaignDetails2", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity>));
				_vesDrillCampaignHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignHistoryEntity>)info.GetValue("_vesDrillCampaignHistories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignHistoryEntity>));
				_vesDrillCampaignHistories_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignHistoryEntity>)info.GetValue("_vesDrillCampaignHistories_", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignHistoryEntity>));
				_vesDrillCampaignLookups = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignLookupEntity>)info.GetValue("_vesDrillCampaignLookups", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignLookupEntity>));
				_vesDrillCampaignMaintainers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignMaintainerEntity>)info.GetValue("_vesDrillCampaignMaintainers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignMaintainerEntity>));
				_vesDrillCampaignMaintainers_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignMaintainerEntity>)info.GetValue("_vesDrillCampaignMaintainers_", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignMaintainerEntity>));
				_vesDrillCampaignMaintainers__ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignMaintainerEntity>)info.GetValue("_vesDrillCampaignMaintainers__", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignMaintainerEntity>));
				_vesDrillCampaignMaintainers1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignMaintainerEntity>)info.GetValue("_vesDrillCampaignMaintainers1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignMaintainerEntity>));
				_vesDrillCampaignRescheduleds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignRescheduledEntity>)info.GetValue("_vesDrillCampaignRescheduleds", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignRescheduledEntity>));
				_vESDrillCampaignTreeNodeMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESDrillCampaignTreeNodeMappingEntity>)info.GetValue("_vESDrillCampaignTreeNodeMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESDrillCampaignTreeNodeMappingEntity>));
				_vesDrillCampaignLookup = (VesDrillCampaignLookupEntity)info.GetValue("_vesDrillCampaignLookup", typeof(VesDrillCampaignLookupEntity));
				if(_vesDrillCampaignLookup!=null)
				{
					_vesDrillCampaignLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs the desync setup when a FK field has been set. It will remove the current related entity, if any, from this entity, before setting the new one.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((VesDrillCampaignLookupFieldIndex)fieldIndex)
			{
				case VesDrillCampaignLookupFieldIndex.DclParentId:
					DesetupSyncVesDrillCampaignLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "VesDrillCampaignLookup":
					this.VesDrillCampaignLookup = (VesDrillCampaignLookupEntity)entity;
					break;
				case "AUDITDrillCampaignMaintainerLogs":
					this.AUDITDrillCampaignMaintainerLogs.Add((AUDITDrillCampaignMaintainerLogEntity)entity);
					break;
				case "VesDrillCampaignCrewLists":
					this.VesDrillCampaignCrewLists.Add((VesDrillCampaignCrewListEntity)entity);
					break;
				case "VesDrillCampaignDetails":
					this.VesDrillCampaignDetails.Add((VesDrillCampaignDetailEntity)entity);
					break;
				case "VesDrillCampaignDetails_":
					this.VesDrillCampaignDetails_.Add((VesDrillCampaignDetailEntity)entity);
					break;
				case "VesDrillCampaignDetails1":
					this.VesDrillCampaignDetails1.Add((VesDrillCampaignDetailEntity)entity);
					break;
				case "VesDrillCampaignDetails2":
					this.VesDrillCampaignDetails2.Add((VesDrillCampaignDetailEntity)entity);
					break;
				case "VesDrillCampaignHistories":
					this.VesDrillCampaignHistories.Add((VesDrillCampaignHistoryEntity)entity);
					break;
				case "VesDrillCampaignHistories_":
					this.VesDrillCampaignHistories_.Add((VesDrillCampaignHistoryEntity)entity);
					break;
				case "VesDrillCampaignLookups":
					this.VesDrillCampaignLookups.Add((VesDrillCampaignLookupEntity)entity);
					break;
				case "VesDrillCampaignMaintainers":
					this.VesDrillCampaignMaintainers.Add((VesDrillCampaignMaintainerEntity)entity);
					break;
				case "VesDrillCampaignMaintainers_":
					this.VesDrillCampaignMaintainers_.Add((VesDrillCampaignMaintainerEntity)entity);
					break;
				case "VesDrillCampaignMaintainers__":
					this.VesDrillCampaignMaintainers__.Add((VesDrillCampaignMaintainerEntity)entity);
					break;
				case "VesDrillCampaignMaintainers1":
					this.VesDrillCampaignMaintainers1.Add((VesDrillCampaignMaintainerEntity)entity);
					break;
				case "VesDrillCampaignRescheduleds":
					this.VesDrillCampaignRescheduleds.Add((VesDrillCampaignRescheduledEntity)entity);
					break;
				case "VESDrillCampaignTreeNodeMappings":
					this.VESDrillCampaignTreeNodeMappings.Add((VESDrillCampaignTreeNodeMappingEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity); //__LLBLGENPRO_USER_CODE_REGION_LABEL SET RELATED ENTITY PROPERTY
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with a particular fieldname. Used for query generation.</summary>
		/// <param name="fieldName">Fieldname to get the relations for.</param>
		/// <returns>Collection with relations of this entity to a particular entity related to that fieldname</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity with a particular fieldname. Used for query generation.</summary>
		/// <param name="fieldName">Fieldname to get the relations for.</param>
		/// <returns>Collection with relations of this entity to a particular entity related to that fieldname</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "VesDrillCampaignLookup":
					toReturn.Add(VesDrillCampaignLookupEntity.Relations.VesDrillCampaignLookupEntityUsingDclIdDclParentId);
					break;
				case "AUDITDrillCampaignMaintainerLogs":
					toReturn.Add(VesDrillCampaignLookupEntity.Relations.AUDITDrillCampaignMaintainerLogEntityUsingDclId);
					break;
				case "VesDrillCampaignCrewLists":
					toReturn.Add(VesDrillCampaignLookupEntity.Relations.VesDrillCampaignCrewListEntityUsingDclIdParticipantType);
					break;
				case "VesDrillCampaignDetails":
					toReturn.Add(VesDrillCampaignLookupEntity.Relations.VesDrillCampaignDetailEntityUsingDclIdCategory);
					break;
				case "VesDrillCampaignDetails_":
					toReturn.Add(VesDrillCampaignLookupEntity.Relations.VesDrillCampaignDetailEntityUsingDclIdType);
					break;
				case "VesDrillCampaignDetails1":
					toReturn.Add(VesDrillCampaignLookupEntity.Relations.VesDrillCampaignDetailEntityUsingDclIdGroup);
					break;
				case "VesDrillCampaignDetails2":
					toReturn.Add(VesDrillCampaignLookupEntity.Relations.VesDrillCampaignDetailEntityUsingDclIdStatus);
					break;
				case "VesDrillCampaignHistories":
					toReturn.Add(VesDrillCampaignLookupEntity.Relations.VesDrillCampaignHistoryEntityUsingDclIdStatus);
					break;
				case "VesDrillCampaignHistories_":
					toReturn.Add(VesDrillCampaignLookupEntity.Relations.VesDrillCampaignHistoryEntityUsingDclIdResult);
					break;
				case "VesDrillCampaignLookups":
					toReturn.Add(VesDrillCampaignLookupEntity.Relations.VesDrillCampaignLookupEntityUsingDclParentId);
					break;
				case "VesDrillCampaignMaintainers":
					toReturn.Add(VesDrillCampaignLookupEntity.Relations.VesDrillCampaignMaintainerEntityUsingDclIdCategory);
					break;
				case "VesDrillCampaignMaintainers_":
					toReturn.Add(VesDrillCampaignLookupEntity.Relations.VesDrillCampaignMaintainerEntityUsingDclIdStatus);
					break;
				case "VesDrillCampaignMaintainers__":
					toReturn.Add(VesDrillCampaignLookupEntity.Relations.VesDrillCampaignMaintainerEntityUsingDclIdType);
					break;
				case "VesDrillCampaignMaintainers1":
					toReturn.Add(VesDrillCampaignLookupEntity.Relations.VesDrillCampaignMaintainerEntityUsingDclIdGroup);
					break;
				case "VesDrillCampaignRescheduleds":
					toReturn.Add(VesDrillCampaignLookupEntity.Relations.VesDrillCampaignRescheduledEntityUsingDclIdStatus);
					break;
				case "VESDrillCampaignTreeNodeMappings":
					toReturn.Add(VesDrillCampaignLookupEntity.Relations.VESDrillCampaignTreeNodeMappingEntityUsingDclIdCategoy);
					break;
			}
			return toReturn;
		}

		/// <summary> Determines whether this entity has a one-way relation to the entity referenced in the propertyName (so the focus lies on this entity).</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if there is a one way relation, otherwise false</returns>
		/// <remarks> Used by batch-deletions</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity to the property or the collection specified.</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name of the field which identifies the property on this entity to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesDrillCampaignLookup":
					SetupSyncVesDrillCampaignLookup(relatedEntity);
					break;
				case "AUDITDrillCampaignMaintainerLogs":
					this.AUDITDrillCampaignMaintainerLogs.Add((AUDITDrillCampaignMaintainerLogEntity)relatedEntity);
					break;
				case "VesDrillCampaignCrewLists":
					this.VesDrillCampaignCrewLists.Add((VesDrillCampaignCrewListEntity)relatedEntity);
					break;
				case "VesDrillCampaignDetails":
					this.VesDrillCampaignDetails.Add((VesDrillCampaignDetailEntity)relatedEntity);
					break;
				case "VesDrillCampaignDetails_":
					this.VesDrillCampaignDetails_.Add((VesDrillCampaignDetailEntity)relatedEntity);
					break;
				case "VesDrillCampaignDetails1":
					this.VesDrillCampaignDetails1.Add((VesDrillCampaignDetailEntity)relatedEntity);
					break;
				case "VesDrillCampaignDetails2":
					this.VesDrillCampaignDetails2.Add((VesDrillCampaignDetailEntity)relatedEntity);
					break;
				case "VesDrillCampaignHistories":
					this.VesDrillCampaignHistories.Add((VesDrillCampaignHistoryEntity)relatedEntity);
					break;
				case "VesDrillCampaignHistories_":
					this.VesDrillCampaignHistories_.Add((VesDrillCampaignHistoryEntity)relatedEntity);
					break;
				case "VesDrillCampaignLookups":
					this.VesDrillCampaignLookups.Add((VesDrillCampaignLookupEntity)relatedEntity);
					break;
				case "VesDrillCampaignMaintainers":
					this.VesDrillCampaignMaintainers.Add((VesDrillCampaignMaintainerEntity)relatedEntity);
					break;
				case "VesDrillCampaignMaintainers_":
					this.VesDrillCampaignMaintainers_.Add((VesDrillCampaignMaintainerEntity)relatedEntity);
					break;
				case "VesDrillCampaignMaintainers__":
					this.VesDrillCampaignMaintainers__.Add((VesDrillCampaignMaintainerEntity)relatedEntity);
					break;
				case "VesDrillCampaignMaintainers1":
					this.VesDrillCampaignMaintainers1.Add((VesDrillCampaignMaintainerEntity)relatedEntity);
					break;
				case "VesDrillCampaignRescheduleds":
					this.VesDrillCampaignRescheduleds.Add((VesDrillCampaignRescheduledEntity)relatedEntity);
					break;
				case "VESDrillCampaignTreeNodeMappings":
					this.VESDrillCampaignTreeNodeMappings.Add((VESDrillCampaignTreeNodeMappingEntity)relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the related entity which is related to this entity by the property or collection specified, ignoring RI.</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the field which identifies the property or collection on this entity to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VesDrillCampaignLookup":
					DesetupSyncVesDrillCampaignLookup(false, true);
					break;
				case "AUDITDrillCampaignMaintainerLogs":
					this.PerformRelatedEntityRemoval(this.AUDITDrillCampaignMaintainerLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesDrillCampaignCrewLists":
					this.PerformRelatedEntityRemoval(this.VesDrillCampaignCrewLists, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesDrillCampaignDetails":
					this.PerformRelatedEntityRemoval(this.VesDrillCampaignDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesDrillCampaignDetails_":
					this.PerformRelatedEntityRemoval(this.VesDrillCampaignDetails_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesDrillCampaignDetails1":
					this.PerformRelatedEntityRemoval(this.VesDrillCampaignDetails1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesDrillCampaignDetails2":
					this.PerformRelatedEntityRemoval(this.VesDrillCampaignDetails2, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesDrillCampaignHistories":
					this.PerformRelatedEntityRemoval(this.VesDrillCampaignHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesDrillCampaignHistories_":
					this.PerformRelatedEntityRemoval(this.VesDrillCampaignHistories_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesDrillCampaignLookups":
					this.PerformRelatedEntityRemoval(this.VesDrillCampaignLookups, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesDrillCampaignMaintainers":
					this.PerformRelatedEntityRemoval(this.VesDrillCampaignMaintainers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesDrillCampaignMaintainers_":
					this.PerformRelatedEntityRemoval(this.VesDrillCampaignMaintainers_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesDrillCampaignMaintainers__":
					this.PerformRelatedEntityRemoval(this.VesDrillCampaignMaintainers__, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesDrillCampaignMaintainers1":
					this.PerformRelatedEntityRemoval(this.VesDrillCampaignMaintainers1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesDrillCampaignRescheduleds":
					this.PerformRelatedEntityRemoval(this.VesDrillCampaignRescheduleds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VESDrillCampaignTreeNodeMappings":
					this.PerformRelatedEntityRemoval(this.VESDrillCampaignTreeNodeMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity has a relation with, which are being seen as depending on this entity (so with 'both' set to false).</summary>
		/// <returns>Collection with entities this entity has a relationship with, which are seen as dependent.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity has a relation with, which are being seen as dependent on this entity (so with 'both' set to false).</summary>
		/// <returns>Collection with entities this entity has a relationship with, which are seen as depending.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_vesDrillCampaignLookup!=null)
			{
				toReturn.Add(_vesDrillCampaignLookup);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity has a relation with. These entities are not related by means of a foreign key in this entity, but by a foreign key in the related entity/entities</summary>
		/// <returns>Collection o IEntityCollection2 objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.AUDITDrillCampaignMaintainerLogs);
			toReturn.Add(this.VesDrillCampaignCrewLists);
			toReturn.Add(this.VesDrillCampaignDetails);
			toReturn.Add(this.VesDrillCampaignDetails_);
			toReturn.Add(this.VesDrillCampaignDetails1);
			toReturn.Add(this.VesDrillCampaignDetails2);
			toReturn.Add(this.VesDrillCampaignHistories);
			toReturn.Add(this.VesDrillCampaignHistories_);
			toReturn.Add(this.VesDrillCampaignLookups);
			toReturn.Add(this.VesDrillCampaignMaintainers);
			toReturn.Add(this.VesDrillCampaignMaintainers_);
			toReturn.Add(this.VesDrillCampaignMaintainers__);
			toReturn.Add(this.VesDrillCampaignMaintainers1);
			toReturn.Add(this.VesDrillCampaignRescheduleds);
			toReturn.Add(this.VESDrillCampaignTreeNodeMappings);
			return toReturn;
		}
		
#if !CF
		/// <summary>
		/// Method which is used by the second GetObjectData() method needed for the ISerializable interface of .NET. By using this extra method it's possible to
		/// override all serialization logic. This method is always called, on every derived class.
		/// </summary>
		/// <param name="info">see GetObjectData() (ISerializable member)</param>
		/// <param name="context">see GetObjectData() (ISerializable member)</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_aUDITDrillCampaignMaintainerLogs", ((_aUDITDrillCampaignMaintainerLogs!=null) && (_aUDITDrillCampaignMaintainerLogs.Count>0) && !this.MarkedForDeletion)?_aUDITDrillCampaignMaintainerLogs:null);
				info.AddValue("_vesDrillCampaignCrewLists", ((_vesDrillCampaignCrewLists!=null) && (_vesDrillCampaignCrewLists.Count>0) && !this.MarkedForDeletion)?_vesDrillCampaignCrewLists:null);
				info.AddValue("_vesDrillCampaignDetails", ((_vesDrillCampaignDetails!=null) && (_vesDrillCampaignDetails.Count>0) && !this.MarkedForDeletion)?_vesDrillCampaignDetails:null);
				info.AddValue("_vesDrillCampaignDetails_", ((_vesDrillCampaignDetails_!=null) && (_vesDrillCampaignDetails_.Count>0) && !this.MarkedForDeletion)?_vesDrillCampaignDetails_:null);
				info.AddValue("_vesDrillCampaignDetails1", ((_vesDrillCampaignDetails1!=null) && (_vesDrillCampaignDetails1.Count>0) && !this.MarkedForDeletion)?_vesDrillCampaignDetails1:null);
				info.AddValue("_vesDrillCampaignDetails2", ((_vesDrillCampaignDetails2!=null) && (_vesDrillCampaignDetails2.Count>0) && !this.MarkedForDeletion)?_vesDrillCampaignDetails2:null);
				info.AddValue("_vesDrillCampaignHistories", ((_vesDrillCampaignHistories!=null) && (_vesDrillCampaignHistories.Count>0) && !this.MarkedForDeletion)?_vesDrillCampaignHistories:null);
				info.AddValue("_vesDrillCampaignHistories_", ((_vesDrillCampaignHistories_!=null) && (_vesDrillCampaignHistories_.Count>0) && !this.MarkedForDeletion)?_vesDrillCampaignHistories_:null);
				info.AddValue("_vesDrillCampaignLookups", ((_vesDrillCampaignLookups!=null) && (_vesDrillCampaignLookups.Count>0) && !this.MarkedForDeletion)?_vesDrillCampaignLookups:null);
				info.AddValue("_vesDrillCampaignMaintainers", ((_vesDrillCampaignMaintainers!=null) && (_vesDrillCampaignMaintainers.Count>0) && !this.MarkedForDeletion)?_vesDrillCampaignMaintainers:null);
				info.AddValue("_vesDrillCampaignMaintainers_", ((_vesDrillCampaignMaintainers_!=null) && (_vesDrillCampaignMaintainers_.Count>0) && !this.MarkedForDeletion)?_vesDrillCampaignMaintainers_:null);
				info.AddValue("_vesDrillCampaignMaintainers__", ((_vesDrillCampaignMaintainers__!=null) && (_vesDrillCampaignMaintainers__.Count>0) && !this.MarkedForDeletion)?_vesDrillCampaignMaintainers__:null);
				info.AddValue("_vesDrillCampaignMaintainers1", ((_vesDrillCampaignMaintainers1!=null) && (_vesDrillCampaignMaintainers1.Count>0) && !this.MarkedForDeletion)?_vesDrillCampaignMaintainers1:null);
				info.AddValue("_vesDrillCampaignRescheduleds", ((_vesDrillCampaignRescheduleds!=null) && (_vesDrillCampaignRescheduleds.Count>0) && !this.MarkedForDeletion)?_vesDrillCampaignRescheduleds:null);
				info.AddValue("_vESDrillCampaignTreeNodeMappings", ((_vESDrillCampaignTreeNodeMappings!=null) && (_vESDrillCampaignTreeNodeMappings.Count>0) && !this.MarkedForDeletion)?_vESDrillCampaignTreeNodeMappings:null);
				info.AddValue("_vesDrillCampaignLookup", (!this.MarkedForDeletion?_vesDrillCampaignLookup:null));
			}

			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END			
			base.GetObjectData(info, context);
		}
#endif
		
		/// <summary> Gets all relations of this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesDrillCampaignLookupRelations().GetAllRelations();
		}


		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoAUDITDrillCampaignMaintainerLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AUDITDrillCampaignMaintainerLogFields.DclId, null, ComparisonOperator.Equal, this.DclId));
			return bucket;
		}

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignCrewLists()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignCrewListFields.DclIdParticipantType, null, ComparisonOperator.Equal, this.DclId));
			return bucket;
		}

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignDetailFields.DclIdCategory, null, ComparisonOperator.Equal, this.DclId));
			return bucket;
		}

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignDetails_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignDetailFields.DclIdType, null, ComparisonOperator.Equal, this.DclId));
			return bucket;
		}

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignDetails1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignDetailFields.DclIdGroup, null, ComparisonOperator.Equal, this.DclId));
			return bucket;
		}

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignDetails2()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignDetailFields.DclIdStatus, null, ComparisonOperator.Equal, this.DclId));
			return bucket;
		}

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignHistoryFields.DclIdStatus, null, ComparisonOperator.Equal, this.DclId));
			return bucket;
		}

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignHistories_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignHistoryFields.DclIdResult, null, ComparisonOperator.Equal, this.DclId));
			return bucket;
		}

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignLookups()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignLookupFields.DclParentId, null, ComparisonOperator.Equal, this.DclId));
			return bucket;
		}

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignMaintainers()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignMaintainerFields.DclIdCategory, null, ComparisonOperator.Equal, this.DclId));
			return bucket;
		}

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignMaintainers_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignMaintainerFields.DclIdStatus, null, ComparisonOperator.Equal, this.DclId));
			return bucket;
		}

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignMaintainers__()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignMaintainerFields.DclIdType, null, ComparisonOperator.Equal, this.DclId));
			return bucket;
		}

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignMaintainers1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignMaintainerFields.DclIdGroup, null, ComparisonOperator.Equal, this.DclId));
			return bucket;
		}

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignRescheduleds()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignRescheduledFields.DclIdStatus, null, ComparisonOperator.Equal, this.DclId));
			return bucket;
		}

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVESDrillCampaignTreeNodeMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VESDrillCampaignTreeNodeMappingFields.DclIdCategoy, null, ComparisonOperator.Equal, this.DclId));
			return bucket;
		}

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignLookupFields.DclId, null, ComparisonOperator.Equal, this.DclParentId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory instance which is capable of creating new instances of this entity.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignLookupEntityFactory));
		}

		/// <summary>Adds the member entity collections queue with this type specific instances as well as instances of any derived type of this type</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_aUDITDrillCampaignMaintainerLogs);
			collectionsQueue.Enqueue(_vesDrillCampaignCrewLists);
			collectionsQueue.Enqueue(_vesDrillCampaignDetails);
			collectionsQueue.Enqueue(_vesDrillCampaignDetails_);
			collectionsQueue.Enqueue(_vesDrillCampaignDetails1);
			collectionsQueue.Enqueue(_vesDrillCampaignDetails2);
			collectionsQueue.Enqueue(_vesDrillCampaignHistories);
			collectionsQueue.Enqueue(_vesDrillCampaignHistories_);
			collectionsQueue.Enqueue(_vesDrillCampaignLookups);
			collectionsQueue.Enqueue(_vesDrillCampaignMaintainers);
			collectionsQueue.Enqueue(_vesDrillCampaignMaintainers_);
			collectionsQueue.Enqueue(_vesDrillCampaignMaintainers__);
			collectionsQueue.Enqueue(_vesDrillCampaignMaintainers1);
			collectionsQueue.Enqueue(_vesDrillCampaignRescheduleds);
			collectionsQueue.Enqueue(_vESDrillCampaignTreeNodeMappings);
		}
		
		/// <summary>Gets from the queue the member entity collections with their type specific instances</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_aUDITDrillCampaignMaintainerLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AUDITDrillCampaignMaintainerLogEntity>)collectionsQueue.Dequeue();
			_vesDrillCampaignCrewLists = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignCrewListEntity>)collectionsQueue.Dequeue();
			_vesDrillCampaignDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity>)collectionsQueue.Dequeue();
			_vesDrillCampaignDetails_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity>)collectionsQueue.Dequeue();
			_vesDrillCampaignDetails1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity>)collectionsQueue.Dequeue();
			_vesDrillCampaignDetails2 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity>)collectionsQueue.Dequeue();
			_vesDrillCampaignHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignHistoryEntity>)collectionsQueue.Dequeue();
			_vesDrillCampaignHistories_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignHistoryEntity>)collectionsQueue.Dequeue();
			_vesDrillCampaignLookups = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignLookupEntity>)collectionsQueue.Dequeue();
			_vesDrillCampaignMaintainers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignMaintainerEntity>)collectionsQueue.Dequeue();
			_vesDrillCampaignMaintainers_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignMaintainerEntity>)collectionsQueue.Dequeue();
			_vesDrillCampaignMaintainers__ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignMaintainerEntity>)collectionsQueue.Dequeue();
			_vesDrillCampaignMaintainers1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignMaintainerEntity>)collectionsQueue.Dequeue();
			_vesDrillCampaignRescheduleds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignRescheduledEntity>)collectionsQueue.Dequeue();
			_vESDrillCampaignTreeNodeMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESDrillCampaignTreeNodeMappingEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has any (related) entity collection(s) with items fetched into that collection.</summary>
		/// <returns>true if there are any (related) entity collections with items fetched into that collection.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn=false;
			toReturn = toReturn || (_aUDITDrillCampaignMaintainerLogs != null);
			toReturn = toReturn || (_vesDrillCampaignCrewLists != null);
			toReturn = toReturn || (_vesDrillCampaignDetails != null);
			toReturn = toReturn || (_vesDrillCampaignDetails_ != null);
			toReturn = toReturn || (_vesDrillCampaignDetails1 != null);
			toReturn = toReturn || (_vesDrillCampaignDetails2 != null);
			toReturn = toReturn || (_vesDrillCampaignHistories != null);
			toReturn = toReturn || (_vesDrillCampaignHistories_ != null);
			toReturn = toReturn || (_vesDrillCampaignLookups != null);
			toReturn = toReturn || (_vesDrillCampaignMaintainers != null);
			toReturn = toReturn || (_vesDrillCampaignMaintainers_ != null);
			toReturn = toReturn || (_vesDrillCampaignMaintainers__ != null);
			toReturn = toReturn || (_vesDrillCampaignMaintainers1 != null);
			toReturn = toReturn || (_vesDrillCampaignRescheduleds != null);
			toReturn = toReturn || (_vESDrillCampaignTreeNodeMappings != null);
			toReturn = toReturn || base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}
		
		/// <summary>Creates the member entity collections queue with new instances of all entity collections fetched into those collections which live
		/// directly within this instance without a backing field.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AUDITDrillCampaignMaintainerLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(AUDITDrillCampaignMaintainerLogEntityFactory))) : null );
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignCrewListEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignCrewListEntityFactory))) : null );
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignDetailEntityFactory))) : null );
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignDetailEntityFactory))) : null );
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignDetailEntityFactory))) : null );
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignDetailEntityFactory))) : null );
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignHistoryEntityFactory))) : null );
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignHistoryEntityFactory))) : null );
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignLookupEntityFactory))) : null );
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignMaintainerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignMaintainerEntityFactory))) : null );
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignMaintainerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignMaintainerEntityFactory))) : null );
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignMaintainerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignMaintainerEntityFactory))) : null );
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignMaintainerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignMaintainerEntityFactory))) : null );
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignRescheduledEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignRescheduledEntityFactory))) : null );
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESDrillCampaignTreeNodeMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VESDrillCampaignTreeNodeMappingEntityFactory))) : null );
		}

		/// <summary>Derived classes have to override this method to return all the related data available in a dictionary, with as Key the name of the relationship.</summary>
		/// <returns>IDictionary implementation with related entity/entities filled.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("VesDrillCampaignLookup", _vesDrillCampaignLookup);
			toReturn.Add("AUDITDrillCampaignMaintainerLogs", _aUDITDrillCampaignMaintainerLogs);
			toReturn.Add("VesDrillCampaignCrewLists", _vesDrillCampaignCrewLists);
			toReturn.Add("VesDrillCampaignDetails", _vesDrillCampaignDetails);
			toReturn.Add("VesDrillCampaignDetails_", _vesDrillCampaignDetails_);
			toReturn.Add("VesDrillCampaignDetails1", _vesDrillCampaignDetails1);
			toReturn.Add("VesDrillCampaignDetails2", _vesDrillCampaignDetails2);
			toReturn.Add("VesDrillCampaignHistories", _vesDrillCampaignHistories);
			toReturn.Add("VesDrillCampaignHistories_", _vesDrillCampaignHistories_);
			toReturn.Add("VesDrillCampaignLookups", _vesDrillCampaignLookups);
			toReturn.Add("VesDrillCampaignMaintainers", _vesDrillCampaignMaintainers);
			toReturn.Add("VesDrillCampaignMaintainers_", _vesDrillCampaignMaintainers_);
			toReturn.Add("VesDrillCampaignMaintainers__", _vesDrillCampaignMaintainers__);
			toReturn.Add("VesDrillCampaignMaintainers1", _vesDrillCampaignMaintainers1);
			toReturn.Add("VesDrillCampaignRescheduleds", _vesDrillCampaignRescheduleds);
			toReturn.Add("VESDrillCampaignTreeNodeMappings", _vESDrillCampaignTreeNodeMappings);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			// DclAllowMultipleReporting
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DclAllowMultipleReporting", fieldHashtable);
			// DclCreatedBy
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DclCreatedBy", fieldHashtable);
			// DclCreatedOn
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DclCreatedOn", fieldHashtable);
			// DclDeleted
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DclDeleted", fieldHashtable);
			// DclDescription
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DclDescription", fieldHashtable);
			// DclId
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DclId", fieldHashtable);
			// DclIsApplicableForOffice
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DclIsApplicableForOffice", fieldHashtable);
			// DclIsApplicableForVessel
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DclIsApplicableForVessel", fieldHashtable);
			// DclLookupCode
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DclLookupCode", fieldHashtable);
			// DclMappedToVesselSchedule
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DclMappedToVesselSchedule", fieldHashtable);
			// DclName
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DclName", fieldHashtable);
			// DclParentId
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DclParentId", fieldHashtable);
			// DclShortCode
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DclShortCode", fieldHashtable);
			// DclSortOrder
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DclSortOrder", fieldHashtable);
			// DclUpdatedBy
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DclUpdatedBy", fieldHashtable);
			// DclUpdatedOn
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DclUpdatedOn", fieldHashtable);
			// Rowguid
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _vesDrillCampaignLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesDrillCampaignLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesDrillCampaignLookup, new PropertyChangedEventHandler( OnVesDrillCampaignLookupPropertyChanged ), "VesDrillCampaignLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignLookupRelations.VesDrillCampaignLookupEntityUsingDclIdDclParentIdStatic, true, signalRelatedEntity, "VesDrillCampaignLookups", resetFKFields, new int[] { (int)VesDrillCampaignLookupFieldIndex.DclParentId } );
			_vesDrillCampaignLookup = null;
		}
		
		/// <summary>Sets the sync logic for member _vesDrillCampaignLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesDrillCampaignLookup(IEntityCore relatedEntity)
		{
			if(_vesDrillCampaignLookup!=relatedEntity)
			{		
				DesetupSyncVesDrillCampaignLookup(true, true);
				_vesDrillCampaignLookup = (VesDrillCampaignLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesDrillCampaignLookup, new PropertyChangedEventHandler( OnVesDrillCampaignLookupPropertyChanged ), "VesDrillCampaignLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignLookupRelations.VesDrillCampaignLookupEntityUsingDclIdDclParentIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which came in from the related entities.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesDrillCampaignLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesDrillCampaignLookupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}
		
		/// <summary>Gets a value indicating whether this entity class is a subclass</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets the type of the entity. Required for NPersist framework actions. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignLookupEntity; }
		}
		
				
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The more derived entity type is checked first for custom property values, then this one.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return VesDrillCampaignLookupEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a Dictionary which contains custom properties.
		/// The more derived entity type is checked first for custom property values, then this one.
		/// </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{ 
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		/// <remarks>The more derived entity type is checked first for custom property values, then this one.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return VesDrillCampaignLookupEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets or sets the DclAllowMultipleReporting field.<br/><br/></summary>
		public virtual Nullable<System.Boolean> DclAllowMultipleReporting
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesDrillCampaignLookupFieldIndex.DclAllowMultipleReporting, false); }
			set	{ SetValue((int)VesDrillCampaignLookupFieldIndex.DclAllowMultipleReporting, value); }
		}

		/// <summary>Gets or sets the DclCreatedBy field. </summary>
		/// <remarks>Mapped on  table field: "Ves_DrillCampaignLookup"."DclCreatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 35.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String DclCreatedBy
		{
			get { return (System.String)GetValue((int)VesDrillCampaignLookupFieldIndex.DclCreatedBy, true); }
			set	{ SetValue((int)VesDrillCampaignLookupFieldIndex.DclCreatedBy, value); }
		}

		/// <summary>Gets or sets the DclCreatedOn field. </summary>
		/// <remarks>Mapped on  table field: "Ves_DrillCampaignLookup"."DclCreatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> DclCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesDrillCampaignLookupFieldIndex.DclCreatedOn, false); }
			set	{ SetValue((int)VesDrillCampaignLookupFieldIndex.DclCreatedOn, value); }
		}

		/// <summary>Gets or sets the DclDeleted field. </summary>
		/// <remarks>Mapped on  table field: "Ves_DrillCampaignLookup"."DclDeleted".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean DclDeleted
		{
			get { return (System.Boolean)GetValue((int)VesDrillCampaignLookupFieldIndex.DclDeleted, true); }
			set	{ SetValue((int)VesDrillCampaignLookupFieldIndex.DclDeleted, value); }
		}

		/// <summary>Gets or sets the DclDescription field. </summary>
		/// <remarks>Mapped on  table field: "Ves_DrillCampaignLookup"."DclDescription".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 1000.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String DclDescription
		{
			get { return (System.String)GetValue((int)VesDrillCampaignLookupFieldIndex.DclDescription, true); }
			set	{ SetValue((int)VesDrillCampaignLookupFieldIndex.DclDescription, value); }
		}

		/// <summary>Gets or sets the DclId field. </summary>
		/// <remarks>Mapped on  table field: "Ves_DrillCampaignLookup"."DclId".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 35.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String DclId
		{
			get { return (System.String)GetValue((int)VesDrillCampaignLookupFieldIndex.DclId, true); }
			set	{ SetValue((int)VesDrillCampaignLookupFieldIndex.DclId, value); }
		}

		/// <summary>Gets or sets the DclIsApplicableForOffice field. </summary>
		/// <remarks>Mapped on  table field: "Ves_DrillCampaignLookup"."DclIsApplicableForOffice".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> DclIsApplicableForOffice
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesDrillCampaignLookupFieldIndex.DclIsApplicableForOffice, false); }
			set	{ SetValue((int)VesDrillCampaignLookupFieldIndex.DclIsApplicableForOffice, value); }
		}

		/// <summary>Gets or sets the DclIsApplicableForVessel field. </summary>
		/// <remarks>Mapped on  table field: "Ves_DrillCampaignLookup"."DclIsApplicableForVessel".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> DclIsApplicableForVessel
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesDrillCampaignLookupFieldIndex.DclIsApplicableForVessel, false); }
			set	{ SetValue((int)VesDrillCampaignLookupFieldIndex.DclIsApplicableForVessel, value); }
		}

		/// <summary>Gets or sets the DclLookupCode field. </summary>
		/// <remarks>Mapped on  table field: "Ves_DrillCampaignLookup"."DclLookupCode".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 35.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String DclLookupCode
		{
			get { return (System.String)GetValue((int)VesDrillCampaignLookupFieldIndex.DclLookupCode, true); }
			set	{ SetValue((int)VesDrillCampaignLookupFieldIndex.DclLookupCode, value); }
		}

		/// <summary>Gets or sets the DclMappedToVesselSchedule field. </summary>
		/// <remarks>Mapped on  table field: "Ves_DrillCampaignLookup"."DclMappedToVesselSchedule".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> DclMappedToVesselSchedule
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesDrillCampaignLookupFieldIndex.DclMappedToVesselSchedule, false); }
			set	{ SetValue((int)VesDrillCampaignLookupFieldIndex.DclMappedToVesselSchedule, value); }
		}

		/// <summary>Gets or sets the DclName field. </summary>
		/// <remarks>Mapped on  table field: "Ves_DrillCampaignLookup"."DclName".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 1000.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String DclName
		{
			get { return (System.String)GetValue((int)VesDrillCampaignLookupFieldIndex.DclName, true); }
			set	{ SetValue((int)VesDrillCampaignLookupFieldIndex.DclName, value); }
		}

		/// <summary>Gets or sets the DclParentId field. </summary>
		/// <remarks>Mapped on  table field: "Ves_DrillCampaignLookup"."DclParentId".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 35.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String DclParentId
		{
			get { return (System.String)GetValue((int)VesDrillCampaignLookupFieldIndex.DclParentId, true); }
			set	{ SetValue((int)VesDrillCampaignLookupFieldIndex.DclParentId, value); }
		}

		/// <summary>Gets or sets the DclShortCode field. </summary>
		/// <remarks>Mapped on  table field: "Ves_DrillCampaignLookup"."DclShortCode".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 35.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String DclShortCode
		{
			get { return (System.String)GetValue((int)VesDrillCampaignLookupFieldIndex.DclShortCode, true); }
			set	{ SetValue((int)VesDrillCampaignLookupFieldIndex.DclShortCode, value); }
		}

		/// <summary>Gets or sets the DclSortOrder field. </summary>
		/// <remarks>Mapped on  table field: "Ves_DrillCampaignLookup"."DclSortOrder".<br/>
		/// Table field type characteristics (type, precision, scale, length): Integer, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> DclSortOrder
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)VesDrillCampaignLookupFieldIndex.DclSortOrder, false); }
			set	{ SetValue((int)VesDrillCampaignLookupFieldIndex.DclSortOrder, value); }
		}

		/// <summary>Gets or sets the DclUpdatedBy field. </summary>
		/// <remarks>Mapped on  table field: "Ves_DrillCampaignLookup"."DclUpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 35.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String DclUpdatedBy
		{
			get { return (System.String)GetValue((int)VesDrillCampaignLookupFieldIndex.DclUpdatedBy, true); }
			set	{ SetValue((int)VesDrillCampaignLookupFieldIndex.DclUpdatedBy, value); }
		}

		/// <summary>Gets or sets the DclUpdatedOn field. </summary>
		/// <remarks>Mapped on  table field: "Ves_DrillCampaignLookup"."DclUpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> DclUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesDrillCampaignLookupFieldIndex.DclUpdatedOn, false); }
			set	{ SetValue((int)VesDrillCampaignLookupFieldIndex.DclUpdatedOn, value); }
		}

		/// <summary>Gets or sets the Rowguid field. </summary>
		/// <remarks>Mapped on  table field: "Ves_DrillCampaignLookup"."rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesDrillCampaignLookupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesDrillCampaignLookupFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the collection of related entities of type 'AUDITDrillCampaignMaintainerLogEntity' which has a a (cached) relation with this entity.</summary>
		[TypeContainedAttribute(typeof(AUDITDrillCampaignMaintainerLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AUDITDrillCampaignMaintainerLogEntity> AUDITDrillCampaignMaintainerLogs
		{
			get { return GetOrCreateEntityCollection<AUDITDrillCampaignMaintainerLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AUDITDrillCampaignMaintainerLogEntityFactory>("VesDrillCampaignLookup", true, false, ref _aUDITDrillCampaignMaintainerLogs); }
		}
		/// <summary>Gets the collection of related entities of type 'VesDrillCampaignCrewListEntity' which has a a (cached) relation with this entity.</summary>
		[TypeContainedAttribute(typeof(VesDrillCampaignCrewListEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignCrewListEntity> VesDrillCampaignCrewLists
		{
			get { return GetOrCreateEntityCollection<VesDrillCampaignCrewListEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignCrewListEntityFactory>("VesDrillCampaignLookup", true, false, ref _vesDrillCampaignCrewLists); }
		}
		/// <summary>Gets the collection of related entities of type 'VesDrillCampaignDetailEntity' which has a a (cached) relation with this entity.</summary>
		[TypeContainedAttribute(typeof(VesDrillCampaignDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity> VesDrillCampaignDetails
		{
			get { return GetOrCreateEntityCollection<VesDrillCampaignDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignDetailEntityFactory>("VesDrillCampaignLookup", true, false, ref _vesDrillCampaignDetails); }
		}
		/// <summary>Gets the collection of related entities of type 'VesDrillCampaignDetailEntity' which has a a (cached) relation with this entity.</summary>
		[TypeContainedAttribute(typeof(VesDrillCampaignDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity> VesDrillCampaignDetails_
		{
			get { return GetOrCreateEntityCollection<VesDrillCampaignDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignDetailEntityFactory>("VesDrillCampaignLookup_", true, false, ref _vesDrillCampaignDetails_); }
		}
		/// <summary>Gets the collection of related entities of type 'VesDrillCampaignDetailEntity' which has a a (cached) relation with this entity.</summary>
		[TypeContainedAttribute(typeof(VesDrillCampaignDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity> VesDrillCampaignDetails1
		{
			get { return GetOrCreateEntityCollection<VesDrillCampaignDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignDetailEntityFactory>("VesDrillCampaignLookup1", true, false, ref _vesDrillCampaignDetails1); }
		}
		/// <summary>Gets the collection of related entities of type 'VesDrillCampaignDetailEntity' which has a a (cached) relation with this entity.</summary>
		[TypeContainedAttribute(typeof(VesDrillCampaignDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity> VesDrillCampaignDetails2
		{
			get { return GetOrCreateEntityCollection<VesDrillCampaignDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignDetailEntityFactory>("VesDrillCampaignLookup2", true, false, ref _vesDrillCampaignDetails2); }
		}
		/// <summary>Gets the collection of related entities of type 'VesDrillCampaignHistoryEntity' which has a a (cached) relation with this entity.</summary>
		[TypeContainedAttribute(typeof(VesDrillCampaignHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignHistoryEntity> VesDrillCampaignHistories
		{
			get { return GetOrCreateEntityCollection<VesDrillCampaignHistoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignHistoryEntityFactory>("VesDrillCampaignLookup", true, false, ref _vesDrillCampaignHistories); }
		}
		/// <summary>Gets the collection of related entities of type 'VesDrillCampaignHistoryEntity' which has a a (cached) relation with this entity.</summary>
		[TypeContainedAttribute(typeof(VesDrillCampaignHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignHistoryEntity> VesDrillCampaignHistories_
		{
			get { return GetOrCreateEntityCollection<VesDrillCampaignHistoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignHistoryEntityFactory>("VesDrillCampaignLookup_", true, false, ref _vesDrillCampaignHistories_); }
		}
		/// <summary>Gets the collection of related entities of type 'VesDrillCampaignLookupEntity' which has a a (cached) relation with this entity.</summary>
		[TypeContainedAttribute(typeof(VesDrillCampaignLookupEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignLookupEntity> VesDrillCampaignLookups
		{
			get { return GetOrCreateEntityCollection<VesDrillCampaignLookupEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignLookupEntityFactory>("VesDrillCampaignLookup", true, false, ref _vesDrillCampaignLookups); }
		}
		/// <summary>Gets the collection of related entities of type 'VesDrillCampaignMaintainerEntity' which has a a (cached) relation with this entity.</summary>
		[TypeContainedAttribute(typeof(VesDrillCampaignMaintainerEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignMaintainerEntity> VesDrillCampaignMaintainers
		{
			get { return GetOrCreateEntityCollection<VesDrillCampaignMaintainerEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignMaintainerEntityFactory>("VesDrillCampaignLookup", true, false, ref _vesDrillCampaignMaintainers); }
		}
		/// <summary>Gets the collection of related entities of type 'VesDrillCampaignMaintainerEntity' which has a a (cached) relation with this entity.</summary>
		[TypeContainedAttribute(typeof(VesDrillCampaignMaintainerEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignMaintainerEntity> VesDrillCampaignMaintainers_
		{
			get { return GetOrCreateEntityCollection<VesDrillCampaignMaintainerEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignMaintainerEntityFactory>("VesDrillCampaignLookup_", true, false, ref _vesDrillCampaignMaintainers_); }
		}
		/// <summary>Gets the collection of related entities of type 'VesDrillCampaignMaintainerEntity' which has a a (cached) relation with this entity.</summary>
		[TypeContainedAttribute(typeof(VesDrillCampaignMaintainerEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignMaintainerEntity> VesDrillCampaignMaintainers__
		{
			get { return GetOrCreateEntityCollection<VesDrillCampaignMaintainerEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignMaintainerEntityFactory>("VesDrillCampaignLookup__", true, false, ref _vesDrillCampaignMaintainers__); }
		}
		/// <summary>Gets the collection of related entities of type 'VesDrillCampaignMaintainerEntity' which has a a (cached) relation with this entity.</summary>
		[TypeContainedAttribute(typeof(VesDrillCampaignMaintainerEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignMaintainerEntity> VesDrillCampaignMaintainers1
		{
			get { return GetOrCreateEntityCollection<VesDrillCampaignMaintainerEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignMaintainerEntityFactory>("VesDrillCampaignLookup1", true, false, ref _vesDrillCampaignMaintainers1); }
		}
		/// <summary>Gets the collection of related entities of type 'VesDrillCampaignRescheduledEntity' which has a a (cached) relation with this entity.</summary>
		[TypeContainedAttribute(typeof(VesDrillCampaignRescheduledEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignRescheduledEntity> VesDrillCampaignRescheduleds
		{
			get { return GetOrCreateEntityCollection<VesDrillCampaignRescheduledEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignRescheduledEntityFactory>("VesDrillCampaignLookup", true, false, ref _vesDrillCampaignRescheduleds); }
		}
		/// <summary>Gets the collection of related entities of type 'VESDrillCampaignTreeNodeMappingEntity' which has a a (cached) relation with this entity.</summary>
		[TypeContainedAttribute(typeof(VESDrillCampaignTreeNodeMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESDrillCampaignTreeNodeMappingEntity> VESDrillCampaignTreeNodeMappings
		{
			get { return GetOrCreateEntityCollection<VESDrillCampaignTreeNodeMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VESDrillCampaignTreeNodeMappingEntityFactory>("VesDrillCampaignLookup", true, false, ref _vESDrillCampaignTreeNodeMappings); }
		}
		
		/// <summary>Gets or sets the parent entity of type 'VesDrillCampaignLookupEntity' which this entity refers to through DclParentId.</summary>
		[Browsable(false)]
		public virtual VesDrillCampaignLookupEntity VesDrillCampaignLookup
		{
			get { return _vesDrillCampaignLookup; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVesDrillCampaignLookup( value );
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesDrillCampaignLookups", "VesDrillCampaignLookup", _vesDrillCampaignLookup, true);
				}
			}
		}

		/// <summary>Called when Initialize() completes and after initialization of all the members in this class.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets the relation objects which represent the relationships this entity has with other entities.</summary>
		public static VesDrillCampaignLookupRelations Relations
		{
			get { return new VesDrillCampaignLookupRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		public static IPrefetchPathElement2 PrefetchPathAUDITDrillCampaignMaintainerLogs
		{
            get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AUDITDrillCampaignMaintainerLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AUDITDrillCampaignMaintainerLogEntityFactory)))),(IEntityRelation)GetRelationsForField("AUDITDrillCampaignMaintainerLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AUDITDrillCampaignMaintainerLogEntity, 0, null, null, null, null, "AUDITDrillCampaignMaintainerLogs", (int)SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignCrewLists
		{
            get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignCrewListEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignCrewListEntityFactory)))),(IEntityRelation)GetRelationsForField("VesDrillCampaignCrewLists")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignCrewListEntity, 0, null, null, null, null, "VesDrillCampaignCrewLists", (int)SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignDetails
		{
            get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignDetailEntityFactory)))),(IEntityRelation)GetRelationsForField("VesDrillCampaignDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignDetailEntity, 0, null, null, null, null, "VesDrillCampaignDetails", (int)SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignDetails_
		{
            get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignDetailEntityFactory)))),(IEntityRelation)GetRelationsForField("VesDrillCampaignDetails_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignDetailEntity, 0, null, null, null, null, "VesDrillCampaignDetails_", (int)SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignDetails1
		{
            get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignDetailEntityFactory)))),(IEntityRelation)GetRelationsForField("VesDrillCampaignDetails1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignDetailEntity, 0, null, null, null, null, "VesDrillCampaignDetails1", (int)SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignDetails2
		{
            get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignDetailEntityFactory)))),(IEntityRelation)GetRelationsForField("VesDrillCampaignDetails2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignDetailEntity, 0, null, null, null, null, "VesDrillCampaignDetails2", (int)SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignHistories
		{
            get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignHistoryEntityFactory)))),(IEntityRelation)GetRelationsForField("VesDrillCampaignHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignHistoryEntity, 0, null, null, null, null, "VesDrillCampaignHistories", (int)SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignHistories_
		{
            get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignHistoryEntityFactory)))),(IEntityRelation)GetRelationsForField("VesDrillCampaignHistories_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignHistoryEntity, 0, null, null, null, null, "VesDrillCampaignHistories_", (int)SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignLookups
		{
            get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignLookupEntityFactory)))),(IEntityRelation)GetRelationsForField("VesDrillCampaignLookups")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignLookupEntity, 0, null, null, null, null, "VesDrillCampaignLookups", (int)SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignMaintainers
		{
            get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignMaintainerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignMaintainerEntityFactory)))),(IEntityRelation)GetRelationsForField("VesDrillCampaignMaintainers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignMaintainerEntity, 0, null, null, null, null, "VesDrillCampaignMaintainers", (int)SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignMaintainers_
		{
            get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignMaintainerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignMaintainerEntityFactory)))),(IEntityRelation)GetRelationsForField("VesDrillCampaignMaintainers_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignMaintainerEntity, 0, null, null, null, null, "VesDrillCampaignMaintainers_", (int)SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignMaintainers__
		{
            get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignMaintainerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignMaintainerEntityFactory)))),(IEntityRelation)GetRelationsForField("VesDrillCampaignMaintainers__")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignMaintainerEntity, 0, null, null, null, null, "VesDrillCampaignMaintainers__", (int)SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignMaintainers1
		{
            get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignMaintainerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignMaintainerEntityFactory)))),(IEntityRelation)GetRelationsForField("VesDrillCampaignMaintainers1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignMaintainerEntity, 0, null, null, null, null, "VesDrillCampaignMaintainers1", (int)SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignRescheduleds
		{
            get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignRescheduledEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignRescheduledEntityFactory)))),(IEntityRelation)GetRelationsForField("VesDrillCampaignRescheduleds")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignRescheduledEntity, 0, null, null, null, null, "VesDrillCampaignRescheduleds", (int)SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		public static IPrefetchPathElement2 PrefetchPathVESDrillCampaignTreeNodeMappings
		{
            get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESDrillCampaignTreeNodeMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VESDrillCampaignTreeNodeMappingEntityFactory)))),(IEntityRelation)GetRelationsForField("VESDrillCampaignTreeNodeMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESDrillCampaignTreeNodeMappingEntity, 0, null, null, null, null, "VESDrillCampaignTreeNodeMappings", (int)SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignLookup
		{
            get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignLookupEntityFactory)))), (IEntityRelation)GetRelationsForField("VesDrillCampaignLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignLookupEntity, 0, null, null, null, null, "VesDrillCampaignLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Raised when the value of IsValidEntity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets whether the entity passed its last validation.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Runs the registered validation rules and records their errors on the entity.</summary>
		/// <returns>true if the entity has no field errors</returns>
		public bool ValidateThis()
		{
			foreach(KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Fills the created/updated by and on fields with the current user and time.</summary>
		private void SetAuditFields()
		{
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach(string fieldName in ((IEntityFieldsCore)this.Fields).GetFieldNames())
			{
				if(this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						if(contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Gets or sets whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Stamps the audit fields, validates the entity and generates a primary key for new entities before they are saved.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			if(!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				if(this.DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			if(this.IsNew)
			{
				IEntity2 entity = this;
				if(entity.PrimaryKeyFields.Count == 1 && entity.PrimaryKeyFields[0].DataType == typeof(string) && entity.PrimaryKeyFields[0].CurrentValue == null)
				{
					IPrimaryKeyGenerator keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
					if(keyGenerator.IsEvraToStandardIdentifier(entity))
					{
						entity.PrimaryKeyFields[0].CurrentValue = keyGenerator.GeneratePrimaryKey(entity);
					}
				}
			}
		}

		/// <summary>Sets an error on the field specified and notifies listeners of the change.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error message.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string VesDrillCampaignLookup = "VesDrillCampaignLookup";
			public static readonly string AUDITDrillCampaignMaintainerLogs = "AUDITDrillCampaignMaintainerLogs";
			public static readonly string VesDrillCampaignCrewLists = "VesDrillCampaignCrewLists";
			public static readonly string VesDrillCampaignDetails = "VesDrillCampaignDetails";
			public static readonly string VesDrillCampaignDetails_ = "VesDrillCampaignDetails_";
			public static readonly string VesDrillCampaignDetails1 = "VesDrillCampaignDetails1";
			public static readonly string VesDrillCampaignDetails2 = "VesDrillCampaignDetails2";
			public static readonly string VesDrillCampaignHistories = "VesDrillCampaignHistories";
			public static readonly string VesDrillCampaignHistories_ = "VesDrillCampaignHistories_";
			public static readonly string VesDrillCampaignLookups = "VesDrillCampaignLookups";
			public static readonly string VesDrillCampaignMaintainers = "VesDrillCampaignMaintainers";
			public static readonly string VesDrillCampaignMaintainers_ = "VesDrillCampaignMaintainers_";
			public static readonly string VesDrillCampaignMaintainers__ = "VesDrillCampaignMaintainers__";
			public static readonly string VesDrillCampaignMaintainers1 = "VesDrillCampaignMaintainers1";
			public static readonly string VesDrillCampaignRescheduleds = "VesDrillCampaignRescheduleds";
			public static readonly string VESDrillCampaignTreeNodeMappings = "VESDrillCampaignTreeNodeMappings";
		}

		#region Included code
		
		#endregion
	}
}
