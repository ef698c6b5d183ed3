using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MocDetail'. <br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class MocDetailEntity : CommonEntityBase
	{
		private EntityCollection<DefectReportWorkOrderEntity>	_defectReportWorkOrders;
		private EntityCollection<MocAuditEventLogEntity>	_mocAuditEventLogs;
		private EntityCollection<MocChecklistDetailEntity>	_mocChecklistDetails;
		private EntityCollection<MocCrewListEntity>	_mocCrewLists;
		private EntityCollection<MocDocumentEntity>	_mocDocuments;
		private EntityCollection<MOCEscalateDetailEntity>	_mOCEscalateDetails;
		private EntityCollection<MOCEscalationTaskDetailEntity>	_mOCEscalationTaskDetails;
		private EntityCollection<MocHazardEntity>	_mocHazards;
		private EntityCollection<MocRiskAssessmentEntity>	_mocRiskAssessments;
		private EntityCollection<MocTaskBreakDownEntity>	_mocTaskBreakDowns;
		private MocAttributeLookupEntity _mocAttributeLookup;
		private MocAttributeLookupEntity _mocAttributeLookup_;
		private MocAttributeLookupEntity _mocAttributeLookup__;
		private MocAttributeLookupEntity _mocAttributeLookup___;
		private MocAttributeLookupEntity _mocAttributeLookup____;
		private MocAttributeLookupEntity _mocAttributeLookupCategory;
		private MocAttributeLookupEntity _mocAttributeLookupType;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static MocDetailEntity()
		{
			// The static tables are built once per type before first use and shared by all
			// instances, so changes to them affect every MocDetailEntity.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public MocDetailEntity():base("MocDetailEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public MocDetailEntity(IEntityFields2 fields):base("MocDetailEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this MocDetailEntity</param>
		public MocDetailEntity(IValidator validator):base("MocDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="modId">PK value for MocDetail which data should be fetched into this MocDetail object</param>
		public MocDetailEntity(System.String modId):base("MocDetailEntity")
		{
			InitClassEmpty(null, null);
			// Setting ModId only fills the key. No data is fetched here, so the entity stays new
			// until an adapter fetches it.
			this.ModId = modId;
		}

		/// <summary> CTor</summary>
		/// <param name="modId">PK value for MocDetail which data should be fetched into this MocDetail object</param>
		/// <param name="validator">The custom validator object for this MocDetailEntity</param>
		public MocDetailEntity(System.String modId, IValidator validator):base("MocDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.ModId = modId;
		}

		/// <summary> Protected CTor, for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MocDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rules dictionary is readonly and not serialized, so it is rebuilt here. A
			// deserialized entity starts with no rules.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization, related entities and collections are neither written nor
			// read here. The keys and their order must match GetObjectData at 550, or
			// deserialization finds no value under the name.
			if(!SerializationHelper.Optimization.Equals(SerializationOptimization.Fast))
			{
				_defectReportWorkOrders = (EntityCollection<DefectReportWorkOrderEntity>)info.GetValue("_defectReportWorkOrders", typeof(EntityCollection<DefectReportWorkOrderEntity>));
				_mocAuditEventLogs = (EntityCollection<MocAuditEventLogEntity>)info.GetValue("_mocAuditEventLogs", typeof(EntityCollection<MocAuditEventLogEntity>));
				_mocChecklistDetails = (EntityCollection<MocChecklistDetailEntity>)info.GetValue("_mocChecklistDetails", typeof(EntityCollection<MocChecklistDetailEntity>));
				_mocCrewLists = (EntityCollection<MocCrewListEntity>)info.GetValue("_mocCrewLists", typeof(EntityCollection<MocCrewListEntity>));
				_mocDocuments = (EntityCollection<MocDocumentEntity>)info.GetValue("_mocDocuments", typeof(EntityCollection<MocDocumentEntity>));
				_mOCEscalateDetails = (EntityCollection<MOCEscalateDetailEntity>)info.GetValue("_mOCEscalateDetails", typeof(EntityCollection<MOCEscalateDetailEntity>));
				_mOCEscalationTaskDetails = (EntityCollection<MOCEscalationTaskDetailEntity>)info.GetValue("_mOCEscalationTaskDetails", typeof(EntityCollection<MOCEscalationTaskDetailEntity>));
				_mocHazards = (EntityCollection<MocHazardEntity>)info.GetValue("_mocHazards", typeof(EntityCollection<MocHazardEntity>));
				_mocRiskAssessments = (EntityCollection<MocRiskAssessmentEntity>)info.GetValue("_mocRiskAssessments", typeof(EntityCollection<MocRiskAssessmentEntity>));
				_mocTaskBreakDowns = (EntityCollection<MocTaskBreakDownEntity>)info.GetValue("_mocTaskBreakDowns", typeof(EntityCollection<MocTaskBreakDownEntity>));
				_mocAttributeLookup = (MocAttributeLookupEntity)info.GetValue("_mocAttributeLookup", typeof(MocAttributeLookupEntity));
				if(_mocAttributeLookup!=null)
				{
					// Event subscriptions are not restored by deserialization. Each related entity
					// is re-hooked to OnEntityAfterSave so that saving it still notifies this
					// entity.
					_mocAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_mocAttributeLookup_ = (MocAttributeLookupEntity)info.GetValue("_mocAttributeLookup_", typeof(MocAttributeLookupEntity));
				if(_mocAttributeLookup_!=null)
				{
					_mocAttributeLookup_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_mocAttributeLookup__ = (MocAttributeLookupEntity)info.GetValue("_mocAttributeLookup__", typeof(MocAttributeLookupEntity));
				if(_mocAttributeLookup__!=null)
				{
					_mocAttributeLookup__.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_mocAttributeLookup___ = (MocAttributeLookupEntity)info.GetValue("_mocAttributeLookup___", typeof(MocAttributeLookupEntity));
				if(_mocAttributeLookup___!=null)
				{
					_mocAttributeLookup___.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_mocAttributeLookup____ = (MocAttributeLookupEntity)info.GetValue("_mocAttributeLookup____", typeof(MocAttributeLookupEntity));
				if(_mocAttributeLookup____!=null)
				{
					_mocAttributeLookup____.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_mocAttributeLookupCategory = (MocAttributeLookupEntity)info.GetValue("_mocAttributeLookupCategory", typeof(MocAttributeLookupEntity));
				if(_mocAttributeLookupCategory!=null)
				{
					_mocAttributeLookupCategory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_mocAttributeLookupType = (MocAttributeLookupEntity)info.GetValue("_mocAttributeLookupType", typeof(MocAttributeLookupEntity));
				if(_mocAttributeLookupType!=null)
				{
					_mocAttributeLookupType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This is called only after every member has been read back, so the fix-up sees
				// the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when an FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// The FK field itself was just changed. The old related entity is told to drop this
			// one (true), but the FK is not reset (false), because that would wipe the value just
			// set.
			switch((MocDetailFieldIndex)fieldIndex)
			{
				case MocDetailFieldIndex.MoaId:
					DesetupSyncMocAttributeLookup(true, false);
					break;
				case MocDetailFieldIndex.MoaIdCategory:
					DesetupSyncMocAttributeLookupCategory(true, false);
					break;
				case MocDetailFieldIndex.MoaIdImpact:
					DesetupSyncMocAttributeLookup_(true, false);
					break;
				case MocDetailFieldIndex.MoaIdOffHirePeriod:
					DesetupSyncMocAttributeLookup__(true, false);
					break;
				case MocDetailFieldIndex.MoaIdPlannedFor:
					DesetupSyncMocAttributeLookup___(true, false);
					break;
				case MocDetailFieldIndex.MoaIdPriority:
					DesetupSyncMocAttributeLookup____(true, false);
					break;
				case MocDetailFieldIndex.MoaIdType:
					DesetupSyncMocAttributeLookupType(true, false);
					break;
				case MocDetailFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "MocAttributeLookup":
					this.MocAttributeLookup = (MocAttributeLookupEntity)entity;
					break;
				case "MocAttributeLookup_":
					this.MocAttributeLookup_ = (MocAttributeLookupEntity)entity;
					break;
				case "MocAttributeLookup__":
					this.MocAttributeLookup__ = (MocAttributeLookupEntity)entity;
					break;
				case "MocAttributeLookup___":
					this.MocAttributeLookup___ = (MocAttributeLookupEntity)entity;
					break;
				case "MocAttributeLookup____":
					this.MocAttributeLookup____ = (MocAttributeLookupEntity)entity;
					break;
				case "MocAttributeLookupCategory":
					this.MocAttributeLookupCategory = (MocAttributeLookupEntity)entity;
					break;
				case "MocAttributeLookupType":
					this.MocAttributeLookupType = (MocAttributeLookupEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "DefectReportWorkOrders":
					this.DefectReportWorkOrders.Add((DefectReportWorkOrderEntity)entity);
					break;
				case "MocAuditEventLogs":
					this.MocAuditEventLogs.Add((MocAuditEventLogEntity)entity);
					break;
				case "MocChecklistDetails":
					this.MocChecklistDetails.Add((MocChecklistDetailEntity)entity);
					break;
				case "MocCrewLists":
					this.MocCrewLists.Add((MocCrewListEntity)entity);
					break;
				case "MocDocuments":
					this.MocDocuments.Add((MocDocumentEntity)entity);
					break;
				case "MOCEscalateDetails":
					this.MOCEscalateDetails.Add((MOCEscalateDetailEntity)entity);
					break;
				case "MOCEscalationTaskDetails":
					this.MOCEscalationTaskDetails.Add((MOCEscalationTaskDetailEntity)entity);
					break;
				case "MocHazards":
					this.MocHazards.Add((MocHazardEntity)entity);
					break;
				case "MocRiskAssessments":
					this.MocRiskAssessments.Add((MocRiskAssessmentEntity)entity);
					break;
				case "MocTaskBreakDowns":
					this.MocTaskBreakDowns.Add((MocTaskBreakDownEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity, with the field name as specified.</summary>
		/// <param name="fieldName">Name of the field of which the relations are requested.</param>
		/// <returns>An empty collection if the fieldname isn't known, otherwise the set of relations the entity has to the entity the field belonged to.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity, with the field name as specified. Static so it can be reused in e.g. prefetch path elements to make it typesafe.</summary>
		/// <param name="fieldName">Name of the field of which the relations are requested.</param>
		/// <returns>An empty collection if the fieldname isn't known, otherwise the set of relations the entity has to the entity the field belonged to.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "MocAttributeLookup":
					// Each 1:1 case must return exactly one relation. The prefetch path properties
					// take element [0], and an unknown name would return an empty collection and
					// throw there.
					toReturn.Add(MocDetailEntity.Relations.MocAttributeLookupEntityUsingMoaId);
					break;
				case "MocAttributeLookup_":
					toReturn.Add(MocDetailEntity.Relations.MocAttributeLookupEntityUsingMoaIdImpact);
					break;
				case "MocAttributeLookup__":
					toReturn.Add(MocDetailEntity.Relations.MocAttributeLookupEntityUsingMoaIdOffHirePeriod);
					break;
				case "MocAttributeLookup___":
					toReturn.Add(MocDetailEntity.Relations.MocAttributeLookupEntityUsingMoaIdPlannedFor);
					break;
				case "MocAttributeLookup____":
					toReturn.Add(MocDetailEntity.Relations.MocAttributeLookupEntityUsingMoaIdPriority);
					break;
				case "MocAttributeLookupCategory":
					toReturn.Add(MocDetailEntity.Relations.MocAttributeLookupEntityUsingMoaIdCategory);
					break;
				case "MocAttributeLookupType":
					toReturn.Add(MocDetailEntity.Relations.MocAttributeLookupEntityUsingMoaIdType);
					break;
				case "Vessel":
					toReturn.Add(MocDetailEntity.Relations.VesselEntityUsingVesId);
					break;
				case "DefectReportWorkOrders":
					toReturn.Add(MocDetailEntity.Relations.DefectReportWorkOrderEntityUsingModId);
					break;
				case "MocAuditEventLogs":
					toReturn.Add(MocDetailEntity.Relations.MocAuditEventLogEntityUsingModId);
					break;
				case "MocChecklistDetails":
					toReturn.Add(MocDetailEntity.Relations.MocChecklistDetailEntityUsingModId);
					break;
				case "MocCrewLists":
					toReturn.Add(MocDetailEntity.Relations.MocCrewListEntityUsingModId);
					break;
				case "MocDocuments":
					toReturn.Add(MocDetailEntity.Relations.MocDocumentEntityUsingModId);
					break;
				case "MOCEscalateDetails":
					toReturn.Add(MocDetailEntity.Relations.MOCEscalateDetailEntityUsingModId);
					break;
				case "MOCEscalationTaskDetails":
					toReturn.Add(MocDetailEntity.Relations.MOCEscalationTaskDetailEntityUsingModId);
					break;
				case "MocHazards":
					toReturn.Add(MocDetailEntity.Relations.MocHazardEntityUsingModId);
					break;
				case "MocRiskAssessments":
					toReturn.Add(MocDetailEntity.Relations.MocRiskAssessmentEntityUsingModId);
					break;
				case "MocTaskBreakDowns":
					toReturn.Add(MocDetailEntity.Relations.MocTaskBreakDownEntityUsingModId);
					break;
				default:
					break;
			}
			return toReturn;
		}
	
		/// <summary>Test whether the full specification of one-way relations is true</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the count stays 0. With a null name the
			// result falls back to the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "MocAttributeLookup":
					SetupSyncMocAttributeLookup(relatedEntity);
					break;
				case "MocAttributeLookup_":
					SetupSyncMocAttributeLookup_(relatedEntity);
					break;
				case "MocAttributeLookup__":
					SetupSyncMocAttributeLookup__(relatedEntity);
					break;
				case "MocAttributeLookup___":
					SetupSyncMocAttributeLookup___(relatedEntity);
					break;
				case "MocAttributeLookup____":
					SetupSyncMocAttributeLookup____(relatedEntity);
					break;
				case "MocAttributeLookupCategory":
					SetupSyncMocAttributeLookupCategory(relatedEntity);
					break;
				case "MocAttributeLookupType":
					SetupSyncMocAttributeLookupType(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "DefectReportWorkOrders":
					this.DefectReportWorkOrders.Add((DefectReportWorkOrderEntity)relatedEntity);
					break;
				case "MocAuditEventLogs":
					this.MocAuditEventLogs.Add((MocAuditEventLogEntity)relatedEntity);
					break;
				case "MocChecklistDetails":
					this.MocChecklistDetails.Add((MocChecklistDetailEntity)relatedEntity);
					break;
				case "MocCrewLists":
					this.MocCrewLists.Add((MocCrewListEntity)relatedEntity);
					break;
				case "MocDocuments":
					this.MocDocuments.Add((MocDocumentEntity)relatedEntity);
					break;
				case "MOCEscalateDetails":
					this.MOCEscalateDetails.Add((MOCEscalateDetailEntity)relatedEntity);
					break;
				case "MOCEscalationTaskDetails":
					this.MOCEscalationTaskDetails.Add((MOCEscalationTaskDetailEntity)relatedEntity);
					break;
				case "MocHazards":
					this.MocHazards.Add((MocHazardEntity)relatedEntity);
					break;
				case "MocRiskAssessments":
					this.MocRiskAssessments.Add((MocRiskAssessmentEntity)relatedEntity);
					break;
				case "MocTaskBreakDowns":
					this.MocTaskBreakDowns.Add((MocTaskBreakDownEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "MocAttributeLookup":
					// The call comes from the related side, which already knows. It is not
					// signalled back (false), which avoids a loop, and the FK field is cleared
					// (true).
					DesetupSyncMocAttributeLookup(false, true);
					break;
				case "MocAttributeLookup_":
					DesetupSyncMocAttributeLookup_(false, true);
					break;
				case "MocAttributeLookup__":
					DesetupSyncMocAttributeLookup__(false, true);
					break;
				case "MocAttributeLookup___":
					DesetupSyncMocAttributeLookup___(false, true);
					break;
				case "MocAttributeLookup____":
					DesetupSyncMocAttributeLookup____(false, true);
					break;
				case "MocAttributeLookupCategory":
					DesetupSyncMocAttributeLookupCategory(false, true);
					break;
				case "MocAttributeLookupType":
					DesetupSyncMocAttributeLookupType(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "DefectReportWorkOrders":
					// For 1:n collections the flag passed in decides whether the child's
					// many-to-one side is told of the removal.
					this.PerformRelatedEntityRemoval(this.DefectReportWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MocAuditEventLogs":
					this.PerformRelatedEntityRemoval(this.MocAuditEventLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MocChecklistDetails":
					this.PerformRelatedEntityRemoval(this.MocChecklistDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MocCrewLists":
					this.PerformRelatedEntityRemoval(this.MocCrewLists, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MocDocuments":
					this.PerformRelatedEntityRemoval(this.MocDocuments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MOCEscalateDetails":
					this.PerformRelatedEntityRemoval(this.MOCEscalateDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MOCEscalationTaskDetails":
					this.PerformRelatedEntityRemoval(this.MOCEscalationTaskDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MocHazards":
					this.PerformRelatedEntityRemoval(this.MocHazards, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MocRiskAssessments":
					this.PerformRelatedEntityRemoval(this.MocRiskAssessments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MocTaskBreakDowns":
					this.PerformRelatedEntityRemoval(this.MocTaskBreakDowns, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Returns the depending related entities of this entity; for this entity the list is empty.</summary>
		/// <returns>Empty list.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity through its own key here. The 1:n children are
			// handled through the member collections instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Returns the related entities referenced by the foreign key fields of this entity, if set.</summary>
		/// <returns>List with the referenced related entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// These are the n:1 targets this row points at through its FK fields. A recursive save
			// writes them before this row so the FK values exist.
			if(_mocAttributeLookup !=null)
			{
				toReturn.Add(_mocAttributeLookup);
			}
			if(_mocAttributeLookup_ !=null)
			{
				toReturn.Add(_mocAttributeLookup_);
			}
			if(_mocAttributeLookup__ !=null)
			{
				toReturn.Add(_mocAttributeLookup__);
			}
			if(_mocAttributeLookup___ !=null)
			{
				toReturn.Add(_mocAttributeLookup___);
			}
			if(_mocAttributeLookup____ !=null)
			{
				toReturn.Add(_mocAttributeLookup____);
			}
			if(_mocAttributeLookupCategory !=null)
			{
				toReturn.Add(_mocAttributeLookupCategory);
			}
			if(_mocAttributeLookupType !=null)
			{
				toReturn.Add(_mocAttributeLookupType);
			}
			if(_vessel !=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary>Gets the member entity collections, for those member entity collections having a valid reference to self. When it's refetched it'll still have the same instances.</summary>
		/// <returns>List with IEntityCollection2 instances having a reference to this object.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.DefectReportWorkOrders);
			toReturn.Add(this.MocAuditEventLogs);
			toReturn.Add(this.MocChecklistDetails);
			toReturn.Add(this.MocCrewLists);
			toReturn.Add(this.MocDocuments);
			toReturn.Add(this.MOCEscalateDetails);
			toReturn.Add(this.MOCEscalationTaskDetails);
			toReturn.Add(this.MocHazards);
			toReturn.Add(this.MocRiskAssessments);
			toReturn.Add(this.MocTaskBreakDowns);
			return toReturn;
		}

		/// <summary>Adds the related members of this entity to the serialization info.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(!SerializationHelper.Optimization.Equals(SerializationOptimization.Fast))
			{
				// Empty collections, and everything related to an entity marked for deletion, are
				// written as null. After deserialization those collections are recreated empty on
				// first access.
				info.AddValue("_defectReportWorkOrders", ((_defectReportWorkOrders!=null) && (_defectReportWorkOrders.Count>0) && !this.MarkedForDeletion)?_defectReportWorkOrders:null);
				info.AddValue("_mocAuditEventLogs", ((_mocAuditEventLogs!=null) && (_mocAuditEventLogs.Count>0) && !this.MarkedForDeletion)?_mocAuditEventLogs:null);
				info.AddValue("_mocChecklistDetails", ((_mocChecklistDetails!=null) && (_mocChecklistDetails.Count>0) && !this.MarkedForDeletion)?_mocChecklistDetails:null);
				info.AddValue("_mocCrewLists", ((_mocCrewLists!=null) && (_mocCrewLists.Count>0) && !this.MarkedForDeletion)?_mocCrewLists:null);
				info.AddValue("_mocDocuments", ((_mocDocuments!=null) && (_mocDocuments.Count>0) && !this.MarkedForDeletion)?_mocDocuments:null);
				info.AddValue("_mOCEscalateDetails", ((_mOCEscalateDetails!=null) && (_mOCEscalateDetails.Count>0) && !this.MarkedForDeletion)?_mOCEscalateDetails:null);
				info.AddValue("_mOCEscalationTaskDetails", ((_mOCEscalationTaskDetails!=null) && (_mOCEscalationTaskDetails.Count>0) && !this.MarkedForDeletion)?_mOCEscalationTaskDetails:null);
				info.AddValue("_mocHazards", ((_mocHazards!=null) && (_mocHazards.Count>0) && !this.MarkedForDeletion)?_mocHazards:null);
				info.AddValue("_mocRiskAssessments", ((_mocRiskAssessments!=null) && (_mocRiskAssessments.Count>0) && !this.MarkedForDeletion)?_mocRiskAssessments:null);
				info.AddValue("_mocTaskBreakDowns", ((_mocTaskBreakDowns!=null) && (_mocTaskBreakDowns.Count>0) && !this.MarkedForDeletion)?_mocTaskBreakDowns:null);
				// A deleted entity is sent without its related entities, so the receiver does not
				// get a graph hanging off a row that is going away.
				info.AddValue("_mocAttributeLookup", (!this.MarkedForDeletion?_mocAttributeLookup:null));
				info.AddValue("_mocAttributeLookup_", (!this.MarkedForDeletion?_mocAttributeLookup_:null));
				info.AddValue("_mocAttributeLookup__", (!this.MarkedForDeletion?_mocAttributeLookup__:null));
				info.AddValue("_mocAttributeLookup___", (!this.MarkedForDeletion?_mocAttributeLookup___:null));
				info.AddValue("_mocAttributeLookup____", (!this.MarkedForDeletion?_mocAttributeLookup____:null));
				info.AddValue("_mocAttributeLookupCategory", (!this.MarkedForDeletion?_mocAttributeLookupCategory:null));
				info.AddValue("_mocAttributeLookupType", (!this.MarkedForDeletion?_mocAttributeLookupType:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns the List of EntityRelation objects which define the relations for this entity, and for any subtypes, recursively.</summary>
		/// <returns>List with EntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new MocDetailRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate to fetch the related entities of type 'DefectReportWorkOrder' (1:n).</summary>
		/// <returns>IRelationPredicateBucket instance which contains the predicateexpression and relationcollection which represent the relation to the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectReportWorkOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The child rows are matched on this entity's ModId. A new entity without a key yet
			// selects rows whose ModId equals null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DefectReportWorkOrderFields.ModId, null, ComparisonOperator.Equal, this.ModId));
			return bucket;
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate to fetch the related entities of type 'MocAuditEventLog' (1:n).</summary>
		/// <returns>IRelationPredicateBucket instance which contains the predicateexpression and relationcollection which represent the relation to the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMocAuditEventLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocAuditEventLogFields.ModId, null, ComparisonOperator.Equal, this.ModId));
			return bucket;
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate to fetch the related entities of type 'MocChecklistDetail' (1:n).</summary>
		/// <returns>IRelationPredicateBucket instance which contains the predicateexpression and relationcollection which represent the relation to the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMocChecklistDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocChecklistDetailFields.ModId, null, ComparisonOperator.Equal, this.ModId));
			return bucket;
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate to fetch the related entities of type 'MocCrewList' (1:n).</summary>
		/// <returns>IRelationPredicateBucket instance which contains the predicateexpression and relationcollection which represent the relation to the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMocCrewLists()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocCrewListFields.ModId, null, ComparisonOperator.Equal, this.ModId));
			return bucket;
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate to fetch the related entities of type 'MocDocument' (1:n).</summary>
		/// <returns>IRelationPredicateBucket instance which contains the predicateexpression and relationcollection which represent the relation to the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMocDocuments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocDocumentFields.ModId, null, ComparisonOperator.Equal, this.ModId));
			return bucket;
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate to fetch the related entities of type 'MOCEscalateDetail' (1:n).</summary>
		/// <returns>IRelationPredicateBucket instance which contains the predicateexpression and relationcollection which represent the relation to the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMOCEscalateDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MOCEscalateDetailFields.ModId, null, ComparisonOperator.Equal, this.ModId));
			return bucket;
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate to fetch the related entities of type 'MOCEscalationTaskDetail' (1:n).</summary>
		/// <returns>IRelationPredicateBucket instance which contains the predicateexpression and relationcollection which represent the relation to the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMOCEscalationTaskDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MOCEscalationTaskDetailFields.ModId, null, ComparisonOperator.Equal, this.ModId));
			return bucket;
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate to fetch the related entities of type 'MocHazard' (1:n).</summary>
		/// <returns>IRelationPredicateBucket instance which contains the predicateexpression and relationcollection which represent the relation to the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMocHazards()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocHazardFields.ModId, null, ComparisonOperator.Equal, this.ModId));
			return bucket;
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate to fetch the related entities of type 'MocRiskAssessment' (1:n).</summary>
		/// <returns>IRelationPredicateBucket instance which contains the predicateexpression and relationcollection which represent the relation to the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMocRiskAssessments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocRiskAssessmentFields.ModId, null, ComparisonOperator.Equal, this.ModId));
			return bucket;
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate to fetch the related entities of type 'MocTaskBreakDown' (1:n).</summary>
		/// <returns>IRelationPredicateBucket instance which contains the predicateexpression and relationcollection which represent the relation to the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMocTaskBreakDowns()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocTaskBreakDownFields.ModId, null, ComparisonOperator.Equal, this.ModId));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'MocAttributeLookup', using a relation of type 'n:1'</summary>
		/// <returns>IRelationPredicateBucket instance which contains the predicateexpression and relationcollection which represent the relation to the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMocAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The lookup is matched on the FK value held in MoaId. The other lookup buckets differ
			// only in which FK field they compare.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocAttributeLookupFields.MoaId, null, ComparisonOperator.Equal, this.MoaId));
			return bucket;
		}


		/// <summary>Retrieves the related entity of type 'MocAttributeLookup', using a relation of type 'n:1'</summary>
		/// <returns>IRelationPredicateBucket instance which contains the predicateexpression and relationcollection which represent the relation to the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMocAttributeLookup_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocAttributeLookupFields.MoaId, null, ComparisonOperator.Equal, this.MoaIdImpact));
			return bucket;
		}


		/// <summary>Retrieves the related entity of type 'MocAttributeLookup', using a relation of type 'n:1'</summary>
		/// <returns>IRelationPredicateBucket instance which contains the predicateexpression and relationcollection which represent the relation to the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMocAttributeLookup__()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocAttributeLookupFields.MoaId, null, ComparisonOperator.Equal, this.MoaIdOffHirePeriod));
			return bucket;
		}


		/// <summary>Retrieves the related entity of type 'MocAttributeLookup', using a relation of type 'n:1'</summary>
		/// <returns>IRelationPredicateBucket instance which contains the predicateexpression and relationcollection which represent the relation to the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMocAttributeLookup___()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocAttributeLookupFields.MoaId, null, ComparisonOperator.Equal, this.MoaIdPlannedFor));
			return bucket;
		}


		/// <summary>Retrieves the related entity of type 'MocAttributeLookup', using a relation of type 'n:1'</summary>
		/// <returns>IRelationPredicateBucket instance which contains the predicateexpression and relationcollection which represent the relation to the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMocAttributeLookup____()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocAttributeLookupFields.MoaId, null, ComparisonOperator.Equal, this.MoaIdPriority));
			return bucket;
		}


		/// <summary>Retrieves the related entity of type 'MocAttributeLookup', using a relation of type 'n:1'</summary>
		/// <returns>IRelationPredicateBucket instance which contains the predicateexpression and relationcollection which represent the relation to the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMocAttributeLookupCategory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocAttributeLookupFields.MoaId, null, ComparisonOperator.Equal, this.MoaIdCategory));
			return bucket;
		}


		/// <summary>Retrieves the related entity of type 'MocAttributeLookup', using a relation of type 'n:1'</summary>
		/// <returns>IRelationPredicateBucket instance which contains the predicateexpression and relationcollection which represent the relation to the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMocAttributeLookupType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MocAttributeLookupFields.MoaId, null, ComparisonOperator.Equal, this.MoaIdType));
			return bucket;
		}


		/// <summary>Retrieves the related entity of type 'Vessel', using a relation of type 'n:1'</summary>
		/// <returns>IRelationPredicateBucket instance which contains the predicateexpression and relationcollection which represent the relation to the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}


		/// <summary>Creates a new IEntityFactory2 object which can produce new EntityClass objects.</summary>
		/// <returns>Requested IEntityFactory2 object</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MocDetailEntityFactory));
		}

		/// <summary>Adds the member entity collections queue plus all member entity collections with have a reference to self to the queue specified.</summary>
		/// <param name="collectionsQueue">Queue to add the collections to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_defectReportWorkOrders);
			collectionsQueue.Enqueue(_mocAuditEventLogs);
			collectionsQueue.Enqueue(_mocChecklistDetails);
			collectionsQueue.Enqueue(_mocCrewLists);
			collectionsQueue.Enqueue(_mocDocuments);
			collectionsQueue.Enqueue(_mOCEscalateDetails);
			collectionsQueue.Enqueue(_mOCEscalationTaskDetails);
			collectionsQueue.Enqueue(_mocHazards);
			collectionsQueue.Enqueue(_mocRiskAssessments);
			collectionsQueue.Enqueue(_mocTaskBreakDowns);
		}
		
		/// <summary>Gets from the queue passed in the member entity collections.</summary>
		/// <param name="collectionsQueue">queue to read from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Collections are dequeued in the same order they were enqueued at 772 and created at
			// 825. Adding or reordering one collection means changing all three places together.
			_defectReportWorkOrders = (EntityCollection<DefectReportWorkOrderEntity>)collectionsQueue.Dequeue();
			_mocAuditEventLogs = (EntityCollection<MocAuditEventLogEntity>)collectionsQueue.Dequeue();
			_mocChecklistDetails = (EntityCollection<MocChecklistDetailEntity>)collectionsQueue.Dequeue();
			_mocCrewLists = (EntityCollection<MocCrewListEntity>)collectionsQueue.Dequeue();
			_mocDocuments = (EntityCollection<MocDocumentEntity>)collectionsQueue.Dequeue();
			_mOCEscalateDetails = (EntityCollection<MOCEscalateDetailEntity>)collectionsQueue.Dequeue();
			_mOCEscalationTaskDetails = (EntityCollection<MOCEscalationTaskDetailEntity>)collectionsQueue.Dequeue();
			_mocHazards = (EntityCollection<MocHazardEntity>)collectionsQueue.Dequeue();
			_mocRiskAssessments = (EntityCollection<MocRiskAssessmentEntity>)collectionsQueue.Dequeue();
			_mocTaskBreakDowns = (EntityCollection<MocTaskBreakDownEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether any of the member entity collections of this entity is populated</summary>
		/// <returns>True if a member entity collection is present, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasMemberEntityCollectionsPopulated = false;
			// "Populated" here means the collection object exists, not that it holds items. A
			// collection touched once through its property counts even if it is empty.
			hasMemberEntityCollectionsPopulated |= _defectReportWorkOrders!=null;
			hasMemberEntityCollectionsPopulated |= _mocAuditEventLogs!=null;
			hasMemberEntityCollectionsPopulated |= _mocChecklistDetails!=null;
			hasMemberEntityCollectionsPopulated |= _mocCrewLists!=null;
			hasMemberEntityCollectionsPopulated |= _mocDocuments!=null;
			hasMemberEntityCollectionsPopulated |= _mOCEscalateDetails!=null;
			hasMemberEntityCollectionsPopulated |= _mOCEscalationTaskDetails!=null;
			hasMemberEntityCollectionsPopulated |= _mocHazards!=null;
			hasMemberEntityCollectionsPopulated |= _mocRiskAssessments!=null;
			hasMemberEntityCollectionsPopulated |= _mocTaskBreakDowns!=null;
			return hasMemberEntityCollectionsPopulated || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue plus all member entity collections with have a reference to self to the queue specified.</summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		/// <param name="requiredQueue">The queue of booleans which indicates whether a member collection is required by the caller queue or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One bool is dequeued per collection, in this fixed order. The caller's queue must
			// hold exactly ten entries for this class, after whatever the base class consumes.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DefectReportWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectReportWorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MocAuditEventLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocAuditEventLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MocChecklistDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocChecklistDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MocCrewListEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocCrewListEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MocDocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocDocumentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MOCEscalateDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MOCEscalateDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MOCEscalationTaskDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MOCEscalationTaskDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MocHazardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocHazardEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MocRiskAssessmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocRiskAssessmentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MocTaskBreakDownEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocTaskBreakDownEntityFactory))) : null);
		}
		
		/// <summary>Gets all related entities and collections, stored per property name</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("MocAttributeLookup", _mocAttributeLookup);
			toReturn.Add("MocAttributeLookup_", _mocAttributeLookup_);
			toReturn.Add("MocAttributeLookup__", _mocAttributeLookup__);
			toReturn.Add("MocAttributeLookup___", _mocAttributeLookup___);
			toReturn.Add("MocAttributeLookup____", _mocAttributeLookup____);
			toReturn.Add("MocAttributeLookupCategory", _mocAttributeLookupCategory);
			toReturn.Add("MocAttributeLookupType", _mocAttributeLookupType);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("DefectReportWorkOrders", _defectReportWorkOrders);
			toReturn.Add("MocAuditEventLogs", _mocAuditEventLogs);
			toReturn.Add("MocChecklistDetails", _mocChecklistDetails);
			toReturn.Add("MocCrewLists", _mocCrewLists);
			toReturn.Add("MocDocuments", _mocDocuments);
			toReturn.Add("MOCEscalateDetails", _mOCEscalateDetails);
			toReturn.Add("MOCEscalationTaskDetails", _mOCEscalationTaskDetails);
			toReturn.Add("MocHazards", _mocHazards);
			toReturn.Add("MocRiskAssessments", _mocRiskAssessments);
			toReturn.Add("MocTaskBreakDowns", _mocTaskBreakDowns);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passing null fields builds a fresh, empty field set, as for a new entity. Passing
			// fields adopts them as they are.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			
			OnInitialized();
		}

		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every field gets an entry, even with no custom properties, so a lookup by any field
			// name finds an empty dictionary instead of failing. Field names must match the field
			// index names exactly.
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MoaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MoaIdCategory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MoaIdImpact", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MoaIdOffHirePeriod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MoaIdPlannedFor", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MoaIdPriority", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MoaIdType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModBudgetInPlace", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModClosedRemark", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModDetailsOfChange", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModEstCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModEstimatedEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModIdParent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModInitiatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModIsOffHire", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModIsTemporary", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModLessonsLearned", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModNameOfChange", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModNextReviewDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModObjectOfChange", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModOffHirePeriod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModOfficeUsrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModOtherUser", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModProposedStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModReason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModReasonForChange", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModRefNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModRequestDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModUpdatedSite", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _mocAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMocAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_mocAttributeLookup, new PropertyChangedEventHandler( OnMocAttributeLookupPropertyChanged ), "MocAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocDetailRelations.MocAttributeLookupEntityUsingMoaIdStatic, true, signalRelatedEntity, "MocDetails", resetFKFields, new int[] { (int)MocDetailFieldIndex.MoaId } );
			_mocAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _mocAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type MocAttributeLookupEntity</param>
		private void SetupSyncMocAttributeLookup(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Without this check the entity would be
			// detached and re-attached, resetting the FK and raising change events for nothing.
			if(_mocAttributeLookup==relatedEntity)
			{
				return;
			}
			// The old related entity is released first, with its FK reset, so it no longer lists
			// this entity before the new one is attached.
			DesetupSyncMocAttributeLookup(true, true);
			_mocAttributeLookup = (MocAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _mocAttributeLookup, new PropertyChangedEventHandler( OnMocAttributeLookupPropertyChanged ), "MocAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocDetailRelations.MocAttributeLookupEntityUsingMoaIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property change notifications which are forwarded by fields inside this entity, which have been linked to fields in related entities. They have to be forwarded so the host (this entity) is marked dirty when a property in a related entity changed which is mapped onto a field in this entity (via a FieldMapping object)</summary>
		/// <param name="sender">The object which has sent the events</param>
		/// <param name="e">PropertyChangedEventArgs instance, containing the event data.</param>
		private void OnMocAttributeLookupPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// No fields of the related entity are mapped onto this entity, so no change
			// notification needs forwarding. Add cases here only when a field mapping is added.
			switch(e.PropertyName)
			{


				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _mocAttributeLookup_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMocAttributeLookup_(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_mocAttributeLookup_, new PropertyChangedEventHandler( OnMocAttributeLookup_PropertyChanged ), "MocAttributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocDetailRelations.MocAttributeLookupEntityUsingMoaIdImpactStatic, true, signalRelatedEntity, "MocDetails_", resetFKFields, new int[] { (int)MocDetailFieldIndex.MoaIdImpact } );
			_mocAttributeLookup_ = null;
		}
		
		/// <summary> setups the sync logic for member _mocAttributeLookup_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type MocAttributeLookupEntity</param>
		private void SetupSyncMocAttributeLookup_(IEntityCore relatedEntity)
		{
			if(_mocAttributeLookup_==relatedEntity)
			{
				return;
			}
			DesetupSyncMocAttributeLookup_(true, true);
			_mocAttributeLookup_ = (MocAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _mocAttributeLookup_, new PropertyChangedEventHandler( OnMocAttributeLookup_PropertyChanged ), "MocAttributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocDetailRelations.MocAttributeLookupEntityUsingMoaIdImpactStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property change notifications which are forwarded by fields inside this entity, which have been linked to fields in related entities. They have to be forwarded so the host (this entity) is marked dirty when a property in a related entity changed which is mapped onto a field in this entity (via a FieldMapping object)</summary>
		/// <param name="sender">The object which has sent the events</param>
		/// <param name="e">PropertyChangedEventArgs instance, containing the event data.</param>
		private void OnMocAttributeLookup_PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{


				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _mocAttributeLookup__</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMocAttributeLookup__(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_mocAttributeLookup__, new PropertyChangedEventHandler( OnMocAttributeLookup__PropertyChanged ), "MocAttributeLookup__", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocDetailRelations.MocAttributeLookupEntityUsingMoaIdOffHirePeriodStatic, true, signalRelatedEntity, "MocDetails__", resetFKFields, new int[] { (int)MocDetailFieldIndex.MoaIdOffHirePeriod } );
			_mocAttributeLookup__ = null;
		}
		
		/// <summary> setups the sync logic for member _mocAttributeLookup__</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type MocAttributeLookupEntity</param>
		private void SetupSyncMocAttributeLookup__(IEntityCore relatedEntity)
		{
			if(_mocAttributeLookup__==relatedEntity)
			{
				return;
			}
			DesetupSyncMocAttributeLookup__(true, true);
			_mocAttributeLookup__ = (MocAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _mocAttributeLookup__, new PropertyChangedEventHandler( OnMocAttributeLookup__PropertyChanged ), "MocAttributeLookup__", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocDetailRelations.MocAttributeLookupEntityUsingMoaIdOffHirePeriodStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property change notifications which are forwarded by fields inside this entity, which have been linked to fields in related entities. They have to be forwarded so the host (this entity) is marked dirty when a property in a related entity changed which is mapped onto a field in this entity (via a FieldMapping object)</summary>
		/// <param name="sender">The object which has sent the events</param>
		/// <param name="e">PropertyChangedEventArgs instance, containing the event data.</param>
		private void OnMocAttributeLookup__PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{


				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _mocAttributeLookup___</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMocAttributeLookup___(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_mocAttributeLookup___, new PropertyChangedEventHandler( OnMocAttributeLookup___PropertyChanged ), "MocAttributeLookup___", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocDetailRelations.MocAttributeLookupEntityUsingMoaIdPlannedForStatic, true, signalRelatedEntity, "MocDetails___", resetFKFields, new int[] { (int)MocDetailFieldIndex.MoaIdPlannedFor } );
			_mocAttributeLookup___ = null;
		}
		
		/// <summary> setups the sync logic for member _mocAttributeLookup___</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type MocAttributeLookupEntity</param>
		private void SetupSyncMocAttributeLookup___(IEntityCore relatedEntity)
		{
			if(_mocAttributeLookup___==relatedEntity)
			{
				return;
			}
			DesetupSyncMocAttributeLookup___(true, true);
			_mocAttributeLookup___ = (MocAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _mocAttributeLookup___, new PropertyChangedEventHandler( OnMocAttributeLookup___PropertyChanged ), "MocAttributeLookup___", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocDetailRelations.MocAttributeLookupEntityUsingMoaIdPlannedForStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property change notifications which are forwarded by fields inside this entity, which have been linked to fields in related entities. They have to be forwarded so the host (this entity) is marked dirty when a property in a related entity changed which is mapped onto a field in this entity (via a FieldMapping object)</summary>
		/// <param name="sender">The object which has sent the events</param>
		/// <param name="e">PropertyChangedEventArgs instance, containing the event data.</param>
		private void OnMocAttributeLookup___PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{


				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _mocAttributeLookup____</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMocAttributeLookup____(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_mocAttributeLookup____, new PropertyChangedEventHandler( OnMocAttributeLookup____PropertyChanged ), "MocAttributeLookup____", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocDetailRelations.MocAttributeLookupEntityUsingMoaIdPriorityStatic, true, signalRelatedEntity, "MocDetails____", resetFKFields, new int[] { (int)MocDetailFieldIndex.MoaIdPriority } );
			_mocAttributeLookup____ = null;
		}
		
		/// <summary> setups the sync logic for member _mocAttributeLookup____</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type MocAttributeLookupEntity</param>
		private void SetupSyncMocAttributeLookup____(IEntityCore relatedEntity)
		{
			if(_mocAttributeLookup____==relatedEntity)
			{
				return;
			}
			DesetupSyncMocAttributeLookup____(true, true);
			_mocAttributeLookup____ = (MocAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _mocAttributeLookup____, new PropertyChangedEventHandler( OnMocAttributeLookup____PropertyChanged ), "MocAttributeLookup____", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocDetailRelations.MocAttributeLookupEntityUsingMoaIdPriorityStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property change notifications which are forwarded by fields inside this entity, which have been linked to fields in related entities. They have to be forwarded so the host (this entity) is marked dirty when a property in a related entity changed which is mapped onto a field in this entity (via a FieldMapping object)</summary>
		/// <param name="sender">The object which has sent the events</param>
		/// <param name="e">PropertyChangedEventArgs instance, containing the event data.</param>
		private void OnMocAttributeLookup____PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{


				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _mocAttributeLookupCategory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMocAttributeLookupCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_mocAttributeLookupCategory, new PropertyChangedEventHandler( OnMocAttributeLookupCategoryPropertyChanged ), "MocAttributeLookupCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocDetailRelations.MocAttributeLookupEntityUsingMoaIdCategoryStatic, true, signalRelatedEntity, "MocDetailsCategory", resetFKFields, new int[] { (int)MocDetailFieldIndex.MoaIdCategory } );
			_mocAttributeLookupCategory = null;
		}
		
		/// <summary> setups the sync logic for member _mocAttributeLookupCategory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type MocAttributeLookupEntity</param>
		private void SetupSyncMocAttributeLookupCategory(IEntityCore relatedEntity)
		{
			if(_mocAttributeLookupCategory==relatedEntity)
			{
				return;
			}
			DesetupSyncMocAttributeLookupCategory(true, true);
			_mocAttributeLookupCategory = (MocAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _mocAttributeLookupCategory, new PropertyChangedEventHandler( OnMocAttributeLookupCategoryPropertyChanged ), "MocAttributeLookupCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocDetailRelations.MocAttributeLookupEntityUsingMoaIdCategoryStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property change notifications which are forwarded by fields inside this entity, which have been linked to fields in related entities. They have to be forwarded so the host (this entity) is marked dirty when a property in a related entity changed which is mapped onto a field in this entity (via a FieldMapping object)</summary>
		/// <param name="sender">The object which has sent the events</param>
		/// <param name="e">PropertyChangedEventArgs instance, containing the event data.</param>
		private void OnMocAttributeLookupCategoryPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{


				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _mocAttributeLookupType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMocAttributeLookupType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_mocAttributeLookupType, new PropertyChangedEventHandler( OnMocAttributeLookupTypePropertyChanged ), "MocAttributeLookupType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocDetailRelations.MocAttributeLookupEntityUsingMoaIdTypeStatic, true, signalRelatedEntity, "MocDetailsType", resetFKFields, new int[] { (int)MocDetailFieldIndex.MoaIdType } );
			_mocAttributeLookupType = null;
		}
		
		/// <summary> setups the sync logic for member _mocAttributeLookupType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type MocAttributeLookupEntity</param>
		private void SetupSyncMocAttributeLookupType(IEntityCore relatedEntity)
		{
			if(_mocAttributeLookupType==relatedEntity)
			{
				return;
			}
			DesetupSyncMocAttributeLookupType(true, true);
			_mocAttributeLookupType = (MocAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _mocAttributeLookupType, new PropertyChangedEventHandler( OnMocAttributeLookupTypePropertyChanged ), "MocAttributeLookupType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocDetailRelations.MocAttributeLookupEntityUsingMoaIdTypeStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property change notifications which are forwarded by fields inside this entity, which have been linked to fields in related entities. They have to be forwarded so the host (this entity) is marked dirty when a property in a related entity changed which is mapped onto a field in this entity (via a FieldMapping object)</summary>
		/// <param name="sender">The object which has sent the events</param>
		/// <param name="e">PropertyChangedEventArgs instance, containing the event data.</param>
		private void OnMocAttributeLookupTypePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{


				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocDetailRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "MocDetails", resetFKFields, new int[] { (int)MocDetailFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type VesselEntity</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel==relatedEntity)
			{
				return;
			}
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocDetailRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property change notifications which are forwarded by fields inside this entity, which have been linked to fields in related entities. They have to be forwarded so the host (this entity) is marked dirty when a property in a related entity changed which is mapped onto a field in this entity (via a FieldMapping object)</summary>
		/// <param name="sender">The object which has sent the events</param>
		/// <param name="e">PropertyChangedEventArgs instance, containing the event data.</param>
		private void OnVesselPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{


				default:
					break;
			}
		}



		/// <summary>Gets the relations object which describe the relations of this entity.</summary>
		/// <returns>Relations object.</returns>
		public static MocDetailRelations Relations {
			// Each access returns a new relations object. Callers that use it repeatedly should
			// keep the instance.
			get { return new MocDetailRelations(); }
		}
		
		
		/// <summary>Gets all custom properties stored in hashtables, hashed per field name.</summary>
		/// <returns>Name-value pair of field name and custom property name</returns>
		public new static Dictionary<string, string> CustomProperties {
			get { return _customProperties; }
		}
		

		/// <summary>Returns a prefetch path element that describes the relation of this entity to DefectReportWorkOrders</summary>
		public static IPrefetchPathElement2 PrefetchPathDefectReportWorkOrders {
			// GetRelationsForField must know this name; otherwise indexing [0] throws. A new
			// prefetch path only works if a matching case exists at 272.
			get { return new PrefetchPathElement2(new EntityCollection<DefectReportWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectReportWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("DefectReportWorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderEntity, 0, null, null, null, null, "DefectReportWorkOrders", RelationType.OneToMany); }
		}

		/// <summary>Returns a prefetch path element that describes the relation of this entity to MocAuditEventLogs</summary>
		public static IPrefetchPathElement2 PrefetchPathMocAuditEventLogs {
			get { return new PrefetchPathElement2(new EntityCollection<MocAuditEventLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocAuditEventLogEntityFactory))), (IEntityRelation)GetRelationsForField("MocAuditEventLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocAuditEventLogEntity, 0, null, null, null, null, "MocAuditEventLogs", RelationType.OneToMany); }
		}

		/// <summary>Returns a prefetch path element that describes the relation of this entity to MocChecklistDetails</summary>
		public static IPrefetchPathElement2 PrefetchPathMocChecklistDetails {
			get { return new PrefetchPathElement2(new EntityCollection<MocChecklistDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocChecklistDetailEntityFactory))), (IEntityRelation)GetRelationsForField("MocChecklistDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocChecklistDetailEntity, 0, null, null, null, null, "MocChecklistDetails", RelationType.OneToMany); }
		}

		/// <summary>Returns a prefetch path element that describes the relation of this entity to MocCrewLists</summary>
		public static IPrefetchPathElement2 PrefetchPathMocCrewLists {
			get { return new PrefetchPathElement2(new EntityCollection<MocCrewListEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocCrewListEntityFactory))), (IEntityRelation)GetRelationsForField("MocCrewLists")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocCrewListEntity, 0, null, null, null, null, "MocCrewLists", RelationType.OneToMany); }
		}

		/// <summary>Returns a prefetch path element that describes the relation of this entity to MocDocuments</summary>
		public static IPrefetchPathElement2 PrefetchPathMocDocuments {
			get { return new PrefetchPathElement2(new EntityCollection<MocDocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocDocumentEntityFactory))), (IEntityRelation)GetRelationsForField("MocDocuments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocDocumentEntity, 0, null, null, null, null, "MocDocuments", RelationType.OneToMany); }
		}

		/// <summary>Returns a prefetch path element that describes the relation of this entity to MOCEscalateDetails</summary>
		public static IPrefetchPathElement2 PrefetchPathMOCEscalateDetails {
			get { return new PrefetchPathElement2(new EntityCollection<MOCEscalateDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MOCEscalateDetailEntityFactory))), (IEntityRelation)GetRelationsForField("MOCEscalateDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MOCEscalateDetailEntity, 0, null, null, null, null, "MOCEscalateDetails", RelationType.OneToMany); }
		}

		/// <summary>Returns a prefetch path element that describes the relation of this entity to MOCEscalationTaskDetails</summary>
		public static IPrefetchPathElement2 PrefetchPathMOCEscalationTaskDetails {
			get { return new PrefetchPathElement2(new EntityCollection<MOCEscalationTaskDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MOCEscalationTaskDetailEntityFactory))), (IEntityRelation)GetRelationsForField("MOCEscalationTaskDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MOCEscalationTaskDetailEntity, 0, null, null, null, null, "MOCEscalationTaskDetails", RelationType.OneToMany); }
		}

		/// <summary>Returns a prefetch path element that describes the relation of this entity to MocHazards</summary>
		public static IPrefetchPathElement2 PrefetchPathMocHazards {
			get { return new PrefetchPathElement2(new EntityCollection<MocHazardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocHazardEntityFactory))), (IEntityRelation)GetRelationsForField("MocHazards")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocHazardEntity, 0, null, null, null, null, "MocHazards", RelationType.OneToMany); }
		}

		/// <summary>Returns a prefetch path element that describes the relation of this entity to MocRiskAssessments</summary>
		public static IPrefetchPathElement2 PrefetchPathMocRiskAssessments {
			get { return new PrefetchPathElement2(new EntityCollection<MocRiskAssessmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocRiskAssessmentEntityFactory))), (IEntityRelation)GetRelationsForField("MocRiskAssessments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocRiskAssessmentEntity, 0, null, null, null, null, "MocRiskAssessments", RelationType.OneToMany); }
		}

		/// <summary>Returns a prefetch path element that describes the relation of this entity to MocTaskBreakDowns</summary>
		public static IPrefetchPathElement2 PrefetchPathMocTaskBreakDowns {
			get { return new PrefetchPathElement2(new EntityCollection<MocTaskBreakDownEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocTaskBreakDownEntityFactory))), (IEntityRelation)GetRelationsForField("MocTaskBreakDowns")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocTaskBreakDownEntity, 0, null, null, null, null, "MocTaskBreakDowns", RelationType.OneToMany); }
		}

		/// <summary>Returns a prefetch path element that describes the relation of this entity to MocAttributeLookup</summary>
		public static IPrefetchPathElement2 PrefetchPathMocAttributeLookup {
			// Many-to-one paths use an untyped collection and RelationType.ManyToOne, so at most
			// one lookup row is merged into the property per entity.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MocAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("MocAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocAttributeLookupEntity, 0, null, null, null, null, "MocAttributeLookup", RelationType.ManyToOne); }
		}

		/// <summary>Returns a prefetch path element that describes the relation of this entity to MocAttributeLookup_</summary>
		public static IPrefetchPathElement2 PrefetchPathMocAttributeLookup_ {
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MocAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("MocAttributeLookup_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocAttributeLookupEntity, 0, null, null, null, null, "MocAttributeLookup_", RelationType.ManyToOne); }
		}

		/// <summary>Returns a prefetch path element that describes the relation of this entity to MocAttributeLookup__</summary>
		public static IPrefetchPathElement2 PrefetchPathMocAttributeLookup__ {
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MocAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("MocAttributeLookup__")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocAttributeLookupEntity, 0, null, null, null, null, "MocAttributeLookup__", RelationType.ManyToOne); }
		}

		/// <summary>Returns a prefetch path element that describes the relation of this entity to MocAttributeLookup___</summary>
		public static IPrefetchPathElement2 PrefetchPathMocAttributeLookup___ {
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MocAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("MocAttributeLookup___")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocAttributeLookupEntity, 0, null, null, null, null, "MocAttributeLookup___", RelationType.ManyToOne); }
		}

		/// <summary>Returns a prefetch path element that describes the relation of this entity to MocAttributeLookup____</summary>
		public static IPrefetchPathElement2 PrefetchPathMocAttributeLookup____ {
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MocAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("MocAttributeLookup____")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocAttributeLookupEntity, 0, null, null, null, null, "MocAttributeLookup____", RelationType.ManyToOne); }
		}

		/// <summary>Returns a prefetch path element that describes the relation of this entity to MocAttributeLookupCategory</summary>
		public static IPrefetchPathElement2 PrefetchPathMocAttributeLookupCategory {
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MocAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("MocAttributeLookupCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocAttributeLookupEntity, 0, null, null, null, null, "MocAttributeLookupCategory", RelationType.ManyToOne); }
		}

		/// <summary>Returns a prefetch path element that describes the relation of this entity to MocAttributeLookupType</summary>
		public static IPrefetchPathElement2 PrefetchPathMocAttributeLookupType {
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MocAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("MocAttributeLookupType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocAttributeLookupEntity, 0, null, null, null, null, "MocAttributeLookupType", RelationType.ManyToOne); }
		}

		/// <summary>Returns a prefetch path element that describes the relation of this entity to Vessel</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel {
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", RelationType.ManyToOne); }
		}




		/// <summary>Gets the custom properties of the currently instantiated entity typecasted to this type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}
		
		/// <summary>Returns all the fields custom properties, stored per field name as a dictionary of 'customproperty-name' - 'customproperty-value' entries.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary>Returns all the fields custom properties of the currently instantiated entity typecasted to this type, stored per field name as a dictionary of 'customproperty-name' - 'customproperty-value' entries.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The CurId property of the Entity MocDetail<br/><br/></summary>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)MocDetailFieldIndex.CurId, true); }
			set	{ SetValue((int)MocDetailFieldIndex.CurId, value); }
		}

		/// <summary>The MoaId property of the Entity MocDetail<br/><br/></summary>
		public virtual System.String MoaId
		{
			get { return (System.String)GetValue((int)MocDetailFieldIndex.MoaId, true); }
			set	{ SetValue((int)MocDetailFieldIndex.MoaId, value); }
		}

		/// <summary>The MoaIdCategory property of the Entity MocDetail<br/><br/></summary>
		public virtual System.String MoaIdCategory
		{
			get { return (System.String)GetValue((int)MocDetailFieldIndex.MoaIdCategory, true); }
			set	{ SetValue((int)MocDetailFieldIndex.MoaIdCategory, value); }
		}

		/// <summary>The MoaIdImpact property of the Entity MocDetail<br/><br/></summary>
		public virtual System.String MoaIdImpact
		{
			get { return (System.String)GetValue((int)MocDetailFieldIndex.MoaIdImpact, true); }
			set	{ SetValue((int)MocDetailFieldIndex.MoaIdImpact, value); }
		}

		/// <summary>The MoaIdOffHirePeriod property of the Entity MocDetail<br/><br/></summary>
		public virtual System.String MoaIdOffHirePeriod
		{
			get { return (System.String)GetValue((int)MocDetailFieldIndex.MoaIdOffHirePeriod, true); }
			set	{ SetValue((int)MocDetailFieldIndex.MoaIdOffHirePeriod, value); }
		}

		/// <summary>The MoaIdPlannedFor property of the Entity MocDetail<br/><br/></summary>
		public virtual System.String MoaIdPlannedFor
		{
			get { return (System.String)GetValue((int)MocDetailFieldIndex.MoaIdPlannedFor, true); }
			set	{ SetValue((int)MocDetailFieldIndex.MoaIdPlannedFor, value); }
		}

		/// <summary>The MoaIdPriority property of the Entity MocDetail<br/><br/></summary>
		public virtual System.String MoaIdPriority
		{
			get { return (System.String)GetValue((int)MocDetailFieldIndex.MoaIdPriority, true); }
			set	{ SetValue((int)MocDetailFieldIndex.MoaIdPriority, value); }
		}

		/// <summary>The MoaIdType property of the Entity MocDetail<br/><br/></summary>
		public virtual System.String MoaIdType
		{
			get { return (System.String)GetValue((int)MocDetailFieldIndex.MoaIdType, true); }
			set	{ SetValue((int)MocDetailFieldIndex.MoaIdType, value); }
		}

		/// <summary>The ModBudgetInPlace property of the Entity MocDetail<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> ModBudgetInPlace
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)MocDetailFieldIndex.ModBudgetInPlace, false); }
			set	{ SetValue((int)MocDetailFieldIndex.ModBudgetInPlace, value); }
		}

		/// <summary>The ModClosedRemark property of the Entity MocDetail<br/><br/></summary>
		public virtual System.String ModClosedRemark
		{
			get { return (System.String)GetValue((int)MocDetailFieldIndex.ModClosedRemark, true); }
			set	{ SetValue((int)MocDetailFieldIndex.ModClosedRemark, value); }
		}

		/// <summary>The ModCreatedBy property of the Entity MocDetail<br/><br/></summary>
		public virtual System.String ModCreatedBy
		{
			get { return (System.String)GetValue((int)MocDetailFieldIndex.ModCreatedBy, true); }
			set	{ SetValue((int)MocDetailFieldIndex.ModCreatedBy, value); }
		}

		/// <summary>The ModCreatedOn property of the Entity MocDetail<br/><br/></summary>
		public virtual System.DateTime ModCreatedOn
		{
			// ModCreatedOn and ModUpdatedOn are non-nullable DateTime, unlike the other dates. On
			// a new entity they hold no real value until auditing stamps them or the caller sets
			// them.
			get { return (System.DateTime)GetValue((int)MocDetailFieldIndex.ModCreatedOn, true); }
			set	{ SetValue((int)MocDetailFieldIndex.ModCreatedOn, value); }
		}

		/// <summary>The ModDeleted property of the Entity MocDetail<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> ModDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)MocDetailFieldIndex.ModDeleted, false); }
			set	{ SetValue((int)MocDetailFieldIndex.ModDeleted, value); }
		}

		/// <summary>The ModDetailsOfChange property of the Entity MocDetail<br/><br/></summary>
		public virtual System.String ModDetailsOfChange
		{
			get { return (System.String)GetValue((int)MocDetailFieldIndex.ModDetailsOfChange, true); }
			set	{ SetValue((int)MocDetailFieldIndex.ModDetailsOfChange, value); }
		}

		/// <summary>The ModEstCost property of the Entity MocDetail<br/><br/></summary>
		public virtual System.String ModEstCost
		{
			get { return (System.String)GetValue((int)MocDetailFieldIndex.ModEstCost, true); }
			set	{ SetValue((int)MocDetailFieldIndex.ModEstCost, value); }
		}

		/// <summary>The ModEstimatedEndDate property of the Entity MocDetail<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> ModEstimatedEndDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)MocDetailFieldIndex.ModEstimatedEndDate, false); }
			set	{ SetValue((int)MocDetailFieldIndex.ModEstimatedEndDate, value); }
		}

		/// <summary>The ModId property of the Entity MocDetail<br/><br/></summary>
		public virtual System.String ModId
		{
			get { return (System.String)GetValue((int)MocDetailFieldIndex.ModId, true); }
			set	{ SetValue((int)MocDetailFieldIndex.ModId, value); }
		}

		/// <summary>The ModIdParent property of the Entity MocDetail<br/><br/></summary>
		public virtual System.String ModIdParent
		{
			get { return (System.String)GetValue((int)MocDetailFieldIndex.ModIdParent, true); }
			set	{ SetValue((int)MocDetailFieldIndex.ModIdParent, value); }
		}

		/// <summary>The ModInitiatedBy property of the Entity MocDetail<br/><br/></summary>
		public virtual System.String ModInitiatedBy
		{
			get { return (System.String)GetValue((int)MocDetailFieldIndex.ModInitiatedBy, true); }
			set	{ SetValue((int)MocDetailFieldIndex.ModInitiatedBy, value); }
		}

		/// <summary>The ModIsOffHire property of the Entity MocDetail<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> ModIsOffHire
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)MocDetailFieldIndex.ModIsOffHire, false); }
			set	{ SetValue((int)MocDetailFieldIndex.ModIsOffHire, value); }
		}

		/// <summary>The ModIsTemporary property of the Entity MocDetail<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> ModIsTemporary
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)MocDetailFieldIndex.ModIsTemporary, false); }
			set	{ SetValue((int)MocDetailFieldIndex.ModIsTemporary, value); }
		}

		/// <summary>The ModLessonsLearned property of the Entity MocDetail<br/><br/></summary>
		public virtual System.String ModLessonsLearned
		{
			get { return (System.String)GetValue((int)MocDetailFieldIndex.ModLessonsLearned, true); }
			set	{ SetValue((int)MocDetailFieldIndex.ModLessonsLearned, value); }
		}

		/// <summary>The ModNameOfChange property of the Entity MocDetail<br/><br/></summary>
		public virtual System.String ModNameOfChange
		{
			get { return (System.String)GetValue((int)MocDetailFieldIndex.ModNameOfChange, true); }
			set	{ SetValue((int)MocDetailFieldIndex.ModNameOfChange, value); }
		}

		/// <summary>The ModNextReviewDate property of the Entity MocDetail<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> ModNextReviewDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)MocDetailFieldIndex.ModNextReviewDate, false); }
			set	{ SetValue((int)MocDetailFieldIndex.ModNextReviewDate, value); }
		}

		/// <summary>The ModObjectOfChange property of the Entity MocDetail<br/><br/></summary>
		public virtual System.String ModObjectOfChange
		{
			get { return (System.String)GetValue((int)MocDetailFieldIndex.ModObjectOfChange, true); }
			set	{ SetValue((int)MocDetailFieldIndex.ModObjectOfChange, value); }
		}

		/// <summary>The ModOffHirePeriod property of the Entity MocDetail<br/><br/></summary>
		public virtual System.Nullable<System.Int32> ModOffHirePeriod
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)MocDetailFieldIndex.ModOffHirePeriod, false); }
			set	{ SetValue((int)MocDetailFieldIndex.ModOffHirePeriod, value); }
		}

		/// <summary>The ModOfficeUsrId property of the Entity MocDetail<br/><br/></summary>
		public virtual System.String ModOfficeUsrId
		{
			get { return (System.String)GetValue((int)MocDetailFieldIndex.ModOfficeUsrId, true); }
			set	{ SetValue((int)MocDetailFieldIndex.ModOfficeUsrId, value); }
		}

		/// <summary>The ModOtherUser property of the Entity MocDetail<br/><br/></summary>
		public virtual System.String ModOtherUser
		{
			get { return (System.String)GetValue((int)MocDetailFieldIndex.ModOtherUser, true); }
			set	{ SetValue((int)MocDetailFieldIndex.ModOtherUser, value); }
		}

		/// <summary>The ModProposedStartDate property of the Entity MocDetail<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> ModProposedStartDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)MocDetailFieldIndex.ModProposedStartDate, false); }
			set	{ SetValue((int)MocDetailFieldIndex.ModProposedStartDate, value); }
		}

		/// <summary>The ModReason property of the Entity MocDetail<br/><br/></summary>
		public virtual System.String ModReason
		{
			get { return (System.String)GetValue((int)MocDetailFieldIndex.ModReason, true); }
			set	{ SetValue((int)MocDetailFieldIndex.ModReason, value); }
		}

		/// <summary>The ModReasonForChange property of the Entity MocDetail<br/><br/></summary>
		public virtual System.String ModReasonForChange
		{
			get { return (System.String)GetValue((int)MocDetailFieldIndex.ModReasonForChange, true); }
			set	{ SetValue((int)MocDetailFieldIndex.ModReasonForChange, value); }
		}

		/// <summary>The ModRefNumber property of the Entity MocDetail<br/><br/></summary>
		public virtual System.Nullable<System.Int32> ModRefNumber
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)MocDetailFieldIndex.ModRefNumber, false); }
			set	{ SetValue((int)MocDetailFieldIndex.ModRefNumber, value); }
		}

		/// <summary>The ModRequestDate property of the Entity MocDetail<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> ModRequestDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)MocDetailFieldIndex.ModRequestDate, false); }
			set	{ SetValue((int)MocDetailFieldIndex.ModRequestDate, value); }
		}

		/// <summary>The ModUpdatedBy property of the Entity MocDetail<br/><br/></summary>
		public virtual System.String ModUpdatedBy
		{
			get { return (System.String)GetValue((int)MocDetailFieldIndex.ModUpdatedBy, true); }
			set	{ SetValue((int)MocDetailFieldIndex.ModUpdatedBy, value); }
		}

		/// <summary>The ModUpdatedOn property of the Entity MocDetail<br/><br/></summary>
		public virtual System.DateTime ModUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)MocDetailFieldIndex.ModUpdatedOn, true); }
			set	{ SetValue((int)MocDetailFieldIndex.ModUpdatedOn, value); }
		}

		/// <summary>The ModUpdatedSite property of the Entity MocDetail<br/><br/></summary>
		public virtual System.String ModUpdatedSite
		{
			get { return (System.String)GetValue((int)MocDetailFieldIndex.ModUpdatedSite, true); }
			set	{ SetValue((int)MocDetailFieldIndex.ModUpdatedSite, value); }
		}

		/// <summary>The Rowguid property of the Entity MocDetail<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)MocDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)MocDetailFieldIndex.Rowguid, value); }
		}

		/// <summary>The VesId property of the Entity MocDetail<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)MocDetailFieldIndex.VesId, true); }
			set	{ SetValue((int)MocDetailFieldIndex.VesId, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'DefectReportWorkOrderEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(DefectReportWorkOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderEntity> DefectReportWorkOrders
		{
			// The collection is created on first access, so reading the property in a loop or for
			// display instantiates it. That affects HasPopulatedMemberEntityCollections and
			// serialization.
			get	{ return GetOrCreateEntityCollection<DefectReportWorkOrderEntity, DefectReportWorkOrderEntityFactory>("MocDetail", true, false, ref _defectReportWorkOrders); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MocAuditEventLogEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(MocAuditEventLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocAuditEventLogEntity> MocAuditEventLogs
		{
			get	{ return GetOrCreateEntityCollection<MocAuditEventLogEntity, MocAuditEventLogEntityFactory>("MocDetail", true, false, ref _mocAuditEventLogs); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MocChecklistDetailEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(MocChecklistDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocChecklistDetailEntity> MocChecklistDetails
		{
			get	{ return GetOrCreateEntityCollection<MocChecklistDetailEntity, MocChecklistDetailEntityFactory>("MocDetail", true, false, ref _mocChecklistDetails); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MocCrewListEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(MocCrewListEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocCrewListEntity> MocCrewLists
		{
			get	{ return GetOrCreateEntityCollection<MocCrewListEntity, MocCrewListEntityFactory>("MocDetail", true, false, ref _mocCrewLists); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MocDocumentEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(MocDocumentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocDocumentEntity> MocDocuments
		{
			get	{ return GetOrCreateEntityCollection<MocDocumentEntity, MocDocumentEntityFactory>("MocDetail", true, false, ref _mocDocuments); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MOCEscalateDetailEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(MOCEscalateDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalateDetailEntity> MOCEscalateDetails
		{
			get	{ return GetOrCreateEntityCollection<MOCEscalateDetailEntity, MOCEscalateDetailEntityFactory>("MocDetail", true, false, ref _mOCEscalateDetails); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MOCEscalationTaskDetailEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(MOCEscalationTaskDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MOCEscalationTaskDetailEntity> MOCEscalationTaskDetails
		{
			get	{ return GetOrCreateEntityCollection<MOCEscalationTaskDetailEntity, MOCEscalationTaskDetailEntityFactory>("MocDetail", true, false, ref _mOCEscalationTaskDetails); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MocHazardEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(MocHazardEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocHazardEntity> MocHazards
		{
			get	{ return GetOrCreateEntityCollection<MocHazardEntity, MocHazardEntityFactory>("MocDetail", true, false, ref _mocHazards); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MocRiskAssessmentEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(MocRiskAssessmentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocRiskAssessmentEntity> MocRiskAssessments
		{
			get	{ return GetOrCreateEntityCollection<MocRiskAssessmentEntity, MocRiskAssessmentEntityFactory>("MocDetail", true, false, ref _mocRiskAssessments); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MocTaskBreakDownEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(MocTaskBreakDownEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocTaskBreakDownEntity> MocTaskBreakDowns
		{
			get	{ return GetOrCreateEntityCollection<MocTaskBreakDownEntity, MocTaskBreakDownEntityFactory>("MocDetail", true, false, ref _mocTaskBreakDowns); }
		}		

		/// <summary>Gets / sets related entity of type 'MocAttributeLookupEntity' which has a 1:n relation with the current entity (one MocAttributeLookupEntity), or n:1 multiplicity (many MocDetailEntity). <br/><br/></summary>
		[Browsable(false)]
		public virtual MocAttributeLookupEntity MocAttributeLookup
		{
			get
			{
				return _mocAttributeLookup;
			}
			set
			{
				// While deserializing, sync is set up directly. The navigator would also add this
				// entity to the related entity's collection, which is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncMocAttributeLookup(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both sides consistent. It sets
					// the FK from the related entity and adds this entity to its MocDetails
					// collection.
					SetSingleRelatedEntityNavigator(value, "MocDetails", "MocAttributeLookup", _mocAttributeLookup, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'MocAttributeLookupEntity' which has a 1:n relation with the current entity (one MocAttributeLookupEntity), or n:1 multiplicity (many MocDetailEntity). <br/><br/></summary>
		[Browsable(false)]
		public virtual MocAttributeLookupEntity MocAttributeLookup_
		{
			get
			{
				return _mocAttributeLookup_;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncMocAttributeLookup_(value);
				}
				else
				{
					// The underscore members map to FK fields as shown in GetRelationsForField:
					// one underscore is MoaIdImpact, two is MoaIdOffHirePeriod, three is
					// MoaIdPlannedFor, four is MoaIdPriority. The reverse collection names carry
					// the same number of underscores.
					SetSingleRelatedEntityNavigator(value, "MocDetails_", "MocAttributeLookup_", _mocAttributeLookup_, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'MocAttributeLookupEntity' which has a 1:n relation with the current entity (one MocAttributeLookupEntity), or n:1 multiplicity (many MocDetailEntity). <br/><br/></summary>
		[Browsable(false)]
		public virtual MocAttributeLookupEntity MocAttributeLookup__
		{
			get
			{
				return _mocAttributeLookup__;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncMocAttributeLookup__(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MocDetails__", "MocAttributeLookup__", _mocAttributeLookup__, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'MocAttributeLookupEntity' which has a 1:n relation with the current entity (one MocAttributeLookupEntity), or n:1 multiplicity (many MocDetailEntity). <br/><br/></summary>
		[Browsable(false)]
		public virtual MocAttributeLookupEntity MocAttributeLookup___
		{
			get
			{
				return _mocAttributeLookup___;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncMocAttributeLookup___(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MocDetails___", "MocAttributeLookup___", _mocAttributeLookup___, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'MocAttributeLookupEntity' which has a 1:n relation with the current entity (one MocAttributeLookupEntity), or n:1 multiplicity (many MocDetailEntity). <br/><br/></summary>
		[Browsable(false)]
		public virtual MocAttributeLookupEntity MocAttributeLookup____
		{
			get
			{
				return _mocAttributeLookup____;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncMocAttributeLookup____(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MocDetails____", "MocAttributeLookup____", _mocAttributeLookup____, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'MocAttributeLookupEntity' which has a 1:n relation with the current entity (one MocAttributeLookupEntity), or n:1 multiplicity (many MocDetailEntity). <br/><br/></summary>
		[Browsable(false)]
		public virtual MocAttributeLookupEntity MocAttributeLookupCategory
		{
			get
			{
				return _mocAttributeLookupCategory;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncMocAttributeLookupCategory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MocDetailsCategory", "MocAttributeLookupCategory", _mocAttributeLookupCategory, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'MocAttributeLookupEntity' which has a 1:n relation with the current entity (one MocAttributeLookupEntity), or n:1 multiplicity (many MocDetailEntity). <br/><br/></summary>
		[Browsable(false)]
		public virtual MocAttributeLookupEntity MocAttributeLookupType
		{
			get
			{
				return _mocAttributeLookupType;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncMocAttributeLookupType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MocDetailsType", "MocAttributeLookupType", _mocAttributeLookupType, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'VesselEntity' which has a 1:n relation with the current entity (one VesselEntity), or n:1 multiplicity (many MocDetailEntity). <br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get
			{
				return _vessel;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MocDetails", "Vessel", _vessel, true);
				}
			}
		}

		/// <summary>Gets the type of the inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		
		/// <summary>Returns value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>
		/// This value must equal the EntityType entry used by the prefetch paths as the source
		/// type. Otherwise prefetch results are not attached to this entity.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocDetailEntity; } }

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

		}

		/// <summary>
		/// Event fired when <see cref="IsValidEntity"/> has changed
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Determines if this entity is valid.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only on a real change. Repeated failing saves raise it
				// once, not once per attempt.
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
		///  Determines if this entity is valid or not, routine based on ruleset.
		/// </summary>
		/// <returns>
		/// True if this entity is valid
		/// </returns>
		public bool ValidateThis()
		{
			// Each rule returns null or empty for success, or an error text keyed by field name.
			// Rules only add errors and nothing here clears errors set earlier, so a field stays
			// in error until its error is cleared elsewhere.
			foreach (var vrule in _validationRules)
			{
				string result = vrule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// This is not a showstopper
					this.SetEntityFieldError(vrule.Key, result, false);
					// Raising PropertyChanged for the field makes bound UIs re-read the error
					// through IDataErrorInfo.
					this.OnPropertyChanged(vrule.Key);
				}
			}
			// Validity is judged on all recorded field errors, not only those from this pass. An
			// error set through SetRelatedEntityFieldError also blocks the save.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Sets the value of <paramref name="fieldname"/> to <paramref name="result"/>
		/// </summary>
		/// <param name="fieldname">The name of the field.</param>
		/// <param name="result">The result from a validation method.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Marks this entity invalid for a field from outside, for example when a related
			// record fails. The next ValidateThis then reports the entity invalid and a save
			// throws.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Fields are matched by name suffix, not by index. Any field ending in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is stamped, here ModCreatedBy, ModCreatedOn,
		/// ModUpdatedBy and ModUpdatedOn. Renaming such a column changes whether it is stamped.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is looked up from the service locator on every save. A locator with
			// no IContextUserService registered makes every save that does not bypass auditing
			// fail here.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();

			foreach(var fieame in Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new. On a later update they
				// keep their stored values.
				if (IsNew)
				{
					if (fieame.EndsWith("CreatedBy"))
					{
						// A null user id leaves the By field untouched instead of clearing it. A
						// new record saved without a user keeps whatever the caller put there,
						// possibly null.
						if (userService.GetCurrentUser().UserId != null)
						{
							Fields[fieame].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if (fieame.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. Values from servers in
						// different time zones are not directly comparable.
						Fields[fieame].CurrentValue = System.DateTime.Now;
					}
				}
				// Updated fields are stamped on every save, including the first insert. A new row
				// therefore gets equal Created and Updated values, give or take the moment between
				// the two Now calls.
				if (fieame.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[fieame].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (fieame.EndsWith("UpdatedOn"))
				{
					Fields[fieame].CurrentValue = System.DateTime.Now;
				}
			}
		}

		/// <summary>
		/// The flag is not serialized by this class, so after crossing a serialization boundary it
		/// reads false and auditing runs again.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Executes additional logic before an entity save.
		/// </summary>
		/// <remarks>
		/// For this Entity the ByPassAutoAuditing flag can be set to ignore the aut auditing function.
		/// </remarks>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing leaves all Created/Updated fields exactly as the caller
			// set them. This suits imports or replication that must keep the original stamps.
			// Validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				// Stamping happens before validation, so rules see the final audit values. A rule
				// that requires ModUpdatedBy passes whenever a current user id exists.
				SetAuditFields();
			}

			//Perform Validation
			if (ValidateThis() == false)
			{
				var error = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					// Errors are appended in the dictionary's enumeration order. Only the message
					// text is included, not the field name.
					foreach (var i in DataErrorInfoErrorsPerField)
					{
						error.Append(Environment.NewLine);
						error.Append(i.Value);
					}
				}
				// The entity is passed to the exception so callers can read its per-field errors
				// directly instead of parsing the message.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine
							+ error, this);
			}


			//Check if this is a resave of an item and if there is a primary key and if the primary key is blank then generated one if applicable.
			if (IsNew)
			{
				// A key is generated only when the entity has exactly one primary key field and
				// that field is a string. Composite or numeric keys are left for the caller or the
				// database to fill.
				if (PrimaryKeyFields.Count == 1)
				{
					// Make sure the Primary key is not int
					if (PrimaryKeyFields[0].DataType == typeof(String))
					{
						// Make sure there isn't currently a value set
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved only when a key is actually missing, so
							// saves of existing rows and rows whose key was supplied never touch
							// the service locator for it.
							var lookup = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance
								<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							{
								// Only a null key counts as missing. An empty string is kept as
								// given. Even a null key stays null when the generator does not
								// treat this entity as using the standard identifier, and the save
								// goes ahead without a generated key.
								if (lookup.IsEvraToStandardIdentifier(this))
								{
									var id = lookup.GeneratePrimaryKey(this);

									// Set the value
									PrimaryKeyFields[0].CurrentValue = id;

								}
							}
						}
					}
				}
			}

		}

		/// <summary>
		/// Member names of all expanded entity properties.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name MocAttributeLookup.</summary>
			public static readonly string MocAttributeLookup = "MocAttributeLookup";
			/// <summary>Member name MocAttributeLookup_.</summary>
			public static readonly string MocAttributeLookup_ = "MocAttributeLookup_";
			/// <summary>Member name MocAttributeLookup__.</summary>
			public static readonly string MocAttributeLookup__ = "MocAttributeLookup__";
			/// <summary>Member name MocAttributeLookup___.</summary>
			public static readonly string MocAttributeLookup___ = "MocAttributeLookup___";
			/// <summary>Member name MocAttributeLookup____.</summary>
			public static readonly string MocAttributeLookup____ = "MocAttributeLookup____";
			/// <summary>Member name MocAttributeLookupCategory.</summary>
			public static readonly string MocAttributeLookupCategory = "MocAttributeLookupCategory";
			/// <summary>Member name MocAttributeLookupType.</summary>
			public static readonly string MocAttributeLookupType = "MocAttributeLookupType";
			/// <summary>Member name Vessel.</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name DefectReportWorkOrders.</summary>
			public static readonly string DefectReportWorkOrders = "DefectReportWorkOrders";
			/// <summary>Member name MocAuditEventLogs.</summary>
			public static readonly string MocAuditEventLogs = "MocAuditEventLogs";
			/// <summary>Member name MocChecklistDetails.</summary>
			public static readonly string MocChecklistDetails = "MocChecklistDetails";
			/// <summary>Member name MocCrewLists.</summary>
			public static readonly string MocCrewLists = "MocCrewLists";
			/// <summary>Member name MocDocuments.</summary>
			public static readonly string MocDocuments = "MocDocuments";
			/// <summary>Member name MOCEscalateDetails.</summary>
			public static readonly string MOCEscalateDetails = "MOCEscalateDetails";
			/// <summary>Member name MOCEscalationTaskDetails.</summary>
			public static readonly string MOCEscalationTaskDetails = "MOCEscalationTaskDetails";
			/// <summary>Member name MocHazards.</summary>
			public static readonly string MocHazards = "MocHazards";
			/// <summary>Member name MocRiskAssessments.</summary>
			public static readonly string MocRiskAssessments = "MocRiskAssessments";
			/// <summary>Member name MocTaskBreakDowns.</summary>
			public static readonly string MocTaskBreakDowns = "MocTaskBreakDowns";
		}
	}
}
