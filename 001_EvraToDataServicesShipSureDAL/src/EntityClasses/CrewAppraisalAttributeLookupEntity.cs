using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using System.Text;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewAppraisalAttributeLookup'.<br/><br/></summary>
	[Serializable]
	public class CrewAppraisalAttributeLookupEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EntityCollection<CrewAppraisalCommentEntity> _crewAppraisalComments;
		private EntityCollection<CrewAppraisalCommentEntity> _crewAppraisalComments_;
		private EntityCollection<CrewAppraisalCommentEntity> _crewAppraisalComments1;
		private EntityCollection<CrewAppraisalFormMaintainerEntity> _crewAppraisalFormMaintainers;
		private EntityCollection<CrewAppraisalQuestionAnswerDetailEntity> _crewAppraisalQuestionAnswerDetails;
		private EntityCollection<CrewAppraisalQuestionMappingEntity> _crewAppraisalQuestionMappings;
		private EntityCollection<CrewAppraisalQuestionnaireLibraryEntity> _crewAppraisalQuestionnaireLibraries;
		private EntityCollection<CRWOBAppraisalEntity> _cRWOBAppraisals;
		private EntityCollection<CRWOBAppraisalEntity> _crwobappraisals_;
		private EntityCollection<CRWOBCrewObjectivesEntity> _cRWOBCrewObjectives;
		private EntityCollection<CRWOBCrewObjectivesHistoryEntity> _cRWOBCrewObjectivesHistories;
		private EntityCollection<CRWOBJoiningBriefEntity> _cRWOBJoiningBriefs;
		private EntityCollection<CRWOBJoiningBriefEntity> _crwobjoiningBriefs_;
		private CrewRankEntity _crewRank;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static CrewAppraisalAttributeLookupEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>Initializes a new instance of the <see cref="CrewAppraisalAttributeLookupEntity"/> class.</summary>
		public CrewAppraisalAttributeLookupEntity() : base("CrewAppraisalAttributeLookupEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewAppraisalAttributeLookupEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewAppraisalAttributeLookupEntity(IEntityFields2 fields) : base("CrewAppraisalAttributeLookupEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewAppraisalAttributeLookupEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewAppraisalAttributeLookupEntity</param>
		public CrewAppraisalAttributeLookupEntity(IValidator validator) : base("CrewAppraisalAttributeLookupEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="CrewAppraisalAttributeLookupEntity"/> class.</summary>
		/// <param name="aalId">PK value for CrewAppraisalAttributeLookup which data should be fetched into this CrewAppraisalAttributeLookup object</param>
		public CrewAppraisalAttributeLookupEntity(System.String aalId) : base("CrewAppraisalAttributeLookupEntity")
		{
			// Only the key is set. The row is not fetched here, and an adapter fetch must follow
			// to load the other values.
			InitClassEmpty(null, null);
			this.AalId = aalId;
		}

		/// <summary>Initializes a new instance of the <see cref="CrewAppraisalAttributeLookupEntity"/> class.</summary>
		/// <param name="aalId">PK value for CrewAppraisalAttributeLookup which data should be fetched into this CrewAppraisalAttributeLookup object</param>
		/// <param name="validator">The custom validator object for this CrewAppraisalAttributeLookupEntity</param>
		public CrewAppraisalAttributeLookupEntity(System.String aalId, IValidator validator) : base("CrewAppraisalAttributeLookupEntity")
		{
			InitClassEmpty(validator, null);
			this.AalId = aalId;
		}

		/// <summary>Protected constructor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewAppraisalAttributeLookupEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// The readonly field initializer does not run on the deserialization path, so the
			// rules dictionary is created here. Without it, ValidateThis would throw after
			// deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast serialization optimization the related collections and rank are not
			// written by GetObjectData. They must not be read here either, or GetValue would fail
			// on missing names.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			this._crewAppraisalComments = (EntityCollection<CrewAppraisalCommentEntity>)info.GetValue("_crewAppraisalComments", typeof(EntityCollection<CrewAppraisalCommentEntity>));
			this._crewAppraisalComments_ = (EntityCollection<CrewAppraisalCommentEntity>)info.GetValue("_crewAppraisalComments_", typeof(EntityCollection<CrewAppraisalCommentEntity>));
			this._crewAppraisalComments1 = (EntityCollection<CrewAppraisalCommentEntity>)info.GetValue("_crewAppraisalComments1", typeof(EntityCollection<CrewAppraisalCommentEntity>));
			this._crewAppraisalFormMaintainers = (EntityCollection<CrewAppraisalFormMaintainerEntity>)info.GetValue("_crewAppraisalFormMaintainers", typeof(EntityCollection<CrewAppraisalFormMaintainerEntity>));
			this._crewAppraisalQuestionAnswerDetails = (EntityCollection<CrewAppraisalQuestionAnswerDetailEntity>)info.GetValue("_crewAppraisalQuestionAnswerDetails", typeof(EntityCollection<CrewAppraisalQuestionAnswerDetailEntity>));
			this._crewAppraisalQuestionMappings = (EntityCollection<CrewAppraisalQuestionMappingEntity>)info.GetValue("_crewAppraisalQuestionMappings", typeof(EntityCollection<CrewAppraisalQuestionMappingEntity>));
			this._crewAppraisalQuestionnaireLibraries = (EntityCollection<CrewAppraisalQuestionnaireLibraryEntity>)info.GetValue("_crewAppraisalQuestionnaireLibraries", typeof(EntityCollection<CrewAppraisalQuestionnaireLibraryEntity>));
			this._cRWOBAppraisals = (EntityCollection<CRWOBAppraisalEntity>)info.GetValue("_cRWOBAppraisals", typeof(EntityCollection<CRWOBAppraisalEntity>));
			this._crwobappraisals_ = (EntityCollection<CRWOBAppraisalEntity>)info.GetValue("_crwobappraisals_", typeof(EntityCollection<CRWOBAppraisalEntity>));
			this._cRWOBCrewObjectives = (EntityCollection<CRWOBCrewObjectivesEntity>)info.GetValue("_cRWOBCrewObjectives", typeof(EntityCollection<CRWOBCrewObjectivesEntity>));
			this._cRWOBCrewObjectivesHistories = (EntityCollection<CRWOBCrewObjectivesHistoryEntity>)info.GetValue("_cRWOBCrewObjectivesHistories", typeof(EntityCollection<CRWOBCrewObjectivesHistoryEntity>));
			this._cRWOBJoiningBriefs = (EntityCollection<CRWOBJoiningBriefEntity>)info.GetValue("_cRWOBJoiningBriefs", typeof(EntityCollection<CRWOBJoiningBriefEntity>));
			this._crwobjoiningBriefs_ = (EntityCollection<CRWOBJoiningBriefEntity>)info.GetValue("_crwobjoiningBriefs_", typeof(EntityCollection<CRWOBJoiningBriefEntity>));
			this._crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
			// The AfterSave handler is reattached to a deserialized rank because event handlers
			// are not serialized.
			if(this._crewRank!=null)
			{
				this._crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
			}

				// Fix-up runs only after all related members are restored, so the framework sees
				// the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a FK field has been changed. This might result in the entity being desynced from an entity it was related to through the fk field which was changed.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewAppraisalAttributeLookupFieldIndex)fieldIndex)
			{
				case CrewAppraisalAttributeLookupFieldIndex.RnkId:
					// The related rank is signalled so it drops this entity from its
					// CrewAppraisalAttributeLookups collection.
					DesetupSyncCrewRank(true, false);
					break;
				default:
					break;
			}
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "CrewAppraisalComments":
					this.CrewAppraisalComments.Add((CrewAppraisalCommentEntity)entity);
					break;
				case "CrewAppraisalComments_":
					this.CrewAppraisalComments_.Add((CrewAppraisalCommentEntity)entity);
					break;
				case "CrewAppraisalComments1":
					this.CrewAppraisalComments1.Add((CrewAppraisalCommentEntity)entity);
					break;
				case "CrewAppraisalFormMaintainers":
					this.CrewAppraisalFormMaintainers.Add((CrewAppraisalFormMaintainerEntity)entity);
					break;
				case "CrewAppraisalQuestionAnswerDetails":
					this.CrewAppraisalQuestionAnswerDetails.Add((CrewAppraisalQuestionAnswerDetailEntity)entity);
					break;
				case "CrewAppraisalQuestionMappings":
					this.CrewAppraisalQuestionMappings.Add((CrewAppraisalQuestionMappingEntity)entity);
					break;
				case "CrewAppraisalQuestionnaireLibraries":
					this.CrewAppraisalQuestionnaireLibraries.Add((CrewAppraisalQuestionnaireLibraryEntity)entity);
					break;
				case "CRWOBAppraisals":
					this.CRWOBAppraisals.Add((CRWOBAppraisalEntity)entity);
					break;
				case "Crwobappraisals_":
					this.Crwobappraisals_.Add((CRWOBAppraisalEntity)entity);
					break;
				case "CRWOBCrewObjectives":
					this.CRWOBCrewObjectives.Add((CRWOBCrewObjectivesEntity)entity);
					break;
				case "CRWOBCrewObjectivesHistories":
					this.CRWOBCrewObjectivesHistories.Add((CRWOBCrewObjectivesHistoryEntity)entity);
					break;
				case "CRWOBJoiningBriefs":
					this.CRWOBJoiningBriefs.Add((CRWOBJoiningBriefEntity)entity);
					break;
				case "CrwobjoiningBriefs_":
					this.CrwobjoiningBriefs_.Add((CRWOBJoiningBriefEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with a certain entityType. If no relation is found, it will throw an exception.</summary>
		/// <param name="fieldName">Name of the FK field used in the relation.</param>
		/// <returns>Relation object</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity with a certain entityType. If no relation is found, it will throw an exception. This method is also used by derived classes to obtain relations.</summary>
		/// <param name="fieldName">Name of the FK field used in the relation.</param>
		/// <returns>Relation object</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "CrewRank":
					relations.Add(CrewAppraisalAttributeLookupEntity.Relations.CrewRankEntityUsingRnkId);
					break;
				case "CrewAppraisalComments":
					// Three comment collections share this lookup through different FK columns:
					// category, comment type and filled-by. Each name selects its own column.
					relations.Add(CrewAppraisalAttributeLookupEntity.Relations.CrewAppraisalCommentEntityUsingAalIdCategory);
					break;
				case "CrewAppraisalComments_":
					relations.Add(CrewAppraisalAttributeLookupEntity.Relations.CrewAppraisalCommentEntityUsingAalIdCommentType);
					break;
				case "CrewAppraisalComments1":
					relations.Add(CrewAppraisalAttributeLookupEntity.Relations.CrewAppraisalCommentEntityUsingAalIdFilledBy);
					break;
				case "CrewAppraisalFormMaintainers":
					relations.Add(CrewAppraisalAttributeLookupEntity.Relations.CrewAppraisalFormMaintainerEntityUsingAalIdStatus);
					break;
				case "CrewAppraisalQuestionAnswerDetails":
					relations.Add(CrewAppraisalAttributeLookupEntity.Relations.CrewAppraisalQuestionAnswerDetailEntityUsingAalIdAnswerType);
					break;
				case "CrewAppraisalQuestionMappings":
					relations.Add(CrewAppraisalAttributeLookupEntity.Relations.CrewAppraisalQuestionMappingEntityUsingAalIdAnswerType);
					break;
				case "CrewAppraisalQuestionnaireLibraries":
					relations.Add(CrewAppraisalAttributeLookupEntity.Relations.CrewAppraisalQuestionnaireLibraryEntityUsingAalIdType);
					break;
				case "CRWOBAppraisals":
					relations.Add(CrewAppraisalAttributeLookupEntity.Relations.CRWOBAppraisalEntityUsingAalIdStatus);
					break;
				case "Crwobappraisals_":
					relations.Add(CrewAppraisalAttributeLookupEntity.Relations.CRWOBAppraisalEntityUsingAalIdAppraisalType);
					break;
				case "CRWOBCrewObjectives":
					relations.Add(CrewAppraisalAttributeLookupEntity.Relations.CRWOBCrewObjectivesEntityUsingAalIdStatus);
					break;
				case "CRWOBCrewObjectivesHistories":
					relations.Add(CrewAppraisalAttributeLookupEntity.Relations.CRWOBCrewObjectivesHistoryEntityUsingAalIdReviewedBy);
					break;
				case "CRWOBJoiningBriefs":
					relations.Add(CrewAppraisalAttributeLookupEntity.Relations.CRWOBJoiningBriefEntityUsingAalIdReviewedBy);
					break;
				case "CrwobjoiningBriefs_":
					// This relation joins on CjbSubTypeId, not on an AalId-prefixed column, unlike
					// the other joining-brief relation, which uses AalIdReviewedBy.
					relations.Add(CrewAppraisalAttributeLookupEntity.Relations.CRWOBJoiningBriefEntityUsingCjbSubTypeId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>Checks the current relations in the internal relations store and determines if one of the relations is an one-way relation from self to the entity they're relating to. If so, the relation is returned as the type is needed for deleting self. It is in fact a cleanup/voodoo method.</summary>
		/// <param name="propertyName">Structure containing the relation information to check</param>
		/// <returns>Relation which is a one-way to from this entity to the entity it's a property for.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property inside the related entity we have to refetch.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "CrewAppraisalComments":
					this.CrewAppraisalComments.Add((CrewAppraisalCommentEntity)relatedEntity);
					break;
				case "CrewAppraisalComments_":
					this.CrewAppraisalComments_.Add((CrewAppraisalCommentEntity)relatedEntity);
					break;
				case "CrewAppraisalComments1":
					this.CrewAppraisalComments1.Add((CrewAppraisalCommentEntity)relatedEntity);
					break;
				case "CrewAppraisalFormMaintainers":
					this.CrewAppraisalFormMaintainers.Add((CrewAppraisalFormMaintainerEntity)relatedEntity);
					break;
				case "CrewAppraisalQuestionAnswerDetails":
					this.CrewAppraisalQuestionAnswerDetails.Add((CrewAppraisalQuestionAnswerDetailEntity)relatedEntity);
					break;
				case "CrewAppraisalQuestionMappings":
					this.CrewAppraisalQuestionMappings.Add((CrewAppraisalQuestionMappingEntity)relatedEntity);
					break;
				case "CrewAppraisalQuestionnaireLibraries":
					this.CrewAppraisalQuestionnaireLibraries.Add((CrewAppraisalQuestionnaireLibraryEntity)relatedEntity);
					break;
				case "CRWOBAppraisals":
					this.CRWOBAppraisals.Add((CRWOBAppraisalEntity)relatedEntity);
					break;
				case "Crwobappraisals_":
					this.Crwobappraisals_.Add((CRWOBAppraisalEntity)relatedEntity);
					break;
				case "CRWOBCrewObjectives":
					this.CRWOBCrewObjectives.Add((CRWOBCrewObjectivesEntity)relatedEntity);
					break;
				case "CRWOBCrewObjectivesHistories":
					this.CRWOBCrewObjectivesHistories.Add((CRWOBCrewObjectivesHistoryEntity)relatedEntity);
					break;
				case "CRWOBJoiningBriefs":
					this.CRWOBJoiningBriefs.Add((CRWOBJoiningBriefEntity)relatedEntity);
					break;
				case "CrwobjoiningBriefs_":
					this.CrwobjoiningBriefs_.Add((CRWOBJoiningBriefEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property inside the related entity we have to refetch.</param>
		/// <param name="signalRelatedEntityManyToOne">The parameter which contains the information about related entities to signal or not.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// Clears the rank and resets RnkId, but does not signal the rank, because the call
				// originates from it.
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "CrewAppraisalComments":
					base.PerformRelatedEntityRemoval(this.CrewAppraisalComments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewAppraisalComments_":
					base.PerformRelatedEntityRemoval(this.CrewAppraisalComments_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewAppraisalComments1":
					base.PerformRelatedEntityRemoval(this.CrewAppraisalComments1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewAppraisalFormMaintainers":
					base.PerformRelatedEntityRemoval(this.CrewAppraisalFormMaintainers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewAppraisalQuestionAnswerDetails":
					base.PerformRelatedEntityRemoval(this.CrewAppraisalQuestionAnswerDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewAppraisalQuestionMappings":
					base.PerformRelatedEntityRemoval(this.CrewAppraisalQuestionMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewAppraisalQuestionnaireLibraries":
					base.PerformRelatedEntityRemoval(this.CrewAppraisalQuestionnaireLibraries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWOBAppraisals":
					base.PerformRelatedEntityRemoval(this.CRWOBAppraisals, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Crwobappraisals_":
					base.PerformRelatedEntityRemoval(this.Crwobappraisals_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWOBCrewObjectives":
					base.PerformRelatedEntityRemoval(this.CRWOBCrewObjectives, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWOBCrewObjectivesHistories":
					base.PerformRelatedEntityRemoval(this.CRWOBCrewObjectivesHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWOBJoiningBriefs":
					base.PerformRelatedEntityRemoval(this.CRWOBJoiningBriefs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrwobjoiningBriefs_":
					base.PerformRelatedEntityRemoval(this.CrwobjoiningBriefs_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entities this entity depends on, through a non-optional relation. These entities will be saved before this entity is saved.</summary>
		/// <returns>List with entities this entity depends on.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity has a dependency on. These entities will be saved when this entity is saved, first, using an optimized method.</summary>
		/// <returns>List with entities this entity has a dependency on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			return toReturn;

		}

		/// <summary>Gets a list of all entity collections stored as a member variable in this entity. This methods is used for recursive graph save routines.</summary>
		/// <returns>List with entity collection object this entity has.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewAppraisalComments);
			toReturn.Add(this.CrewAppraisalComments_);
			toReturn.Add(this.CrewAppraisalComments1);
			toReturn.Add(this.CrewAppraisalFormMaintainers);
			toReturn.Add(this.CrewAppraisalQuestionAnswerDetails);
			toReturn.Add(this.CrewAppraisalQuestionMappings);
			toReturn.Add(this.CrewAppraisalQuestionnaireLibraries);
			toReturn.Add(this.CRWOBAppraisals);
			toReturn.Add(this.Crwobappraisals_);
			toReturn.Add(this.CRWOBCrewObjectives);
			toReturn.Add(this.CRWOBCrewObjectivesHistories);
			toReturn.Add(this.CRWOBJoiningBriefs);
			toReturn.Add(this.CrwobjoiningBriefs_);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Must mirror the deserialization constructor. Every name written here is read there
			// under the same optimization setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections and entities marked for deletion are written as null to keep
				// the payload small. The reader then sees null and the getters create empty
				// collections on demand.
				info.AddValue("_crewAppraisalComments", ((_crewAppraisalComments!=null) && (_crewAppraisalComments.Count>0) && !this.MarkedForDeletion)?_crewAppraisalComments:null);
				info.AddValue("_crewAppraisalComments_", ((_crewAppraisalComments_!=null) && (_crewAppraisalComments_.Count>0) && !this.MarkedForDeletion)?_crewAppraisalComments_:null);
				info.AddValue("_crewAppraisalComments1", ((_crewAppraisalComments1!=null) && (_crewAppraisalComments1.Count>0) && !this.MarkedForDeletion)?_crewAppraisalComments1:null);
				info.AddValue("_crewAppraisalFormMaintainers", ((_crewAppraisalFormMaintainers!=null) && (_crewAppraisalFormMaintainers.Count>0) && !this.MarkedForDeletion)?_crewAppraisalFormMaintainers:null);
				info.AddValue("_crewAppraisalQuestionAnswerDetails", ((_crewAppraisalQuestionAnswerDetails!=null) && (_crewAppraisalQuestionAnswerDetails.Count>0) && !this.MarkedForDeletion)?_crewAppraisalQuestionAnswerDetails:null);
				info.AddValue("_crewAppraisalQuestionMappings", ((_crewAppraisalQuestionMappings!=null) && (_crewAppraisalQuestionMappings.Count>0) && !this.MarkedForDeletion)?_crewAppraisalQuestionMappings:null);
				info.AddValue("_crewAppraisalQuestionnaireLibraries", ((_crewAppraisalQuestionnaireLibraries!=null) && (_crewAppraisalQuestionnaireLibraries.Count>0) && !this.MarkedForDeletion)?_crewAppraisalQuestionnaireLibraries:null);
				info.AddValue("_cRWOBAppraisals", ((_cRWOBAppraisals!=null) && (_cRWOBAppraisals.Count>0) && !this.MarkedForDeletion)?_cRWOBAppraisals:null);
				info.AddValue("_crwobappraisals_", ((_crwobappraisals_!=null) && (_crwobappraisals_.Count>0) && !this.MarkedForDeletion)?_crwobappraisals_:null);
				info.AddValue("_cRWOBCrewObjectives", ((_cRWOBCrewObjectives!=null) && (_cRWOBCrewObjectives.Count>0) && !this.MarkedForDeletion)?_cRWOBCrewObjectives:null);
				info.AddValue("_cRWOBCrewObjectivesHistories", ((_cRWOBCrewObjectivesHistories!=null) && (_cRWOBCrewObjectivesHistories.Count>0) && !this.MarkedForDeletion)?_cRWOBCrewObjectivesHistories:null);
				info.AddValue("_cRWOBJoiningBriefs", ((_cRWOBJoiningBriefs!=null) && (_cRWOBJoiningBriefs.Count>0) && !this.MarkedForDeletion)?_cRWOBJoiningBriefs:null);
				info.AddValue("_crwobjoiningBriefs_", ((_crwobjoiningBriefs_!=null) && (_crwobjoiningBriefs_.Count>0) && !this.MarkedForDeletion)?_crwobjoiningBriefs_:null);
				// An entity marked for deletion does not carry its rank across serialization.
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
			}
			// Base data is written after the members, matching the base-first read in the
			// deserialization constructor.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewAppraisalAttributeLookupRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewAppraisalComment' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalComments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalCommentFields.AalIdCategory, null, ComparisonOperator.Equal, this.AalId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewAppraisalComment' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalComments_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalCommentFields.AalIdCommentType, null, ComparisonOperator.Equal, this.AalId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewAppraisalComment' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalComments1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalCommentFields.AalIdFilledBy, null, ComparisonOperator.Equal, this.AalId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewAppraisalFormMaintainer' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalFormMaintainers()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalFormMaintainerFields.AalIdStatus, null, ComparisonOperator.Equal, this.AalId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewAppraisalQuestionAnswerDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalQuestionAnswerDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalQuestionAnswerDetailFields.AalIdAnswerType, null, ComparisonOperator.Equal, this.AalId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewAppraisalQuestionMapping' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalQuestionMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalQuestionMappingFields.AalIdAnswerType, null, ComparisonOperator.Equal, this.AalId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewAppraisalQuestionnaireLibrary' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalQuestionnaireLibraries()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalQuestionnaireLibraryFields.AalIdType, null, ComparisonOperator.Equal, this.AalId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CRWOBAppraisal' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBAppraisals()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAppraisalFields.AalIdStatus, null, ComparisonOperator.Equal, this.AalId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CRWOBAppraisal' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwobappraisals_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAppraisalFields.AalIdAppraisalType, null, ComparisonOperator.Equal, this.AalId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CRWOBCrewObjectives' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBCrewObjectives()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBCrewObjectivesFields.AalIdStatus, null, ComparisonOperator.Equal, this.AalId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CRWOBCrewObjectivesHistory' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBCrewObjectivesHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBCrewObjectivesHistoryFields.AalIdReviewedBy, null, ComparisonOperator.Equal, this.AalId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CRWOBJoiningBrief' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBJoiningBriefs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBJoiningBriefFields.AalIdReviewedBy, null, ComparisonOperator.Equal, this.AalId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CRWOBJoiningBrief' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwobjoiningBriefs_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBJoiningBriefFields.CjbSubTypeId, null, ComparisonOperator.Equal, this.AalId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewRank' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));
			return bucket;
		}

		/// <summary>Creates entity fields object for this entity. Used in constructor to setup this entity in a polymorphic scenario.</summary>
		/// <returns>The entity factory for this entity type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalAttributeLookupEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			// Base members are queued first, so derived members start after the base's slots.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._crewAppraisalComments);
			collectionsQueue.Enqueue(this._crewAppraisalComments_);
			collectionsQueue.Enqueue(this._crewAppraisalComments1);
			collectionsQueue.Enqueue(this._crewAppraisalFormMaintainers);
			collectionsQueue.Enqueue(this._crewAppraisalQuestionAnswerDetails);
			collectionsQueue.Enqueue(this._crewAppraisalQuestionMappings);
			collectionsQueue.Enqueue(this._crewAppraisalQuestionnaireLibraries);
			collectionsQueue.Enqueue(this._cRWOBAppraisals);
			collectionsQueue.Enqueue(this._crwobappraisals_);
			collectionsQueue.Enqueue(this._cRWOBCrewObjectives);
			collectionsQueue.Enqueue(this._cRWOBCrewObjectivesHistories);
			collectionsQueue.Enqueue(this._cRWOBJoiningBriefs);
			collectionsQueue.Enqueue(this._crwobjoiningBriefs_);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Dequeues in the same order AddToMemberEntityCollectionsQueue enqueued, after the
			// base has taken its share.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._crewAppraisalComments = (EntityCollection<CrewAppraisalCommentEntity>) collectionsQueue.Dequeue();
			this._crewAppraisalComments_ = (EntityCollection<CrewAppraisalCommentEntity>) collectionsQueue.Dequeue();
			this._crewAppraisalComments1 = (EntityCollection<CrewAppraisalCommentEntity>) collectionsQueue.Dequeue();
			this._crewAppraisalFormMaintainers = (EntityCollection<CrewAppraisalFormMaintainerEntity>) collectionsQueue.Dequeue();
			this._crewAppraisalQuestionAnswerDetails = (EntityCollection<CrewAppraisalQuestionAnswerDetailEntity>) collectionsQueue.Dequeue();
			this._crewAppraisalQuestionMappings = (EntityCollection<CrewAppraisalQuestionMappingEntity>) collectionsQueue.Dequeue();
			this._crewAppraisalQuestionnaireLibraries = (EntityCollection<CrewAppraisalQuestionnaireLibraryEntity>) collectionsQueue.Dequeue();
			this._cRWOBAppraisals = (EntityCollection<CRWOBAppraisalEntity>) collectionsQueue.Dequeue();
			this._crwobappraisals_ = (EntityCollection<CRWOBAppraisalEntity>) collectionsQueue.Dequeue();
			this._cRWOBCrewObjectives = (EntityCollection<CRWOBCrewObjectivesEntity>) collectionsQueue.Dequeue();
			this._cRWOBCrewObjectivesHistories = (EntityCollection<CRWOBCrewObjectivesHistoryEntity>) collectionsQueue.Dequeue();
			this._cRWOBJoiningBriefs = (EntityCollection<CRWOBJoiningBriefEntity>) collectionsQueue.Dequeue();
			this._crwobjoiningBriefs_ = (EntityCollection<CRWOBJoiningBriefEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |=(this._crewAppraisalComments != null);
			toReturn |=(this._crewAppraisalComments_ != null);
			toReturn |=(this._crewAppraisalComments1 != null);
			toReturn |=(this._crewAppraisalFormMaintainers != null);
			toReturn |=(this._crewAppraisalQuestionAnswerDetails != null);
			toReturn |=(this._crewAppraisalQuestionMappings != null);
			toReturn |=(this._crewAppraisalQuestionnaireLibraries != null);
			toReturn |=(this._cRWOBAppraisals != null);
			toReturn |=(this._crwobappraisals_ != null);
			toReturn |=(this._cRWOBCrewObjectives != null);
			toReturn |=(this._cRWOBCrewObjectivesHistories != null);
			toReturn |=(this._cRWOBJoiningBriefs != null);
			toReturn |=(this._crwobjoiningBriefs_ != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			// One boolean is taken from requiredQueue per collection, in the same fixed order. A
			// false value yields a null slot, so unneeded collections are not allocated.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewAppraisalCommentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalCommentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewAppraisalCommentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalCommentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewAppraisalCommentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalCommentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewAppraisalFormMaintainerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalFormMaintainerEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewAppraisalQuestionAnswerDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalQuestionAnswerDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewAppraisalQuestionMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalQuestionMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewAppraisalQuestionnaireLibraryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalQuestionnaireLibraryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CRWOBAppraisalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAppraisalEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CRWOBAppraisalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAppraisalEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CRWOBCrewObjectivesEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBCrewObjectivesEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CRWOBCrewObjectivesHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBCrewObjectivesHistoryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CRWOBJoiningBriefEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBJoiningBriefEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CRWOBJoiningBriefEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBJoiningBriefEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("CrewAppraisalComments", _crewAppraisalComments);
			toReturn.Add("CrewAppraisalComments_", _crewAppraisalComments_);
			toReturn.Add("CrewAppraisalComments1", _crewAppraisalComments1);
			toReturn.Add("CrewAppraisalFormMaintainers", _crewAppraisalFormMaintainers);
			toReturn.Add("CrewAppraisalQuestionAnswerDetails", _crewAppraisalQuestionAnswerDetails);
			toReturn.Add("CrewAppraisalQuestionMappings", _crewAppraisalQuestionMappings);
			toReturn.Add("CrewAppraisalQuestionnaireLibraries", _crewAppraisalQuestionnaireLibraries);
			toReturn.Add("CRWOBAppraisals", _cRWOBAppraisals);
			toReturn.Add("Crwobappraisals_", _crwobappraisals_);
			toReturn.Add("CRWOBCrewObjectives", _cRWOBCrewObjectives);
			toReturn.Add("CRWOBCrewObjectivesHistories", _cRWOBCrewObjectivesHistories);
			toReturn.Add("CRWOBJoiningBriefs", _cRWOBJoiningBriefs);
			toReturn.Add("CrwobjoiningBriefs_", _crwobjoiningBriefs_);
			return toReturn;
		}

		/// <summary> Removes the sync logic for member _crewRank</summary>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalAttributeLookupRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "CrewAppraisalAttributeLookups", resetFKFields, new int[] { (int)CrewAppraisalAttributeLookupFieldIndex.RnkId } );
			_crewRank = null;
		}

		/// <summary> setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			// Reassigning the same rank instance is a no-op, which avoids unhooking and rehooking
			// the handler.
			if(_crewRank!=relatedEntity)
			{		
				// The old rank is detached with FK reset before the new one is attached, so RnkId
				// never keeps the previous rank's key.
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalAttributeLookupRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are sent from within the Entity class, from SetRelatedEntity.</summary>
		/// <param name="sender">The sender of these notifications (namely, the related entity)</param>
		/// <param name="e">Event data object</param>
		private void OnCrewRankPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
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
		
		/// <summary>Sets up the hashtables containing the custom properties for this entity family and sub-families (if any)</summary>
		private static void SetupCustomPropertyHashtables() 
		{
			// Every field gets an empty per-field dictionary. No custom properties are defined,
			// but lookups by field name still find an entry.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AalCompletedInOffice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AalCompletedOnVessel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AalCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AalCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AalDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AalIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AalIsForOfficePurpose", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AalLookupCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AalName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AalShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AalSortOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AalUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AalUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewAppraisalAttributeLookupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
				// Fields are created before members are initialised, so dependency injection and
				// the completion hook can read field values.
				OnInitializing();
			// Passed fields are used as given. Only a null argument leads to new empty fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Gets the relations factory, to be used for creating relations. Primarily intended for re-creating relation objects during deserialize, but usable for anyone.</summary>
		public static CrewAppraisalAttributeLookupRelations Relations
		{
			get { return new CrewAppraisalAttributeLookupRelations(); }
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary>Gets a PrefetchPathElement2 object, which represents a collection of related entities of type 'CrewAppraisalCommentEntity' to fetch with the entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalComments
		{
			// Each call builds a fresh prefetch element, so path settings made by one caller do
			// not leak to another.
			get { return new PrefetchPathElement2(new EntityCollection<CrewAppraisalCommentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalCommentEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalComments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalCommentEntity, 0, null, null, null, null, "CrewAppraisalComments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Gets a PrefetchPathElement2 object, which represents a collection of related entities of type 'CrewAppraisalCommentEntity' to fetch with the entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalComments_
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewAppraisalCommentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalCommentEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalComments_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalCommentEntity, 0, null, null, null, null, "CrewAppraisalComments_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Gets a PrefetchPathElement2 object, which represents a collection of related entities of type 'CrewAppraisalCommentEntity' to fetch with the entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalComments1
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewAppraisalCommentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalCommentEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalComments1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalCommentEntity, 0, null, null, null, null, "CrewAppraisalComments1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Gets a PrefetchPathElement2 object, which represents a collection of related entities of type 'CrewAppraisalFormMaintainerEntity' to fetch with the entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalFormMaintainers
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewAppraisalFormMaintainerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalFormMaintainerEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalFormMaintainers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalFormMaintainerEntity, 0, null, null, null, null, "CrewAppraisalFormMaintainers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Gets a PrefetchPathElement2 object, which represents a collection of related entities of type 'CrewAppraisalQuestionAnswerDetailEntity' to fetch with the entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalQuestionAnswerDetails
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewAppraisalQuestionAnswerDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalQuestionAnswerDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalQuestionAnswerDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalQuestionAnswerDetailEntity, 0, null, null, null, null, "CrewAppraisalQuestionAnswerDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Gets a PrefetchPathElement2 object, which represents a collection of related entities of type 'CrewAppraisalQuestionMappingEntity' to fetch with the entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalQuestionMappings
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewAppraisalQuestionMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalQuestionMappingEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalQuestionMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalQuestionMappingEntity, 0, null, null, null, null, "CrewAppraisalQuestionMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Gets a PrefetchPathElement2 object, which represents a collection of related entities of type 'CrewAppraisalQuestionnaireLibraryEntity' to fetch with the entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalQuestionnaireLibraries
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewAppraisalQuestionnaireLibraryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalQuestionnaireLibraryEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalQuestionnaireLibraries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalQuestionnaireLibraryEntity, 0, null, null, null, null, "CrewAppraisalQuestionnaireLibraries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Gets a PrefetchPathElement2 object, which represents a collection of related entities of type 'CRWOBAppraisalEntity' to fetch with the entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWOBAppraisals
		{
			get { return new PrefetchPathElement2(new EntityCollection<CRWOBAppraisalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAppraisalEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBAppraisals")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAppraisalEntity, 0, null, null, null, null, "CRWOBAppraisals", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Gets a PrefetchPathElement2 object, which represents a collection of related entities of type 'CRWOBAppraisalEntity' to fetch with the entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwobappraisals_
		{
			get { return new PrefetchPathElement2(new EntityCollection<CRWOBAppraisalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAppraisalEntityFactory))), (IEntityRelation)GetRelationsForField("Crwobappraisals_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAppraisalEntity, 0, null, null, null, null, "Crwobappraisals_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Gets a PrefetchPathElement2 object, which represents a collection of related entities of type 'CRWOBCrewObjectivesEntity' to fetch with the entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWOBCrewObjectives
		{
			get { return new PrefetchPathElement2(new EntityCollection<CRWOBCrewObjectivesEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBCrewObjectivesEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBCrewObjectives")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBCrewObjectivesEntity, 0, null, null, null, null, "CRWOBCrewObjectives", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Gets a PrefetchPathElement2 object, which represents a collection of related entities of type 'CRWOBCrewObjectivesHistoryEntity' to fetch with the entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWOBCrewObjectivesHistories
		{
			get { return new PrefetchPathElement2(new EntityCollection<CRWOBCrewObjectivesHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBCrewObjectivesHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBCrewObjectivesHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBCrewObjectivesHistoryEntity, 0, null, null, null, null, "CRWOBCrewObjectivesHistories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Gets a PrefetchPathElement2 object, which represents a collection of related entities of type 'CRWOBJoiningBriefEntity' to fetch with the entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWOBJoiningBriefs
		{
			get { return new PrefetchPathElement2(new EntityCollection<CRWOBJoiningBriefEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBJoiningBriefEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBJoiningBriefs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBJoiningBriefEntity, 0, null, null, null, null, "CRWOBJoiningBriefs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Gets a PrefetchPathElement2 object, which represents a collection of related entities of type 'CRWOBJoiningBriefEntity' to fetch with the entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwobjoiningBriefs_
		{
			get { return new PrefetchPathElement2(new EntityCollection<CRWOBJoiningBriefEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBJoiningBriefEntityFactory))), (IEntityRelation)GetRelationsForField("CrwobjoiningBriefs_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBJoiningBriefEntity, 0, null, null, null, null, "CrwobjoiningBriefs_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Gets a PrefetchPathElement2 object, which represents an entity of type 'CrewRankEntity' to fetch with this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			// A single rank is prefetched through a non-generic collection because the relation is
			// many-to-one.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
	

		/// <summary>Gets the custom properties for the type of this entity instance</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType															{ get { return CustomProperties; } }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}


		/// <summary>Gets the custom properties hashtable per field for the type (and sub-types) of this entity instance</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType			{ get { return FieldsCustomProperties; } }


		/// <summary>Gets / sets the value of the AalCompletedInOffice field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalAttributeLookup"."AalCompletedInOffice".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> AalCompletedInOffice
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewAppraisalAttributeLookupFieldIndex.AalCompletedInOffice, false); }
			set { SetValue((int)CrewAppraisalAttributeLookupFieldIndex.AalCompletedInOffice, value); }
		}

		/// <summary>Gets / sets the value of the AalCompletedOnVessel field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalAttributeLookup"."AalCompletedOnVessel".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> AalCompletedOnVessel
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewAppraisalAttributeLookupFieldIndex.AalCompletedOnVessel, false); }
			set { SetValue((int)CrewAppraisalAttributeLookupFieldIndex.AalCompletedOnVessel, value); }
		}

		/// <summary>Gets / sets the value of the AalCreatedBy field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalAttributeLookup"."AalCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AalCreatedBy
		{
			get { return (System.String)GetValue((int)CrewAppraisalAttributeLookupFieldIndex.AalCreatedBy, true); }
			set	{ SetValue((int)CrewAppraisalAttributeLookupFieldIndex.AalCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the AalCreatedOn field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalAttributeLookup"."AalCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime AalCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAppraisalAttributeLookupFieldIndex.AalCreatedOn, true); }
			set	{ SetValue((int)CrewAppraisalAttributeLookupFieldIndex.AalCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the AalDescription field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalAttributeLookup"."AalDescription".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AalDescription
		{
			get { return (System.String)GetValue((int)CrewAppraisalAttributeLookupFieldIndex.AalDescription, true); }
			set	{ SetValue((int)CrewAppraisalAttributeLookupFieldIndex.AalDescription, value); }
		}

		/// <summary>Gets / sets the value of the AalId field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalAttributeLookup"."AalId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String AalId
		{
			// AalId is the primary key with a length limit of 20. A null AalId on a new entity is
			// what triggers key generation on save.
			get { return (System.String)GetValue((int)CrewAppraisalAttributeLookupFieldIndex.AalId, true); }
			set	{ SetValue((int)CrewAppraisalAttributeLookupFieldIndex.AalId, value); }
		}

		/// <summary>Gets / sets the value of the AalIsDeleted field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalAttributeLookup"."AalIsDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean AalIsDeleted
		{
			// AalIsDeleted is non-nullable, so the lookup row is flagged rather than requiring a
			// physical delete.
			get { return (System.Boolean)GetValue((int)CrewAppraisalAttributeLookupFieldIndex.AalIsDeleted, true); }
			set	{ SetValue((int)CrewAppraisalAttributeLookupFieldIndex.AalIsDeleted, value); }
		}

		/// <summary>Gets / sets the value of the AalIsForOfficePurpose field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalAttributeLookup"."AalIsForOfficePurpose".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean AalIsForOfficePurpose
		{
			get { return (System.Boolean)GetValue((int)CrewAppraisalAttributeLookupFieldIndex.AalIsForOfficePurpose, true); }
			set	{ SetValue((int)CrewAppraisalAttributeLookupFieldIndex.AalIsForOfficePurpose, value); }
		}

		/// <summary>Gets / sets the value of the AalLookupCode field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalAttributeLookup"."AalLookupCode".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AalLookupCode
		{
			get { return (System.String)GetValue((int)CrewAppraisalAttributeLookupFieldIndex.AalLookupCode, true); }
			set	{ SetValue((int)CrewAppraisalAttributeLookupFieldIndex.AalLookupCode, value); }
		}

		/// <summary>Gets / sets the value of the AalName field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalAttributeLookup"."AalName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AalName
		{
			get { return (System.String)GetValue((int)CrewAppraisalAttributeLookupFieldIndex.AalName, true); }
			set	{ SetValue((int)CrewAppraisalAttributeLookupFieldIndex.AalName, value); }
		}

		/// <summary>Gets / sets the value of the AalShortCode field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalAttributeLookup"."AalShortCode".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AalShortCode
		{
			get { return (System.String)GetValue((int)CrewAppraisalAttributeLookupFieldIndex.AalShortCode, true); }
			set	{ SetValue((int)CrewAppraisalAttributeLookupFieldIndex.AalShortCode, value); }
		}

		/// <summary>Gets / sets the value of the AalSortOrder field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalAttributeLookup"."AalSortOrder".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> AalSortOrder
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewAppraisalAttributeLookupFieldIndex.AalSortOrder, false); }
			set { SetValue((int)CrewAppraisalAttributeLookupFieldIndex.AalSortOrder, value); }
		}

		/// <summary>Gets / sets the value of the AalUpdatedBy field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalAttributeLookup"."AalUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AalUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewAppraisalAttributeLookupFieldIndex.AalUpdatedBy, true); }
			set	{ SetValue((int)CrewAppraisalAttributeLookupFieldIndex.AalUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the AalUpdatedOn field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalAttributeLookup"."AalUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime AalUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAppraisalAttributeLookupFieldIndex.AalUpdatedOn, true); }
			set	{ SetValue((int)CrewAppraisalAttributeLookupFieldIndex.AalUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the RnkId field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalAttributeLookup"."RnkId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RnkId
		{
			// RnkId is the foreign key to CrewRank. Setting it triggers
			// PerformDesyncSetupFKFieldChange, which detaches the loaded rank.
			get { return (System.String)GetValue((int)CrewAppraisalAttributeLookupFieldIndex.RnkId, true); }
			set	{ SetValue((int)CrewAppraisalAttributeLookupFieldIndex.RnkId, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalAttributeLookup"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			// Rowguid is non-nullable in the table. Reading it before a value is set returns the
			// type's default.
			get { return (System.Guid)GetValue((int)CrewAppraisalAttributeLookupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewAppraisalAttributeLookupFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the collection with related entities of type 'CrewAppraisalCommentEntity', using a relation of type '1:n'</summary>
		[TypeContainedAttribute(typeof(CrewAppraisalCommentEntity))]
		public virtual EntityCollection<CrewAppraisalCommentEntity> CrewAppraisalComments
		{
			// Creates the collection on first access. Reading any collection property therefore
			// makes HasPopulatedMemberEntityCollections return true.
			get { return GetOrCreateEntityCollection<CrewAppraisalCommentEntity, CrewAppraisalCommentEntityFactory>("CrewAppraisalAttributeLookup", true, false, ref _crewAppraisalComments); }
		}

		/// <summary>Gets the collection with related entities of type 'CrewAppraisalCommentEntity', using a relation of type '1:n'</summary>
		[TypeContainedAttribute(typeof(CrewAppraisalCommentEntity))]
		public virtual EntityCollection<CrewAppraisalCommentEntity> CrewAppraisalComments_
		{
			// The role name carries the same suffix as the property so each of the three comment
			// relations keeps its own back-reference on the comment side.
			get { return GetOrCreateEntityCollection<CrewAppraisalCommentEntity, CrewAppraisalCommentEntityFactory>("CrewAppraisalAttributeLookup_", true, false, ref _crewAppraisalComments_); }
		}

		/// <summary>Gets the collection with related entities of type 'CrewAppraisalCommentEntity', using a relation of type '1:n'</summary>
		[TypeContainedAttribute(typeof(CrewAppraisalCommentEntity))]
		public virtual EntityCollection<CrewAppraisalCommentEntity> CrewAppraisalComments1
		{
			get { return GetOrCreateEntityCollection<CrewAppraisalCommentEntity, CrewAppraisalCommentEntityFactory>("CrewAppraisalAttributeLookup1", true, false, ref _crewAppraisalComments1); }
		}

		/// <summary>Gets the collection with related entities of type 'CrewAppraisalFormMaintainerEntity', using a relation of type '1:n'</summary>
		[TypeContainedAttribute(typeof(CrewAppraisalFormMaintainerEntity))]
		public virtual EntityCollection<CrewAppraisalFormMaintainerEntity> CrewAppraisalFormMaintainers
		{
			get { return GetOrCreateEntityCollection<CrewAppraisalFormMaintainerEntity, CrewAppraisalFormMaintainerEntityFactory>("CrewAppraisalAttributeLookup", true, false, ref _crewAppraisalFormMaintainers); }
		}

		/// <summary>Gets the collection with related entities of type 'CrewAppraisalQuestionAnswerDetailEntity', using a relation of type '1:n'</summary>
		[TypeContainedAttribute(typeof(CrewAppraisalQuestionAnswerDetailEntity))]
		public virtual EntityCollection<CrewAppraisalQuestionAnswerDetailEntity> CrewAppraisalQuestionAnswerDetails
		{
			get { return GetOrCreateEntityCollection<CrewAppraisalQuestionAnswerDetailEntity, CrewAppraisalQuestionAnswerDetailEntityFactory>("CrewAppraisalAttributeLookup", true, false, ref _crewAppraisalQuestionAnswerDetails); }
		}

		/// <summary>Gets the collection with related entities of type 'CrewAppraisalQuestionMappingEntity', using a relation of type '1:n'</summary>
		[TypeContainedAttribute(typeof(CrewAppraisalQuestionMappingEntity))]
		public virtual EntityCollection<CrewAppraisalQuestionMappingEntity> CrewAppraisalQuestionMappings
		{
			get { return GetOrCreateEntityCollection<CrewAppraisalQuestionMappingEntity, CrewAppraisalQuestionMappingEntityFactory>("CrewAppraisalAttributeLookup", true, false, ref _crewAppraisalQuestionMappings); }
		}

		/// <summary>Gets the collection with related entities of type 'CrewAppraisalQuestionnaireLibraryEntity', using a relation of type '1:n'</summary>
		[TypeContainedAttribute(typeof(CrewAppraisalQuestionnaireLibraryEntity))]
		public virtual EntityCollection<CrewAppraisalQuestionnaireLibraryEntity> CrewAppraisalQuestionnaireLibraries
		{
			get { return GetOrCreateEntityCollection<CrewAppraisalQuestionnaireLibraryEntity, CrewAppraisalQuestionnaireLibraryEntityFactory>("CrewAppraisalAttributeLookup", true, false, ref _crewAppraisalQuestionnaireLibraries); }
		}

		/// <summary>Gets the collection with related entities of type 'CRWOBAppraisalEntity', using a relation of type '1:n'</summary>
		[TypeContainedAttribute(typeof(CRWOBAppraisalEntity))]
		public virtual EntityCollection<CRWOBAppraisalEntity> CRWOBAppraisals
		{
			get { return GetOrCreateEntityCollection<CRWOBAppraisalEntity, CRWOBAppraisalEntityFactory>("CrewAppraisalAttributeLookup", true, false, ref _cRWOBAppraisals); }
		}

		/// <summary>Gets the collection with related entities of type 'CRWOBAppraisalEntity', using a relation of type '1:n'</summary>
		[TypeContainedAttribute(typeof(CRWOBAppraisalEntity))]
		public virtual EntityCollection<CRWOBAppraisalEntity> Crwobappraisals_
		{
			get { return GetOrCreateEntityCollection<CRWOBAppraisalEntity, CRWOBAppraisalEntityFactory>("CrewAppraisalAttributeLookup_", true, false, ref _crwobappraisals_); }
		}

		/// <summary>Gets the collection with related entities of type 'CRWOBCrewObjectivesEntity', using a relation of type '1:n'</summary>
		[TypeContainedAttribute(typeof(CRWOBCrewObjectivesEntity))]
		public virtual EntityCollection<CRWOBCrewObjectivesEntity> CRWOBCrewObjectives
		{
			get { return GetOrCreateEntityCollection<CRWOBCrewObjectivesEntity, CRWOBCrewObjectivesEntityFactory>("CrewAppraisalAttributeLookup", true, false, ref _cRWOBCrewObjectives); }
		}

		/// <summary>Gets the collection with related entities of type 'CRWOBCrewObjectivesHistoryEntity', using a relation of type '1:n'</summary>
		[TypeContainedAttribute(typeof(CRWOBCrewObjectivesHistoryEntity))]
		public virtual EntityCollection<CRWOBCrewObjectivesHistoryEntity> CRWOBCrewObjectivesHistories
		{
			get { return GetOrCreateEntityCollection<CRWOBCrewObjectivesHistoryEntity, CRWOBCrewObjectivesHistoryEntityFactory>("CrewAppraisalAttributeLookup", true, false, ref _cRWOBCrewObjectivesHistories); }
		}

		/// <summary>Gets the collection with related entities of type 'CRWOBJoiningBriefEntity', using a relation of type '1:n'</summary>
		[TypeContainedAttribute(typeof(CRWOBJoiningBriefEntity))]
		public virtual EntityCollection<CRWOBJoiningBriefEntity> CRWOBJoiningBriefs
		{
			get { return GetOrCreateEntityCollection<CRWOBJoiningBriefEntity, CRWOBJoiningBriefEntityFactory>("CrewAppraisalAttributeLookup", true, false, ref _cRWOBJoiningBriefs); }
		}

		/// <summary>Gets the collection with related entities of type 'CRWOBJoiningBriefEntity', using a relation of type '1:n'</summary>
		[TypeContainedAttribute(typeof(CRWOBJoiningBriefEntity))]
		public virtual EntityCollection<CRWOBJoiningBriefEntity> CrwobjoiningBriefs_
		{
			get { return GetOrCreateEntityCollection<CRWOBJoiningBriefEntity, CRWOBJoiningBriefEntityFactory>("CrewAppraisalAttributeLookup_", true, false, ref _crwobjoiningBriefs_); }
		}

		/// <summary>Gets the CrewRankEntity object this entity has a relationship to with the relation mapped to the property: "CrewRank". This link is to be used to fetch/insert/update this entity into/in/into the persistent storage.<br/><br/>Creates a new instance if no instance was available already. If no new instance was available and DefaultValueRequired is true, a new instance will be creaed using PK values relevant to the place and / or situation this property getter is used.</summary>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			// Returns only what is loaded or assigned. A null here does not mean RnkId is null.
			get { return _crewRank; }
			set
			{
				// During deserialization the navigator is wired directly, without the two-way sync
				// that would touch the rank's own collection while it is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					// Outside deserialization, the framework keeps both ends in sync, adding or
					// removing this entity in the rank's CrewAppraisalAttributeLookups and
					// updating RnkId.
					base.SetSingleRelatedEntityNavigator(value, "CrewAppraisalAttributeLookups", "CrewRank", _crewRank, true);
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. If this entity instance doesn't represent an entity which is in an inheritance hierarchy, it will return InheritanceHierarchyType.None.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		
		/// <summary>Returns true if this Entity type is a subType of an inheritance hierarchy and thus has an PK/FK relation with a supertype.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
	
		/// <summary>Gets the actual value of the type of this entity, as defined in the enum</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalAttributeLookupEntity; } }

		/// <summary>Called at the end of the constructor</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;
		/// <summary>
		/// Raises ValidationChanged only when the value actually flips. Setting the same value
		/// twice fires no event.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid == value)
					return;

				_isValid = value;
				// The handler is read and invoked without a local copy. Subscribers should not
				// detach from another thread during a save.
				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		/// <summary>
		/// Runs every registered rule. A rule returning a non-empty string records that string as
		/// the error for the field named by the rule's key, and property-changed is raised so bound
		/// UIs refresh.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var validation in _validationRules)
			{
				// Each rule returns null or empty for valid data. A rule that passes does not
				// clear an error recorded earlier for its field.
				var result = validation.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validation.Key, result, false);
					OnPropertyChanged(validation.Key);
				}
			}
			// Validity is decided by all recorded field errors, not only by the rules run in this
			// pass. An error left from an earlier call, or set through SetRelatedEntityFieldError,
			// keeps the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#region Auditing

		/// <summary>
		/// Stamps audit fields by name suffix rather than by fixed field index, so any field ending
		/// in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is matched. For this entity those are
		/// AalCreatedBy, AalCreatedOn, AalUpdatedBy and AalUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on each save. It must be
			// registered wherever entities are saved without ByPassAutoAuditing.
			var userService =ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				//if created
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the CreatedBy field unchanged instead of
						// overwriting it with null.
						if (userService.GetCurrentUser().UserId!=null)
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
					// Uses local time from DateTime.Now, not UTC. AalCreatedOn is non-nullable in
					// the table and is filled here for new rows.
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}
				// Updated fields are stamped on every save, including the first insert. A new row
				// therefore gets matching created and updated values.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// As with CreatedBy, a null user id keeps the existing UpdatedBy value.
					if (userService.GetCurrentUser().UserId!=null)
                   Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
				}
				// AalUpdatedOn is non-nullable in the table. This stamp supplies it on every
				// audited save.
				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}
		/// <summary>
		/// Set to true to skip SetAuditFields in OnBeforeEntitySave. Validation and key generation
		/// still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

        #endregion Auditing

        protected override void OnBeforeEntitySave()
		{ 
			// The base hook runs first, so any base-class preparation happens before the audit
			// stamp and validation.
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, the created and updated fields keep whatever values
			// the caller set. This allows imports or migrations to preserve original audit data.
			if (!ByPassAutoAuditing)
            {
				SetAuditFields();
			}
			
			// PreSave, Validate
			if (!ValidateThis())
			{
                var results = new StringBuilder();
                // DataErrorInfoErrorsPerField can be null when no error was ever recorded. The
                // null check keeps the message builder from failing in that case.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        results.Append(Environment.NewLine);
                        results.Append(item.Value);
                    }
                }
				// Throwing here aborts the save. The message lists one error per line, taken from
				// every field error currently recorded, including errors set earlier through
				// SetRelatedEntityFieldError and not only those from this validation pass.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "+ Environment.NewLine + results.ToString(), this);
			}

            // A generated key is applied only to new entities with exactly one string primary key
            // field whose value is still null. A caller-supplied key is never overwritten. An
            // empty string is not null, so it also skips generation.
            if (IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(System.String))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // The generator is resolved from the service locator on every
                            // qualifying save, so a registration for IPrimaryKeyGenerator must
                            // exist before any new entity with a null key is saved.
                            IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The locator-provided generator decides whether this entity uses the
                            // standard identifier scheme. When it declines, the key stays null and
                            // the insert proceeds without one.
                            if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = primaryKey;
                            }                           
                        }
                    }
                }
            }
        }

		/// <summary>
		/// Lets code outside the entity attach an error to a field and notify bindings. The error
		/// then makes the next ValidateThis call, and therefore the next save, fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#region Custom Methods

		/// <summary>
		/// These names must match the navigator names used in the relation switches. Renaming one
		/// side alone breaks the lookups by name.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string CrewRank = "CrewRank";
			public static readonly string CrewAppraisalComments = "CrewAppraisalComments";
			public static readonly string CrewAppraisalComments_ = "CrewAppraisalComments_";
			public static readonly string CrewAppraisalComments1 = "CrewAppraisalComments1";
			public static readonly string CrewAppraisalFormMaintainers = "CrewAppraisalFormMaintainers";
			public static readonly string CrewAppraisalQuestionAnswerDetails = "CrewAppraisalQuestionAnswerDetails";
			public static readonly string CrewAppraisalQuestionMappings = "CrewAppraisalQuestionMappings";
			public static readonly string CrewAppraisalQuestionnaireLibraries = "CrewAppraisalQuestionnaireLibraries";
			public static readonly string CRWOBAppraisals = "CRWOBAppraisals";
			public static readonly string Crwobappraisals_ = "Crwobappraisals_";
			public static readonly string CRWOBCrewObjectives = "CRWOBCrewObjectives";
			public static readonly string CRWOBCrewObjectivesHistories = "CRWOBCrewObjectivesHistories";
			public static readonly string CRWOBJoiningBriefs = "CRWOBJoiningBriefs";
			public static readonly string CrwobjoiningBriefs_ = "CrwobjoiningBriefs_";
		}

		#endregion
	}
}
