using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using System.Linq.Expressions;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared;
using System.ComponentModel;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewAppraisal'.<br/><br/></summary>
	[Serializable]
	public class CrewAppraisalEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EntityCollection<CrewAppraisalResultEntity>	_crewAppraisalResults;
		private EntityCollection<CrewTrainingNeedEntity>	_crewTrainingNeeds;
		private CrewAppraisalPromoteEntity	_crewAppraisalPromote;
		private CrewAppraisalTemplateEntity	_crewAppraisalTemplate;
		private CrewPersonalDetailEntity	_crewPersonalDetail;
		private CrewPersonalDetailEntity	_crewPersonalDetail1;
		private CrewPersonalDetailEntity	_crewPersonalDetail2;
		private CrewRankEntity	_crewRank;
		private CrewServiceDetailEntity	_crewServiceDetail;
		private CrewAppraisalReasonEntity	_crewAppraisalReason;
		private UserDetailEntity	_userDetail;
		private PortEntity	_port;
		private PortEntity	_port1;
		private VesselEntity	_vessel;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;
		private bool	_isValid;
		#endregion

		/// <summary> Determine if CrewAppraisalEntity validation should be overridden</summary>
		public bool IsOverrideValidation
		{
			// When true, every rule in CreateValidationRules returns success.
			get; set;
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static CrewAppraisalEntity()
		{
			// The custom property tables are filled once per type, before any instance exists.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="CrewAppraisalEntity"/> class.</summary>
		public CrewAppraisalEntity() : base("CrewAppraisalEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="CrewAppraisalEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewAppraisalEntity(IEntityFields2 fields) : base("CrewAppraisalEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>Initializes a new instance of the <see cref="CrewAppraisalEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewAppraisalEntity</param>
		public CrewAppraisalEntity(IValidator validator) : base("CrewAppraisalEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="CrewAppraisalEntity"/> class.</summary>
		/// <param name="appId">PK value for CrewAppraisal which data should be fetched into this CrewAppraisal object</param>
		public CrewAppraisalEntity(System.String appId) : base("CrewAppraisalEntity")
		{
			InitClassEmpty(null, null);
			AppId = appId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="CrewAppraisalEntity"/> class.</summary>
		/// <param name="appId">PK value for CrewAppraisal which data should be fetched into this CrewAppraisal object</param>
		/// <param name="validator">The custom validator object for this CrewAppraisalEntity</param>
		public CrewAppraisalEntity(System.String appId, IValidator validator) : base("CrewAppraisalEntity")
		{
			InitClassEmpty(validator, null);
			AppId = appId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewAppraisalEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule dictionary is created anew here because field initializers do not run on
			// this deserialization path.
			_validationRules = new Dictionary<string, Func<string>>();
			CreateValidationRules();
			// Related entities are restored only for non-fast serialization, since only that mode
			// wrote them in GetObjectData. The AfterSave handlers are re-hooked here because event
			// subscriptions are not serialized.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewAppraisalResults = (EntityCollection<CrewAppraisalResultEntity>)info.GetValue("_crewAppraisalResults", typeof(EntityCollection<CrewAppraisalResultEntity>));
				_crewTrainingNeeds = (EntityCollection<CrewTrainingNeedEntity>)info.GetValue("_crewTrainingNeeds", typeof(EntityCollection<CrewTrainingNeedEntity>));
				_crewAppraisalPromote = (CrewAppraisalPromoteEntity)info.GetValue("_crewAppraisalPromote", typeof(CrewAppraisalPromoteEntity));
				if(_crewAppraisalPromote!=null)
				{
					_crewAppraisalPromote.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewAppraisalTemplate = (CrewAppraisalTemplateEntity)info.GetValue("_crewAppraisalTemplate", typeof(CrewAppraisalTemplateEntity));
				if(_crewAppraisalTemplate!=null)
				{
					_crewAppraisalTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetail1 = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail1", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail1!=null)
				{
					_crewPersonalDetail1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetail2 = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail2", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail2!=null)
				{
					_crewPersonalDetail2.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewServiceDetail = (CrewServiceDetailEntity)info.GetValue("_crewServiceDetail", typeof(CrewServiceDetailEntity));
				if(_crewServiceDetail!=null)
				{
					_crewServiceDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewAppraisalReason = (CrewAppraisalReasonEntity)info.GetValue("_crewAppraisalReason", typeof(CrewAppraisalReasonEntity));
				if(_crewAppraisalReason!=null)
				{
					_crewAppraisalReason.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(_userDetail!=null)
				{
					_userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_port = (PortEntity)info.GetValue("_port", typeof(PortEntity));
				if(_port!=null)
				{
					_port.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_port1 = (PortEntity)info.GetValue("_port1", typeof(PortEntity));
				if(_port1!=null)
				{
					_port1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Fix-up runs after every related entity has been restored, so the field info
				// applies to the complete graph.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed. Is used when the entity sync logic has to sync a related entity to itself</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// A change to a foreign-key field detaches the matching related entity. That keeps the
			// key value and the navigator from pointing at different rows.
			switch((CrewAppraisalFieldIndex)fieldIndex)
			{
				case CrewAppraisalFieldIndex.ApmId:
					DesetupSyncCrewAppraisalPromote(true, false);
					break;
				case CrewAppraisalFieldIndex.AppCmUsrId:
					DesetupSyncUserDetail(true, false);
					break;
				case CrewAppraisalFieldIndex.AppEndPrtId:
					DesetupSyncPort(true, false);
					break;
				// Three navigators share CrewPersonalDetailEntity. AppMasterCrwId maps to
				// CrewPersonalDetail, AppOfficerCrwId to CrewPersonalDetail1 and CrwId to
				// CrewPersonalDetail2.
				case CrewAppraisalFieldIndex.AppMasterCrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrewAppraisalFieldIndex.AppOfficerCrwId:
					DesetupSyncCrewPersonalDetail1(true, false);
					break;
				// Two navigators share PortEntity. AppEndPrtId maps to Port and AppStartPrtId maps
				// to Port1.
				case CrewAppraisalFieldIndex.AppStartPrtId:
					DesetupSyncPort1(true, false);
					break;
				case CrewAppraisalFieldIndex.AprId:
					DesetupSyncCrewAppraisalReason(true, false);
					break;
				case CrewAppraisalFieldIndex.AtpId:
					DesetupSyncCrewAppraisalTemplate(true, false);
					break;
				case CrewAppraisalFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail2(true, false);
					break;
				case CrewAppraisalFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				case CrewAppraisalFieldIndex.SetId:
					DesetupSyncCrewServiceDetail(true, false);
					break;
				case CrewAppraisalFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the properyname specified is recognized as the name for a OneToOne related entity property which has an inverse of 1:1, it will set the inverse related field as well.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The property names must match those used by GetRelationsForField and MemberNames, or
			// prefetched entities are routed to OnSetRelatedEntityProperty instead.
			switch(propertyName)
			{
				case "CrewAppraisalPromote":
					this.CrewAppraisalPromote = (CrewAppraisalPromoteEntity)entity;
					break;
				case "CrewAppraisalTemplate":
					this.CrewAppraisalTemplate = (CrewAppraisalTemplateEntity)entity;
					break;
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewPersonalDetail1":
					this.CrewPersonalDetail1 = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewPersonalDetail2":
					this.CrewPersonalDetail2 = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "CrewServiceDetail":
					this.CrewServiceDetail = (CrewServiceDetailEntity)entity;
					break;
				case "CrewAppraisalReason":
					this.CrewAppraisalReason = (CrewAppraisalReasonEntity)entity;
					break;
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity;
					break;
				case "Port":
					this.Port = (PortEntity)entity;
					break;
				case "Port1":
					this.Port1 = (PortEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				// Collection navigators append, while single navigators replace the current value.
				case "CrewAppraisalResults":
					this.CrewAppraisalResults.Add((CrewAppraisalResultEntity)entity);
					break;
				case "CrewTrainingNeeds":
					this.CrewTrainingNeeds.Add((CrewTrainingNeedEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations the entity has for the field passed in, if one is found or a predicateexpression object representing a link towards the entity targeted by the field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The relation's object, or an instance of PredicateExpression</returns>
		/// <remarks>Used by prefetch path logic</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations the entity has for the field passed in, if one is found or a predicateexpression object representing a link towards the entity targeted by the field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The relation's object, or an instance of PredicateExpression</returns>
		/// <remarks>Used by prefetch path logic</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown name gives an empty collection, not null. The prefetch properties index
			// element 0, so they need a matching name.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewAppraisalPromote":
					toReturn.Add(Relations.CrewAppraisalPromoteEntityUsingApmId);
					break;
				case "CrewAppraisalTemplate":
					toReturn.Add(Relations.CrewAppraisalTemplateEntityUsingAtpId);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingAppMasterCrwId);
					break;
				case "CrewPersonalDetail1":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingAppOfficerCrwId);
					break;
				case "CrewPersonalDetail2":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewRank":
					toReturn.Add(Relations.CrewRankEntityUsingRnkId);
					break;
				case "CrewServiceDetail":
					toReturn.Add(Relations.CrewServiceDetailEntityUsingSetId);
					break;
				case "CrewAppraisalReason":
					toReturn.Add(Relations.CrewAppraisalReasonEntityUsingAprId);
					break;
				case "UserDetail":
					toReturn.Add(Relations.UserDetailEntityUsingAppCmUsrId);
					break;
				case "Port":
					toReturn.Add(Relations.PortEntityUsingAppEndPrtId);
					break;
				case "Port1":
					toReturn.Add(Relations.PortEntityUsingAppStartPrtId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "CrewAppraisalResults":
					toReturn.Add(Relations.CrewAppraisalResultEntityUsingAppId);
					break;
				case "CrewTrainingNeeds":
					toReturn.Add(Relations.CrewTrainingNeedEntityUsingAppId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Determines whether the relations required to reach this entity from the root entity with the default constructor are all 1:1 relations. </summary>
		/// <returns>True if all relations from the root entity towards this entity are 1:1 relations, false if there is at least one 1:n or m:n relation cycle in the graph from the root entity with the default constructor to this entity.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The counter is never incremented, so the null case always defers to the base.
			int numberOfOneToOneRelations = 0;
			switch(propertyName) 
			{
				case null:
					return ((numberOfOneToOneRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified. For example, if the related entity is a CustomerEntity, fieldName 'Customer' will set the related entity property to 
		/// the entity specified, including the relation logic (e.g. relatedEntity.MyEntity.Add(this).</summary> 
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the related entity property, e.g. 'Customer' when the related entity is a CustomerEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName) 
		{
			switch(fieldName)
			{
				case "CrewAppraisalPromote":
					SetupSyncCrewAppraisalPromote(relatedEntity);
					break;
				case "CrewAppraisalTemplate":
					SetupSyncCrewAppraisalTemplate(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewPersonalDetail1":
					SetupSyncCrewPersonalDetail1(relatedEntity);
					break;
				case "CrewPersonalDetail2":
					SetupSyncCrewPersonalDetail2(relatedEntity);
					break;
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "CrewServiceDetail":
					SetupSyncCrewServiceDetail(relatedEntity);
					break;
				case "CrewAppraisalReason":
					SetupSyncCrewAppraisalReason(relatedEntity);
					break;
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				case "Port":
					SetupSyncPort(relatedEntity);
					break;
				case "Port1":
					SetupSyncPort1(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "CrewAppraisalResults":
					this.CrewAppraisalResults.Add((CrewAppraisalResultEntity)relatedEntity);
					break;
				case "CrewTrainingNeeds":
					this.CrewTrainingNeeds.Add((CrewTrainingNeedEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property name is passed as string.Empty (String.Empty in VB), the first value of the type specified found in the list of related entities will be unset.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the related entity property, e.g. 'Customer' when the related entity is a CustomerEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			// Unsetting a single navigator also resets its foreign-key field, because
			// resetFKFields is true here. Collections go through PerformRelatedEntityRemoval
			// instead.
			switch(fieldName)
			{
				case "CrewAppraisalPromote":
					DesetupSyncCrewAppraisalPromote(false, true);
					break;
				case "CrewAppraisalTemplate":
					DesetupSyncCrewAppraisalTemplate(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewPersonalDetail1":
					DesetupSyncCrewPersonalDetail1(false, true);
					break;
				case "CrewPersonalDetail2":
					DesetupSyncCrewPersonalDetail2(false, true);
					break;
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "CrewServiceDetail":
					DesetupSyncCrewServiceDetail(false, true);
					break;
				case "CrewAppraisalReason":
					DesetupSyncCrewAppraisalReason(false, true);
					break;
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				case "Port":
					DesetupSyncPort(false, true);
					break;
				case "Port1":
					DesetupSyncPort1(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "CrewAppraisalResults":
					this.PerformRelatedEntityRemoval(this.CrewAppraisalResults, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewTrainingNeeds":
					this.PerformRelatedEntityRemoval(this.CrewTrainingNeeds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities where this entity has a relation to. If a related entity is fetched in read-only mode, it is not added to the list.</summary>
		/// <returns>List with all entities this entity has a relationship to. These are all entities which are directly dependent prior to this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// An empty list: nothing this entity owns must be saved after it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities which depend on this entity, via their 1:n relations defined on them. If a related entity is fetched in read-only mode, it is not added to the list.</summary>
		/// <returns>Dependent relations and fields</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Every assigned many-to-one entity is returned, so it is saved before this row. That
			// lets its key be in place for the foreign-key fields.
			List<IEntity2> toReturn = new List<IEntity2>();
               if(_crewAppraisalPromote != null)
			{
				toReturn.Add(_crewAppraisalPromote);
			}
               if(_crewAppraisalTemplate != null)
			{
				toReturn.Add(_crewAppraisalTemplate);
			}
               if(_crewPersonalDetail != null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
               if(_crewPersonalDetail1 != null)
			{
				toReturn.Add(_crewPersonalDetail1);
			}
               if(_crewPersonalDetail2 != null)
			{
				toReturn.Add(_crewPersonalDetail2);
			}
               if(_crewRank != null)
			{
				toReturn.Add(_crewRank);
			}
               if(_crewServiceDetail != null)
			{
				toReturn.Add(_crewServiceDetail);
			}
               if(_crewAppraisalReason != null)
			{
				toReturn.Add(_crewAppraisalReason);
			}
               if(_userDetail != null)
			{
				toReturn.Add(_userDetail);
			}
               if(_port != null)
			{
				toReturn.Add(_port);
			}
               if(_port1 != null)
			{
				toReturn.Add(_port1);
			}
               if(_vessel != null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with all entity collections this entity has stored as member variables.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// The getters are used here, which create a collection when none exists yet.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(CrewAppraisalResults);
			toReturn.Add(CrewTrainingNeeds);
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
				// A collection is written only when it is non-empty and this entity is not marked
				// for deletion. An empty or deleted-owner collection is stored as null.
				info.AddValue("_crewAppraisalResults", ((_crewAppraisalResults!=null) && (_crewAppraisalResults.Count>0) && !this.MarkedForDeletion)?_crewAppraisalResults:null);
				info.AddValue("_crewTrainingNeeds", ((_crewTrainingNeeds!=null) && (_crewTrainingNeeds.Count>0) && !this.MarkedForDeletion)?_crewTrainingNeeds:null);
				// Related entities of an entity marked for deletion are written as null, so the
				// graph is not carried along with a pending delete.
				info.AddValue("_crewAppraisalPromote", (!this.MarkedForDeletion?_crewAppraisalPromote:null));
				info.AddValue("_crewAppraisalTemplate", (!this.MarkedForDeletion?_crewAppraisalTemplate:null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewPersonalDetail1", (!this.MarkedForDeletion?_crewPersonalDetail1:null));
				info.AddValue("_crewPersonalDetail2", (!this.MarkedForDeletion?_crewPersonalDetail2:null));
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_crewServiceDetail", (!this.MarkedForDeletion?_crewServiceDetail:null));
				info.AddValue("_crewAppraisalReason", (!this.MarkedForDeletion?_crewAppraisalReason:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
				info.AddValue("_port", (!this.MarkedForDeletion?_port:null));
				info.AddValue("_port1", (!this.MarkedForDeletion?_port1:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			// The base writes its own state after this class's members, whatever the serialization
			// mode.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity, whether they're recursive or not</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewAppraisalRelations().GetAllRelations();
		}

		/// <summary>Creates the filter bucket to fetch the related CrewAppraisalResults collection.</summary>
		/// <returns>RelationInfo objects needed for fetching the member entity collection specified</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalResults()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current AppId, so it matches nothing useful before a key is set.
			bucket.PredicateExpression.Add(CrewAppraisalResultFields.AppId == this.AppId);

			return bucket;
		}

		/// <summary>Creates the filter bucket to fetch the related CrewTrainingNeeds collection.</summary>
		/// <returns>RelationInfo objects needed for fetching the member entity collection specified</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTrainingNeeds()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(CrewTrainingNeedFields.AppId == this.AppId);

			return bucket;
		}

		/// <summary>Creates the filter bucket to fetch the related CrewAppraisalPromote entity.</summary>
		/// <returns>RelationInfo objects</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalPromote()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(CrewAppraisalPromoteFields.ApmId == this.ApmId);

			return bucket;
		}

		/// <summary>Creates the filter bucket to fetch the related CrewAppraisalTemplate entity.</summary>
		/// <returns>RelationInfo objects</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(CrewAppraisalTemplateFields.AtpId == this.AtpId);

			return bucket;
		}

		/// <summary>Creates the filter bucket to fetch the related CrewPersonalDetail entity.</summary>
		/// <returns>RelationInfo objects</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The foreign key column differs from the navigator name: this navigator follows
			// AppMasterCrwId.
			bucket.PredicateExpression.Add(CrewPersonalDetailFields.CrwId == this.AppMasterCrwId);

			return bucket;
		}

		/// <summary>Creates the filter bucket to fetch the related CrewPersonalDetail1 entity.</summary>
		/// <returns>RelationInfo objects</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// CrewPersonalDetail1 follows AppOfficerCrwId.
			bucket.PredicateExpression.Add(CrewPersonalDetailFields.CrwId == this.AppOfficerCrwId);

			return bucket;
		}

		/// <summary>Creates the filter bucket to fetch the related CrewPersonalDetail2 entity.</summary>
		/// <returns>RelationInfo objects</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail2()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// CrewPersonalDetail2 follows this appraisal's own CrwId.
			bucket.PredicateExpression.Add(CrewPersonalDetailFields.CrwId == this.CrwId);

			return bucket;
		}

		/// <summary>Creates the filter bucket to fetch the related CrewRank entity.</summary>
		/// <returns>RelationInfo objects</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(CrewRankFields.RnkId == this.RnkId);

			return bucket;
		}

		/// <summary>Creates the filter bucket to fetch the related CrewServiceDetail entity.</summary>
		/// <returns>RelationInfo objects</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(CrewServiceDetailFields.SetId == this.SetId);

			return bucket;
		}

		/// <summary>Creates the filter bucket to fetch the related CrewAppraisalReason entity.</summary>
		/// <returns>RelationInfo objects</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalReason()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(CrewAppraisalReasonFields.AprId == this.AprId);

			return bucket;
		}

		/// <summary>Creates the filter bucket to fetch the related UserDetail entity.</summary>
		/// <returns>RelationInfo objects</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// UserDetail follows AppCmUsrId.
			bucket.PredicateExpression.Add(UserDetailFields.UsrId == this.AppCmUsrId);

			return bucket;
		}

		/// <summary>Creates the filter bucket to fetch the related Port entity.</summary>
		/// <returns>RelationInfo objects</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPort()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Port follows the end port, AppEndPrtId.
			bucket.PredicateExpression.Add(PortFields.PrtId == this.AppEndPrtId);

			return bucket;
		}

		/// <summary>Creates the filter bucket to fetch the related Port1 entity.</summary>
		/// <returns>RelationInfo objects</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPort1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Port1 follows the start port, AppStartPrtId.
			bucket.PredicateExpression.Add(PortFields.PrtId == this.AppStartPrtId);

			return bucket;
		}

		/// <summary>Creates the filter bucket to fetch the related Vessel entity.</summary>
		/// <returns>RelationInfo objects</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(VesselFields.VesId == this.VesId);

			return bucket;
		}


		/// <summary>Creates the EntityFactory instance used by this entity</summary>
		/// <returns>the entityfactory used by (instances of) this entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalEntityFactory));
		}

		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue: results
			// first, then training needs.
			collectionsQueue.Enqueue(_crewAppraisalResults);
			collectionsQueue.Enqueue(_crewTrainingNeeds);
		}
		
		/// <summary>Gets from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_crewAppraisalResults = (EntityCollection<CrewAppraisalResultEntity>)collectionsQueue.Dequeue();
			_crewTrainingNeeds = (EntityCollection<CrewTrainingNeedEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member collections.</summary>
		/// <returns>true if this entity has populated member collections</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it exists, even when it is empty.
			toReturn |= _crewAppraisalResults != null;
			toReturn |= _crewTrainingNeeds != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the queue with member collections to fetch.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The queue with booleans which indicate which collections are required</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is read per collection, in the same order as the enqueue. A false
			// flag queues null instead of an empty collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewAppraisalResultEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalResultEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewTrainingNeedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingNeedEntityFactory))) : null);
		}
		
		/// <summary>Gets the related data.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewAppraisalPromote", _crewAppraisalPromote);
			toReturn.Add("CrewAppraisalTemplate", _crewAppraisalTemplate);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewPersonalDetail1", _crewPersonalDetail1);
			toReturn.Add("CrewPersonalDetail2", _crewPersonalDetail2);
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("CrewServiceDetail", _crewServiceDetail);
			toReturn.Add("CrewAppraisalReason", _crewAppraisalReason);
			toReturn.Add("UserDetail", _userDetail);
			toReturn.Add("Port", _port);
			toReturn.Add("Port1", _port1);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("CrewAppraisalResults", _crewAppraisalResults);
			toReturn.Add("CrewTrainingNeeds", _crewTrainingNeeds);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty table, so lookups by field name succeed even though no
			// custom properties are defined.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppCmInits", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppCmNotified", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppCmRecieptDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppCmUsrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppDateSigned", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppDiscussed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppDocument", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppEndPrtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppLocked", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppLockedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppMasterComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppMasterCrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppMasterName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppMsoUsrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppOfficerComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppOfficerCrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppOfficerName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppPromoteCondit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppReemploy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppReportDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppReportFrom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppReportTo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppReviewerComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppStartPrtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppSuperComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppSuperComments2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppSuperCrwFname", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppSuperCrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppSuperCrwLname", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppSuperCrwName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppTdaComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppTdaDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppTrainComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppTraining", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AprId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion


		#region Custom Methods

		/// <summary>Desetups the sync CrewAppraisalPromote.</summary>
		/// <param name="signalRelatedEntity">if set to true [signal related entity]</param>
		/// <param name="resetFKFields">if set to true [reset fk fields]</param>
		private void DesetupSyncCrewAppraisalPromote(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field is cleared after the library detaches the handler. Clearing it first would
			// hand null to the desync call.
			this.PerformDesetupSyncRelatedEntity( _crewAppraisalPromote, new PropertyChangedEventHandler( OnCrewAppraisalPromotePropertyChanged ), "CrewAppraisalPromote", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalRelations.CrewAppraisalPromoteEntityUsingApmIdStatic, true, signalRelatedEntity, "CrewAppraisals", resetFKFields, new int[] { (int)CrewAppraisalFieldIndex.ApmId } );
			_crewAppraisalPromote = null;
		}

		/// <summary>setups the sync CrewAppraisalPromote.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		private void SetupSyncCrewAppraisalPromote(IEntityCore relatedEntity)
		{
			// Assigning the same instance again returns early, so handlers are not detached and
			// re-attached and the foreign key is not reset.
			if(_crewAppraisalPromote==relatedEntity)
			{
				return;
			}		
			// Sync the content of the relation, and setup sync logic for the related entity
			DesetupSyncCrewAppraisalPromote(true, true);
			_crewAppraisalPromote = (CrewAppraisalPromoteEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewAppraisalPromote, new PropertyChangedEventHandler( OnCrewAppraisalPromotePropertyChanged ), "CrewAppraisalPromote", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalRelations.CrewAppraisalPromoteEntityUsingApmIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change events on related entities</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Property change event args</param>
		private void OnCrewAppraisalPromotePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No related property is handled yet, so changes on the related entity do not touch
			// this one.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}


		/// <summary>Desetups the sync CrewAppraisalTemplate.</summary>
		/// <param name="signalRelatedEntity">if set to true [signal related entity]</param>
		/// <param name="resetFKFields">if set to true [reset fk fields]</param>
		private void DesetupSyncCrewAppraisalTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewAppraisalTemplate, new PropertyChangedEventHandler( OnCrewAppraisalTemplatePropertyChanged ), "CrewAppraisalTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalRelations.CrewAppraisalTemplateEntityUsingAtpIdStatic, true, signalRelatedEntity, "CrewAppraisals", resetFKFields, new int[] { (int)CrewAppraisalFieldIndex.AtpId } );
			_crewAppraisalTemplate = null;
		}

		/// <summary>setups the sync CrewAppraisalTemplate.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		private void SetupSyncCrewAppraisalTemplate(IEntityCore relatedEntity)
		{
			if(_crewAppraisalTemplate==relatedEntity)
			{
				return;
			}		
			// Sync the content of the relation, and setup sync logic for the related entity
			DesetupSyncCrewAppraisalTemplate(true, true);
			_crewAppraisalTemplate = (CrewAppraisalTemplateEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewAppraisalTemplate, new PropertyChangedEventHandler( OnCrewAppraisalTemplatePropertyChanged ), "CrewAppraisalTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalRelations.CrewAppraisalTemplateEntityUsingAtpIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change events on related entities</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Property change event args</param>
		private void OnCrewAppraisalTemplatePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}


		/// <summary>Desetups the sync CrewPersonalDetail.</summary>
		/// <param name="signalRelatedEntity">if set to true [signal related entity]</param>
		/// <param name="resetFKFields">if set to true [reset fk fields]</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalRelations.CrewPersonalDetailEntityUsingAppMasterCrwIdStatic, true, signalRelatedEntity, "CrewAppraisals", resetFKFields, new int[] { (int)CrewAppraisalFieldIndex.AppMasterCrwId } );
			_crewPersonalDetail = null;
		}

		/// <summary>setups the sync CrewPersonalDetail.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail==relatedEntity)
			{
				return;
			}		
			// Sync the content of the relation, and setup sync logic for the related entity
			DesetupSyncCrewPersonalDetail(true, true);
			_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalRelations.CrewPersonalDetailEntityUsingAppMasterCrwIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change events on related entities</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Property change event args</param>
		private void OnCrewPersonalDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}


		/// <summary>Desetups the sync CrewPersonalDetail1.</summary>
		/// <param name="signalRelatedEntity">if set to true [signal related entity]</param>
		/// <param name="resetFKFields">if set to true [reset fk fields]</param>
		private void DesetupSyncCrewPersonalDetail1(bool signalRelatedEntity, bool resetFKFields)
		{
			// The inverse collection name is CrewAppraisals1, which differs from the
			// CrewAppraisals used by the master-detail navigator.
			this.PerformDesetupSyncRelatedEntity( _crewPersonalDetail1, new PropertyChangedEventHandler( OnCrewPersonalDetail1PropertyChanged ), "CrewPersonalDetail1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalRelations.CrewPersonalDetailEntityUsingAppOfficerCrwIdStatic, true, signalRelatedEntity, "CrewAppraisals1", resetFKFields, new int[] { (int)CrewAppraisalFieldIndex.AppOfficerCrwId } );
			_crewPersonalDetail1 = null;
		}

		/// <summary>setups the sync CrewPersonalDetail1.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		private void SetupSyncCrewPersonalDetail1(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail1==relatedEntity)
			{
				return;
			}		
			// Sync the content of the relation, and setup sync logic for the related entity
			DesetupSyncCrewPersonalDetail1(true, true);
			_crewPersonalDetail1 = (CrewPersonalDetailEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewPersonalDetail1, new PropertyChangedEventHandler( OnCrewPersonalDetail1PropertyChanged ), "CrewPersonalDetail1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalRelations.CrewPersonalDetailEntityUsingAppOfficerCrwIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change events on related entities</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Property change event args</param>
		private void OnCrewPersonalDetail1PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}


		/// <summary>Desetups the sync CrewPersonalDetail2.</summary>
		/// <param name="signalRelatedEntity">if set to true [signal related entity]</param>
		/// <param name="resetFKFields">if set to true [reset fk fields]</param>
		private void DesetupSyncCrewPersonalDetail2(bool signalRelatedEntity, bool resetFKFields)
		{
			// The inverse collection name for this navigator is CrewAppraisals2.
			this.PerformDesetupSyncRelatedEntity( _crewPersonalDetail2, new PropertyChangedEventHandler( OnCrewPersonalDetail2PropertyChanged ), "CrewPersonalDetail2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewAppraisals2", resetFKFields, new int[] { (int)CrewAppraisalFieldIndex.CrwId } );
			_crewPersonalDetail2 = null;
		}

		/// <summary>setups the sync CrewPersonalDetail2.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		private void SetupSyncCrewPersonalDetail2(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail2==relatedEntity)
			{
				return;
			}		
			// Sync the content of the relation, and setup sync logic for the related entity
			DesetupSyncCrewPersonalDetail2(true, true);
			_crewPersonalDetail2 = (CrewPersonalDetailEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewPersonalDetail2, new PropertyChangedEventHandler( OnCrewPersonalDetail2PropertyChanged ), "CrewPersonalDetail2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change events on related entities</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Property change event args</param>
		private void OnCrewPersonalDetail2PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}


		/// <summary>Desetups the sync CrewRank.</summary>
		/// <param name="signalRelatedEntity">if set to true [signal related entity]</param>
		/// <param name="resetFKFields">if set to true [reset fk fields]</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "CrewAppraisals", resetFKFields, new int[] { (int)CrewAppraisalFieldIndex.RnkId } );
			_crewRank = null;
		}

		/// <summary>setups the sync CrewRank.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			if(_crewRank==relatedEntity)
			{
				return;
			}		
			// Sync the content of the relation, and setup sync logic for the related entity
			DesetupSyncCrewRank(true, true);
			_crewRank = (CrewRankEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change events on related entities</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Property change event args</param>
		private void OnCrewRankPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}


		/// <summary>Desetups the sync CrewServiceDetail.</summary>
		/// <param name="signalRelatedEntity">if set to true [signal related entity]</param>
		/// <param name="resetFKFields">if set to true [reset fk fields]</param>
		private void DesetupSyncCrewServiceDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalRelations.CrewServiceDetailEntityUsingSetIdStatic, true, signalRelatedEntity, "CrewAppraisals", resetFKFields, new int[] { (int)CrewAppraisalFieldIndex.SetId } );
			_crewServiceDetail = null;
		}

		/// <summary>setups the sync CrewServiceDetail.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		private void SetupSyncCrewServiceDetail(IEntityCore relatedEntity)
		{
			if(_crewServiceDetail==relatedEntity)
			{
				return;
			}		
			// Sync the content of the relation, and setup sync logic for the related entity
			DesetupSyncCrewServiceDetail(true, true);
			_crewServiceDetail = (CrewServiceDetailEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalRelations.CrewServiceDetailEntityUsingSetIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change events on related entities</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Property change event args</param>
		private void OnCrewServiceDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}


		/// <summary>Desetups the sync CrewAppraisalReason.</summary>
		/// <param name="signalRelatedEntity">if set to true [signal related entity]</param>
		/// <param name="resetFKFields">if set to true [reset fk fields]</param>
		private void DesetupSyncCrewAppraisalReason(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewAppraisalReason, new PropertyChangedEventHandler( OnCrewAppraisalReasonPropertyChanged ), "CrewAppraisalReason", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalRelations.CrewAppraisalReasonEntityUsingAprIdStatic, true, signalRelatedEntity, "CrewAppraisals", resetFKFields, new int[] { (int)CrewAppraisalFieldIndex.AprId } );
			_crewAppraisalReason = null;
		}

		/// <summary>setups the sync CrewAppraisalReason.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		private void SetupSyncCrewAppraisalReason(IEntityCore relatedEntity)
		{
			if(_crewAppraisalReason==relatedEntity)
			{
				return;
			}		
			// Sync the content of the relation, and setup sync logic for the related entity
			DesetupSyncCrewAppraisalReason(true, true);
			_crewAppraisalReason = (CrewAppraisalReasonEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewAppraisalReason, new PropertyChangedEventHandler( OnCrewAppraisalReasonPropertyChanged ), "CrewAppraisalReason", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalRelations.CrewAppraisalReasonEntityUsingAprIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change events on related entities</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Property change event args</param>
		private void OnCrewAppraisalReasonPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}


		/// <summary>Desetups the sync UserDetail.</summary>
		/// <param name="signalRelatedEntity">if set to true [signal related entity]</param>
		/// <param name="resetFKFields">if set to true [reset fk fields]</param>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalRelations.UserDetailEntityUsingAppCmUsrIdStatic, true, signalRelatedEntity, "CrewAppraisals", resetFKFields, new int[] { (int)CrewAppraisalFieldIndex.AppCmUsrId } );
			_userDetail = null;
		}

		/// <summary>setups the sync UserDetail.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			if(_userDetail==relatedEntity)
			{
				return;
			}		
			// Sync the content of the relation, and setup sync logic for the related entity
			DesetupSyncUserDetail(true, true);
			_userDetail = (UserDetailEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalRelations.UserDetailEntityUsingAppCmUsrIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change events on related entities</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Property change event args</param>
		private void OnUserDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}


		/// <summary>Desetups the sync Port.</summary>
		/// <param name="signalRelatedEntity">if set to true [signal related entity]</param>
		/// <param name="resetFKFields">if set to true [reset fk fields]</param>
		private void DesetupSyncPort(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalRelations.PortEntityUsingAppEndPrtIdStatic, true, signalRelatedEntity, "CrewAppraisals", resetFKFields, new int[] { (int)CrewAppraisalFieldIndex.AppEndPrtId } );
			_port = null;
		}

		/// <summary>setups the sync Port.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		private void SetupSyncPort(IEntityCore relatedEntity)
		{
			if(_port==relatedEntity)
			{
				return;
			}		
			// Sync the content of the relation, and setup sync logic for the related entity
			DesetupSyncPort(true, true);
			_port = (PortEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalRelations.PortEntityUsingAppEndPrtIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change events on related entities</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Property change event args</param>
		private void OnPortPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}


		/// <summary>Desetups the sync Port1.</summary>
		/// <param name="signalRelatedEntity">if set to true [signal related entity]</param>
		/// <param name="resetFKFields">if set to true [reset fk fields]</param>
		private void DesetupSyncPort1(bool signalRelatedEntity, bool resetFKFields)
		{
			// Port1 uses the CrewAppraisals1 inverse collection.
			this.PerformDesetupSyncRelatedEntity( _port1, new PropertyChangedEventHandler( OnPort1PropertyChanged ), "Port1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalRelations.PortEntityUsingAppStartPrtIdStatic, true, signalRelatedEntity, "CrewAppraisals1", resetFKFields, new int[] { (int)CrewAppraisalFieldIndex.AppStartPrtId } );
			_port1 = null;
		}

		/// <summary>setups the sync Port1.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		private void SetupSyncPort1(IEntityCore relatedEntity)
		{
			if(_port1==relatedEntity)
			{
				return;
			}		
			// Sync the content of the relation, and setup sync logic for the related entity
			DesetupSyncPort1(true, true);
			_port1 = (PortEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _port1, new PropertyChangedEventHandler( OnPort1PropertyChanged ), "Port1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalRelations.PortEntityUsingAppStartPrtIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change events on related entities</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Property change event args</param>
		private void OnPort1PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}


		/// <summary>Desetups the sync Vessel.</summary>
		/// <param name="signalRelatedEntity">if set to true [signal related entity]</param>
		/// <param name="resetFKFields">if set to true [reset fk fields]</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "CrewAppraisals", resetFKFields, new int[] { (int)CrewAppraisalFieldIndex.VesId } );
			_vessel = null;
		}

		/// <summary>setups the sync Vessel.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel==relatedEntity)
			{
				return;
			}		
			// Sync the content of the relation, and setup sync logic for the related entity
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change events on related entities</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Property change event args</param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Initializes this instance with the given validator and fields.</summary>
		/// <remarks>This method is called from within the constructor so all virtual calls are exectued on derived classes which don't have their constructor called completely yet. Overriding OnInitialized() should be used to do more initialization.</remarks>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Passed-in fields are used as they are; fresh fields are created only when none are
			// given.
			Fields = fields ?? CreateFields();
			Validator = validator;
			// Members are set up before OnInitialized, so the validation rules created there can
			// read initialized fields.
			InitClassMembers();
			OnInitialized();
		}
		#endregion
		
		#region Included Code
		
		/// <summary>Set validation rules</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		  
		/// <summary>Gets the relations.</summary>
		public static CrewAppraisalRelations Relations
		{
			// A new relations object is built on each access.
			get	{ return new CrewAppraisalRelations(); }
		}
		/// <summary>Gets the custom properties.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Gets a collection of PrefetchPathElement objects to be used for eager loading related entities. The member entity collection is filled with all related entities via the relation PrefetchPathCrewAppraisalResults</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalResults
		{
			get
			{
				IEntityCollection2 collectionToReturn = new EntityCollection<CrewAppraisalResultEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalResultEntityFactory)));
				// Index 0 relies on GetRelationsForField returning exactly one relation for this
				// name.
				IEntityRelation relationToUse = GetRelationsForField("CrewAppraisalResults")[0];
				return new PrefetchPathElement2(collectionToReturn, relationToUse, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalResultEntity, 0, null, null, null, null, "CrewAppraisalResults", RelationType.OneToMany);
			}
		}
		
		/// <summary>Gets a collection of PrefetchPathElement objects to be used for eager loading related entities. The member entity collection is filled with all related entities via the relation PrefetchPathCrewTrainingNeeds</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewTrainingNeeds
		{
			get
			{
				IEntityCollection2 collectionToReturn = new EntityCollection<CrewTrainingNeedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingNeedEntityFactory)));
				IEntityRelation relationToUse = GetRelationsForField("CrewTrainingNeeds")[0];
				return new PrefetchPathElement2(collectionToReturn, relationToUse, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingNeedEntity, 0, null, null, null, null, "CrewTrainingNeeds", RelationType.OneToMany);
			}
		}
		
		/// <summary>Gets a single PrefetchPathElement object to be used for eager loading related entities. The element is filled with all related entities via the relation PrefetchPathCrewAppraisalPromote</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalPromote
		{
			get
			{
				// The untyped EntityCollection holds the single many-to-one target, which is
				// loaded as a one-element set.
				IEntityCollection2 collectionToReturn = new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalPromoteEntityFactory)));
				IEntityRelation relationToUse = GetRelationsForField("CrewAppraisalPromote")[0];
				return new PrefetchPathElement2(collectionToReturn, relationToUse, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalPromoteEntity, 0, null, null, null, null, "CrewAppraisalPromote", RelationType.ManyToOne);
			}
		}
		
		/// <summary>Gets a single PrefetchPathElement object to be used for eager loading related entities. The element is filled with all related entities via the relation PrefetchPathCrewAppraisalTemplate</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalTemplate
		{
			get
			{
				IEntityCollection2 collectionToReturn = new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalTemplateEntityFactory)));
				IEntityRelation relationToUse = GetRelationsForField("CrewAppraisalTemplate")[0];
				return new PrefetchPathElement2(collectionToReturn, relationToUse, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalTemplateEntity, 0, null, null, null, null, "CrewAppraisalTemplate", RelationType.ManyToOne);
			}
		}
		
		/// <summary>Gets a single PrefetchPathElement object to be used for eager loading related entities. The element is filled with all related entities via the relation PrefetchPathCrewPersonalDetail</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get
			{
				IEntityCollection2 collectionToReturn = new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory)));
				IEntityRelation relationToUse = GetRelationsForField("CrewPersonalDetail")[0];
				return new PrefetchPathElement2(collectionToReturn, relationToUse, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", RelationType.ManyToOne);
			}
		}
		
		/// <summary>Gets a single PrefetchPathElement object to be used for eager loading related entities. The element is filled with all related entities via the relation PrefetchPathCrewPersonalDetail1</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail1
		{
			get
			{
				IEntityCollection2 collectionToReturn = new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory)));
				IEntityRelation relationToUse = GetRelationsForField("CrewPersonalDetail1")[0];
				return new PrefetchPathElement2(collectionToReturn, relationToUse, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail1", RelationType.ManyToOne);
			}
		}
		
		/// <summary>Gets a single PrefetchPathElement object to be used for eager loading related entities. The element is filled with all related entities via the relation PrefetchPathCrewPersonalDetail2</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail2
		{
			get
			{
				IEntityCollection2 collectionToReturn = new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory)));
				IEntityRelation relationToUse = GetRelationsForField("CrewPersonalDetail2")[0];
				return new PrefetchPathElement2(collectionToReturn, relationToUse, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail2", RelationType.ManyToOne);
			}
		}
		
		/// <summary>Gets a single PrefetchPathElement object to be used for eager loading related entities. The element is filled with all related entities via the relation PrefetchPathCrewRank</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			get
			{
				IEntityCollection2 collectionToReturn = new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory)));
				IEntityRelation relationToUse = GetRelationsForField("CrewRank")[0];
				return new PrefetchPathElement2(collectionToReturn, relationToUse, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", RelationType.ManyToOne);
			}
		}
		
		/// <summary>Gets a single PrefetchPathElement object to be used for eager loading related entities. The element is filled with all related entities via the relation PrefetchPathCrewServiceDetail</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetail
		{
			get
			{
				IEntityCollection2 collectionToReturn = new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory)));
				IEntityRelation relationToUse = GetRelationsForField("CrewServiceDetail")[0];
				return new PrefetchPathElement2(collectionToReturn, relationToUse, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetail", RelationType.ManyToOne);
			}
		}
		
		/// <summary>Gets a single PrefetchPathElement object to be used for eager loading related entities. The element is filled with all related entities via the relation PrefetchPathCrewAppraisalReason</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalReason
		{
			get
			{
				IEntityCollection2 collectionToReturn = new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalReasonEntityFactory)));
				IEntityRelation relationToUse = GetRelationsForField("CrewAppraisalReason")[0];
				return new PrefetchPathElement2(collectionToReturn, relationToUse, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalReasonEntity, 0, null, null, null, null, "CrewAppraisalReason", RelationType.ManyToOne);
			}
		}
		
		/// <summary>Gets a single PrefetchPathElement object to be used for eager loading related entities. The element is filled with all related entities via the relation PrefetchPathUserDetail</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			get
			{
				IEntityCollection2 collectionToReturn = new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory)));
				IEntityRelation relationToUse = GetRelationsForField("UserDetail")[0];
				return new PrefetchPathElement2(collectionToReturn, relationToUse, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", RelationType.ManyToOne);
			}
		}
		
		/// <summary>Gets a single PrefetchPathElement object to be used for eager loading related entities. The element is filled with all related entities via the relation PrefetchPathPort</summary>
		public static IPrefetchPathElement2 PrefetchPathPort
		{
			get
			{
				IEntityCollection2 collectionToReturn = new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortEntityFactory)));
				IEntityRelation relationToUse = GetRelationsForField("Port")[0];
				return new PrefetchPathElement2(collectionToReturn, relationToUse, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "Port", RelationType.ManyToOne);
			}
		}
		
		/// <summary>Gets a single PrefetchPathElement object to be used for eager loading related entities. The element is filled with all related entities via the relation PrefetchPathPort1</summary>
		public static IPrefetchPathElement2 PrefetchPathPort1
		{
			get
			{
				IEntityCollection2 collectionToReturn = new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortEntityFactory)));
				IEntityRelation relationToUse = GetRelationsForField("Port1")[0];
				return new PrefetchPathElement2(collectionToReturn, relationToUse, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "Port1", RelationType.ManyToOne);
			}
		}
		
		/// <summary>Gets a single PrefetchPathElement object to be used for eager loading related entities. The element is filled with all related entities via the relation PrefetchPathVessel</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				IEntityCollection2 collectionToReturn = new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory)));
				IEntityRelation relationToUse = GetRelationsForField("Vessel")[0];
				return new PrefetchPathElement2(collectionToReturn, relationToUse, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the custom properties hashtable per field for this entity</summary>
		[Browsable(false), XmlIgnore()]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Gets the custom property hashtable of a field for this entity</summary>
		/// <remarks>Container for all custom properties of the fields of this element type.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field for this entity</summary>
		/// <remarks>container for all custom properties of the fields of this element type.</remarks>
		[Browsable(false), XmlIgnore()]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>Gets or sets the ApmId field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APM_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 10.<br/>
		/// </remarks>
		public virtual System.String ApmId
		{
			get { return (System.String)GetValue((int)CrewAppraisalFieldIndex.ApmId, true); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.ApmId, value);}
		}
		/// <summary>Gets or sets the AppCancelled field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APP_CANCELLED".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// </remarks>
		public virtual Nullable<System.Boolean> AppCancelled
		{
			// Nullable fields read with false, so a null value is not replaced by a default value.
			get { return (Nullable<System.Boolean>)GetValue((int)CrewAppraisalFieldIndex.AppCancelled, false); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AppCancelled, value);}
		}
		/// <summary>Gets or sets the AppCmInits field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APP_CM_INITS".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 10.<br/>
		/// </remarks>
		public virtual System.String AppCmInits
		{
			get { return (System.String)GetValue((int)CrewAppraisalFieldIndex.AppCmInits, true); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AppCmInits, value);}
		}
		/// <summary>Gets or sets the AppCmNotified field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APP_CM_NOTIFIED".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// </remarks>
		public virtual Nullable<System.DateTime> AppCmNotified
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewAppraisalFieldIndex.AppCmNotified, false); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AppCmNotified, value);}
		}
		/// <summary>Gets or sets the AppCmRecieptDate field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APP_CM_RECIEPT_DATE".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// </remarks>
		public virtual Nullable<System.DateTime> AppCmRecieptDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewAppraisalFieldIndex.AppCmRecieptDate, false); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AppCmRecieptDate, value);}
		}
		/// <summary>Gets or sets the AppCmUsrId field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APP_CM_USR_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 10.<br/>
		/// </remarks>
		public virtual System.String AppCmUsrId
		{
			get { return (System.String)GetValue((int)CrewAppraisalFieldIndex.AppCmUsrId, true); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AppCmUsrId, value);}
		}
		/// <summary>Gets or sets the AppCreatedBy field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APP_CREATED_BY".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 15, 0, 15.<br/>
		/// </remarks>
		public virtual System.String AppCreatedBy
		{
			get { return (System.String)GetValue((int)CrewAppraisalFieldIndex.AppCreatedBy, true); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AppCreatedBy, value);}
		}
		/// <summary>Gets or sets the AppCreatedOn field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APP_CREATED_ON".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// </remarks>
		public virtual Nullable<System.DateTime> AppCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewAppraisalFieldIndex.AppCreatedOn, false); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AppCreatedOn, value);}
		}
		/// <summary>Gets or sets the AppDateSigned field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APP_DATE_SIGNED".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// </remarks>
		public virtual Nullable<System.DateTime> AppDateSigned
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewAppraisalFieldIndex.AppDateSigned, false); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AppDateSigned, value);}
		}
		/// <summary>Gets or sets the AppDiscussed field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APP_DISCUSSED".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// </remarks>
		public virtual System.Boolean AppDiscussed
		{
			// Non-nullable fields read with true, so a database null comes back as the type's
			// default value.
			get { return (System.Boolean)GetValue((int)CrewAppraisalFieldIndex.AppDiscussed, true); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AppDiscussed, value);}
		}
		/// <summary>Gets or sets the AppDocument field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APP_DOCUMENT".<br/>
		/// Table field type characteristics (type, precision, scale, length): Text, 0, 0, 2147483647.<br/>
		/// </remarks>
		public virtual System.String AppDocument
		{
			get { return (System.String)GetValue((int)CrewAppraisalFieldIndex.AppDocument, true); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AppDocument, value);}
		}
		/// <summary>Gets or sets the AppEndPrtId field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APP_END_PRT_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 10.<br/>
		/// </remarks>
		public virtual System.String AppEndPrtId
		{
			get { return (System.String)GetValue((int)CrewAppraisalFieldIndex.AppEndPrtId, true); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AppEndPrtId, value);}
		}
		/// <summary>Gets or sets the AppId field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APP_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): , Not Nullable, </remarks>
		public virtual System.String AppId
		{
			// Primary key, not nullable. On save it is generated only while it is still null.
			get { return (System.String)GetValue((int)CrewAppraisalFieldIndex.AppId, true); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AppId, value);}
		}
		/// <summary>Gets or sets the AppLocked field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APP_LOCKED".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// </remarks>
		public virtual Nullable<System.Boolean> AppLocked
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewAppraisalFieldIndex.AppLocked, false); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AppLocked, value);}
		}
		/// <summary>Gets or sets the AppLockedDate field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APP_LOCKED_DATE".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// </remarks>
		public virtual Nullable<System.DateTime> AppLockedDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewAppraisalFieldIndex.AppLockedDate, false); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AppLockedDate, value);}
		}
		/// <summary>Gets or sets the AppMasterComments field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APP_MASTER_COMMENTS".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 500, 0, 500.<br/>
		/// </remarks>
		public virtual System.String AppMasterComments
		{
			get { return (System.String)GetValue((int)CrewAppraisalFieldIndex.AppMasterComments, true); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AppMasterComments, value);}
		}
		/// <summary>Gets or sets the AppMasterCrwId field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APP_MASTER_CRW_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 10.<br/>
		/// </remarks>
		public virtual System.String AppMasterCrwId
		{
			get { return (System.String)GetValue((int)CrewAppraisalFieldIndex.AppMasterCrwId, true); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AppMasterCrwId, value);}
		}
		/// <summary>Gets or sets the AppMasterName field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APP_MASTER_NAME".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 75, 0, 75.<br/>
		/// </remarks>
		public virtual System.String AppMasterName
		{
			get { return (System.String)GetValue((int)CrewAppraisalFieldIndex.AppMasterName, true); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AppMasterName, value);}
		}
		/// <summary>Gets or sets the AppMsoUsrId field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APP_MSO_USR_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 15, 0, 15.<br/>
		/// </remarks>
		public virtual System.String AppMsoUsrId
		{
			get { return (System.String)GetValue((int)CrewAppraisalFieldIndex.AppMsoUsrId, true); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AppMsoUsrId, value);}
		}
		/// <summary>Gets or sets the AppOfficerComments field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APP_OFFICER_COMMENTS".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 500, 0, 500.<br/>
		/// </remarks>
		public virtual System.String AppOfficerComments
		{
			get { return (System.String)GetValue((int)CrewAppraisalFieldIndex.AppOfficerComments, true); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AppOfficerComments, value);}
		}
		/// <summary>Gets or sets the AppOfficerCrwId field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APP_OFFICER_CRW_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 10.<br/>
		/// </remarks>
		public virtual System.String AppOfficerCrwId
		{
			get { return (System.String)GetValue((int)CrewAppraisalFieldIndex.AppOfficerCrwId, true); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AppOfficerCrwId, value);}
		}
		/// <summary>Gets or sets the AppOfficerName field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APP_OFFICER_NAME".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 75, 0, 75.<br/>
		/// </remarks>
		public virtual System.String AppOfficerName
		{
			get { return (System.String)GetValue((int)CrewAppraisalFieldIndex.AppOfficerName, true); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AppOfficerName, value);}
		}
		/// <summary>Gets or sets the AppPromoteCondit field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APP_PROMOTE_CONDIT".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 10.<br/>
		/// </remarks>
		public virtual System.String AppPromoteCondit
		{
			get { return (System.String)GetValue((int)CrewAppraisalFieldIndex.AppPromoteCondit, true); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AppPromoteCondit, value);}
		}
		/// <summary>Gets or sets the AppReemploy field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APP_REEMPLOY".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// </remarks>
		public virtual System.Boolean AppReemploy
		{
			get { return (System.Boolean)GetValue((int)CrewAppraisalFieldIndex.AppReemploy, true); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AppReemploy, value);}
		}
		/// <summary>Gets or sets the AppReportDate field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APP_REPORT_DATE".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): , Not Nullable, </remarks>
		public virtual System.DateTime AppReportDate
		{
			get { return (System.DateTime)GetValue((int)CrewAppraisalFieldIndex.AppReportDate, true); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AppReportDate, value);}
		}
		/// <summary>Gets or sets the AppReportFrom field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APP_REPORT_FROM".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): , Not Nullable, </remarks>
		public virtual System.DateTime AppReportFrom
		{
			get { return (System.DateTime)GetValue((int)CrewAppraisalFieldIndex.AppReportFrom, true); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AppReportFrom, value);}
		}
		/// <summary>Gets or sets the AppReportTo field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APP_REPORT_TO".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// </remarks>
		public virtual Nullable<System.DateTime> AppReportTo
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewAppraisalFieldIndex.AppReportTo, false); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AppReportTo, value);}
		}
		/// <summary>Gets or sets the AppReviewerComment field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APP_REVIEWER_COMMENT".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 200, 0, 200.<br/>
		/// </remarks>
		public virtual System.String AppReviewerComment
		{
			get { return (System.String)GetValue((int)CrewAppraisalFieldIndex.AppReviewerComment, true); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AppReviewerComment, value);}
		}
		/// <summary>Gets or sets the AppStartPrtId field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APP_START_PRT_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 10.<br/>
		/// </remarks>
		public virtual System.String AppStartPrtId
		{
			get { return (System.String)GetValue((int)CrewAppraisalFieldIndex.AppStartPrtId, true); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AppStartPrtId, value);}
		}
		/// <summary>Gets or sets the AppSuperComments field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APP_SUPER_COMMENTS".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 500, 0, 500.<br/>
		/// </remarks>
		public virtual System.String AppSuperComments
		{
			get { return (System.String)GetValue((int)CrewAppraisalFieldIndex.AppSuperComments, true); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AppSuperComments, value);}
		}
		/// <summary>Gets or sets the AppSuperComments2 field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APP_SUPER_COMMENTS2".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 500, 0, 500.<br/>
		/// </remarks>
		public virtual System.String AppSuperComments2
		{
			get { return (System.String)GetValue((int)CrewAppraisalFieldIndex.AppSuperComments2, true); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AppSuperComments2, value);}
		}
		/// <summary>Gets or sets the AppSuperCrwFname field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APP_SUPER_CRW_FNAME".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 20, 0, 20.<br/>
		/// </remarks>
		public virtual System.String AppSuperCrwFname
		{
			get { return (System.String)GetValue((int)CrewAppraisalFieldIndex.AppSuperCrwFname, true); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AppSuperCrwFname, value);}
		}
		/// <summary>Gets or sets the AppSuperCrwId field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APP_SUPER_CRW_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 10.<br/>
		/// </remarks>
		public virtual System.String AppSuperCrwId
		{
			get { return (System.String)GetValue((int)CrewAppraisalFieldIndex.AppSuperCrwId, true); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AppSuperCrwId, value);}
		}
		/// <summary>Gets or sets the AppSuperCrwLname field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APP_SUPER_CRW_LNAME".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 25, 0, 25.<br/>
		/// </remarks>
		public virtual System.String AppSuperCrwLname
		{
			get { return (System.String)GetValue((int)CrewAppraisalFieldIndex.AppSuperCrwLname, true); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AppSuperCrwLname, value);}
		}
		/// <summary>Gets or sets the AppSuperCrwName field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APP_SUPER_CRW_NAME".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 75, 0, 75.<br/>
		/// </remarks>
		public virtual System.String AppSuperCrwName
		{
			get { return (System.String)GetValue((int)CrewAppraisalFieldIndex.AppSuperCrwName, true); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AppSuperCrwName, value);}
		}
		/// <summary>Gets or sets the AppTdaComments field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APP_TDA_COMMENTS".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 200, 0, 200.<br/>
		/// </remarks>
		public virtual System.String AppTdaComments
		{
			get { return (System.String)GetValue((int)CrewAppraisalFieldIndex.AppTdaComments, true); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AppTdaComments, value);}
		}
		/// <summary>Gets or sets the AppTdaDate field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APP_TDA_DATE".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// </remarks>
		public virtual Nullable<System.DateTime> AppTdaDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewAppraisalFieldIndex.AppTdaDate, false); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AppTdaDate, value);}
		}
		/// <summary>Gets or sets the AppTrainComments field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APP_TRAIN_COMMENTS".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 200, 0, 200.<br/>
		/// </remarks>
		public virtual System.String AppTrainComments
		{
			get { return (System.String)GetValue((int)CrewAppraisalFieldIndex.AppTrainComments, true); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AppTrainComments, value);}
		}
		/// <summary>Gets or sets the AppTraining field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APP_TRAINING".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// </remarks>
		public virtual Nullable<System.Boolean> AppTraining
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewAppraisalFieldIndex.AppTraining, false); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AppTraining, value);}
		}
		/// <summary>Gets or sets the AppType field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APP_TYPE".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): , Not Nullable, </remarks>
		public virtual System.String AppType
		{
			get { return (System.String)GetValue((int)CrewAppraisalFieldIndex.AppType, true); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AppType, value);}
		}
		/// <summary>Gets or sets the AppUpdatedBy field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APP_UPDATED_BY".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 15, 0, 15.<br/>
		/// </remarks>
		public virtual System.String AppUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewAppraisalFieldIndex.AppUpdatedBy, true); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AppUpdatedBy, value);}
		}
		/// <summary>Gets or sets the AppUpdatedOn field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APP_UPDATED_ON".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): , Not Nullable, </remarks>
		public virtual System.DateTime AppUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAppraisalFieldIndex.AppUpdatedOn, true); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AppUpdatedOn, value);}
		}
		/// <summary>Gets or sets the AprId field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."APR_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 10.<br/>
		/// </remarks>
		public virtual System.String AprId
		{
			get { return (System.String)GetValue((int)CrewAppraisalFieldIndex.AprId, true); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AprId, value);}
		}
		/// <summary>Gets or sets the AtpId field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."ATP_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 10.<br/>
		/// </remarks>
		public virtual System.String AtpId
		{
			get { return (System.String)GetValue((int)CrewAppraisalFieldIndex.AtpId, true); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.AtpId, value);}
		}
		/// <summary>Gets or sets the CrwId field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."CRW_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 10.<br/>
		/// </remarks>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrewAppraisalFieldIndex.CrwId, true); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.CrwId, value);}
		}
		/// <summary>Gets or sets the RnkId field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."RNK_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 4, 0, 4.<br/>
		/// </remarks>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)CrewAppraisalFieldIndex.RnkId, true); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.RnkId, value);}
		}
		/// <summary>Gets or sets the Rowguid field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// </remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewAppraisalFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.Rowguid, value);}
		}
		/// <summary>Gets or sets the SetId field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."SET_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 10.<br/>
		/// </remarks>
		public virtual System.String SetId
		{
			get { return (System.String)GetValue((int)CrewAppraisalFieldIndex.SetId, true); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.SetId, value);}
		}
		/// <summary>Gets or sets the VesId field.<br/><br/>
		/// No custom properties for this field.</summary>
		/// <remarks>Mapped on table field: "CrewAppraisal"."VES_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 10, 0, 10.<br/>
		/// </remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CrewAppraisalFieldIndex.VesId, true); }
			set	{ SetValue((int)CrewAppraisalFieldIndex.VesId, value);}
		}
		/// <summary>Gets the EntityCollection with the related entities of type CrewAppraisalResultEntity which are related to this entity via a relation of type 1:n. If the EntityCollection hasn't been fetched yet, doing so is a synchronous action.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewAppraisalResultEntity))]
		public virtual EntityCollection<CrewAppraisalResultEntity> CrewAppraisalResults
		{
			get { return GetOrCreateEntityCollection<CrewAppraisalResultEntity, CrewAppraisalResultEntityFactory>("CrewAppraisal", true, false, ref _crewAppraisalResults); }
		}
		/// <summary>Gets the EntityCollection with the related entities of type CrewTrainingNeedEntity which are related to this entity via a relation of type 1:n. If the EntityCollection hasn't been fetched yet, doing so is a synchronous action.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewTrainingNeedEntity))]
		public virtual EntityCollection<CrewTrainingNeedEntity> CrewTrainingNeeds
		{
			get { return GetOrCreateEntityCollection<CrewTrainingNeedEntity, CrewTrainingNeedEntityFactory>("CrewAppraisal", true, false, ref _crewTrainingNeeds); }
		}

		/// <summary>Gets a single related entity of type 'CrewAppraisalPromoteEntity', using a relation of type 'm:1'. If no entity was found, a new instance is fetched using lazy loading semantics.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalPromoteEntity CrewAppraisalPromote
		{
			get	{ return _crewAppraisalPromote; }
			// While deserializing, only the local sync is set up. Otherwise the library navigator
			// also updates the inverse CrewAppraisals collection.
			set { if(this.IsDeserializing) { SetupSyncCrewAppraisalPromote(value);} else {SetSingleRelatedEntityNavigator(value, "CrewAppraisals", "CrewAppraisalPromote", _crewAppraisalPromote, true); }}
		}
		/// <summary>Gets a single related entity of type 'CrewAppraisalTemplateEntity', using a relation of type 'm:1'. If no entity was found, a new instance is fetched using lazy loading semantics.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalTemplateEntity CrewAppraisalTemplate
		{
			get	{ return _crewAppraisalTemplate; }
			set { if(this.IsDeserializing) { SetupSyncCrewAppraisalTemplate(value);} else {SetSingleRelatedEntityNavigator(value, "CrewAppraisals", "CrewAppraisalTemplate", _crewAppraisalTemplate, true); }}
		}
		/// <summary>Gets a single related entity of type 'CrewPersonalDetailEntity', using a relation of type 'm:1'. If no entity was found, a new instance is fetched using lazy loading semantics.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPersonalDetailEntity CrewPersonalDetail
		{
			get	{ return _crewPersonalDetail; }
			set { if(this.IsDeserializing) { SetupSyncCrewPersonalDetail(value);} else {SetSingleRelatedEntityNavigator(value, "CrewAppraisals", "CrewPersonalDetail", _crewPersonalDetail, true); }}
		}
		/// <summary>Gets a single related entity of type 'CrewPersonalDetailEntity', using a relation of type 'm:1'. If no entity was found, a new instance is fetched using lazy loading semantics.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPersonalDetailEntity CrewPersonalDetail1
		{
			get	{ return _crewPersonalDetail1; }
			set { if(this.IsDeserializing) { SetupSyncCrewPersonalDetail1(value);} else {SetSingleRelatedEntityNavigator(value, "CrewAppraisals1", "CrewPersonalDetail1", _crewPersonalDetail1, true); }}
		}
		/// <summary>Gets a single related entity of type 'CrewPersonalDetailEntity', using a relation of type 'm:1'. If no entity was found, a new instance is fetched using lazy loading semantics.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPersonalDetailEntity CrewPersonalDetail2
		{
			get	{ return _crewPersonalDetail2; }
			set { if(this.IsDeserializing) { SetupSyncCrewPersonalDetail2(value);} else {SetSingleRelatedEntityNavigator(value, "CrewAppraisals2", "CrewPersonalDetail2", _crewPersonalDetail2, true); }}
		}
		/// <summary>Gets a single related entity of type 'CrewRankEntity', using a relation of type 'm:1'. If no entity was found, a new instance is fetched using lazy loading semantics.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewRankEntity CrewRank
		{
			get	{ return _crewRank; }
			set { if(this.IsDeserializing) { SetupSyncCrewRank(value);} else {SetSingleRelatedEntityNavigator(value, "CrewAppraisals", "CrewRank", _crewRank, true); }}
		}
		/// <summary>Gets a single related entity of type 'CrewServiceDetailEntity', using a relation of type 'm:1'. If no entity was found, a new instance is fetched using lazy loading semantics.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewServiceDetailEntity CrewServiceDetail
		{
			get	{ return _crewServiceDetail; }
			set { if(this.IsDeserializing) { SetupSyncCrewServiceDetail(value);} else {SetSingleRelatedEntityNavigator(value, "CrewAppraisals", "CrewServiceDetail", _crewServiceDetail, true); }}
		}
		/// <summary>Gets a single related entity of type 'CrewAppraisalReasonEntity', using a relation of type 'm:1'. If no entity was found, a new instance is fetched using lazy loading semantics.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAppraisalReasonEntity CrewAppraisalReason
		{
			get	{ return _crewAppraisalReason; }
			set { if(this.IsDeserializing) { SetupSyncCrewAppraisalReason(value);} else {SetSingleRelatedEntityNavigator(value, "CrewAppraisals", "CrewAppraisalReason", _crewAppraisalReason, true); }}
		}
		/// <summary>Gets a single related entity of type 'UserDetailEntity', using a relation of type 'm:1'. If no entity was found, a new instance is fetched using lazy loading semantics.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.UserDetailEntity UserDetail
		{
			get	{ return _userDetail; }
			set { if(this.IsDeserializing) { SetupSyncUserDetail(value);} else {SetSingleRelatedEntityNavigator(value, "CrewAppraisals", "UserDetail", _userDetail, true); }}
		}
		/// <summary>Gets a single related entity of type 'PortEntity', using a relation of type 'm:1'. If no entity was found, a new instance is fetched using lazy loading semantics.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.PortEntity Port
		{
			get	{ return _port; }
			set { if(this.IsDeserializing) { SetupSyncPort(value);} else {SetSingleRelatedEntityNavigator(value, "CrewAppraisals", "Port", _port, true); }}
		}
		/// <summary>Gets a single related entity of type 'PortEntity', using a relation of type 'm:1'. If no entity was found, a new instance is fetched using lazy loading semantics.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.PortEntity Port1
		{
			get	{ return _port1; }
			set { if(this.IsDeserializing) { SetupSyncPort1(value);} else {SetSingleRelatedEntityNavigator(value, "CrewAppraisals1", "Port1", _port1, true); }}
		}
		/// <summary>Gets a single related entity of type 'VesselEntity', using a relation of type 'm:1'. If no entity was found, a new instance is fetched using lazy loading semantics.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselEntity Vessel
		{
			get	{ return _vessel; }
			set { if(this.IsDeserializing) { SetupSyncVessel(value);} else {SetSingleRelatedEntityNavigator(value, "CrewAppraisals", "Vessel", _vessel, true); }}
		}
		
		/// <summary>Returns a value indicating the type of inheritance hierarchy this entity is in</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		
		/// <summary>Returns a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Gets the type of the entity, expressed as an integer value of one of the "... EntityType" enum values.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore()]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalEntity; } }

		/// <summary>Create validation rules</summary>
		private void CreateValidationRules()
		{
			// Validation rules for field VesId property
			_validationRules[CrewAppraisalFieldIndex.VesId.ToString()] = () =>
			{
				// IsOverrideValidation turns off every rule in this method at once, including the
				// date-order rules.
				if (!IsOverrideValidation && string.IsNullOrWhiteSpace(VesId))
				{
					return "Vessel cannot be blank.";
				}
				return string.Empty;
			};
			// Validation rules for field RnkId property
			_validationRules[CrewAppraisalFieldIndex.RnkId.ToString()] = () =>
			{
				if (!IsOverrideValidation && string.IsNullOrWhiteSpace(RnkId))
				{
					return "Rank cannot be blank.";
				}
				return string.Empty;
			};
			// Validation rules for field SetId property
			_validationRules[CrewAppraisalFieldIndex.SetId.ToString()] = () =>
			{
				if (!IsOverrideValidation && string.IsNullOrWhiteSpace(SetId))
				{
					return "Service detail cannot be blank.";
				}
				return string.Empty;
			};
			// Validation rules for field AppReportDate property
			_validationRules[CrewAppraisalFieldIndex.AppReportDate.ToString()] = () =>
			{
				if (!IsOverrideValidation && AppReportDate == default(DateTime))
				{
					return "Report date cannot be blank.";
				}
				// AppReportTo is nullable. A lifted comparison against null is false, so a missing
				// Review To date never trips this check. Example: a report dated 10 Mar with
				// Review To 15 Mar fails, while the same report with Review To 5 Mar passes.
				if (!IsOverrideValidation && AppReportDate < AppReportTo)
				{
					return $"Report date cannot be less than Review To date.";
				}

				// The comparison is against DateTime.Today, which is midnight. A report date
				// carrying a time later today therefore also counts as greater than today.
				if (!IsOverrideValidation && AppReportDate > DateTime.Today)
				{
					return $"Report date cannot be greater than Today's date.";
				}

				return string.Empty;
			};
			// Validation rules for field AppType property
			_validationRules[CrewAppraisalFieldIndex.AppType.ToString()] = () =>
			{
				if (!IsOverrideValidation && string.IsNullOrWhiteSpace(AppType))
				{
					return "Appraisal type cannot be blank.";
				}
				return string.Empty;
			};
			// Validation rules for field AprId property
			_validationRules[CrewAppraisalFieldIndex.AprId.ToString()] = () =>
			{
				if (!IsOverrideValidation && string.IsNullOrWhiteSpace(AprId))
				{
					return "Appraisal reason cannot be blank.";
				}
				return string.Empty;
			};
			// Validation rules for field AppOfficerCrwId property
			_validationRules[CrewAppraisalFieldIndex.AppOfficerCrwId.ToString()] = () =>
			{
				// The officer is required only when AppType equals the key of the VesselAppraisal
				// type. Any other type may leave it blank.
				if (!IsOverrideValidation && string.IsNullOrWhiteSpace(AppOfficerCrwId) && AppType == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Crew.CrewAppraisalType.VesselAppraisal))
				{
					return "Vessel Appraiser cannot be blank.";
				}

				return string.Empty;
			};
			// Validation rules for field AppSuperCrwId property
			_validationRules[CrewAppraisalFieldIndex.AppSuperCrwId.ToString()] = () =>
			{
				// The superintendent is required only for the SuperintendentAppraisal type key.
				if (!IsOverrideValidation && string.IsNullOrWhiteSpace(AppSuperCrwId) && AppType == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Crew.CrewAppraisalType.SuperintendentAppraisal))
				{
					return "Superintendent Appraiser cannot be blank.";
				}

				return string.Empty;
			};
			// Validation rules for field AppReportFrom property
			_validationRules[CrewAppraisalFieldIndex.AppReportFrom.ToString()] = () =>
			{
				if (!IsOverrideValidation && AppReportFrom == default(DateTime))
				{
					return "Review From date cannot be blank.";
				}
				// This check is skipped while AppReportTo is null, because the lifted comparison
				// yields false.
				if (!IsOverrideValidation && AppReportFrom > AppReportTo)
				{
					return "Review From date cannot be greater than Review To date.";
				}

				return string.Empty;
			};
			// Validation rules for field AppReportTo property
			_validationRules[CrewAppraisalFieldIndex.AppReportTo.ToString()] = () =>
			{
				if (!IsOverrideValidation && AppReportTo == null)
				{
					return "Review To date cannot be blank.";
				}
				// Together with the From and report-date rules, the dates must keep the order From
				// ≤ To ≤ report date ≤ today.
				if (!IsOverrideValidation && AppReportTo > AppReportDate)
				{
					return $"Review To date cannot be greater than Report Date.";
				}
				if (!IsOverrideValidation && AppReportTo < AppReportFrom)
				{
					return $"Review To date cannot be less than Review From date.";
				}

				return string.Empty;
			};
			// Validation rules for field ApmId property
			_validationRules[CrewAppraisalFieldIndex.ApmId.ToString()] = () =>
			{
				if (!IsOverrideValidation && string.IsNullOrWhiteSpace(ApmId))
				{
					return "Appraisal promotion cannot be blank.";
				}
				return string.Empty;
			};
			// Validation rules for field AppCmRecieptDate property
			_validationRules[CrewAppraisalFieldIndex.AppCmRecieptDate.ToString()] = () =>
			{
				if (!IsOverrideValidation && AppCmRecieptDate == null)
				{
					return "Crew manager review date cannot be blank.";
				}
				return string.Empty;
			};
		}

		/// <summary>Code to call after initialization</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// Rules are built only after the base has finished initializing, so each lambda
			// captures a fully set up instance.
			CreateValidationRules();
		}

		/// <summary>
		/// Raised when the validity of the entity changes.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets the IsValidEntity property. 
		/// Sets value to true if there are no validation rule breaks; otherwise, false.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only on an actual change of state, so repeated validations with
				// the same outcome raise it once.
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>Validate the entity</summary>
		public bool ValidateThis()
		{
			// Execute validation
			foreach (var validationRule in _validationRules)
			{
				// Every rule runs on each call; there is no early exit. Each rule returns an empty
				// string for success and a message for failure.
				var validationResult = validationRule.Value();
				if (!string.IsNullOrEmpty(validationResult))
				{
					// Each failing rule records its message against the field named by the rule
					// key, which is the CrewAppraisalFieldIndex name. Raising the property change
					// lets bound views show the error.
					SetEntityFieldError(validationRule.Key, validationResult, false);
					OnPropertyChanged(validationRule.Key);
				}
				else
				{
					SetEntityFieldError(validationRule.Key, string.Empty, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			// Return state
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		
		/// <summary>
		/// Sets audit fields on base LLBLgenPro. 
		/// Sets the fields based on call being add new or update.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on every save. A container
			// with no IContextUserService registered makes this call throw before any field is
			// touched.
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Audit fields are matched by name suffix, not by column, so any field ending in
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn gets stamped. Here that means
			// AppCreatedBy, AppCreatedOn, AppUpdatedBy and AppUpdatedOn.
			foreach (string fieldName in Fields.GetFieldNames())
			{
				// Created fields are stamped only on insert, so later saves leave the original
				// creator and time alone. Updated fields are stamped on every save, including the
				// first.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the existing value is kept instead of
						// being overwritten with null.
						if (userService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now is stored, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}	
		}

		/// <summary>Determine if to ByPass system from automatically changing default audit fields</summary>
		public bool ByPassAutoAuditing { get; set; }
		
		/// <summary>
		/// Workflows before CrewAppraisal is saved. 
		/// Sets audit fields, primary key and validates entity validation rules.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Audit stamping runs before validation. Stamped fields therefore hold their new
			// values while the rules are checked, and they stay stamped in memory even if
			// validation then throws.
			if (!ByPassAutoAuditing)
			{
				// Set Audit Fields
				SetAuditFields();
			}

			// Validate and call error
			if (!ValidateThis())
			{
				var errors = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(item.Value);
					}
				}
				// Saving stops here when any rule fails, so no audit stamp or generated key
				// reaches the database for invalid data. The message lists one error per line,
				// taken from the per-field errors ValidateThis just recorded.
				throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{errors.ToString()}", this);
			}

			// Set Primary Key value if required
			if (IsNew)
			{
				// A key is generated only for a new entity with a single string primary key that
				// is still null. An empty string counts as already set, so it is kept and nothing
				// is generated.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{

							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator may decline an entity. In that case the key stays
							// null, and the insert goes ahead with whatever value the key already
							// has.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var pk = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}
			}
		}
		
		/// <summary>Sets the related entity field error.</summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Lets callers report errors from related entities on this entity. These errors count
			// toward IsValidEntity on the next ValidateThis.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		#region UpToDate Information For All Related Entities

		#endregion
		
		#region Custom Entity member
		
		/// <summary>Gets the static list of all member names</summary>
		public static class MemberNames
		{
			public static readonly string CrewAppraisalPromote = "CrewAppraisalPromote";
			public static readonly string CrewAppraisalTemplate = "CrewAppraisalTemplate";
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			public static readonly string CrewPersonalDetail1 = "CrewPersonalDetail1";
			public static readonly string CrewPersonalDetail2 = "CrewPersonalDetail2";
			public static readonly string CrewRank = "CrewRank";
			public static readonly string CrewServiceDetail = "CrewServiceDetail";
			public static readonly string CrewAppraisalReason = "CrewAppraisalReason";
			public static readonly string UserDetail = "UserDetail";
			public static readonly string Port = "Port";
			public static readonly string Port1 = "Port1";
			public static readonly string Vessel = "Vessel";
			public static readonly string CrewAppraisalResults = "CrewAppraisalResults";
			public static readonly string CrewTrainingNeeds = "CrewTrainingNeeds";
		}
	#endregion
	}
}
