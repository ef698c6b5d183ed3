using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselTypeGroup'.<br/><br/></summary>
	[Serializable]
	public class VesselTypeGroupEntity : CommonEntityBase
	{
		private EntityCollection<BudgetBidRequestEntity>	_budgetBidRequests;
		private EntityCollection<BudgetSfMappingVesTypeGroupEntity>	_budgetSfMappingVesTypeGroups;
		private EntityCollection<ElbLogBookSetupEntity>	_elbLogBookSetups;
		private EntityCollection<VesselTypeDimensionGroupEntity>	_vesselTypeDimensionGroups;
		private EntityCollection<VestypeEntity>	_vestype;
		private VesselWageGroupTypeEntity _vesselWageGroupType;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics

		static VesselTypeGroupEntity()
		{
			// Custom property tables are filled once per type, before any instance exists, and
			// shared by all instances.
			SetupCustomPropertyHashtables();
		}

		#endregion

		/// <summary>All validation rules for this entity, keyed by name of the field. Each field with validation rules contains a list of validation rules to call.</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public VesselTypeGroupEntity() : base("VesselTypeGroupEntity")
		{
			// A null fields argument makes InitClassEmpty create fresh fields, so the entity
			// starts out new and empty.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesselTypeGroupEntity(IEntityFields2 fields) : base("VesselTypeGroupEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesselTypeGroupEntity</param>
		public VesselTypeGroupEntity(IValidator validator) : base("VesselTypeGroupEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="vtgId">PK value for VesselTypeGroup which data should be fetched into this VesselTypeGroup object</param>
		public VesselTypeGroupEntity(string vtgId) : base("VesselTypeGroupEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set; nothing is fetched here, and the entity stays new until it is
			// fetched or saved.
			this.VtgId = vtgId;
		}

		/// <summary> CTor</summary>
		/// <param name="vtgId">PK value for VesselTypeGroup which data should be fetched into this VesselTypeGroup object</param>
		/// <param name="validator">The custom validator object for this VesselTypeGroupEntity</param>
		public VesselTypeGroupEntity(string vtgId, IValidator validator) : base("VesselTypeGroupEntity")
		{
			InitClassEmpty(validator, null);
			this.VtgId = vtgId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselTypeGroupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under fast serialization the related members are not read here, which matches
			// GetObjectData, which does not write them in that mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetBidRequests = (EntityCollection<BudgetBidRequestEntity>)info.GetValue("_budgetBidRequests", typeof(EntityCollection<BudgetBidRequestEntity>));
				_budgetSfMappingVesTypeGroups = (EntityCollection<BudgetSfMappingVesTypeGroupEntity>)info.GetValue("_budgetSfMappingVesTypeGroups", typeof(EntityCollection<BudgetSfMappingVesTypeGroupEntity>));
				_elbLogBookSetups = (EntityCollection<ElbLogBookSetupEntity>)info.GetValue("_elbLogBookSetups", typeof(EntityCollection<ElbLogBookSetupEntity>));
				_vesselTypeDimensionGroups = (EntityCollection<VesselTypeDimensionGroupEntity>)info.GetValue("_vesselTypeDimensionGroups", typeof(EntityCollection<VesselTypeDimensionGroupEntity>));
				_vestype = (EntityCollection<VestypeEntity>)info.GetValue("_vestype", typeof(EntityCollection<VestypeEntity>));
				_vesselWageGroupType = (VesselWageGroupTypeEntity)info.GetValue("_vesselWageGroupType", typeof(VesselWageGroupTypeEntity));
				// The AfterSave handler is hooked again after deserialization because event
				// handlers are not serialized.
				if(_vesselWageGroupType!=null)
				{
					_vesselWageGroupType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// FixupDeserialization must run after all related members are restored so that it
				// can rebuild the links between them.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((VesselTypeGroupFieldIndex)fieldIndex)
			{
				case VesselTypeGroupFieldIndex.VwgId:
					// Changing VwgId drops the cached wage group so that it cannot point to a row
					// other than the one the new key names; the FK field keeps the value just set.
					DesetupSyncVesselWageGroupType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselTypeGroupRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselTypeGroupRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>
		/// The flag starts false, so a new entity reports invalid until ValidateThis has run.
		/// </summary>
		private bool _isValid;
    
    
		/// <summary>Gets the prefetch path to the related entities</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathBudgetBidRequests { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetBidRequestEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("BudgetBidRequests")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTypeGroupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestEntity, 0, null, null, null, null, "BudgetBidRequests", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		
		/// <summary>Gets the prefetch path to the related entities</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathBudgetSfMappingVesTypeGroups { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingVesTypeGroupEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSfMappingVesTypeGroupEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("BudgetSfMappingVesTypeGroups")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTypeGroupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingVesTypeGroupEntity, 0, null, null, null, null, "BudgetSfMappingVesTypeGroups", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		
		/// <summary>Gets the prefetch path to the related entities</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathElbLogBookSetups { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbLogBookSetupEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbLogBookSetupEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ElbLogBookSetups")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTypeGroupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbLogBookSetupEntity, 0, null, null, null, null, "ElbLogBookSetups", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		
		/// <summary>Gets the prefetch path to the related entities</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselTypeDimensionGroups { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTypeDimensionGroupEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTypeDimensionGroupEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselTypeDimensionGroups")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTypeGroupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTypeDimensionGroupEntity, 0, null, null, null, null, "VesselTypeDimensionGroups", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		
		/// <summary>Gets the prefetch path to the related entities</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVestype { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VestypeEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VestypeEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Vestype")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTypeGroupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VestypeEntity, 0, null, null, null, null, "Vestype", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		
		/// <summary>Gets the prefetch path to the related entities</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselWageGroupType { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselWageGroupTypeEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselWageGroupType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTypeGroupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselWageGroupTypeEntity, 0, null, null, null, null, "VesselWageGroupType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

        /// <summary>CustomProperties of this type. Dictionary is empty if no custom properties are set.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
       protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return VesselTypeGroupEntity.CustomProperties;}
		}
		
		/// <summary>FieldsCustomProperties of this type. The outer dictionary has field names as key, the inner Dictionary has the properties for that field as key with their corresponding values</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>FieldsCustomProperties for each field. The outer Dictionary has the field name as the key, the inner dictionary has the custom properties for that field with the propertyname as the key. Is empty if there are no FieldsCustomProperties</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
       protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return VesselTypeGroupEntity.FieldsCustomProperties;}
		}

		/// <summary>The Rowguid property of the Entity VesselTypeGroup</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselTypeGroupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselTypeGroupFieldIndex.Rowguid, value); }
		}

		/// <summary>The VtgDeleted property of the Entity VesselTypeGroup</summary>
		public virtual Nullable<System.Int32> VtgDeleted
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesselTypeGroupFieldIndex.VtgDeleted, false); }
			set	{ SetValue((int)VesselTypeGroupFieldIndex.VtgDeleted, value); }
		}

		/// <summary>The VtgDesc property of the Entity VesselTypeGroup</summary>
		public virtual System.String VtgDesc
		{
			get { return (System.String)GetValue((int)VesselTypeGroupFieldIndex.VtgDesc, true); }
			set	{ SetValue((int)VesselTypeGroupFieldIndex.VtgDesc, value); }
		}

		/// <summary>The VtgId property of the Entity VesselTypeGroup</summary>
		public virtual System.String VtgId
		{
			get { return (System.String)GetValue((int)VesselTypeGroupFieldIndex.VtgId, true); }
			set	{ SetValue((int)VesselTypeGroupFieldIndex.VtgId, value); }
		}

		/// <summary>The VtgShortCode property of the Entity VesselTypeGroup</summary>
		public virtual System.String VtgShortCode
		{
			get { return (System.String)GetValue((int)VesselTypeGroupFieldIndex.VtgShortCode, true); }
			set	{ SetValue((int)VesselTypeGroupFieldIndex.VtgShortCode, value); }
		}

		/// <summary>The VtgUpdatedBy property of the Entity VesselTypeGroup</summary>
		public virtual System.String VtgUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselTypeGroupFieldIndex.VtgUpdatedBy, true); }
			set	{ SetValue((int)VesselTypeGroupFieldIndex.VtgUpdatedBy, value); }
		}

		/// <summary>The VtgUpdatedOn property of the Entity VesselTypeGroup</summary>
		public virtual System.DateTime VtgUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesselTypeGroupFieldIndex.VtgUpdatedOn, true); }
			set	{ SetValue((int)VesselTypeGroupFieldIndex.VtgUpdatedOn, value); }
		}

		/// <summary>The VwgId property of the Entity VesselTypeGroup</summary>
		public virtual System.String VwgId
		{
			get { return (System.String)GetValue((int)VesselTypeGroupFieldIndex.VwgId, true); }
			set	{ SetValue((int)VesselTypeGroupFieldIndex.VwgId, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'BudgetBidRequestEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(BudgetBidRequestEntity))]
		public virtual EntityCollection<BudgetBidRequestEntity> BudgetBidRequests
		{
			get { return GetOrCreateEntityCollection<BudgetBidRequestEntity, BudgetBidRequestEntityFactory>("VesselTypeGroup", true, false, ref _budgetBidRequests);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'BudgetSfMappingVesTypeGroupEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(BudgetSfMappingVesTypeGroupEntity))]
		public virtual EntityCollection<BudgetSfMappingVesTypeGroupEntity> BudgetSfMappingVesTypeGroups
		{
			get { return GetOrCreateEntityCollection<BudgetSfMappingVesTypeGroupEntity, BudgetSfMappingVesTypeGroupEntityFactory>("VesselTypeGroup", true, false, ref _budgetSfMappingVesTypeGroups);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'ElbLogBookSetupEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(ElbLogBookSetupEntity))]
		public virtual EntityCollection<ElbLogBookSetupEntity> ElbLogBookSetups
		{
			get { return GetOrCreateEntityCollection<ElbLogBookSetupEntity, ElbLogBookSetupEntityFactory>("VesselTypeGroup", true, false, ref _elbLogBookSetups);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'VesselTypeDimensionGroupEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(VesselTypeDimensionGroupEntity))]
		public virtual EntityCollection<VesselTypeDimensionGroupEntity> VesselTypeDimensionGroups
		{
			get { return GetOrCreateEntityCollection<VesselTypeDimensionGroupEntity, VesselTypeDimensionGroupEntityFactory>("VesselTypeGroup", true, false, ref _vesselTypeDimensionGroups);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'VestypeEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(VestypeEntity))]
		public virtual EntityCollection<VestypeEntity> Vestype
		{
			get { return GetOrCreateEntityCollection<VestypeEntity, VestypeEntityFactory>("VesselTypeGroup", true, false, ref _vestype);	}
		}

		/// <summary>Gets / sets related entity of type 'VesselWageGroupTypeEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual VesselWageGroupTypeEntity VesselWageGroupType
		{
			get { return _vesselWageGroupType; }
			set
			{
				// While deserializing, the related entity is attached directly without the
				// navigator logic, because the other side is still being restored.
				if(this.IsDeserializing)
				{
					SetupSyncVesselWageGroupType(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both sides in step, so this
					// entity is also added to or removed from the wage group's VesselTypeGroups
					// collection.
					SetSingleRelatedEntityNavigator(value, "VesselTypeGroups", "VesselWageGroupType", _vesselWageGroupType, true); 
				}
			}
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
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTypeGroupEntity; }
		}
		
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();			
		}
		

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselTypeGroupEntity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be in place before InitClassMembers runs, because dependency injection
			// and user code there may read them.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		/// <summary>Called when initialization of the entity has been completed.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary> The relationships that this entity has.</summary>
		/// <returns> A SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> The relationships that this entity has.</summary>
		/// <returns> A SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection rather than throwing; the prefetch
			// path properties take item [0] and so need a matching case here.
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "VesselWageGroupType":
					toReturn.Add(Relations.VesselWageGroupTypeEntityUsingVwgId);
					break;
				case "BudgetBidRequests":
					toReturn.Add(Relations.BudgetBidRequestEntityUsingVtgId);
					break;
				case "BudgetSfMappingVesTypeGroups":
					toReturn.Add(Relations.BudgetSfMappingVesTypeGroupEntityUsingVtgId);
					break;
				case "ElbLogBookSetups":
					toReturn.Add(Relations.ElbLogBookSetupEntityUsingVtgId);
					break;
				case "VesselTypeDimensionGroups":
					toReturn.Add(Relations.VesselTypeDimensionGroupEntityUsingVtgId);
					break;
				case "Vestype":
					toReturn.Add(Relations.VestypeEntityUsingVtgId);
					break;
			}
			return toReturn;
		}

		/// <summary> Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it 
		/// 	will check if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relations at all which is single sided</param>
		/// <returns>true if the relation is single sided, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations, so the null case depends entirely
					// on the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "VesselWageGroupType":
					this.VesselWageGroupType = (VesselWageGroupTypeEntity)entity;
					break;
				case "BudgetBidRequests":
					this.BudgetBidRequests.Add((BudgetBidRequestEntity)entity);
					break;
				case "BudgetSfMappingVesTypeGroups":
					this.BudgetSfMappingVesTypeGroups.Add((BudgetSfMappingVesTypeGroupEntity)entity);
					break;
				case "ElbLogBookSetups":
					this.ElbLogBookSetups.Add((ElbLogBookSetupEntity)entity);
					break;
				case "VesselTypeDimensionGroups":
					this.VesselTypeDimensionGroups.Add((VesselTypeDimensionGroupEntity)entity);
					break;
				case "Vestype":
					this.Vestype.Add((VestypeEntity)entity);
					break;
				default:
					// Names with no case here go to OnSetRelatedEntityProperty so that partial
					// code can handle them.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity to set as a dependent relation to the entity specified</param>
		/// <param name="fieldName">Field where the relation is mapped on</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesselWageGroupType":
					SetupSyncVesselWageGroupType(relatedEntity);
					break;
				case "BudgetBidRequests":
					((CollectionCore<BudgetBidRequestEntity>)this.BudgetBidRequests).Add((BudgetBidRequestEntity)relatedEntity);
					break;
				case "BudgetSfMappingVesTypeGroups":
					((CollectionCore<BudgetSfMappingVesTypeGroupEntity>)this.BudgetSfMappingVesTypeGroups).Add((BudgetSfMappingVesTypeGroupEntity)relatedEntity);
					break;
				case "ElbLogBookSetups":
					((CollectionCore<ElbLogBookSetupEntity>)this.ElbLogBookSetups).Add((ElbLogBookSetupEntity)relatedEntity);
					break;
				case "VesselTypeDimensionGroups":
					((CollectionCore<VesselTypeDimensionGroupEntity>)this.VesselTypeDimensionGroups).Add((VesselTypeDimensionGroupEntity)relatedEntity);
					break;
				case "Vestype":
					((CollectionCore<VestypeEntity>)this.Vestype).Add((VestypeEntity)relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity to unset as a relation to the entity specified</param>
		/// <param name="fieldName">Field where the relation is mapped on</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side of the relationship (if there is one)</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VesselWageGroupType":
					// The FK field is left unchanged here, while a direct FK change, as in
					// PerformDesyncSetupFKFieldChange, signals nothing to the related entity.
					DesetupSyncVesselWageGroupType(false, true);
					break;
				case "BudgetBidRequests":
					base.PerformRelatedEntityRemoval(this.BudgetBidRequests, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetSfMappingVesTypeGroups":
					base.PerformRelatedEntityRemoval(this.BudgetSfMappingVesTypeGroups, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ElbLogBookSetups":
					base.PerformRelatedEntityRemoval(this.ElbLogBookSetups, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselTypeDimensionGroups":
					base.PerformRelatedEntityRemoval(this.VesselTypeDimensionGroups, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Vestype":
					base.PerformRelatedEntityRemoval(this.Vestype, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}

		/// <summary> Gets all related data objects, related to this entity and stored inside this entity. It can be used to persist the related entities.</summary>
		/// <returns>List of IEntity2 instances which are contained.</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary> Gets all related data objects, which are related to this entity (the entities this entity depends on). It can be used to persist the related entities.</summary>
		/// <returns>List of IEntity2 instances which are related to this entity.</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// The wage group is listed as an entity this one depends on, so a recursive save
			// writes it before this row.
			if(this._vesselWageGroupType!=null)
			{
				toReturn.Add(this._vesselWageGroupType);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary> Gets all related data objects, which are related to this entity via a m:n relation.</summary>
		/// <returns>List of IEntityCollection2 instances which contains related entities to this entity.</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// Accessing these properties creates any collection that is still null, so after this
			// call all five are non-null.
			toReturn.Add(this.BudgetBidRequests);
			toReturn.Add(this.BudgetSfMappingVesTypeGroups);
			toReturn.Add(this.ElbLogBookSetups);
			toReturn.Add(this.VesselTypeDimensionGroups);
			toReturn.Add(this.Vestype);
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and any related data on an entity marked for deletion, are
				// written as null, so after deserialization those members come back null and are
				// recreated on first access.
				info.AddValue("_budgetBidRequests", ((_budgetBidRequests!=null) && (_budgetBidRequests.Count>0) && !this.MarkedForDeletion)?_budgetBidRequests:null);
				info.AddValue("_budgetSfMappingVesTypeGroups", ((_budgetSfMappingVesTypeGroups!=null) && (_budgetSfMappingVesTypeGroups.Count>0) && !this.MarkedForDeletion)?_budgetSfMappingVesTypeGroups:null);
				info.AddValue("_elbLogBookSetups", ((_elbLogBookSetups!=null) && (_elbLogBookSetups.Count>0) && !this.MarkedForDeletion)?_elbLogBookSetups:null);
				info.AddValue("_vesselTypeDimensionGroups", ((_vesselTypeDimensionGroups!=null) && (_vesselTypeDimensionGroups.Count>0) && !this.MarkedForDeletion)?_vesselTypeDimensionGroups:null);
				info.AddValue("_vestype", ((_vestype!=null) && (_vestype.Count>0) && !this.MarkedForDeletion)?_vestype:null);
				info.AddValue("_vesselWageGroupType", (!this.MarkedForDeletion?_vesselWageGroupType:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'BudgetBidRequest' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBidRequests()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current VtgId; on a new entity whose key has not yet been
			// generated, this compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBidRequestFields.VtgId, null, ComparisonOperator.Equal, this.VtgId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'BudgetSfMappingVesTypeGroup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetSfMappingVesTypeGroups()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetSfMappingVesTypeGroupFields.VtgId, null, ComparisonOperator.Equal, this.VtgId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'ElbLogBookSetup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoElbLogBookSetups()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ElbLogBookSetupFields.VtgId, null, ComparisonOperator.Equal, this.VtgId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'VesselTypeDimensionGroup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselTypeDimensionGroups()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselTypeDimensionGroupFields.VtgId, null, ComparisonOperator.Equal, this.VtgId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Vestype' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVestype()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VestypeFields.VtgId, null, ComparisonOperator.Equal, this.VtgId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesselWageGroupType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselWageGroupType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses this entity's VwgId to find the referenced wage group row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselWageGroupTypeFields.VwgId, null, ComparisonOperator.Equal, this.VwgId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselTypeGroupEntityFactory));
		}

		/// <summary>Add the member collections to the collectionsQueue, so they will be included when a save is performed. Is overriden to provide support for additional collections to be saved.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue;
			// reordering one of them puts collections into the wrong fields or makes the casts
			// fail.
			collectionsQueue.Enqueue(this._budgetBidRequests);
			collectionsQueue.Enqueue(this._budgetSfMappingVesTypeGroups);
			collectionsQueue.Enqueue(this._elbLogBookSetups);
			collectionsQueue.Enqueue(this._vesselTypeDimensionGroups);
			collectionsQueue.Enqueue(this._vestype);
		}

		/// <summary>Save the member collections in the collectionsQueue given. Is overriden to provide support for additional collections to be saved.</summary>
		/// <param name="collectionsQueue">collectionsQueue to get the collections from. They're in the same order as they were put in during AddToMemberEntityCollectionsQueue</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._budgetBidRequests = (EntityCollection<BudgetBidRequestEntity>)collectionsQueue.Dequeue();
			this._budgetSfMappingVesTypeGroups = (EntityCollection<BudgetSfMappingVesTypeGroupEntity>)collectionsQueue.Dequeue();
			this._elbLogBookSetups = (EntityCollection<ElbLogBookSetupEntity>)collectionsQueue.Dequeue();
			this._vesselTypeDimensionGroups = (EntityCollection<VesselTypeDimensionGroupEntity>)collectionsQueue.Dequeue();
			this._vestype = (EntityCollection<VestypeEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Returns true if the member collections contain an entity, therefore the entity isn't empty. Is overriden to provide support for additional collections to be checked for data.</summary>
		/// <returns>true if the entity has any related entity data in the member collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it has been created, even when it is empty,
			// because only nulls are checked.
			toReturn |= (this._budgetBidRequests != null);
			toReturn |= (this._budgetSfMappingVesTypeGroups != null);
			toReturn |= (this._elbLogBookSetups != null);
			toReturn |= (this._vesselTypeDimensionGroups != null);
			toReturn |= (this._vestype != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Create a 'group' of tuples which are filled with the data of the member collections of this entity.</summary>
		/// <returns>A queue with 2-tuples, containing the collection to save, and a bool which should be true if it's required to save the collection, false otherwise.</returns>
		protected override void CreateMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each line takes one flag from requiredQueue, in the same order as
			// AddToMemberEntityCollectionsQueue; a collection is created only where its flag is
			// true.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetBidRequestEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingVesTypeGroupEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSfMappingVesTypeGroupEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbLogBookSetupEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbLogBookSetupEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTypeDimensionGroupEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTypeDimensionGroupEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VestypeEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VestypeEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("VesselWageGroupType", _vesselWageGroupType);
			toReturn.Add("BudgetBidRequests", _budgetBidRequests);
			toReturn.Add("BudgetSfMappingVesTypeGroups", _budgetSfMappingVesTypeGroups);
			toReturn.Add("ElbLogBookSetups", _elbLogBookSetups);
			toReturn.Add("VesselTypeDimensionGroups", _vesselTypeDimensionGroups);
			toReturn.Add("Vestype", _vestype);
			return toReturn;
		}

		/// <summary>Gets the relations of this entity with other entities. Also checks itself, for recursive relations.</summary>
		/// <returns>Relations with other entities and between their subtypes.</returns>
		/// <remarks>Goes recursively over all other entities.</remarks>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselTypeGroupRelations().GetAllRelations();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes all hashtables</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every field gets an empty property table, so a lookup by any known field name always
			// finds an entry.
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtgDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtgDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtgId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtgShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtgUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtgUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VwgId", fieldHashtable);
		}
		#endregion
		
		/// <summary>Removes the sync logic for member _vesselWageGroupType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselWageGroupType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselWageGroupType, new PropertyChangedEventHandler( OnVesselWageGroupTypePropertyChanged ), "VesselWageGroupType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselTypeGroupRelations.VesselWageGroupTypeEntityUsingVwgIdStatic, true, signalRelatedEntity, "VesselTypeGroups", resetFKFields, new int[] { (int)VesselTypeGroupFieldIndex.VwgId } );		
			_vesselWageGroupType = null;
		}
		
		/// <summary>setups the sync logic for member _vesselWageGroupType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of this entity</param>
		private void SetupSyncVesselWageGroupType(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing, so the handlers are not attached
			// twice.
			if(_vesselWageGroupType!=relatedEntity)
			{		
				// The old wage group is detached first, with its FK fields reset, before the new
				// one is synced in, so that at no point are two instances attached.
				DesetupSyncVesselWageGroupType(true, true);
				_vesselWageGroupType = (VesselWageGroupTypeEntity)relatedEntity;
				// The empty string array means no fields are synced from the wage group into this
				// entity.
				this.PerformSetupSyncRelatedEntity( _vesselWageGroupType, new PropertyChangedEventHandler( OnVesselWageGroupTypePropertyChanged ), "VesselWageGroupType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselTypeGroupRelations.VesselWageGroupTypeEntityUsingVwgIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from the entity referenced by this entity through the property _vesselWageGroupType</summary>
		/// <param name="sender">The sender of the notification.</param>
		/// <param name="e">Event data</param>
		private void OnVesselWageGroupTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Raised when the validity of the entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets whether the entity passed its last validation.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when validity actually changes, not on every validation.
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

		/// <summary>Runs all validation rules and records the errors per field.</summary>
		/// <returns>true if the entity has no field errors, false otherwise</returns>
		public bool ValidateThis()
		{
			// Rules that return null or an empty string count as passing and leave any earlier
			// error on that field in place.
			foreach(KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}
			// Validity comes from the recorded field errors, not just from this run's rules, so
			// errors set earlier through SetRelatedEntityFieldError or a previous validation also
			// make the entity invalid until they are cleared.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Fills the created / updated audit fields with the current user and time.</summary>
		private void SetAuditFields()
		{
			IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Audit fields are found by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped. Renaming a field to end with one of these
			// suffixes makes it an audit field.
			foreach(string fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are stamped only while the entity is new; updated fields are
				// stamped on every save.
				if(this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the By field keeps its existing value,
						// but the On field is still set to the current time.
						if(userService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						// Local time is used, not UTC, so stored times follow the server's clock
						// and time zone.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if(userService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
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

		/// <summary>Sets the audit fields, validates the entity and generates a primary key for new entities before save.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing keeps audit values supplied by the caller, for example
			// when copying rows, but validation and key generation still run.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit fields are stamped, so any rule that checks the
			// UpdatedBy or UpdatedOn values sees the values about to be written.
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
				// Validation failure aborts the save by throwing; the message joins every recorded
				// field error, one per line, so a single bad field blocks the whole save.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			// A key is generated only for a new entity whose single primary key field is a string
			// and still null. Composite keys, non-string keys and keys the caller already set are
			// left alone.
			if(this.IsNew)
			{
				if(this.PrimaryKeyFields.Count == 1)
				{
					if(this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(this.PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides per entity whether it applies; when it
							// declines, the key stays null and the save goes on with that value.
							if(keyGenerator.IsEvraToStandardIdentifier(this))
							{
								string primaryKey = keyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>Sets an error on the field specified and signals the change.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error text.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Unlike ValidateThis, this records an error without running any rule; the error
			// counts against IsValidEntity at the next validation.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		#region Included code
		
		#endregion

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name VesselWageGroupType</summary>
			public static readonly string VesselWageGroupType = "VesselWageGroupType";
			/// <summary>Member name BudgetBidRequests</summary>
			public static readonly string BudgetBidRequests = "BudgetBidRequests";
			/// <summary>Member name BudgetSfMappingVesTypeGroups</summary>
			public static readonly string BudgetSfMappingVesTypeGroups = "BudgetSfMappingVesTypeGroups";
			/// <summary>Member name ElbLogBookSetups</summary>
			public static readonly string ElbLogBookSetups = "ElbLogBookSetups";
			/// <summary>Member name VesselTypeDimensionGroups</summary>
			public static readonly string VesselTypeDimensionGroups = "VesselTypeDimensionGroups";
			/// <summary>Member name Vestype</summary>
			public static readonly string Vestype = "Vestype";
		}
	}
}
