using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewVesselList'. </summary>
	[global::System.Serializable]
	public class CrewVesselListEntity : CommonEntityBase
		{
		#region StaticCtor
		static CrewVesselListEntity()
		{
			// The static tables are filled once per AppDomain, before any instance or static
			// property is used.
			SetupCustomPropertyHashtables();
		}
		#endregion
		
		#region Class Member Declarations
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAssignmentEntity> _crewAssignments;
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCLVesCrewListAttributeEntity> _crewCLVesCrewListAttributes;
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewOptimiserResponseBerthEntity> _crewOptimiserResponseBerths;
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningDataEntity> _crwplanningDatas;
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningPoolVesselRuleEntity> _crewPlanningPoolVesselRules;
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPoolVesBerthUserAssignmentEntity> _crewPoolVesBerthUserAssignments;
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequirementEntity> _crewRequirements;
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity> _crewServiceDetails;
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselBerthAccessEntity> _crewVesselBerthAccesses;
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselBerthNatMapEntity> _crewVesselBerthNatMaps;
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwberthDocumentMappedEntity> _crwberthDocumentMappeds;
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwRequirementCandidateEntity> _crwRequirementCandidates;
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamBerthAccessEntity> _cRWOBTeamBerthAccesses;
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamDetailEntity> _cRWOBTeamDetails;
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PayAllowanceVesRankMapEntity> _payAllowanceVesRankMaps;
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserIdExtEntity> _userIdExts;
		private CrewCostCentreEntity _crewCostCentre;
		private CrewRankEntity _crewRank;
		private CrewServiceStatusEntity _crewServiceStatus;
		private VesselEntity _vessel;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion
		
		#region Constructors

		/// <summary>Initializes a new instance of the <see cref="CrewVesselListEntity"/> class.</summary>
		public CrewVesselListEntity():base("CrewVesselListEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewVesselListEntity"/> class.</summary>
		/// <param name="fields">Fields object to use for this instance. Useful in inheritance scenarios. Only when not dealing with entity inheritance, a new instance of IEntityFields2 implementing object is required. You can use the method CreateFields() on this entity or the generated factory to obtain an instance of IEntityFields2. </param>
		public CrewVesselListEntity(IEntityFields2 fields):base("CrewVesselListEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewVesselListEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewVesselListEntity</param>
		public CrewVesselListEntity(IValidator validator):base("CrewVesselListEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="CrewVesselListEntity"/> class.</summary>
		/// <param name="svlId">PK value for CrewVesselList which data should be fetched into this CrewVesselList object</param>
		public CrewVesselListEntity(System.String svlId):base("CrewVesselListEntity")
		{
			InitClassEmpty(null, null);
			this.SvlId = svlId;
		}

		/// <summary>Initializes a new instance of the <see cref="CrewVesselListEntity"/> class using a custom validator.</summary>
		/// <param name="svlId">PK value for CrewVesselList which data should be fetched into this CrewVesselList object</param>
		/// <param name="validator">The custom validator object for this CrewVesselListEntity</param>
		public CrewVesselListEntity(System.String svlId, IValidator validator):base("CrewVesselListEntity")
		{
			InitClassEmpty(validator, null);
			this.SvlId = svlId;
		}
		
		/// <summary>Required for Formatter based deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewVesselListEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
				// The rules dictionary is recreated here because deserialization bypasses the
				// field initialiser, and OnInitialized does not run, so the rules are created here.
				_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
				CreateValidationRules();
				// In Fast optimisation mode, related entities and collections are not read here.
				// The base class restores them, and the order must match GetObjectData.
				if(SerializationHelper.Optimization != SerializationOptimization.Fast)
				{
					_crewAssignments = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAssignmentEntity>)info.GetValue("_crewAssignments", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAssignmentEntity>));
					_crewCLVesCrewListAttributes = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCLVesCrewListAttributeEntity>)info.GetValue("_crewCLVesCrewListAttributes", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCLVesCrewListAttributeEntity>));
					_crewOptimiserResponseBerths = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewOptimiserResponseBerthEntity>)info.GetValue("_crewOptimiserResponseBerths", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewOptimiserResponseBerthEntity>));
					_crwplanningDatas = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningDataEntity>)info.GetValue("_crwplanningDatas", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningDataEntity>));
					_crewPlanningPoolVesselRules = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningPoolVesselRuleEntity>)info.GetValue("_crewPlanningPoolVesselRules", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningPoolVesselRuleEntity>));
					_crewPoolVesBerthUserAssignments = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPoolVesBerthUserAssignmentEntity>)info.GetValue("_crewPoolVesBerthUserAssignments", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPoolVesBerthUserAssignmentEntity>));
					_crewRequirements = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequirementEntity>)info.GetValue("_crewRequirements", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequirementEntity>));
					_crewServiceDetails = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity>)info.GetValue("_crewServiceDetails", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity>));
					_crewVesselBerthAccesses = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselBerthAccessEntity>)info.GetValue("_crewVesselBerthAccesses", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselBerthAccessEntity>));
					_crewVesselBerthNatMaps = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselBerthNatMapEntity>)info.GetValue("_crewVesselBerthNatMaps", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselBerthNatMapEntity>));
					_crwberthDocumentMappeds = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwberthDocumentMappedEntity>)info.GetValue("_crwberthDocumentMappeds", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwberthDocumentMappedEntity>));
					_crwRequirementCandidates = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwRequirementCandidateEntity>)info.GetValue("_crwRequirementCandidates", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwRequirementCandidateEntity>));
					_cRWOBTeamBerthAccesses = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamBerthAccessEntity>)info.GetValue("_cRWOBTeamBerthAccesses", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamBerthAccessEntity>));
					_cRWOBTeamDetails = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamDetailEntity>)info.GetValue("_cRWOBTeamDetails", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamDetailEntity>));
					_payAllowanceVesRankMaps = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PayAllowanceVesRankMapEntity>)info.GetValue("_payAllowanceVesRankMaps", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PayAllowanceVesRankMapEntity>));
					_userIdExts = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserIdExtEntity>)info.GetValue("_userIdExts", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserIdExtEntity>));
					_crewCostCentre = (CrewCostCentreEntity)info.GetValue("_crewCostCentre", typeof(CrewCostCentreEntity));
					// Each single related entity gets its AfterSave handler re-attached, because
					// event subscriptions are not carried through serialization. A null reference
					// is skipped.
					if(_crewCostCentre!=null)
					{
						_crewCostCentre.AfterSave+=new EventHandler(OnEntityAfterSave);
					}
					_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
					if(_crewRank!=null)
					{
						_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
					}
					_crewServiceStatus = (CrewServiceStatusEntity)info.GetValue("_crewServiceStatus", typeof(CrewServiceStatusEntity));
					if(_crewServiceStatus!=null)
					{
						_crewServiceStatus.AfterSave+=new EventHandler(OnEntityAfterSave);
					}
					_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
					if(_vessel!=null)
					{
						_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
					}

					// Fixup must run after all related fields are assigned, so that back
					// references and synchronisation can be rebuilt from them.
					this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				}
		}
		#endregion
		

		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The fields index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the matching related entity without resetting
			// the field, so the new key value is kept. The related side is still signalled.
			switch((CrewVesselListFieldIndex)fieldIndex)
			{
				case CrewVesselListFieldIndex.CenId:
					DesetupSyncCrewCostCentre(true, false);
					break;
				case CrewVesselListFieldIndex.CssId:
					DesetupSyncCrewServiceStatus(true, false);
					break;
				case CrewVesselListFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				case CrewVesselListFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewCostCentre":
					this.CrewCostCentre = (CrewCostCentreEntity)entity;
					break;
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "CrewServiceStatus":
					this.CrewServiceStatus = (CrewServiceStatusEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "CrewAssignments":
					this.CrewAssignments.Add((CrewAssignmentEntity)entity);
					break;
				case "CrewCLVesCrewListAttributes":
					this.CrewCLVesCrewListAttributes.Add((CrewCLVesCrewListAttributeEntity)entity);
					break;
				case "CrewOptimiserResponseBerths":
					this.CrewOptimiserResponseBerths.Add((CrewOptimiserResponseBerthEntity)entity);
					break;
				case "CrwplanningDatas":
					this.CrwplanningDatas.Add((CrewPlanningDataEntity)entity);
					break;
				case "CrewPlanningPoolVesselRules":
					this.CrewPlanningPoolVesselRules.Add((CrewPlanningPoolVesselRuleEntity)entity);
					break;
				case "CrewPoolVesBerthUserAssignments":
					this.CrewPoolVesBerthUserAssignments.Add((CrewPoolVesBerthUserAssignmentEntity)entity);
					break;
				case "CrewRequirements":
					this.CrewRequirements.Add((CrewRequirementEntity)entity);
					break;
				case "CrewServiceDetails":
					this.CrewServiceDetails.Add((CrewServiceDetailEntity)entity);
					break;
				case "CrewVesselBerthAccesses":
					this.CrewVesselBerthAccesses.Add((CrewVesselBerthAccessEntity)entity);
					break;
				case "CrewVesselBerthNatMaps":
					this.CrewVesselBerthNatMaps.Add((CrewVesselBerthNatMapEntity)entity);
					break;
				case "CrwberthDocumentMappeds":
					this.CrwberthDocumentMappeds.Add((CrwberthDocumentMappedEntity)entity);
					break;
				case "CrwRequirementCandidates":
					this.CrwRequirementCandidates.Add((CrwRequirementCandidateEntity)entity);
					break;
				case "CRWOBTeamBerthAccesses":
					this.CRWOBTeamBerthAccesses.Add((CRWOBTeamBerthAccessEntity)entity);
					break;
				case "CRWOBTeamDetails":
					this.CRWOBTeamDetails.Add((CRWOBTeamDetailEntity)entity);
					break;
				case "PayAllowanceVesRankMaps":
					this.PayAllowanceVesRankMaps.Add((PayAllowanceVesRankMapEntity)entity);
					break;
				case "UserIdExts":
					this.UserIdExts.Add((UserIdExtEntity)entity);
					break;
				default:
					// Unknown property names are passed to the partial hook instead of raising an
					// error.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}			
		}

		/// <summary>Gets the relations collection for the fieldname specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection instance which represents the reference or set fields</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewVesselListEntity.GetRelationsForField(fieldName);
		}

		/// <summary>
		/// An unknown field name returns an empty collection. The prefetch properties index [0], so
		/// they depend on every listed name being handled here.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewCostCentre":
					toReturn.Add(CrewVesselListEntity.Relations.CrewCostCentreEntityUsingCenId);
					break;
				case "CrewRank":
					toReturn.Add(CrewVesselListEntity.Relations.CrewRankEntityUsingRnkId);
					break;
				case "CrewServiceStatus":
					toReturn.Add(CrewVesselListEntity.Relations.CrewServiceStatusEntityUsingCssId);
					break;
				case "Vessel":
					toReturn.Add(CrewVesselListEntity.Relations.VesselEntityUsingVesId);
					break;
				case "CrewAssignments":
					toReturn.Add(CrewVesselListEntity.Relations.CrewAssignmentEntityUsingSvlId);
					break;
				case "CrewCLVesCrewListAttributes":
					toReturn.Add(CrewVesselListEntity.Relations.CrewCLVesCrewListAttributeEntityUsingSvlId);
					break;
				case "CrewOptimiserResponseBerths":
					toReturn.Add(CrewVesselListEntity.Relations.CrewOptimiserResponseBerthEntityUsingSvlId);
					break;
				case "CrwplanningDatas":
					toReturn.Add(CrewVesselListEntity.Relations.CrewPlanningDataEntityUsingSvlId);
					break;
				case "CrewPlanningPoolVesselRules":
					toReturn.Add(CrewVesselListEntity.Relations.CrewPlanningPoolVesselRuleEntityUsingSvlId);
					break;
				case "CrewPoolVesBerthUserAssignments":
					toReturn.Add(CrewVesselListEntity.Relations.CrewPoolVesBerthUserAssignmentEntityUsingSvlId);
					break;
				case "CrewRequirements":
					toReturn.Add(CrewVesselListEntity.Relations.CrewRequirementEntityUsingSvlId);
					break;
				case "CrewServiceDetails":
					toReturn.Add(CrewVesselListEntity.Relations.CrewServiceDetailEntityUsingSvlId);
					break;
				case "CrewVesselBerthAccesses":
					toReturn.Add(CrewVesselListEntity.Relations.CrewVesselBerthAccessEntityUsingSvlId);
					break;
				case "CrewVesselBerthNatMaps":
					toReturn.Add(CrewVesselListEntity.Relations.CrewVesselBerthNatMapEntityUsingSvlId);
					break;
				case "CrwberthDocumentMappeds":
					toReturn.Add(CrewVesselListEntity.Relations.CrwberthDocumentMappedEntityUsingSvlId);
					break;
				case "CrwRequirementCandidates":
					toReturn.Add(CrewVesselListEntity.Relations.CrwRequirementCandidateEntityUsingSvlId);
					break;
				case "CRWOBTeamBerthAccesses":
					toReturn.Add(CrewVesselListEntity.Relations.CRWOBTeamBerthAccessEntityUsingSvlId);
					break;
				case "CRWOBTeamDetails":
					toReturn.Add(CrewVesselListEntity.Relations.CRWOBTeamDetailEntityUsingSvlId);
					break;
				case "PayAllowanceVesRankMaps":
					toReturn.Add(CrewVesselListEntity.Relations.PayAllowanceVesRankMapEntityUsingSvlId);
					break;
				case "UserIdExts":
					// UserIdExts joins on UstSvlId rather than SvlId.
					toReturn.Add(CrewVesselListEntity.Relations.UserIdExtEntityUsingUstSvlId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>
		/// No one-way relations are declared, so the decision is always left to the base class.
		/// </summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(propertyName));
		}
									
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewCostCentre":
					SetupSyncCrewCostCentre(relatedEntity);
					break;
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "CrewServiceStatus":
					SetupSyncCrewServiceStatus(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "CrewAssignments":
					this.CrewAssignments.Add((CrewAssignmentEntity)relatedEntity);
					break;
				case "CrewCLVesCrewListAttributes":
					this.CrewCLVesCrewListAttributes.Add((CrewCLVesCrewListAttributeEntity)relatedEntity);
					break;
				case "CrewOptimiserResponseBerths":
					this.CrewOptimiserResponseBerths.Add((CrewOptimiserResponseBerthEntity)relatedEntity);
					break;
				case "CrwplanningDatas":
					this.CrwplanningDatas.Add((CrewPlanningDataEntity)relatedEntity);
					break;
				case "CrewPlanningPoolVesselRules":
					this.CrewPlanningPoolVesselRules.Add((CrewPlanningPoolVesselRuleEntity)relatedEntity);
					break;
				case "CrewPoolVesBerthUserAssignments":
					this.CrewPoolVesBerthUserAssignments.Add((CrewPoolVesBerthUserAssignmentEntity)relatedEntity);
					break;
				case "CrewRequirements":
					this.CrewRequirements.Add((CrewRequirementEntity)relatedEntity);
					break;
				case "CrewServiceDetails":
					this.CrewServiceDetails.Add((CrewServiceDetailEntity)relatedEntity);
					break;
				case "CrewVesselBerthAccesses":
					this.CrewVesselBerthAccesses.Add((CrewVesselBerthAccessEntity)relatedEntity);
					break;
				case "CrewVesselBerthNatMaps":
					this.CrewVesselBerthNatMaps.Add((CrewVesselBerthNatMapEntity)relatedEntity);
					break;
				case "CrwberthDocumentMappeds":
					this.CrwberthDocumentMappeds.Add((CrwberthDocumentMappedEntity)relatedEntity);
					break;
				case "CrwRequirementCandidates":
					this.CrwRequirementCandidates.Add((CrwRequirementCandidateEntity)relatedEntity);
					break;
				case "CRWOBTeamBerthAccesses":
					this.CRWOBTeamBerthAccesses.Add((CRWOBTeamBerthAccessEntity)relatedEntity);
					break;
				case "CRWOBTeamDetails":
					this.CRWOBTeamDetails.Add((CRWOBTeamDetailEntity)relatedEntity);
					break;
				case "PayAllowanceVesRankMaps":
					this.PayAllowanceVesRankMaps.Add((PayAllowanceVesRankMapEntity)relatedEntity);
					break;
				case "UserIdExts":
					this.UserIdExts.Add((UserIdExtEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which relates to the fieldname specified. If the property is a single property, it will set it to null, if it's a collection property, it will remove entity from the collection.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the removal of the relation.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{			
			switch(fieldName)
			{
				case "CrewCostCentre":
					// Unsetting by name resets the foreign key field as well, unlike the
					// foreign-key-change path above.
					DesetupSyncCrewCostCentre(false, true);
					break;
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "CrewServiceStatus":
					DesetupSyncCrewServiceStatus(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "CrewAssignments":
					base.PerformRelatedEntityRemoval(this.CrewAssignments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewCLVesCrewListAttributes":
					base.PerformRelatedEntityRemoval(this.CrewCLVesCrewListAttributes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewOptimiserResponseBerths":
					base.PerformRelatedEntityRemoval(this.CrewOptimiserResponseBerths, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrwplanningDatas":
					base.PerformRelatedEntityRemoval(this.CrwplanningDatas, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPlanningPoolVesselRules":
					base.PerformRelatedEntityRemoval(this.CrewPlanningPoolVesselRules, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPoolVesBerthUserAssignments":
					base.PerformRelatedEntityRemoval(this.CrewPoolVesBerthUserAssignments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewRequirements":
					base.PerformRelatedEntityRemoval(this.CrewRequirements, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewServiceDetails":
					base.PerformRelatedEntityRemoval(this.CrewServiceDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewVesselBerthAccesses":
					base.PerformRelatedEntityRemoval(this.CrewVesselBerthAccesses, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewVesselBerthNatMaps":
					base.PerformRelatedEntityRemoval(this.CrewVesselBerthNatMaps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrwberthDocumentMappeds":
					base.PerformRelatedEntityRemoval(this.CrwberthDocumentMappeds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrwRequirementCandidates":
					base.PerformRelatedEntityRemoval(this.CrwRequirementCandidates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWOBTeamBerthAccesses":
					base.PerformRelatedEntityRemoval(this.CRWOBTeamBerthAccesses, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWOBTeamDetails":
					base.PerformRelatedEntityRemoval(this.CRWOBTeamDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PayAllowanceVesRankMaps":
					base.PerformRelatedEntityRemoval(this.PayAllowanceVesRankMaps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "UserIdExts":
					base.PerformRelatedEntityRemoval(this.UserIdExts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Returns a List with IEntity2 (implemented by IEntity2 and IEntity) instances which are related to this entity via a relation which has a cascading delete defined.</summary>
		/// <returns>List of IEntity2 instances which are related to this entity via a relation which has a cascading delete defined.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Returns a List with IEntity2 (implemented by IEntity2 and IEntity) instances which are related to this entity via a relation which does not have a cascading delete defined.</summary>
		/// <returns>List of IEntity2 instances which are related to this entity via a relation which does not have a cascading delete defined.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewCostCentre!=null)
			{
				toReturn.Add(_crewCostCentre);
			}
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			if(_crewServiceStatus!=null)
			{
				toReturn.Add(_crewServiceStatus);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}
		
		/// <summary>Returns a List with IEntityCollection2 (implemented by IEntityCollection2 and IEntityCollection) instances which live in fields of this entity</summary>
		/// <returns>List of all collections living in fields of this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewAssignments);
			toReturn.Add(this.CrewCLVesCrewListAttributes);
			toReturn.Add(this.CrewOptimiserResponseBerths);
			toReturn.Add(this.CrwplanningDatas);
			toReturn.Add(this.CrewPlanningPoolVesselRules);
			toReturn.Add(this.CrewPoolVesBerthUserAssignments);
			toReturn.Add(this.CrewRequirements);
			toReturn.Add(this.CrewServiceDetails);
			toReturn.Add(this.CrewVesselBerthAccesses);
			toReturn.Add(this.CrewVesselBerthNatMaps);
			toReturn.Add(this.CrwberthDocumentMappeds);
			toReturn.Add(this.CrwRequirementCandidates);
			toReturn.Add(this.CRWOBTeamBerthAccesses);
			toReturn.Add(this.CRWOBTeamDetails);
			toReturn.Add(this.PayAllowanceVesRankMaps);
			toReturn.Add(this.UserIdExts);
			return toReturn;
		}

		/// <summary>Performs the serialization of the data of this and possibly related entities.</summary>
		/// <param name="info">The serialization info to write to</param>
		/// <param name="context">the streaming context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections and every related object of an entity marked for deletion are
				// written as null. This keeps the graph small and stops a deleted row from
				// dragging its relations along.
				info.AddValue("_crewAssignments", ((_crewAssignments!=null) && (_crewAssignments.Count>0) && !this.MarkedForDeletion)?_crewAssignments:null);
				info.AddValue("_crewCLVesCrewListAttributes", ((_crewCLVesCrewListAttributes!=null) && (_crewCLVesCrewListAttributes.Count>0) && !this.MarkedForDeletion)?_crewCLVesCrewListAttributes:null);
				info.AddValue("_crewOptimiserResponseBerths", ((_crewOptimiserResponseBerths!=null) && (_crewOptimiserResponseBerths.Count>0) && !this.MarkedForDeletion)?_crewOptimiserResponseBerths:null);
				info.AddValue("_crwplanningDatas", ((_crwplanningDatas!=null) && (_crwplanningDatas.Count>0) && !this.MarkedForDeletion)?_crwplanningDatas:null);
				info.AddValue("_crewPlanningPoolVesselRules", ((_crewPlanningPoolVesselRules!=null) && (_crewPlanningPoolVesselRules.Count>0) && !this.MarkedForDeletion)?_crewPlanningPoolVesselRules:null);
				info.AddValue("_crewPoolVesBerthUserAssignments", ((_crewPoolVesBerthUserAssignments!=null) && (_crewPoolVesBerthUserAssignments.Count>0) && !this.MarkedForDeletion)?_crewPoolVesBerthUserAssignments:null);
				info.AddValue("_crewRequirements", ((_crewRequirements!=null) && (_crewRequirements.Count>0) && !this.MarkedForDeletion)?_crewRequirements:null);
				info.AddValue("_crewServiceDetails", ((_crewServiceDetails!=null) && (_crewServiceDetails.Count>0) && !this.MarkedForDeletion)?_crewServiceDetails:null);
				info.AddValue("_crewVesselBerthAccesses", ((_crewVesselBerthAccesses!=null) && (_crewVesselBerthAccesses.Count>0) && !this.MarkedForDeletion)?_crewVesselBerthAccesses:null);
				info.AddValue("_crewVesselBerthNatMaps", ((_crewVesselBerthNatMaps!=null) && (_crewVesselBerthNatMaps.Count>0) && !this.MarkedForDeletion)?_crewVesselBerthNatMaps:null);
				info.AddValue("_crwberthDocumentMappeds", ((_crwberthDocumentMappeds!=null) && (_crwberthDocumentMappeds.Count>0) && !this.MarkedForDeletion)?_crwberthDocumentMappeds:null);
				info.AddValue("_crwRequirementCandidates", ((_crwRequirementCandidates!=null) && (_crwRequirementCandidates.Count>0) && !this.MarkedForDeletion)?_crwRequirementCandidates:null);
				info.AddValue("_cRWOBTeamBerthAccesses", ((_cRWOBTeamBerthAccesses!=null) && (_cRWOBTeamBerthAccesses.Count>0) && !this.MarkedForDeletion)?_cRWOBTeamBerthAccesses:null);
				info.AddValue("_cRWOBTeamDetails", ((_cRWOBTeamDetails!=null) && (_cRWOBTeamDetails.Count>0) && !this.MarkedForDeletion)?_cRWOBTeamDetails:null);
				info.AddValue("_payAllowanceVesRankMaps", ((_payAllowanceVesRankMaps!=null) && (_payAllowanceVesRankMaps.Count>0) && !this.MarkedForDeletion)?_payAllowanceVesRankMaps:null);
				info.AddValue("_userIdExts", ((_userIdExts!=null) && (_userIdExts.Count>0) && !this.MarkedForDeletion)?_userIdExts:null);
				info.AddValue("_crewCostCentre", (!this.MarkedForDeletion?_crewCostCentre:null));
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_crewServiceStatus", (!this.MarkedForDeletion?_crewServiceStatus:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));

			}

			// The base data is written after the related fields, in the same non-Fast branch order
			// the deserialization constructor reads.
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity type.</summary>
		/// <returns>IEntityRelation instances which represent the elements (and their concrete type) which are related to this object</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewVesselListRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewAssignment' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAssignments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// A null SvlId, as on a new entity, gives a predicate that compares to null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAssignmentFields.SvlId, null, ComparisonOperator.Equal, this.SvlId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewCLVesCrewListAttribute' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewCLVesCrewListAttributes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewCLVesCrewListAttributeFields.SvlId, null, ComparisonOperator.Equal, this.SvlId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewOptimiserResponseBerth' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewOptimiserResponseBerths()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewOptimiserResponseBerthFields.SvlId, null, ComparisonOperator.Equal, this.SvlId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewPlanningData' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwplanningDatas()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPlanningDataFields.SvlId, null, ComparisonOperator.Equal, this.SvlId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewPlanningPoolVesselRule' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPlanningPoolVesselRules()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPlanningPoolVesselRuleFields.SvlId, null, ComparisonOperator.Equal, this.SvlId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewPoolVesBerthUserAssignment' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPoolVesBerthUserAssignments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPoolVesBerthUserAssignmentFields.SvlId, null, ComparisonOperator.Equal, this.SvlId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewRequirement' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRequirements()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRequirementFields.SvlId, null, ComparisonOperator.Equal, this.SvlId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewServiceDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.SvlId, null, ComparisonOperator.Equal, this.SvlId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewVesselBerthAccess' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewVesselBerthAccesses()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewVesselBerthAccessFields.SvlId, null, ComparisonOperator.Equal, this.SvlId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewVesselBerthNatMap' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewVesselBerthNatMaps()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewVesselBerthNatMapFields.SvlId, null, ComparisonOperator.Equal, this.SvlId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrwberthDocumentMapped' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwberthDocumentMappeds()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwberthDocumentMappedFields.SvlId, null, ComparisonOperator.Equal, this.SvlId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrwRequirementCandidate' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwRequirementCandidates()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwRequirementCandidateFields.SvlId, null, ComparisonOperator.Equal, this.SvlId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CRWOBTeamBerthAccess' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBTeamBerthAccesses()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBTeamBerthAccessFields.SvlId, null, ComparisonOperator.Equal, this.SvlId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CRWOBTeamDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBTeamDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBTeamDetailFields.SvlId, null, ComparisonOperator.Equal, this.SvlId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PayAllowanceVesRankMap' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPayAllowanceVesRankMaps()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PayAllowanceVesRankMapFields.SvlId, null, ComparisonOperator.Equal, this.SvlId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'UserIdExt' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserIdExts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The child side uses UstSvlId as its foreign key, not SvlId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserIdExtFields.UstSvlId, null, ComparisonOperator.Equal, this.SvlId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewCostCentre' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewCostCentre()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewCostCentreFields.CenId, null, ComparisonOperator.Equal, this.CenId));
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

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewServiceStatus' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceStatus()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceStatusFields.CssId, null, ComparisonOperator.Equal, this.CssId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vessel' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewVesselListEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._crewAssignments);
			collectionsQueue.Enqueue(this._crewCLVesCrewListAttributes);
			collectionsQueue.Enqueue(this._crewOptimiserResponseBerths);
			collectionsQueue.Enqueue(this._crwplanningDatas);
			collectionsQueue.Enqueue(this._crewPlanningPoolVesselRules);
			collectionsQueue.Enqueue(this._crewPoolVesBerthUserAssignments);
			collectionsQueue.Enqueue(this._crewRequirements);
			collectionsQueue.Enqueue(this._crewServiceDetails);
			collectionsQueue.Enqueue(this._crewVesselBerthAccesses);
			collectionsQueue.Enqueue(this._crewVesselBerthNatMaps);
			collectionsQueue.Enqueue(this._crwberthDocumentMappeds);
			collectionsQueue.Enqueue(this._crwRequirementCandidates);
			collectionsQueue.Enqueue(this._cRWOBTeamBerthAccesses);
			collectionsQueue.Enqueue(this._cRWOBTeamDetails);
			collectionsQueue.Enqueue(this._payAllowanceVesRankMaps);
			collectionsQueue.Enqueue(this._userIdExts);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The dequeue order must match AddToMemberEntityCollectionsQueue exactly, or
			// collections are cast to the wrong type.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._crewAssignments = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAssignmentEntity>) collectionsQueue.Dequeue();
			this._crewCLVesCrewListAttributes = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCLVesCrewListAttributeEntity>) collectionsQueue.Dequeue();
			this._crewOptimiserResponseBerths = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewOptimiserResponseBerthEntity>) collectionsQueue.Dequeue();
			this._crwplanningDatas = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningDataEntity>) collectionsQueue.Dequeue();
			this._crewPlanningPoolVesselRules = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningPoolVesselRuleEntity>) collectionsQueue.Dequeue();
			this._crewPoolVesBerthUserAssignments = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPoolVesBerthUserAssignmentEntity>) collectionsQueue.Dequeue();
			this._crewRequirements = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequirementEntity>) collectionsQueue.Dequeue();
			this._crewServiceDetails = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity>) collectionsQueue.Dequeue();
			this._crewVesselBerthAccesses = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselBerthAccessEntity>) collectionsQueue.Dequeue();
			this._crewVesselBerthNatMaps = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselBerthNatMapEntity>) collectionsQueue.Dequeue();
			this._crwberthDocumentMappeds = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwberthDocumentMappedEntity>) collectionsQueue.Dequeue();
			this._crwRequirementCandidates = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwRequirementCandidateEntity>) collectionsQueue.Dequeue();
			this._cRWOBTeamBerthAccesses = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamBerthAccessEntity>) collectionsQueue.Dequeue();
			this._cRWOBTeamDetails = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamDetailEntity>) collectionsQueue.Dequeue();
			this._payAllowanceVesRankMaps = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PayAllowanceVesRankMapEntity>) collectionsQueue.Dequeue();
			this._userIdExts = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserIdExtEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |=(this._crewAssignments != null);
			toReturn |=(this._crewCLVesCrewListAttributes != null);
			toReturn |=(this._crewOptimiserResponseBerths != null);
			toReturn |=(this._crwplanningDatas != null);
			toReturn |=(this._crewPlanningPoolVesselRules != null);
			toReturn |=(this._crewPoolVesBerthUserAssignments != null);
			toReturn |=(this._crewRequirements != null);
			toReturn |=(this._crewServiceDetails != null);
			toReturn |=(this._crewVesselBerthAccesses != null);
			toReturn |=(this._crewVesselBerthNatMaps != null);
			toReturn |=(this._crwberthDocumentMappeds != null);
			toReturn |=(this._crwRequirementCandidates != null);
			toReturn |=(this._cRWOBTeamBerthAccesses != null);
			toReturn |=(this._cRWOBTeamDetails != null);
			toReturn |=(this._payAllowanceVesRankMaps != null);
			toReturn |=(this._userIdExts != null);
			// Any non-null collection counts as populated, even an empty one.
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			// Each flag in requiredQueue decides whether a collection is created or left null, one
			// flag per collection in the same fixed order.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAssignmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAssignmentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCLVesCrewListAttributeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewCLVesCrewListAttributeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewOptimiserResponseBerthEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewOptimiserResponseBerthEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningDataEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPlanningDataEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningPoolVesselRuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPlanningPoolVesselRuleEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPoolVesBerthUserAssignmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPoolVesBerthUserAssignmentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequirementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewRequirementEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselBerthAccessEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewVesselBerthAccessEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselBerthNatMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewVesselBerthNatMapEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwberthDocumentMappedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrwberthDocumentMappedEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwRequirementCandidateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrwRequirementCandidateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamBerthAccessEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBTeamBerthAccessEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBTeamDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PayAllowanceVesRankMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PayAllowanceVesRankMapEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserIdExtEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserIdExtEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewCostCentre", _crewCostCentre);
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("CrewServiceStatus", _crewServiceStatus);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("CrewAssignments", _crewAssignments);
			toReturn.Add("CrewCLVesCrewListAttributes", _crewCLVesCrewListAttributes);
			toReturn.Add("CrewOptimiserResponseBerths", _crewOptimiserResponseBerths);
			toReturn.Add("CrwplanningDatas", _crwplanningDatas);
			toReturn.Add("CrewPlanningPoolVesselRules", _crewPlanningPoolVesselRules);
			toReturn.Add("CrewPoolVesBerthUserAssignments", _crewPoolVesBerthUserAssignments);
			toReturn.Add("CrewRequirements", _crewRequirements);
			toReturn.Add("CrewServiceDetails", _crewServiceDetails);
			toReturn.Add("CrewVesselBerthAccesses", _crewVesselBerthAccesses);
			toReturn.Add("CrewVesselBerthNatMaps", _crewVesselBerthNatMaps);
			toReturn.Add("CrwberthDocumentMappeds", _crwberthDocumentMappeds);
			toReturn.Add("CrwRequirementCandidates", _crwRequirementCandidates);
			toReturn.Add("CRWOBTeamBerthAccesses", _cRWOBTeamBerthAccesses);
			toReturn.Add("CRWOBTeamDetails", _cRWOBTeamDetails);
			toReturn.Add("PayAllowanceVesRankMaps", _payAllowanceVesRankMaps);
			toReturn.Add("UserIdExts", _userIdExts);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{		
			// The per-field dictionaries are all empty. They exist so that lookups by field name
			// succeed for every field.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CenId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CssId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlClientExpRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlConsiderForOptimiser", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlCostCentre", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlDefDuration", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlDefDurationUnit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlEngineExpRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlFrom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlIsWagesRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlJobCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlLeaveDuration", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlLeaveDurationUnit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlManningFactor", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlNanexpiryDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlNanwarningFlagDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlNatType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlOptimiserApprovalMode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlRankDuty", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlReason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlRecruitmentRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlRelieverNotRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlReqCompanyExpMonths", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlReqCrewGender", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlReqRankExpMonths", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlReqVesselExpMonths", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlSafeManning", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlSeq", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlShowCrewPersonalRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlTo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlUnion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlUseNanprocess", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlVesExpRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion

		
		#region Custom Event Handlers 




		/// <summary>Removes the sync logic for member _crewCostCentre</summary>
		private void DesetupSyncCrewCostCentre(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewCostCentre, new PropertyChangedEventHandler( OnCrewCostCentrePropertyChanged ), "CrewCostCentre", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewVesselListRelations.CrewCostCentreEntityUsingCenIdStatic, true, signalRelatedEntity, "CrewVesselLists", resetFKFields, new int[] { (int)CrewVesselListFieldIndex.CenId } );		
			// The field is cleared after the base call, because that call still needs the old
			// instance to unhook its handler.
			_crewCostCentre = null;
		}
		
		/// <summary>setups the sync logic for member _crewCostCentre</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewCostCentre(IEntityCore relatedEntity)
		{
			// Assigning the already-linked entity is a no-op. Otherwise the old link is torn down,
			// with its foreign key reset, before the new one is synchronised.
			if(_crewCostCentre==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewCostCentre(true, true);
			_crewCostCentre = (CrewCostCentreEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewCostCentre, new PropertyChangedEventHandler( OnCrewCostCentrePropertyChanged ), "CrewCostCentre", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewVesselListRelations.CrewCostCentreEntityUsingCenIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property changed events on related entities which support the INotifyPropertyChanged interface. These properties may be the result of property changes
		/// of the entity itself or from bubbled events from its own subsystems</summary>
		/// <param name="sender">Sender of the event, the related entity</param>
		/// <param name="e">Event args</param>
		private void OnCrewCostCentrePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _crewRank</summary>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewVesselListRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "CrewVesselList", resetFKFields, new int[] { (int)CrewVesselListFieldIndex.RnkId } );		
			_crewRank = null;
		}
		
		/// <summary>setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			// The same reference check is used for rank: the old link is cleared with a foreign
			// key reset before the new rank is set.
			if(_crewRank==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewRank(true, true);
			_crewRank = (CrewRankEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewVesselListRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property changed events on related entities which support the INotifyPropertyChanged interface. These properties may be the result of property changes
		/// of the entity itself or from bubbled events from its own subsystems</summary>
		/// <param name="sender">Sender of the event, the related entity</param>
		/// <param name="e">Event args</param>
		private void OnCrewRankPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _crewServiceStatus</summary>
		private void DesetupSyncCrewServiceStatus(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewServiceStatus, new PropertyChangedEventHandler( OnCrewServiceStatusPropertyChanged ), "CrewServiceStatus", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewVesselListRelations.CrewServiceStatusEntityUsingCssIdStatic, true, signalRelatedEntity, "CrewVesselList", resetFKFields, new int[] { (int)CrewVesselListFieldIndex.CssId } );		
			_crewServiceStatus = null;
		}
		
		/// <summary>setups the sync logic for member _crewServiceStatus</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewServiceStatus(IEntityCore relatedEntity)
		{
			// The same reference check is used for service status, so re-assigning the current
			// instance does not reset CssId.
			if(_crewServiceStatus==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewServiceStatus(true, true);
			_crewServiceStatus = (CrewServiceStatusEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewServiceStatus, new PropertyChangedEventHandler( OnCrewServiceStatusPropertyChanged ), "CrewServiceStatus", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewVesselListRelations.CrewServiceStatusEntityUsingCssIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property changed events on related entities which support the INotifyPropertyChanged interface. These properties may be the result of property changes
		/// of the entity itself or from bubbled events from its own subsystems</summary>
		/// <param name="sender">Sender of the event, the related entity</param>
		/// <param name="e">Event args</param>
		private void OnCrewServiceStatusPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _vessel</summary>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewVesselListRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "CrewVesselList", resetFKFields, new int[] { (int)CrewVesselListFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// The same reference check is used for vessel, so re-assigning the current instance
			// does not reset VesId.
			if(_vessel==relatedEntity)
			{
				return;
			}
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewVesselListRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property changed events on related entities which support the INotifyPropertyChanged interface. These properties may be the result of property changes
		/// of the entity itself or from bubbled events from its own subsystems</summary>
		/// <param name="sender">Sender of the event, the related entity</param>
		/// <param name="e">Event args</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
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
			// Dependency injection runs before the completion hook, so the hook can rely on
			// injected members.
			this.PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewVesselListEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are passed, a fresh field set is created. Passed fields are used as
			// given, which supports inheritance.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();
	
			OnInitialized();
		}
		#endregion

		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewVesselListRelations Relations
		{
			// A new relations object is built on every access. Cache it in a local when it is read
			// in a loop.
			get	{ return new CrewVesselListRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewAssignment' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAssignments
		{
			// Each access builds a new prefetch element and a new empty collection, so elements
			// are not shared between queries.
			get	{ return new PrefetchPathElement2( new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAssignmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAssignmentEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAssignments")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselListEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAssignmentEntity, 0, null, null, null, null, "CrewAssignments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewCLVesCrewListAttribute' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewCLVesCrewListAttributes
		{
			get	{ return new PrefetchPathElement2( new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCLVesCrewListAttributeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewCLVesCrewListAttributeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewCLVesCrewListAttributes")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselListEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCLVesCrewListAttributeEntity, 0, null, null, null, null, "CrewCLVesCrewListAttributes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewOptimiserResponseBerth' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewOptimiserResponseBerths
		{
			get	{ return new PrefetchPathElement2( new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewOptimiserResponseBerthEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewOptimiserResponseBerthEntityFactory))), (IEntityRelation)GetRelationsForField("CrewOptimiserResponseBerths")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselListEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOptimiserResponseBerthEntity, 0, null, null, null, null, "CrewOptimiserResponseBerths", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPlanningData' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwplanningDatas
		{
			get	{ return new PrefetchPathElement2( new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningDataEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPlanningDataEntityFactory))), (IEntityRelation)GetRelationsForField("CrwplanningDatas")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselListEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningDataEntity, 0, null, null, null, null, "CrwplanningDatas", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPlanningPoolVesselRule' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPlanningPoolVesselRules
		{
			get	{ return new PrefetchPathElement2( new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningPoolVesselRuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPlanningPoolVesselRuleEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPlanningPoolVesselRules")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselListEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningPoolVesselRuleEntity, 0, null, null, null, null, "CrewPlanningPoolVesselRules", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPoolVesBerthUserAssignment' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPoolVesBerthUserAssignments
		{
			get	{ return new PrefetchPathElement2( new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPoolVesBerthUserAssignmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPoolVesBerthUserAssignmentEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPoolVesBerthUserAssignments")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselListEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolVesBerthUserAssignmentEntity, 0, null, null, null, null, "CrewPoolVesBerthUserAssignments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewRequirement' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRequirements
		{
			get	{ return new PrefetchPathElement2( new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequirementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewRequirementEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRequirements")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselListEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRequirementEntity, 0, null, null, null, null, "CrewRequirements", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewServiceDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetails
		{
			get	{ return new PrefetchPathElement2( new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetails")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselListEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewVesselBerthAccess' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewVesselBerthAccesses
		{
			get	{ return new PrefetchPathElement2( new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselBerthAccessEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewVesselBerthAccessEntityFactory))), (IEntityRelation)GetRelationsForField("CrewVesselBerthAccesses")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselListEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselBerthAccessEntity, 0, null, null, null, null, "CrewVesselBerthAccesses", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewVesselBerthNatMap' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewVesselBerthNatMaps
		{
			get	{ return new PrefetchPathElement2( new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselBerthNatMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewVesselBerthNatMapEntityFactory))), (IEntityRelation)GetRelationsForField("CrewVesselBerthNatMaps")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselListEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselBerthNatMapEntity, 0, null, null, null, null, "CrewVesselBerthNatMaps", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrwberthDocumentMapped' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwberthDocumentMappeds
		{
			get	{ return new PrefetchPathElement2( new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwberthDocumentMappedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrwberthDocumentMappedEntityFactory))), (IEntityRelation)GetRelationsForField("CrwberthDocumentMappeds")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselListEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrwberthDocumentMappedEntity, 0, null, null, null, null, "CrwberthDocumentMappeds", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrwRequirementCandidate' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwRequirementCandidates
		{
			get	{ return new PrefetchPathElement2( new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwRequirementCandidateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrwRequirementCandidateEntityFactory))), (IEntityRelation)GetRelationsForField("CrwRequirementCandidates")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselListEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrwRequirementCandidateEntity, 0, null, null, null, null, "CrwRequirementCandidates", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CRWOBTeamBerthAccess' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWOBTeamBerthAccesses
		{
			get	{ return new PrefetchPathElement2( new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamBerthAccessEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBTeamBerthAccessEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBTeamBerthAccesses")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselListEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBTeamBerthAccessEntity, 0, null, null, null, null, "CRWOBTeamBerthAccesses", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CRWOBTeamDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWOBTeamDetails
		{
			get	{ return new PrefetchPathElement2( new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBTeamDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBTeamDetails")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselListEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBTeamDetailEntity, 0, null, null, null, null, "CRWOBTeamDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PayAllowanceVesRankMap' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPayAllowanceVesRankMaps
		{
			get	{ return new PrefetchPathElement2( new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PayAllowanceVesRankMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PayAllowanceVesRankMapEntityFactory))), (IEntityRelation)GetRelationsForField("PayAllowanceVesRankMaps")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselListEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.PayAllowanceVesRankMapEntity, 0, null, null, null, null, "PayAllowanceVesRankMaps", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserIdExt' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserIdExts
		{
			get	{ return new PrefetchPathElement2( new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserIdExtEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserIdExtEntityFactory))), (IEntityRelation)GetRelationsForField("UserIdExts")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselListEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.UserIdExtEntity, 0, null, null, null, null, "UserIdExts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CrewCostCentre' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewCostCentre
		{
			// The many-to-one prefetch uses a non-generic collection, because only one parent row
			// is expected.
			get	{ return new PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewCostCentreEntityFactory))), (IEntityRelation)GetRelationsForField("CrewCostCentre")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselListEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCostCentreEntity, 0, null, null, null, null, "CrewCostCentre", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CrewRank' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			get	{ return new PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselListEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CrewServiceStatus' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceStatus
		{
			get	{ return new PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceStatusEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceStatus")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselListEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceStatusEntity, 0, null, null, null, null, "CrewServiceStatus", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Vessel' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get	{ return new PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselListEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The CenId property of the Entity CrewVesselList</summary>
		public virtual System.String CenId
		{
			get { return (System.String)GetValue((int)CrewVesselListFieldIndex.CenId, true); }
			// Setting CenId goes through SetValue, which triggers PerformDesyncSetupFKFieldChange
			// and drops the linked CrewCostCentre object.
			set	{ SetValue((int)CrewVesselListFieldIndex.CenId, value); }
		}

		/// <summary>The CssId property of the Entity CrewVesselList</summary>
		public virtual System.String CssId
		{
			get { return (System.String)GetValue((int)CrewVesselListFieldIndex.CssId, true); }
			set	{ SetValue((int)CrewVesselListFieldIndex.CssId, value); }
		}

		/// <summary>The NatId property of the Entity CrewVesselList</summary>
		public virtual System.String NatId
		{
			get { return (System.String)GetValue((int)CrewVesselListFieldIndex.NatId, true); }
			set	{ SetValue((int)CrewVesselListFieldIndex.NatId, value); }
		}

		/// <summary>The RnkId property of the Entity CrewVesselList</summary>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)CrewVesselListFieldIndex.RnkId, true); }
			set	{ SetValue((int)CrewVesselListFieldIndex.RnkId, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewVesselList</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewVesselListFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewVesselListFieldIndex.Rowguid, value); }
		}

		/// <summary>The SvlClientExpRequired property of the Entity CrewVesselList</summary>
		public virtual Nullable<System.Int32> SvlClientExpRequired
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewVesselListFieldIndex.SvlClientExpRequired, false); }
			set	{ SetValue((int)CrewVesselListFieldIndex.SvlClientExpRequired, value); }
		}

		/// <summary>The SvlConsiderForOptimiser property of the Entity CrewVesselList</summary>
		public virtual Nullable<System.Boolean> SvlConsiderForOptimiser
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewVesselListFieldIndex.SvlConsiderForOptimiser, false); }
			set	{ SetValue((int)CrewVesselListFieldIndex.SvlConsiderForOptimiser, value); }
		}

		/// <summary>The SvlCostCentre property of the Entity CrewVesselList</summary>
		public virtual System.String SvlCostCentre
		{
			get { return (System.String)GetValue((int)CrewVesselListFieldIndex.SvlCostCentre, true); }
			set	{ SetValue((int)CrewVesselListFieldIndex.SvlCostCentre, value); }
		}

		/// <summary>The SvlDefDuration property of the Entity CrewVesselList</summary>
		public virtual Nullable<System.Int32> SvlDefDuration
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewVesselListFieldIndex.SvlDefDuration, false); }
			set	{ SetValue((int)CrewVesselListFieldIndex.SvlDefDuration, value); }
		}

		/// <summary>The SvlDefDurationUnit property of the Entity CrewVesselList</summary>
		public virtual System.String SvlDefDurationUnit
		{
			get { return (System.String)GetValue((int)CrewVesselListFieldIndex.SvlDefDurationUnit, true); }
			set	{ SetValue((int)CrewVesselListFieldIndex.SvlDefDurationUnit, value); }
		}

		/// <summary>The SvlDeleted property of the Entity CrewVesselList</summary>
		public virtual System.Boolean SvlDeleted
		{
			get { return (System.Boolean)GetValue((int)CrewVesselListFieldIndex.SvlDeleted, true); }
			set	{ SetValue((int)CrewVesselListFieldIndex.SvlDeleted, value); }
		}

		/// <summary>The SvlEngineExpRequired property of the Entity CrewVesselList</summary>
		public virtual Nullable<System.Int32> SvlEngineExpRequired
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewVesselListFieldIndex.SvlEngineExpRequired, false); }
			set	{ SetValue((int)CrewVesselListFieldIndex.SvlEngineExpRequired, value); }
		}

		/// <summary>The SvlFrom property of the Entity CrewVesselList</summary>
		public virtual Nullable<System.DateTime> SvlFrom
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewVesselListFieldIndex.SvlFrom, false); }
			set	{ SetValue((int)CrewVesselListFieldIndex.SvlFrom, value); }
		}

		/// <summary>The SvlId property of the Entity CrewVesselList</summary>
		public virtual System.String SvlId
		{
			get { return (System.String)GetValue((int)CrewVesselListFieldIndex.SvlId, true); }
			// SvlId is the primary key. When it is left null on a new entity, OnBeforeEntitySave
			// may fill it from the key service.
			set	{ SetValue((int)CrewVesselListFieldIndex.SvlId, value); }
		}

		/// <summary>The SvlIsWagesRequired property of the Entity CrewVesselList</summary>
		public virtual Nullable<System.Boolean> SvlIsWagesRequired
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewVesselListFieldIndex.SvlIsWagesRequired, false); }
			set	{ SetValue((int)CrewVesselListFieldIndex.SvlIsWagesRequired, value); }
		}

		/// <summary>The SvlJobCode property of the Entity CrewVesselList</summary>
		public virtual System.String SvlJobCode
		{
			get { return (System.String)GetValue((int)CrewVesselListFieldIndex.SvlJobCode, true); }
			set	{ SetValue((int)CrewVesselListFieldIndex.SvlJobCode, value); }
		}

		/// <summary>The SvlLeaveDuration property of the Entity CrewVesselList</summary>
		public virtual Nullable<System.Int32> SvlLeaveDuration
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewVesselListFieldIndex.SvlLeaveDuration, false); }
			set	{ SetValue((int)CrewVesselListFieldIndex.SvlLeaveDuration, value); }
		}

		/// <summary>The SvlLeaveDurationUnit property of the Entity CrewVesselList</summary>
		public virtual System.String SvlLeaveDurationUnit
		{
			get { return (System.String)GetValue((int)CrewVesselListFieldIndex.SvlLeaveDurationUnit, true); }
			set	{ SetValue((int)CrewVesselListFieldIndex.SvlLeaveDurationUnit, value); }
		}

		/// <summary>The SvlManningFactor property of the Entity CrewVesselList</summary>
		public virtual Nullable<System.Decimal> SvlManningFactor
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CrewVesselListFieldIndex.SvlManningFactor, false); }
			set	{ SetValue((int)CrewVesselListFieldIndex.SvlManningFactor, value); }
		}

		/// <summary>The SvlNanexpiryDays property of the Entity CrewVesselList</summary>
		public virtual Nullable<System.Int32> SvlNanexpiryDays
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewVesselListFieldIndex.SvlNanexpiryDays, false); }
			set	{ SetValue((int)CrewVesselListFieldIndex.SvlNanexpiryDays, value); }
		}

		/// <summary>The SvlNanwarningFlagDays property of the Entity CrewVesselList</summary>
		public virtual Nullable<System.Int32> SvlNanwarningFlagDays
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewVesselListFieldIndex.SvlNanwarningFlagDays, false); }
			set	{ SetValue((int)CrewVesselListFieldIndex.SvlNanwarningFlagDays, value); }
		}

		/// <summary>The SvlNatType property of the Entity CrewVesselList</summary>
		public virtual Nullable<System.Int32> SvlNatType
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewVesselListFieldIndex.SvlNatType, false); }
			set	{ SetValue((int)CrewVesselListFieldIndex.SvlNatType, value); }
		}

		/// <summary>The SvlOptimiserApprovalMode property of the Entity CrewVesselList</summary>
		public virtual Nullable<System.Int32> SvlOptimiserApprovalMode
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewVesselListFieldIndex.SvlOptimiserApprovalMode, false); }
			set	{ SetValue((int)CrewVesselListFieldIndex.SvlOptimiserApprovalMode, value); }
		}

		/// <summary>The SvlRankDuty property of the Entity CrewVesselList</summary>
		public virtual System.String SvlRankDuty
		{
			get { return (System.String)GetValue((int)CrewVesselListFieldIndex.SvlRankDuty, true); }
			set	{ SetValue((int)CrewVesselListFieldIndex.SvlRankDuty, value); }
		}

		/// <summary>The SvlReason property of the Entity CrewVesselList</summary>
		public virtual System.String SvlReason
		{
			get { return (System.String)GetValue((int)CrewVesselListFieldIndex.SvlReason, true); }
			set	{ SetValue((int)CrewVesselListFieldIndex.SvlReason, value); }
		}

		/// <summary>The SvlRecruitmentRequired property of the Entity CrewVesselList</summary>
		public virtual System.String SvlRecruitmentRequired
		{
			get { return (System.String)GetValue((int)CrewVesselListFieldIndex.SvlRecruitmentRequired, true); }
			set	{ SetValue((int)CrewVesselListFieldIndex.SvlRecruitmentRequired, value); }
		}

		/// <summary>The SvlRelieverNotRequired property of the Entity CrewVesselList</summary>
		public virtual Nullable<System.Boolean> SvlRelieverNotRequired
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewVesselListFieldIndex.SvlRelieverNotRequired, false); }
			set	{ SetValue((int)CrewVesselListFieldIndex.SvlRelieverNotRequired, value); }
		}

		/// <summary>The SvlReqCompanyExpMonths property of the Entity CrewVesselList</summary>
		public virtual Nullable<System.Int32> SvlReqCompanyExpMonths
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewVesselListFieldIndex.SvlReqCompanyExpMonths, false); }
			set	{ SetValue((int)CrewVesselListFieldIndex.SvlReqCompanyExpMonths, value); }
		}

		/// <summary>The SvlReqCrewGender property of the Entity CrewVesselList</summary>
		public virtual System.String SvlReqCrewGender
		{
			get { return (System.String)GetValue((int)CrewVesselListFieldIndex.SvlReqCrewGender, true); }
			set	{ SetValue((int)CrewVesselListFieldIndex.SvlReqCrewGender, value); }
		}

		/// <summary>The SvlReqRankExpMonths property of the Entity CrewVesselList</summary>
		public virtual Nullable<System.Int32> SvlReqRankExpMonths
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewVesselListFieldIndex.SvlReqRankExpMonths, false); }
			set	{ SetValue((int)CrewVesselListFieldIndex.SvlReqRankExpMonths, value); }
		}

		/// <summary>The SvlReqVesselExpMonths property of the Entity CrewVesselList</summary>
		public virtual Nullable<System.Int32> SvlReqVesselExpMonths
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewVesselListFieldIndex.SvlReqVesselExpMonths, false); }
			set	{ SetValue((int)CrewVesselListFieldIndex.SvlReqVesselExpMonths, value); }
		}

		/// <summary>The SvlSafeManning property of the Entity CrewVesselList</summary>
		public virtual System.Boolean SvlSafeManning
		{
			get { return (System.Boolean)GetValue((int)CrewVesselListFieldIndex.SvlSafeManning, true); }
			set	{ SetValue((int)CrewVesselListFieldIndex.SvlSafeManning, value); }
		}

		/// <summary>The SvlSeq property of the Entity CrewVesselList</summary>
		public virtual System.Int32 SvlSeq
		{
			get { return (System.Int32)GetValue((int)CrewVesselListFieldIndex.SvlSeq, true); }
			set	{ SetValue((int)CrewVesselListFieldIndex.SvlSeq, value); }
		}

		/// <summary>The SvlShowCrewPersonalRank property of the Entity CrewVesselList</summary>
		public virtual Nullable<System.Boolean> SvlShowCrewPersonalRank
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewVesselListFieldIndex.SvlShowCrewPersonalRank, false); }
			set	{ SetValue((int)CrewVesselListFieldIndex.SvlShowCrewPersonalRank, value); }
		}

		/// <summary>The SvlTo property of the Entity CrewVesselList</summary>
		public virtual Nullable<System.DateTime> SvlTo
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewVesselListFieldIndex.SvlTo, false); }
			set	{ SetValue((int)CrewVesselListFieldIndex.SvlTo, value); }
		}

		/// <summary>The SvlUnion property of the Entity CrewVesselList</summary>
		public virtual System.Boolean SvlUnion
		{
			get { return (System.Boolean)GetValue((int)CrewVesselListFieldIndex.SvlUnion, true); }
			set	{ SetValue((int)CrewVesselListFieldIndex.SvlUnion, value); }
		}

		/// <summary>The SvlUpdatedBy property of the Entity CrewVesselList</summary>
		public virtual System.String SvlUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewVesselListFieldIndex.SvlUpdatedBy, true); }
			set	{ SetValue((int)CrewVesselListFieldIndex.SvlUpdatedBy, value); }
		}

		/// <summary>The SvlUpdatedOn property of the Entity CrewVesselList</summary>
		public virtual System.DateTime SvlUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewVesselListFieldIndex.SvlUpdatedOn, true); }
			set	{ SetValue((int)CrewVesselListFieldIndex.SvlUpdatedOn, value); }
		}

		/// <summary>The SvlUseNanprocess property of the Entity CrewVesselList</summary>
		public virtual Nullable<System.Boolean> SvlUseNanprocess
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewVesselListFieldIndex.SvlUseNanprocess, false); }
			set	{ SetValue((int)CrewVesselListFieldIndex.SvlUseNanprocess, value); }
		}

		/// <summary>The SvlVesExpRequired property of the Entity CrewVesselList</summary>
		public virtual Nullable<System.Int32> SvlVesExpRequired
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewVesselListFieldIndex.SvlVesExpRequired, false); }
			set	{ SetValue((int)CrewVesselListFieldIndex.SvlVesExpRequired, value); }
		}

		/// <summary>The VesId property of the Entity CrewVesselList</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CrewVesselListFieldIndex.VesId, true); }
			set	{ SetValue((int)CrewVesselListFieldIndex.VesId, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewAssignmentEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewAssignmentEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAssignmentEntity> CrewAssignments
		{
			// The collection is created lazily on first access and stored in the field.
			// HasPopulatedMemberEntityCollections turns true once any of these getters has been
			// read.
			get { return GetOrCreateEntityCollection<CrewAssignmentEntity, CrewAssignmentEntityFactory>("CrewVesselList", true, false, ref _crewAssignments);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewCLVesCrewListAttributeEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewCLVesCrewListAttributeEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCLVesCrewListAttributeEntity> CrewCLVesCrewListAttributes
		{
			get { return GetOrCreateEntityCollection<CrewCLVesCrewListAttributeEntity, CrewCLVesCrewListAttributeEntityFactory>("CrewVesselList", true, false, ref _crewCLVesCrewListAttributes);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewOptimiserResponseBerthEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewOptimiserResponseBerthEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewOptimiserResponseBerthEntity> CrewOptimiserResponseBerths
		{
			get { return GetOrCreateEntityCollection<CrewOptimiserResponseBerthEntity, CrewOptimiserResponseBerthEntityFactory>("CrewVesselList", true, false, ref _crewOptimiserResponseBerths);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewPlanningDataEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewPlanningDataEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningDataEntity> CrwplanningDatas
		{
			get { return GetOrCreateEntityCollection<CrewPlanningDataEntity, CrewPlanningDataEntityFactory>("CrewVesselList", true, false, ref _crwplanningDatas);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewPlanningPoolVesselRuleEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewPlanningPoolVesselRuleEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningPoolVesselRuleEntity> CrewPlanningPoolVesselRules
		{
			get { return GetOrCreateEntityCollection<CrewPlanningPoolVesselRuleEntity, CrewPlanningPoolVesselRuleEntityFactory>("CrewVesselList", true, false, ref _crewPlanningPoolVesselRules);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewPoolVesBerthUserAssignmentEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewPoolVesBerthUserAssignmentEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPoolVesBerthUserAssignmentEntity> CrewPoolVesBerthUserAssignments
		{
			get { return GetOrCreateEntityCollection<CrewPoolVesBerthUserAssignmentEntity, CrewPoolVesBerthUserAssignmentEntityFactory>("CrewVesselList", true, false, ref _crewPoolVesBerthUserAssignments);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewRequirementEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewRequirementEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequirementEntity> CrewRequirements
		{
			get { return GetOrCreateEntityCollection<CrewRequirementEntity, CrewRequirementEntityFactory>("CrewVesselList", true, false, ref _crewRequirements);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewServiceDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewServiceDetailEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity> CrewServiceDetails
		{
			get { return GetOrCreateEntityCollection<CrewServiceDetailEntity, CrewServiceDetailEntityFactory>("CrewVesselList", true, false, ref _crewServiceDetails);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewVesselBerthAccessEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewVesselBerthAccessEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselBerthAccessEntity> CrewVesselBerthAccesses
		{
			get { return GetOrCreateEntityCollection<CrewVesselBerthAccessEntity, CrewVesselBerthAccessEntityFactory>("CrewVesselList", true, false, ref _crewVesselBerthAccesses);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewVesselBerthNatMapEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewVesselBerthNatMapEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselBerthNatMapEntity> CrewVesselBerthNatMaps
		{
			get { return GetOrCreateEntityCollection<CrewVesselBerthNatMapEntity, CrewVesselBerthNatMapEntityFactory>("CrewVesselList", true, false, ref _crewVesselBerthNatMaps);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrwberthDocumentMappedEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrwberthDocumentMappedEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwberthDocumentMappedEntity> CrwberthDocumentMappeds
		{
			get { return GetOrCreateEntityCollection<CrwberthDocumentMappedEntity, CrwberthDocumentMappedEntityFactory>("CrewVesselList", true, false, ref _crwberthDocumentMappeds);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrwRequirementCandidateEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrwRequirementCandidateEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwRequirementCandidateEntity> CrwRequirementCandidates
		{
			get { return GetOrCreateEntityCollection<CrwRequirementCandidateEntity, CrwRequirementCandidateEntityFactory>("CrewVesselList", true, false, ref _crwRequirementCandidates);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CRWOBTeamBerthAccessEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CRWOBTeamBerthAccessEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamBerthAccessEntity> CRWOBTeamBerthAccesses
		{
			get { return GetOrCreateEntityCollection<CRWOBTeamBerthAccessEntity, CRWOBTeamBerthAccessEntityFactory>("CrewVesselList", true, false, ref _cRWOBTeamBerthAccesses);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CRWOBTeamDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CRWOBTeamDetailEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamDetailEntity> CRWOBTeamDetails
		{
			get { return GetOrCreateEntityCollection<CRWOBTeamDetailEntity, CRWOBTeamDetailEntityFactory>("CrewVesselList", true, false, ref _cRWOBTeamDetails);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PayAllowanceVesRankMapEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PayAllowanceVesRankMapEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PayAllowanceVesRankMapEntity> PayAllowanceVesRankMaps
		{
			get { return GetOrCreateEntityCollection<PayAllowanceVesRankMapEntity, PayAllowanceVesRankMapEntityFactory>("CrewVesselList", true, false, ref _payAllowanceVesRankMaps);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'UserIdExtEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(UserIdExtEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserIdExtEntity> UserIdExts
		{
			get { return GetOrCreateEntityCollection<UserIdExtEntity, UserIdExtEntityFactory>("CrewVesselList", true, false, ref _userIdExts);	}
		}

		/// <summary>Gets / sets related entity of type 'CrewCostCentreEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CrewCostCentreEntity CrewCostCentre
		{
			get	{ return _crewCostCentre; }
			set
			{
				// During deserialization, synchronisation is set up directly, so no change events
				// or back-reference updates fire on a half-built graph.
				if(this.IsDeserializing)
				{
					SetupSyncCrewCostCentre(value);
				}
				else
				{
					// Outside deserialization, the navigator updates both sides of the relation
					// and the CenId foreign key.
					SetSingleRelatedEntityNavigator(value, "CrewVesselLists", "CrewCostCentre", _crewCostCentre, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get	{ return _crewRank; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewVesselList", "CrewRank", _crewRank, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewServiceStatusEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CrewServiceStatusEntity CrewServiceStatus
		{
			get	{ return _crewServiceStatus; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewServiceStatus(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewVesselList", "CrewServiceStatus", _crewServiceStatus, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get	{ return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewVesselList", "Vessel", _vessel, true); 
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselListEntity; }
		}
		#endregion
		
		#region Custom v13 code
		/// <summary>Gets the custom properties hashtable per field.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewVesselListEntity.FieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties hastable of this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewVesselListEntity.CustomProperties; }
		}

		#endregion
		
		#region Custom Methods

		/// <summary> Validate the entity </summary>
		private void CreateValidationRules()
		{	   			
			// Rules are keyed by the field index name, for example "CssId", and that key is also
			// the field name passed to SetEntityFieldError. Renaming an enum member changes the
			// key the UI binds to.
			_validationRules[CrewVesselListFieldIndex.CssId.ToString()] = () =>
			{
				string errorMsg = string.Empty;
				// Rows flagged SvlDeleted skip every rule, so a soft delete can be saved even when
				// required fields are blank.
				if (!this.SvlDeleted)
				{
					if (string.IsNullOrEmpty(this.CssId))
					{
						errorMsg = "Berth type cannot be blank";
					}
				}
				return errorMsg;
			};
			_validationRules[CrewVesselListFieldIndex.RnkId.ToString()] = () =>
			{
				string errorMsg = string.Empty;
				if (!this.SvlDeleted)
				{
					if (string.IsNullOrEmpty(this.RnkId))
					{
						errorMsg = "Rank cannot be blank";
					}
				}
				return errorMsg;
			};
			_validationRules[CrewVesselListFieldIndex.SvlFrom.ToString()] = () =>
			{
				string errorMsg = string.Empty;
				if (!this.SvlDeleted)
				{
					if (!this.SvlFrom.HasValue)
					{
						errorMsg = "Valid From date cannot be blank";
					}
					else if(this.SvlFrom.HasValue && this.SvlFrom.Value.Date > DateTime.Today)
					{
						errorMsg = "Valid From date should be less than or equal to today";
					}
					else if(this.SvlFrom.HasValue && this.SvlTo.HasValue && this.SvlFrom.Value >= this.SvlTo.Value)
					{
						errorMsg = "Valid From date should be less than Valid To date";
					}

				}
				return errorMsg;
			};
			// This repeats the SvlFrom ordering check under the SvlTo key, so a bad range marks
			// both fields and the save message lists it twice.
			_validationRules[CrewVesselListFieldIndex.SvlTo.ToString()] = () =>
			{
				string errorMsg = string.Empty;
				if (!this.SvlDeleted)
				{
					// Lifted comparison on nullable dates. When either date is null, no error is
					// raised, so an open-ended SvlTo is allowed.
					if (this.SvlFrom != null && this.SvlTo != null && this.SvlFrom >= this.SvlTo)
					{
						errorMsg = "Valid To date should be greater than Valid From date";
					}
				}
				return errorMsg;
			};
		}

        /// <summary>
        /// Rules are built after the base initialisation so they exist for every constructor path
        /// that goes through InitClassEmpty.
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
			CreateValidationRules();
        }

        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // ValidationChanged is raised only on a real change of state. Re-validating an
                // entity that stays valid or stays invalid fires nothing.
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

		/// <summary> Validate the entity </summary>
        public bool ValidateThis()
        {
            // Each rule returns an empty string for a pass, which clears the field error. A
            // non-empty message is written as a field error. Both raise PropertyChanged.
            foreach (var item in _validationRules)
            {
                string err = item.Value();
                if (!string.IsNullOrEmpty(err))
                {
                    this.SetEntityFieldError(item.Key, err, false);
                    this.OnPropertyChanged(item.Key);
                }
                else
                {
                    this.SetEntityFieldError(item.Key, string.Empty, false);
                    this.OnPropertyChanged(item.Key);
                }
            }
            // Validity is taken from the whole per-field error store, not from this pass alone.
            // Errors set elsewhere, for example through SetRelatedEntityFieldError, also make the
            // entity invalid.
            this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
            return this.IsValidEntity;
        }

		/// <summary> Set the created on / updated on / created by / updated by details on the entity before before save </summary>
        private void SetAuditFields()
        {
			// The user service is resolved on every save through the global ServiceLocator. A
			// container with no IContextUserService registered makes this throw before validation
			// or key generation runs.
			var svc = ServiceLocator.Current.GetInstance<global::EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Fields are matched by name suffix, not index. Any field ending in "UpdatedBy" or
			// "UpdatedOn" is overwritten, and here that means SvlUpdatedBy and SvlUpdatedOn.
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are stamped only while the entity is new. Updated fields are
				// stamped on every save, including the first.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// GetCurrentUser() is called once for the check and again for the value. A
						// null UserId leaves the existing value in place rather than blanking it.
						if(svc.GetCurrentUser().UserId != null) 
						{
							this.Fields[fieldName].CurrentValue = svc.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. Every stamp in one call
						// reads the clock separately, so CreatedOn and UpdatedOn can differ by a
						// few ticks.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (svc.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = svc.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// This defaults to false, so auditing runs unless a caller opts out before saving.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		/// <summary> Perform any operations before saving the entity </summary>
		protected override void OnBeforeEntitySave()
        {
		   base.OnBeforeEntitySave();
		   // Setting ByPassAutoAuditing skips the stamp entirely, so imported or replayed rows
		   // keep the audit values they arrived with.
		   if (!ByPassAutoAuditing)
		   {
			   this.SetAuditFields();
		   }

			// Validation runs after the audit stamp, so a rule that read SvlUpdatedBy or
			// SvlUpdatedOn would see the new values. Any failing rule aborts the save with an
			// ORMEntityValidationException that lists every field error, one per line.
			if (!this.ValidateThis())
			{
				var sb = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var errMsg in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(errMsg.Value);
					}
				}
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(),
					this);
			}

			// A key is generated only for a new entity with exactly one primary key field. That
			// field must be a string and still null, so a caller-supplied SvlId is kept. Composite
			// keys are never filled here.
			if (this.IsNew && this.PrimaryKeyFields.Count == 1)
			{
				var keyField = this.PrimaryKeyFields[0];
				if (keyField.DataType == typeof(string) && keyField.CurrentValue == null)
				{
					var keyService = ServiceLocator.Current.GetInstance<global::EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
					// The key service decides per entity whether the standard identifier scheme
					// applies. When it declines, the key stays null and the save goes ahead with
					// whatever the database does with it.
					if (keyService.IsEvraToStandardIdentifier(this))
					{
						var key = keyService.GeneratePrimaryKey(this);
						keyField.CurrentValue = key;
					}
				}
			}
		}	
        

		/// <summary> Add a field level error </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
		#endregion

		#region Custom Attributes
		/// <summary>Models the Navigation Properties of the Entity.</summary>
		public static class MemberNames
		{
			/// <summary> Navigation to CrewCostCentre </summary>
			public static readonly string CrewCostCentre = @"CrewCostCentre";
			/// <summary> Navigation to CrewRank </summary>
			public static readonly string CrewRank = @"CrewRank";
			/// <summary> Navigation to CrewServiceStatus </summary>
			public static readonly string CrewServiceStatus = @"CrewServiceStatus";
			/// <summary> Navigation to Vessel </summary>
			public static readonly string Vessel = @"Vessel";
			/// <summary> Navigation to CrewAssignments </summary>
			public static readonly string CrewAssignments = @"CrewAssignments";
			/// <summary> Navigation to CrewCLVesCrewListAttributes </summary>
			public static readonly string CrewCLVesCrewListAttributes = @"CrewCLVesCrewListAttributes";
			/// <summary> Navigation to CrewOptimiserResponseBerths </summary>
			public static readonly string CrewOptimiserResponseBerths = @"CrewOptimiserResponseBerths";
			/// <summary> Navigation to CrwplanningDatas </summary>
			public static readonly string CrwplanningDatas = @"CrwplanningDatas";
			/// <summary> Navigation to CrewPlanningPoolVesselRules </summary>
			public static readonly string CrewPlanningPoolVesselRules = @"CrewPlanningPoolVesselRules";
			/// <summary> Navigation to CrewPoolVesBerthUserAssignments </summary>
			public static readonly string CrewPoolVesBerthUserAssignments = @"CrewPoolVesBerthUserAssignments";
			/// <summary> Navigation to CrewRequirements </summary>
			public static readonly string CrewRequirements = @"CrewRequirements";
			/// <summary> Navigation to CrewServiceDetails </summary>
			public static readonly string CrewServiceDetails = @"CrewServiceDetails";
			/// <summary> Navigation to CrewVesselBerthAccesses </summary>
			public static readonly string CrewVesselBerthAccesses = @"CrewVesselBerthAccesses";
			/// <summary> Navigation to CrewVesselBerthNatMaps </summary>
			public static readonly string CrewVesselBerthNatMaps = @"CrewVesselBerthNatMaps";
			/// <summary> Navigation to CrwberthDocumentMappeds </summary>
			public static readonly string CrwberthDocumentMappeds = @"CrwberthDocumentMappeds";
			/// <summary> Navigation to CrwRequirementCandidates </summary>
			public static readonly string CrwRequirementCandidates = @"CrwRequirementCandidates";
			/// <summary> Navigation to CRWOBTeamBerthAccesses </summary>
			public static readonly string CRWOBTeamBerthAccesses = @"CRWOBTeamBerthAccesses";
			/// <summary> Navigation to CRWOBTeamDetails </summary>
			public static readonly string CRWOBTeamDetails = @"CRWOBTeamDetails";
			/// <summary> Navigation to PayAllowanceVesRankMaps </summary>
			public static readonly string PayAllowanceVesRankMaps = @"PayAllowanceVesRankMaps";
			/// <summary> Navigation to UserIdExts </summary>
			public static readonly string UserIdExts = @"UserIdExts";
		}
		#endregion
	}
}
