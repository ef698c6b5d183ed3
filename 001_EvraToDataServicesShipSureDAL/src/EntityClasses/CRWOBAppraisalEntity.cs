using System;
using System.Collections.Generic;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CRWOBAppraisal'.<br/><br/></summary>
	[System.Serializable]
	public class CRWOBAppraisalEntity : CommonEntityBase
    {
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsExtentionEntity> _crewPersonalDetailsExtentions;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingNeedEntity> _crewTrainingNeeds;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalCommentsDetailEntity> _cRWOBAppraisalCommentsDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalItemEntity> _cRWOBAppraisalItems;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBCrewObjectivesEntity> _cRWOBCrewObjectives;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewAppraisalAttributeLookupEntity _crewAppraisalAttributeLookup;
		private CrewAppraisalAttributeLookupEntity _crewAppraisalAttributeLookup_;
		private CrewAppraisalFormMaintainerEntity _crewAppraisalFormMaintainer;
		private CrewAppraisalReasonEntity _crewAppraisalReason;
		private VesselEntity _vessel;
		private CrewPersonalDetailsTempEntity _crewPersonalDetailsTemp;
		private CrewPersonalDetailsTempEntity _crewPersonalDetailsTemp_;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

	    private bool _isValid;
	    /// <summary>
	    /// Rules map a field or member name to a check that returns an error message, or null/empty
	    /// when the check passes. The dictionary starts empty here, so rules must be added
	    /// elsewhere for validation to reject anything.
	    /// </summary>
	    private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();


		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static CRWOBAppraisalEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public CRWOBAppraisalEntity():base("CRWOBAppraisalEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CRWOBAppraisalEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("CRWOBAppraisalEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="validator">The validator object for this CRWOBAppraisalEntity</param>
		public CRWOBAppraisalEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("CRWOBAppraisalEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="cahId">PK value for CRWOBAppraisal which data should be fetched into this CRWOBAppraisal object</param>
		public CRWOBAppraisalEntity(System.String cahId):base("CRWOBAppraisalEntity")
		{
			InitClassEmpty(null, null);
			CahId = cahId;
		}


		/// <summary> CTor</summary>
		/// <param name="cahId">PK value for CRWOBAppraisal which data should be fetched into this CRWOBAppraisal object</param>
		/// <param name="validator">The custom validator object for this CRWOBAppraisalEntity</param>
		public CRWOBAppraisalEntity(System.String cahId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("CRWOBAppraisalEntity")
		{
			InitClassEmpty(validator, null);
			CahId = cahId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2295:DisposableFieldsShouldBeDisposed", 
			Justification="SerializationHelper.Optimization check present to check the optimization level")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected CRWOBAppraisalEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			// The deserialization constructor bypasses field initializers, so the rule dictionary
			// has to be created again here or ValidateThis would hit a null.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// Under fast serialization the related members are not written by GetObjectData, so
			// nothing is read back here. The two methods must test the same condition and use the
			// same key names.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_crewPersonalDetailsExtentions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsExtentionEntity>)info.GetValue("_crewPersonalDetailsExtentions", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsExtentionEntity>));
				_crewTrainingNeeds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingNeedEntity>)info.GetValue("_crewTrainingNeeds", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingNeedEntity>));
				_cRWOBAppraisalCommentsDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalCommentsDetailEntity>)info.GetValue("_cRWOBAppraisalCommentsDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalCommentsDetailEntity>));
				_cRWOBAppraisalItems = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalItemEntity>)info.GetValue("_cRWOBAppraisalItems", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalItemEntity>));
				_cRWOBCrewObjectives = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBCrewObjectivesEntity>)info.GetValue("_cRWOBCrewObjectives", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBCrewObjectivesEntity>));
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				// Each deserialized related entity is re-subscribed to AfterSave, because event
				// handlers are not serialized along with the object.
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_crewAppraisalAttributeLookup = (CrewAppraisalAttributeLookupEntity)info.GetValue("_crewAppraisalAttributeLookup", typeof(CrewAppraisalAttributeLookupEntity));
				if(_crewAppraisalAttributeLookup!=null)
				{
					_crewAppraisalAttributeLookup.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_crewAppraisalAttributeLookup_ = (CrewAppraisalAttributeLookupEntity)info.GetValue("_crewAppraisalAttributeLookup_", typeof(CrewAppraisalAttributeLookupEntity));
				if(_crewAppraisalAttributeLookup_!=null)
				{
					_crewAppraisalAttributeLookup_.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_crewAppraisalFormMaintainer = (CrewAppraisalFormMaintainerEntity)info.GetValue("_crewAppraisalFormMaintainer", typeof(CrewAppraisalFormMaintainerEntity));
				if(_crewAppraisalFormMaintainer!=null)
				{
					_crewAppraisalFormMaintainer.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_crewAppraisalReason = (CrewAppraisalReasonEntity)info.GetValue("_crewAppraisalReason", typeof(CrewAppraisalReasonEntity));
				if(_crewAppraisalReason!=null)
				{
					_crewAppraisalReason.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)info.GetValue("_crewPersonalDetailsTemp", typeof(CrewPersonalDetailsTempEntity));
				if(_crewPersonalDetailsTemp!=null)
				{
					_crewPersonalDetailsTemp.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetailsTemp_ = (CrewPersonalDetailsTempEntity)info.GetValue("_crewPersonalDetailsTemp_", typeof(CrewPersonalDetailsTempEntity));
				if(_crewPersonalDetailsTemp_!=null)
				{
					_crewPersonalDetailsTemp_.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}

				// Fixup runs after all related members are restored, so field info is rebuilt on a
				// complete object graph.
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <inheritdoc />
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing an FK field detaches the matching related entity object, so the navigator
			// no longer points at an entity whose key disagrees with the new FK value. The first
			// argument signals the related side; the second, false, leaves the FK field just set
			// alone.
			switch((CRWOBAppraisalFieldIndex)fieldIndex)
			{
				// AalIdAppraisalType is paired with the underscore navigator and AalIdStatus with
				// the plain one. The same pairing holds in every switch below, and swapping it
				// would detach the wrong lookup.
				case CRWOBAppraisalFieldIndex.AalIdAppraisalType:
					DesetupSyncCrewAppraisalAttributeLookup_(true, false);
					break;
				case CRWOBAppraisalFieldIndex.AalIdStatus:
					DesetupSyncCrewAppraisalAttributeLookup(true, false);
					break;
				case CRWOBAppraisalFieldIndex.AfmId:
					DesetupSyncCrewAppraisalFormMaintainer(true, false);
					break;
				case CRWOBAppraisalFieldIndex.AprId:
					DesetupSyncCrewAppraisalReason(true, false);
					break;
				case CRWOBAppraisalFieldIndex.CrwIdSubmittedBy:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				// CrwIdTpAppraiser maps to CrewPersonalDetailsTemp and CrwIdTpSubmittedBy to
				// CrewPersonalDetailsTemp_. CrwIdSubmittedBy alone maps to CrewPersonalDetail.
				case CRWOBAppraisalFieldIndex.CrwIdTpAppraiser:
					DesetupSyncCrewPersonalDetailsTemp(true, false);
					break;
				case CRWOBAppraisalFieldIndex.CrwIdTpSubmittedBy:
					DesetupSyncCrewPersonalDetailsTemp_(true, false);
					break;
				case CRWOBAppraisalFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				// FK fields without a navigator here, such as CrwIdAppraisee or RnkIdAppraisee,
				// fall through to the base handling.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Will set a reference to a related entity based on the name of the property of the entity to set the reference to. If the property
		/// is the name of a single value relation (so :M or 1:1) it will set it to the entity passed as the related entity, otherwise it will add it
		/// to the set of related entities related using a m:1 or 1:m relation through the opposite field referenced by the passed propertyName.</summary>
		/// <param name="propertyName">Name of the property which represents the relation in this entity's model definition.</param>
		/// <param name="entity">the entity to set a relation to.</param>
		/// <remarks>Used for an easy set of refetch queries. Only works for relations which are backed with FK fields in the db table described by this entity.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			// Single-valued relations replace the current reference through the property setter.
			// Collection relations append, so calling this twice with the same collection name
			// adds the entity twice unless the collection rejects duplicates.
			switch(propertyName)
			{
				case "CrewPersonalDetail":
					CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewAppraisalAttributeLookup":
					CrewAppraisalAttributeLookup = (CrewAppraisalAttributeLookupEntity)entity;
					break;
				case "CrewAppraisalAttributeLookup_":
					CrewAppraisalAttributeLookup_ = (CrewAppraisalAttributeLookupEntity)entity;
					break;
				case "CrewAppraisalFormMaintainer":
					CrewAppraisalFormMaintainer = (CrewAppraisalFormMaintainerEntity)entity;
					break;
				case "CrewAppraisalReason":
					CrewAppraisalReason = (CrewAppraisalReasonEntity)entity;
					break;
				case "Vessel":
					Vessel = (VesselEntity)entity;
					break;
				case "CrewPersonalDetailsTemp":
					CrewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)entity;
					break;
				case "CrewPersonalDetailsTemp_":
					CrewPersonalDetailsTemp_ = (CrewPersonalDetailsTempEntity)entity;
					break;
				case "CrewPersonalDetailsExtentions":
					CrewPersonalDetailsExtentions.Add((CrewPersonalDetailsExtentionEntity)entity);
					break;
				case "CrewTrainingNeeds":
					CrewTrainingNeeds.Add((CrewTrainingNeedEntity)entity);
					break;
				case "CRWOBAppraisalCommentsDetails":
					CRWOBAppraisalCommentsDetails.Add((CRWOBAppraisalCommentsDetailEntity)entity);
					break;
				case "CRWOBAppraisalItems":
					CRWOBAppraisalItems.Add((CRWOBAppraisalItemEntity)entity);
					break;
				case "CRWOBCrewObjectives":
					CRWOBCrewObjectives.Add((CRWOBCrewObjectivesEntity)entity);
					break;
				// Unknown names go to the OnSetRelatedEntityProperty hook instead of being
				// ignored.
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for the field with the specified name.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the corresponding relations for the field. If there are no relations for the field, it returns empty relation collection.
		/// It will never return null. Will not create any relations in the p/f, so the returned relation collection must be passed to the add function
		/// using a reference</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the corresponding relations for the field. If there are no relations for the field, it returns empty relation collection. It will never return null.</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// Each navigator maps to exactly one relation. An unknown name yields an empty
			// collection, never null, so the prefetch path properties that index [0] depend on the
			// name being listed here.
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwIdSubmittedBy);
					break;
				case "CrewAppraisalAttributeLookup":
					toReturn.Add(Relations.CrewAppraisalAttributeLookupEntityUsingAalIdStatus);
					break;
				case "CrewAppraisalAttributeLookup_":
					toReturn.Add(Relations.CrewAppraisalAttributeLookupEntityUsingAalIdAppraisalType);
					break;
				case "CrewAppraisalFormMaintainer":
					toReturn.Add(Relations.CrewAppraisalFormMaintainerEntityUsingAfmId);
					break;
				case "CrewAppraisalReason":
					toReturn.Add(Relations.CrewAppraisalReasonEntityUsingAprId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "CrewPersonalDetailsTemp":
					toReturn.Add(Relations.CrewPersonalDetailsTempEntityUsingCrwIdTpAppraiser);
					break;
				case "CrewPersonalDetailsTemp_":
					toReturn.Add(Relations.CrewPersonalDetailsTempEntityUsingCrwIdTpSubmittedBy);
					break;
				case "CrewPersonalDetailsExtentions":
					toReturn.Add(Relations.CrewPersonalDetailsExtentionEntityUsingCahId);
					break;
				case "CrewTrainingNeeds":
					toReturn.Add(Relations.CrewTrainingNeedEntityUsingCahId);
					break;
				case "CRWOBAppraisalCommentsDetails":
					toReturn.Add(Relations.CRWOBAppraisalCommentsDetailEntityUsingCahId);
					break;
				case "CRWOBAppraisalItems":
					toReturn.Add(Relations.CRWOBAppraisalItemEntityUsingCahId);
					break;
				case "CRWOBCrewObjectives":
					toReturn.Add(Relations.CRWOBCrewObjectivesEntityUsingCahId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relations/ which are single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The count is fixed at zero, so the answer always comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			// Single-valued relations go through SetupSync so change tracking is wired up.
			// Collections get a plain Add.
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewAppraisalAttributeLookup":
					SetupSyncCrewAppraisalAttributeLookup(relatedEntity);
					break;
				case "CrewAppraisalAttributeLookup_":
					SetupSyncCrewAppraisalAttributeLookup_(relatedEntity);
					break;
				case "CrewAppraisalFormMaintainer":
					SetupSyncCrewAppraisalFormMaintainer(relatedEntity);
					break;
				case "CrewAppraisalReason":
					SetupSyncCrewAppraisalReason(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "CrewPersonalDetailsTemp":
					SetupSyncCrewPersonalDetailsTemp(relatedEntity);
					break;
				case "CrewPersonalDetailsTemp_":
					SetupSyncCrewPersonalDetailsTemp_(relatedEntity);
					break;
				case "CrewPersonalDetailsExtentions":
					this.CrewPersonalDetailsExtentions.Add((CrewPersonalDetailsExtentionEntity)relatedEntity);
					break;
				case "CrewTrainingNeeds":
					this.CrewTrainingNeeds.Add((CrewTrainingNeedEntity)relatedEntity);
					break;
				case "CRWOBAppraisalCommentsDetails":
					this.CRWOBAppraisalCommentsDetails.Add((CRWOBAppraisalCommentsDetailEntity)relatedEntity);
					break;
				case "CRWOBAppraisalItems":
					this.CRWOBAppraisalItems.Add((CRWOBAppraisalItemEntity)relatedEntity);
					break;
				case "CRWOBCrewObjectives":
					this.CRWOBCrewObjectives.Add((CRWOBCrewObjectivesEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// When a relation is unset, the FK field is reset (second argument true), but the
			// other side is not signalled again because it started the unset.
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewAppraisalAttributeLookup":
					DesetupSyncCrewAppraisalAttributeLookup(false, true);
					break;
				case "CrewAppraisalAttributeLookup_":
					DesetupSyncCrewAppraisalAttributeLookup_(false, true);
					break;
				case "CrewAppraisalFormMaintainer":
					DesetupSyncCrewAppraisalFormMaintainer(false, true);
					break;
				case "CrewAppraisalReason":
					DesetupSyncCrewAppraisalReason(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "CrewPersonalDetailsTemp":
					DesetupSyncCrewPersonalDetailsTemp(false, true);
					break;
				case "CrewPersonalDetailsTemp_":
					DesetupSyncCrewPersonalDetailsTemp_(false, true);
					break;
				case "CrewPersonalDetailsExtentions":
					this.PerformRelatedEntityRemoval(this.CrewPersonalDetailsExtentions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewTrainingNeeds":
					this.PerformRelatedEntityRemoval(this.CrewTrainingNeeds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWOBAppraisalCommentsDetails":
					this.PerformRelatedEntityRemoval(this.CRWOBAppraisalCommentsDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWOBAppraisalItems":
					this.PerformRelatedEntityRemoval(this.CRWOBAppraisalItems, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWOBCrewObjectives":
					this.PerformRelatedEntityRemoval(this.CRWOBCrewObjectives, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Always empty: no related entity here has to be saved after this one by this path,
			// because the 1:n children are handled through the member collections.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These
		/// entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// The m:1 targets are returned so a recursive save persists them first and their keys
			// exist before this row's FK values are written.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewAppraisalAttributeLookup!=null)
			{
				toReturn.Add(_crewAppraisalAttributeLookup);
			}
			if(_crewAppraisalAttributeLookup_!=null)
			{
				toReturn.Add(_crewAppraisalAttributeLookup_);
			}
			if(_crewAppraisalFormMaintainer!=null)
			{
				toReturn.Add(_crewAppraisalFormMaintainer);
			}
			if(_crewAppraisalReason!=null)
			{
				toReturn.Add(_crewAppraisalReason);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_crewPersonalDetailsTemp!=null)
			{
				toReturn.Add(_crewPersonalDetailsTemp);
			}
			if(_crewPersonalDetailsTemp_!=null)
			{
				toReturn.Add(_crewPersonalDetailsTemp_);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.CrewPersonalDetailsExtentions);
			toReturn.Add(this.CrewTrainingNeeds);
			toReturn.Add(this.CRWOBAppraisalCommentsDetails);
			toReturn.Add(this.CRWOBAppraisalItems);
			toReturn.Add(this.CRWOBCrewObjectives);
			return toReturn;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAppraisalEntityFactory));
		}

		/// <summary> Adds the member collections to the collections queue (m:1 related entities and 1:1 related entities of this entity)</summary>
		/// <param name="collectionsQueue">Queue to add the Related entity collections which have to be saved.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// Enqueue order must match the dequeue order in GetFromMemberEntityCollectionsQueue
			// and the order in CreateMemberEntityCollectionsQueue, or collections are cast to the
			// wrong type.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_crewPersonalDetailsExtentions);
			collectionsQueue.Enqueue(_crewTrainingNeeds);
			collectionsQueue.Enqueue(_cRWOBAppraisalCommentsDetails);
			collectionsQueue.Enqueue(_cRWOBAppraisalItems);
			collectionsQueue.Enqueue(_cRWOBCrewObjectives);
		}

		/// <summary> Gets the member collections from the collections queue (m:1 related entities and 1:1 related entities of this entity)</summary>
		/// <param name="collectionsQueue">The collections queue containing the (updated) related entity collections.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeued in the same order they were enqueued after the base class's own entries.
			_crewPersonalDetailsExtentions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsExtentionEntity>)collectionsQueue.Dequeue();
			_crewTrainingNeeds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingNeedEntity>)collectionsQueue.Dequeue();
			_cRWOBAppraisalCommentsDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalCommentsDetailEntity>)collectionsQueue.Dequeue();
			_cRWOBAppraisalItems = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalItemEntity>)collectionsQueue.Dequeue();
			_cRWOBCrewObjectives = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBCrewObjectivesEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Returns true if the entity has any initialized member entity collections (1:n related entities)</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// True if any collection has been created, even an empty one, since only null is
			// tested.
			bool toReturn = false;
			toReturn |= _crewPersonalDetailsExtentions != null;
			toReturn |= _crewTrainingNeeds != null;
			toReturn |= _cRWOBAppraisalCommentsDetails != null;
			toReturn |= _cRWOBAppraisalItems != null;
			toReturn |= _cRWOBCrewObjectives != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the collections queue for the Related entity collections (1:n collection member fields of this entity) which have to be refetched.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The requested entity member collections in the order of the member declaration.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			// One flag per collection, in declaration order. A false flag enqueues null so
			// positions stay aligned.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsExtentionEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailsExtentionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingNeedEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTrainingNeedEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalCommentsDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAppraisalCommentsDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalItemEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAppraisalItemEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBCrewObjectivesEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBCrewObjectivesEntityFactory))) : null);
		}

		/// <summary>Gets the related entities of type 'CrewPersonalDetailsExtentionEntity' which are related to this entity via a relation of type '1:n'. Must be implemented, for IRelationAwareEntity</summary> 
		/// <returns>A situation projection (view based on predicate expressions on relations of this entity) of related entities of type 'CrewPersonalDetailsExtentionEntity' which are related to this entity via a relation of type '1:n'.</returns>						
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPersonalDetailsExtentions()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Children are matched on their CahId equal to this entity's CahId. On a new entity
			// whose key is not yet generated this compares with null.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsExtentionFields.CahId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CahId));
			return bucket;
		}
		
		/// <summary>Gets the related entities of type 'CrewTrainingNeedEntity' which are related to this entity via a relation of type '1:n'. Must be implemented, for IRelationAwareEntity</summary> 
		/// <returns>A situation projection (view based on predicate expressions on relations of this entity) of related entities of type 'CrewTrainingNeedEntity' which are related to this entity via a relation of type '1:n'.</returns>						
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewTrainingNeeds()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingNeedFields.CahId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CahId));
			return bucket;
		}
		
		/// <summary>Gets the related entities of type 'CRWOBAppraisalCommentsDetailEntity' which are related to this entity via a relation of type '1:n'. Must be implemented, for IRelationAwareEntity</summary> 
		/// <returns>A situation projection (view based on predicate expressions on relations of this entity) of related entities of type 'CRWOBAppraisalCommentsDetailEntity' which are related to this entity via a relation of type '1:n'.</returns>						
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCRWOBAppraisalCommentsDetails()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAppraisalCommentsDetailFields.CahId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CahId));
			return bucket;
		}
		
		/// <summary>Gets the related entities of type 'CRWOBAppraisalItemEntity' which are related to this entity via a relation of type '1:n'. Must be implemented, for IRelationAwareEntity</summary> 
		/// <returns>A situation projection (view based on predicate expressions on relations of this entity) of related entities of type 'CRWOBAppraisalItemEntity' which are related to this entity via a relation of type '1:n'.</returns>						
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCRWOBAppraisalItems()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAppraisalItemFields.CahId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CahId));
			return bucket;
		}
		
		/// <summary>Gets the related entities of type 'CRWOBCrewObjectivesEntity' which are related to this entity via a relation of type '1:n'. Must be implemented, for IRelationAwareEntity</summary> 
		/// <returns>A situation projection (view based on predicate expressions on relations of this entity) of related entities of type 'CRWOBCrewObjectivesEntity' which are related to this entity via a relation of type '1:n'.</returns>						
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCRWOBCrewObjectives()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBCrewObjectivesFields.CahId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CahId));
			return bucket;
		}
		
		/// <summary>Gets the related entities of type 'CrewPersonalDetailEntity' which are related to this entity via a relation of type 'm:1'. Must be implemented, for IRelationAwareEntity</summary> 
		/// <returns>A situation projection (view based on predicate expressions on relations of this entity) of related entities of type 'CrewPersonalDetailEntity' which are related to this entity via a relation of type 'm:1'.</returns>						
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The FK here is CrwIdSubmittedBy. CrwIdAppraisee and CrwIdAppraiser have no
			// navigator.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CrwIdSubmittedBy));
			return bucket;
		}

		/// <summary>Gets the related entities of type 'CrewAppraisalAttributeLookupEntity' which are related to this entity via a relation of type 'm:1'. Must be implemented, for IRelationAwareEntity</summary> 
		/// <returns>A situation projection (view based on predicate expressions on relations of this entity) of related entities of type 'CrewAppraisalAttributeLookupEntity' which are related to this entity via a relation of type 'm:1'.</returns>						
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewAppraisalAttributeLookup()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Both lookup navigators point at CrewAppraisalAttributeLookup.AalId. This one filters
			// on AalIdStatus, the underscore one on AalIdAppraisalType.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalAttributeLookupFields.AalId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AalIdStatus));
			return bucket;
		}

		/// <summary>Gets the related entities of type 'CrewAppraisalAttributeLookupEntity' which are related to this entity via a relation of type 'm:1'. Must be implemented, for IRelationAwareEntity</summary> 
		/// <returns>A situation projection (view based on predicate expressions on relations of this entity) of related entities of type 'CrewAppraisalAttributeLookupEntity' which are related to this entity via a relation of type 'm:1'.</returns>						
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewAppraisalAttributeLookup_()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalAttributeLookupFields.AalId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AalIdAppraisalType));
			return bucket;
		}

		/// <summary>Gets the related entities of type 'CrewAppraisalFormMaintainerEntity' which are related to this entity via a relation of type 'm:1'. Must be implemented, for IRelationAwareEntity</summary> 
		/// <returns>A situation projection (view based on predicate expressions on relations of this entity) of related entities of type 'CrewAppraisalFormMaintainerEntity' which are related to this entity via a relation of type 'm:1'.</returns>						
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewAppraisalFormMaintainer()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalFormMaintainerFields.AfmId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AfmId));
			return bucket;
		}

		/// <summary>Gets the related entities of type 'CrewAppraisalReasonEntity' which are related to this entity via a relation of type 'm:1'. Must be implemented, for IRelationAwareEntity</summary> 
		/// <returns>A situation projection (view based on predicate expressions on relations of this entity) of related entities of type 'CrewAppraisalReasonEntity' which are related to this entity via a relation of type 'm:1'.</returns>						
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewAppraisalReason()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalReasonFields.AprId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AprId));
			return bucket;
		}

		/// <summary>Gets the related entities of type 'VesselEntity' which are related to this entity via a relation of type 'm:1'. Must be implemented, for IRelationAwareEntity</summary> 
		/// <returns>A situation projection (view based on predicate expressions on relations of this entity) of related entities of type 'VesselEntity' which are related to this entity via a relation of type 'm:1'.</returns>						
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVessel()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets the related entities of type 'CrewPersonalDetailsTempEntity' which are related to this entity via a relation of type 'm:1'. Must be implemented, for IRelationAwareEntity</summary> 
		/// <returns>A situation projection (view based on predicate expressions on relations of this entity) of related entities of type 'CrewPersonalDetailsTempEntity' which are related to this entity via a relation of type 'm:1'.</returns>						
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPersonalDetailsTemp()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Both temp-crew navigators target CrwIdTp. This one uses CrwIdTpAppraiser and the
			// underscore one CrwIdTpSubmittedBy.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CrwIdTpAppraiser));
			return bucket;
		}

		/// <summary>Gets the related entities of type 'CrewPersonalDetailsTempEntity' which are related to this entity via a relation of type 'm:1'. Must be implemented, for IRelationAwareEntity</summary> 
		/// <returns>A situation projection (view based on predicate expressions on relations of this entity) of related entities of type 'CrewPersonalDetailsTempEntity' which are related to this entity via a relation of type 'm:1'.</returns>						
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPersonalDetailsTemp_()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CrwIdTpSubmittedBy));
			return bucket;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so partial-class code in
			// OnInitClassMembersComplete can use injected members.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every listed field starts with an empty custom-property map. The list has to stay in
			// step with the field index enum when fields are added.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			string[] fieldNames = new string[] {
				"AalIdAppraisalConfirmationType", "AalIdAppraisalType", "AalIdStatus", "AfmId", "AprId", "CahApparisalSource",
				"CahAppraiseeComment", "CahCreatedBy", "CahCreatedOn", "CahId", "CahIsAgreedBySeaferer", "CahIsConsiderForPromotion",
				"CahIsDeleted", "CahIsSelfAppraisal", "CahMasterComment", "CahReportDate", "CahReviewedBy", "CahReviewedOn",
				"CahReviewEndDate", "CahReviewerComment", "CahReviewStartDate", "CahSeafarerAgreedOnDateTimeUtc", "CahSeafarerAgreedOnMetaData",
				"CahSubmittedToOfficeDateUtc", "CahSubmittedToOfficeUser", "CahSuperintendentId", "CahUpdatedBy", "CahUpdatedOn",
				"CrwIdAppraisee", "CrwIdAppraiser", "CrwIdSubmittedBy", "CrwIdTpAppraiser", "CrwIdTpSubmittedBy", "RnkIdAppraisee",
				"RnkIdAppraiser", "Rowguid", "SetIdAppraisee", "VesId" };
			foreach(string fieldName in fieldNames)
			{
				_fieldsCustomProperties.Add(fieldName, new System.Collections.Generic.Dictionary<string, string>());
			}
		}

		/// <summary> Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// Passing the related entity's collection name lets the other side drop this entity
			// from its CRWOBAppraisals list. The underscore relations use "Crwobappraisals_"
			// instead.
			this.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new System.ComponentModel.PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAppraisalRelations.CrewPersonalDetailEntityUsingCrwIdSubmittedByStatic, true, signalRelatedEntity, "CRWOBAppraisals", resetFKFields, new int[] { (int)CRWOBAppraisalFieldIndex.CrwIdSubmittedBy } );
			// Cleared after the desetup call, which still needs the old reference to unhook the
			// handler.
			_crewPersonalDetail = null;
		}

		/// <summary> setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing, which avoids needlessly unhooking and
			// rehooking the handlers.
			if(_crewPersonalDetail!=relatedEntity)
			{
				// The old link is fully detached first, FK reset included, before the new entity
				// is hooked up and its key synced into CrwIdSubmittedBy.
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new System.ComponentModel.PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAppraisalRelations.CrewPersonalDetailEntityUsingCrwIdSubmittedByStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewPersonalDetailPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// No related property triggers an action. The handler only exists so the sync setup
			// has something to subscribe.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _crewAppraisalAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAppraisalAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewAppraisalAttributeLookup, new System.ComponentModel.PropertyChangedEventHandler( OnCrewAppraisalAttributeLookupPropertyChanged ), "CrewAppraisalAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAppraisalRelations.CrewAppraisalAttributeLookupEntityUsingAalIdStatusStatic, true, signalRelatedEntity, "CRWOBAppraisals", resetFKFields, new int[] { (int)CRWOBAppraisalFieldIndex.AalIdStatus } );
			_crewAppraisalAttributeLookup = null;
		}

		/// <summary> setups the sync logic for member _crewAppraisalAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAppraisalAttributeLookup(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_crewAppraisalAttributeLookup!=relatedEntity)
			{
				DesetupSyncCrewAppraisalAttributeLookup(true, true);
				_crewAppraisalAttributeLookup = (CrewAppraisalAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewAppraisalAttributeLookup, new System.ComponentModel.PropertyChangedEventHandler( OnCrewAppraisalAttributeLookupPropertyChanged ), "CrewAppraisalAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAppraisalRelations.CrewAppraisalAttributeLookupEntityUsingAalIdStatusStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewAppraisalAttributeLookupPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _crewAppraisalAttributeLookup_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAppraisalAttributeLookup_(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewAppraisalAttributeLookup_, new System.ComponentModel.PropertyChangedEventHandler( OnCrewAppraisalAttributeLookup_PropertyChanged ), "CrewAppraisalAttributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAppraisalRelations.CrewAppraisalAttributeLookupEntityUsingAalIdAppraisalTypeStatic, true, signalRelatedEntity, "Crwobappraisals_", resetFKFields, new int[] { (int)CRWOBAppraisalFieldIndex.AalIdAppraisalType } );
			_crewAppraisalAttributeLookup_ = null;
		}

		/// <summary> setups the sync logic for member _crewAppraisalAttributeLookup_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAppraisalAttributeLookup_(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_crewAppraisalAttributeLookup_!=relatedEntity)
			{
				DesetupSyncCrewAppraisalAttributeLookup_(true, true);
				_crewAppraisalAttributeLookup_ = (CrewAppraisalAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewAppraisalAttributeLookup_, new System.ComponentModel.PropertyChangedEventHandler( OnCrewAppraisalAttributeLookup_PropertyChanged ), "CrewAppraisalAttributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAppraisalRelations.CrewAppraisalAttributeLookupEntityUsingAalIdAppraisalTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewAppraisalAttributeLookup_PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _crewAppraisalFormMaintainer</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAppraisalFormMaintainer(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewAppraisalFormMaintainer, new System.ComponentModel.PropertyChangedEventHandler( OnCrewAppraisalFormMaintainerPropertyChanged ), "CrewAppraisalFormMaintainer", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAppraisalRelations.CrewAppraisalFormMaintainerEntityUsingAfmIdStatic, true, signalRelatedEntity, "CRWOBAppraisals", resetFKFields, new int[] { (int)CRWOBAppraisalFieldIndex.AfmId } );
			_crewAppraisalFormMaintainer = null;
		}

		/// <summary> setups the sync logic for member _crewAppraisalFormMaintainer</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAppraisalFormMaintainer(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_crewAppraisalFormMaintainer!=relatedEntity)
			{
				DesetupSyncCrewAppraisalFormMaintainer(true, true);
				_crewAppraisalFormMaintainer = (CrewAppraisalFormMaintainerEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewAppraisalFormMaintainer, new System.ComponentModel.PropertyChangedEventHandler( OnCrewAppraisalFormMaintainerPropertyChanged ), "CrewAppraisalFormMaintainer", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAppraisalRelations.CrewAppraisalFormMaintainerEntityUsingAfmIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewAppraisalFormMaintainerPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _crewAppraisalReason</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAppraisalReason(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewAppraisalReason, new System.ComponentModel.PropertyChangedEventHandler( OnCrewAppraisalReasonPropertyChanged ), "CrewAppraisalReason", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAppraisalRelations.CrewAppraisalReasonEntityUsingAprIdStatic, true, signalRelatedEntity, "CRWOBAppraisals", resetFKFields, new int[] { (int)CRWOBAppraisalFieldIndex.AprId } );
			_crewAppraisalReason = null;
		}

		/// <summary> setups the sync logic for member _crewAppraisalReason</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAppraisalReason(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_crewAppraisalReason!=relatedEntity)
			{
				DesetupSyncCrewAppraisalReason(true, true);
				_crewAppraisalReason = (CrewAppraisalReasonEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewAppraisalReason, new System.ComponentModel.PropertyChangedEventHandler( OnCrewAppraisalReasonPropertyChanged ), "CrewAppraisalReason", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAppraisalRelations.CrewAppraisalReasonEntityUsingAprIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewAppraisalReasonPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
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
			this.PerformDesetupSyncRelatedEntity( _vessel, new System.ComponentModel.PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAppraisalRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "CRWOBAppraisals", resetFKFields, new int[] { (int)CRWOBAppraisalFieldIndex.VesId } );
			_vessel = null;
		}

		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vessel, new System.ComponentModel.PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAppraisalRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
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
			this.PerformDesetupSyncRelatedEntity( _crewPersonalDetailsTemp, new System.ComponentModel.PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAppraisalRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpAppraiserStatic, true, signalRelatedEntity, "CRWOBAppraisals", resetFKFields, new int[] { (int)CRWOBAppraisalFieldIndex.CrwIdTpAppraiser } );
			_crewPersonalDetailsTemp = null;
		}

		/// <summary> setups the sync logic for member _crewPersonalDetailsTemp</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetailsTemp(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_crewPersonalDetailsTemp!=relatedEntity)
			{
				DesetupSyncCrewPersonalDetailsTemp(true, true);
				_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPersonalDetailsTemp, new System.ComponentModel.PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAppraisalRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpAppraiserStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewPersonalDetailsTempPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _crewPersonalDetailsTemp_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetailsTemp_(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPersonalDetailsTemp_, new System.ComponentModel.PropertyChangedEventHandler( OnCrewPersonalDetailsTemp_PropertyChanged ), "CrewPersonalDetailsTemp_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAppraisalRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpSubmittedByStatic, true, signalRelatedEntity, "Crwobappraisals_", resetFKFields, new int[] { (int)CRWOBAppraisalFieldIndex.CrwIdTpSubmittedBy } );
			_crewPersonalDetailsTemp_ = null;
		}

		/// <summary> setups the sync logic for member _crewPersonalDetailsTemp_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetailsTemp_(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_crewPersonalDetailsTemp_!=relatedEntity)
			{
				DesetupSyncCrewPersonalDetailsTemp_(true, true);
				_crewPersonalDetailsTemp_ = (CrewPersonalDetailsTempEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPersonalDetailsTemp_, new System.ComponentModel.PropertyChangedEventHandler( OnCrewPersonalDetailsTemp_PropertyChanged ), "CrewPersonalDetailsTemp_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBAppraisalRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpSubmittedByStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewPersonalDetailsTemp_PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CRWOBAppraisalEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the framework are kept as they are; otherwise a fresh empty
			// field set makes this a new entity.
			Fields = fields ?? CreateFields();
			Validator = validator;

			InitClassMembers();


			OnInitialized();
		}
		/// <summary>Gets the singleton instance of the CRWOBAppraisalRelations relations class.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CRWOBAppraisalRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CRWOBAppraisalRelations(); } }

		/// <summary> Gets the custom properties for this entity type</summary>
		/// <remarks>New custom properties are meant to be added to this collection.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties {	get { return _customProperties; } }

		/// <summary>Gets the prefetch path element for property 'CrewPersonalDetailsExtentions', landing on the related entities of type 'CrewPersonalDetailsExtentionEntity' </summary>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPersonalDetailsExtentions { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsExtentionEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailsExtentionEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewPersonalDetailsExtentions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAppraisalEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsExtentionEntity, 0, null, null, null, null, "CrewPersonalDetailsExtentions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }}

		/// <summary>Gets the prefetch path element for property 'CrewTrainingNeeds', landing on the related entities of type 'CrewTrainingNeedEntity' </summary>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewTrainingNeeds { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingNeedEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTrainingNeedEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewTrainingNeeds")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAppraisalEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingNeedEntity, 0, null, null, null, null, "CrewTrainingNeeds", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }}

		/// <summary>Gets the prefetch path element for property 'CRWOBAppraisalCommentsDetails', landing on the related entities of type 'CRWOBAppraisalCommentsDetailEntity' </summary>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCRWOBAppraisalCommentsDetails { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalCommentsDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAppraisalCommentsDetailEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CRWOBAppraisalCommentsDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAppraisalEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAppraisalCommentsDetailEntity, 0, null, null, null, null, "CRWOBAppraisalCommentsDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }}

		/// <summary>Gets the prefetch path element for property 'CRWOBAppraisalItems', landing on the related entities of type 'CRWOBAppraisalItemEntity' </summary>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCRWOBAppraisalItems { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalItemEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAppraisalItemEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CRWOBAppraisalItems")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAppraisalEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAppraisalItemEntity, 0, null, null, null, null, "CRWOBAppraisalItems", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }}

		/// <summary>Gets the prefetch path element for property 'CRWOBCrewObjectives', landing on the related entities of type 'CRWOBCrewObjectivesEntity' </summary>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCRWOBCrewObjectives { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBCrewObjectivesEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBCrewObjectivesEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CRWOBCrewObjectives")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAppraisalEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBCrewObjectivesEntity, 0, null, null, null, null, "CRWOBCrewObjectives", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }}

		/// <summary>Gets the prefetch path element for property 'CrewPersonalDetail', landing on the related entities of type 'CrewPersonalDetailEntity' </summary>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPersonalDetail { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAppraisalEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }}

		/// <summary>Gets the prefetch path element for property 'CrewAppraisalAttributeLookup', landing on the related entities of type 'CrewAppraisalAttributeLookupEntity' </summary>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewAppraisalAttributeLookup { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalAttributeLookupEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewAppraisalAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAppraisalEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalAttributeLookupEntity, 0, null, null, null, null, "CrewAppraisalAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }}

		/// <summary>Gets the prefetch path element for property 'CrewAppraisalAttributeLookup_', landing on the related entities of type 'CrewAppraisalAttributeLookupEntity' </summary>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewAppraisalAttributeLookup_ { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalAttributeLookupEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewAppraisalAttributeLookup_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAppraisalEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalAttributeLookupEntity, 0, null, null, null, null, "CrewAppraisalAttributeLookup_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }}

		/// <summary>Gets the prefetch path element for property 'CrewAppraisalFormMaintainer', landing on the related entities of type 'CrewAppraisalFormMaintainerEntity' </summary>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewAppraisalFormMaintainer { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalFormMaintainerEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewAppraisalFormMaintainer")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAppraisalEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalFormMaintainerEntity, 0, null, null, null, null, "CrewAppraisalFormMaintainer", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }}

		/// <summary>Gets the prefetch path element for property 'CrewAppraisalReason', landing on the related entities of type 'CrewAppraisalReasonEntity' </summary>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewAppraisalReason { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalReasonEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewAppraisalReason")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAppraisalEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalReasonEntity, 0, null, null, null, null, "CrewAppraisalReason", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }}

		/// <summary>Gets the prefetch path element for property 'Vessel', landing on the related entities of type 'VesselEntity' </summary>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVessel { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAppraisalEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }}

		/// <summary>Gets the prefetch path element for property 'CrewPersonalDetailsTemp', landing on the related entities of type 'CrewPersonalDetailsTempEntity' </summary>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPersonalDetailsTemp { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailsTempEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewPersonalDetailsTemp")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAppraisalEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, 0, null, null, null, null, "CrewPersonalDetailsTemp", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }}

		/// <summary>Gets the prefetch path element for property 'CrewPersonalDetailsTemp_', landing on the related entities of type 'CrewPersonalDetailsTempEntity' </summary>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPersonalDetailsTemp_ { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailsTempEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewPersonalDetailsTemp_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAppraisalEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, 0, null, null, null, null, "CrewPersonalDetailsTemp_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }}

		/// <summary>Gets the custom properties for this entity type</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Gets the instance of the custom properties hashtable per field for this entity type</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Gets the instance of the custom properties hashtable per field for this entity type</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}}
		
		/// <summary> The AalIdAppraisalConfirmationType property of the Entity CRWOBAppraisal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisal"."AalIdAppraisalConfirmationType".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String AalIdAppraisalConfirmationType
		{
			get { return (System.String)GetValue((int)CRWOBAppraisalFieldIndex.AalIdAppraisalConfirmationType, true); }
			set	{ SetValue((int)CRWOBAppraisalFieldIndex.AalIdAppraisalConfirmationType, value); }
		}

		/// <summary> The AalIdAppraisalType property of the Entity CRWOBAppraisal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisal"."AalIdAppraisalType".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String AalIdAppraisalType
		{
			get { return (System.String)GetValue((int)CRWOBAppraisalFieldIndex.AalIdAppraisalType, true); }
			set	{ SetValue((int)CRWOBAppraisalFieldIndex.AalIdAppraisalType, value); }
		}

		/// <summary> The AalIdStatus property of the Entity CRWOBAppraisal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisal"."AalIdStatus".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String AalIdStatus
		{
			get { return (System.String)GetValue((int)CRWOBAppraisalFieldIndex.AalIdStatus, true); }
			set	{ SetValue((int)CRWOBAppraisalFieldIndex.AalIdStatus, value); }
		}

		/// <summary> The AfmId property of the Entity CRWOBAppraisal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisal"."AfmId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String AfmId
		{
			get { return (System.String)GetValue((int)CRWOBAppraisalFieldIndex.AfmId, true); }
			set	{ SetValue((int)CRWOBAppraisalFieldIndex.AfmId, value); }
		}

		/// <summary> The AprId property of the Entity CRWOBAppraisal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisal"."AprId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String AprId
		{
			get { return (System.String)GetValue((int)CRWOBAppraisalFieldIndex.AprId, true); }
			set	{ SetValue((int)CRWOBAppraisalFieldIndex.AprId, value); }
		}

		/// <summary> The CahApparisalSource property of the Entity CRWOBAppraisal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisal"."CahApparisalSource".<br/>Table field type characteristics (type, precision, scale, length): Integer, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.Nullable<System.Int32> CahApparisalSource
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CRWOBAppraisalFieldIndex.CahApparisalSource, false); }
			set	{ SetValue((int)CRWOBAppraisalFieldIndex.CahApparisalSource, value); }
		}

		/// <summary> The CahAppraiseeComment property of the Entity CRWOBAppraisal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisal"."CahAppraiseeComment".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String CahAppraiseeComment
		{
			get { return (System.String)GetValue((int)CRWOBAppraisalFieldIndex.CahAppraiseeComment, true); }
			set	{ SetValue((int)CRWOBAppraisalFieldIndex.CahAppraiseeComment, value); }
		}

		/// <summary> The CahCreatedBy property of the Entity CRWOBAppraisal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisal"."CahCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String CahCreatedBy
		{
			get { return (System.String)GetValue((int)CRWOBAppraisalFieldIndex.CahCreatedBy, true); }
			set	{ SetValue((int)CRWOBAppraisalFieldIndex.CahCreatedBy, value); }
		}

		/// <summary> The CahCreatedOn property of the Entity CRWOBAppraisal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisal"."CahCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is NOT nullable, Not readonly.</remarks>
		public virtual System.DateTime CahCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWOBAppraisalFieldIndex.CahCreatedOn, true); }
			set	{ SetValue((int)CRWOBAppraisalFieldIndex.CahCreatedOn, value); }
		}

		/// <summary> The CahId property of the Entity CRWOBAppraisal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisal"."CahId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): Is NOT nullable, Not readonly.</remarks>
		public virtual System.String CahId
		{
			get { return (System.String)GetValue((int)CRWOBAppraisalFieldIndex.CahId, true); }
			set	{ SetValue((int)CRWOBAppraisalFieldIndex.CahId, value); }
		}

		/// <summary> The CahIsAgreedBySeaferer property of the Entity CRWOBAppraisal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisal"."CahIsAgreedBySeaferer".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.Nullable<System.Boolean> CahIsAgreedBySeaferer
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CRWOBAppraisalFieldIndex.CahIsAgreedBySeaferer, false); }
			set	{ SetValue((int)CRWOBAppraisalFieldIndex.CahIsAgreedBySeaferer, value); }
		}

		/// <summary> The CahIsConsiderForPromotion property of the Entity CRWOBAppraisal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisal"."CahIsConsiderForPromotion".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.Nullable<System.Boolean> CahIsConsiderForPromotion
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CRWOBAppraisalFieldIndex.CahIsConsiderForPromotion, false); }
			set	{ SetValue((int)CRWOBAppraisalFieldIndex.CahIsConsiderForPromotion, value); }
		}

		/// <summary> The CahIsDeleted property of the Entity CRWOBAppraisal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisal"."CahIsDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is NOT nullable, Not readonly.</remarks>
		public virtual System.Boolean CahIsDeleted
		{
			get { return (System.Boolean)GetValue((int)CRWOBAppraisalFieldIndex.CahIsDeleted, true); }
			set	{ SetValue((int)CRWOBAppraisalFieldIndex.CahIsDeleted, value); }
		}

		/// <summary> The CahIsSelfAppraisal property of the Entity CRWOBAppraisal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisal"."CahIsSelfAppraisal".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.Nullable<System.Boolean> CahIsSelfAppraisal
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CRWOBAppraisalFieldIndex.CahIsSelfAppraisal, false); }
			set	{ SetValue((int)CRWOBAppraisalFieldIndex.CahIsSelfAppraisal, value); }
		}

		/// <summary> The CahMasterComment property of the Entity CRWOBAppraisal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisal"."CahMasterComment".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String CahMasterComment
		{
			get { return (System.String)GetValue((int)CRWOBAppraisalFieldIndex.CahMasterComment, true); }
			set	{ SetValue((int)CRWOBAppraisalFieldIndex.CahMasterComment, value); }
		}

		/// <summary> The CahReportDate property of the Entity CRWOBAppraisal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisal"."CahReportDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.Nullable<System.DateTime> CahReportDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CRWOBAppraisalFieldIndex.CahReportDate, false); }
			set	{ SetValue((int)CRWOBAppraisalFieldIndex.CahReportDate, value); }
		}

		/// <summary> The CahReviewedBy property of the Entity CRWOBAppraisal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisal"."CahReviewedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String CahReviewedBy
		{
			get { return (System.String)GetValue((int)CRWOBAppraisalFieldIndex.CahReviewedBy, true); }
			set	{ SetValue((int)CRWOBAppraisalFieldIndex.CahReviewedBy, value); }
		}

		/// <summary> The CahReviewedOn property of the Entity CRWOBAppraisal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisal"."CahReviewedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.Nullable<System.DateTime> CahReviewedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CRWOBAppraisalFieldIndex.CahReviewedOn, false); }
			set	{ SetValue((int)CRWOBAppraisalFieldIndex.CahReviewedOn, value); }
		}

		/// <summary> The CahReviewEndDate property of the Entity CRWOBAppraisal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisal"."CahReviewEndDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.Nullable<System.DateTime> CahReviewEndDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CRWOBAppraisalFieldIndex.CahReviewEndDate, false); }
			set	{ SetValue((int)CRWOBAppraisalFieldIndex.CahReviewEndDate, value); }
		}

		/// <summary> The CahReviewerComment property of the Entity CRWOBAppraisal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisal"."CahReviewerComment".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String CahReviewerComment
		{
			get { return (System.String)GetValue((int)CRWOBAppraisalFieldIndex.CahReviewerComment, true); }
			set	{ SetValue((int)CRWOBAppraisalFieldIndex.CahReviewerComment, value); }
		}

		/// <summary> The CahReviewStartDate property of the Entity CRWOBAppraisal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisal"."CahReviewStartDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.Nullable<System.DateTime> CahReviewStartDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CRWOBAppraisalFieldIndex.CahReviewStartDate, false); }
			set	{ SetValue((int)CRWOBAppraisalFieldIndex.CahReviewStartDate, value); }
		}

		/// <summary> The CahSeafarerAgreedOnDateTimeUtc property of the Entity CRWOBAppraisal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisal"."CahSeafarerAgreedOnDateTimeUtc".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.Nullable<System.DateTime> CahSeafarerAgreedOnDateTimeUtc
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CRWOBAppraisalFieldIndex.CahSeafarerAgreedOnDateTimeUtc, false); }
			set	{ SetValue((int)CRWOBAppraisalFieldIndex.CahSeafarerAgreedOnDateTimeUtc, value); }
		}

		/// <summary> The CahSeafarerAgreedOnMetaData property of the Entity CRWOBAppraisal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisal"."CahSeafarerAgreedOnMetaData".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String CahSeafarerAgreedOnMetaData
		{
			get { return (System.String)GetValue((int)CRWOBAppraisalFieldIndex.CahSeafarerAgreedOnMetaData, true); }
			set	{ SetValue((int)CRWOBAppraisalFieldIndex.CahSeafarerAgreedOnMetaData, value); }
		}

		/// <summary> The CahSubmittedToOfficeDateUtc property of the Entity CRWOBAppraisal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisal"."CahSubmittedToOfficeDateUtc".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.Nullable<System.DateTime> CahSubmittedToOfficeDateUtc
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CRWOBAppraisalFieldIndex.CahSubmittedToOfficeDateUtc, false); }
			set	{ SetValue((int)CRWOBAppraisalFieldIndex.CahSubmittedToOfficeDateUtc, value); }
		}

		/// <summary> The CahSubmittedToOfficeUser property of the Entity CRWOBAppraisal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisal"."CahSubmittedToOfficeUser".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String CahSubmittedToOfficeUser
		{
			get { return (System.String)GetValue((int)CRWOBAppraisalFieldIndex.CahSubmittedToOfficeUser, true); }
			set	{ SetValue((int)CRWOBAppraisalFieldIndex.CahSubmittedToOfficeUser, value); }
		}

		/// <summary> The CahSuperintendentId property of the Entity CRWOBAppraisal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisal"."CahSuperintendentId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String CahSuperintendentId
		{
			get { return (System.String)GetValue((int)CRWOBAppraisalFieldIndex.CahSuperintendentId, true); }
			set	{ SetValue((int)CRWOBAppraisalFieldIndex.CahSuperintendentId, value); }
		}

		/// <summary> The CahUpdatedBy property of the Entity CRWOBAppraisal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisal"."CahUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String CahUpdatedBy
		{
			get { return (System.String)GetValue((int)CRWOBAppraisalFieldIndex.CahUpdatedBy, true); }
			set	{ SetValue((int)CRWOBAppraisalFieldIndex.CahUpdatedBy, value); }
		}

		/// <summary> The CahUpdatedOn property of the Entity CRWOBAppraisal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisal"."CahUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is NOT nullable, Not readonly.</remarks>
		public virtual System.DateTime CahUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWOBAppraisalFieldIndex.CahUpdatedOn, true); }
			set	{ SetValue((int)CRWOBAppraisalFieldIndex.CahUpdatedOn, value); }
		}

		/// <summary> The CrwIdAppraisee property of the Entity CRWOBAppraisal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisal"."CrwIdAppraisee".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String CrwIdAppraisee
		{
			get { return (System.String)GetValue((int)CRWOBAppraisalFieldIndex.CrwIdAppraisee, true); }
			set	{ SetValue((int)CRWOBAppraisalFieldIndex.CrwIdAppraisee, value); }
		}

		/// <summary> The CrwIdAppraiser property of the Entity CRWOBAppraisal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisal"."CrwIdAppraiser".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String CrwIdAppraiser
		{
			get { return (System.String)GetValue((int)CRWOBAppraisalFieldIndex.CrwIdAppraiser, true); }
			set	{ SetValue((int)CRWOBAppraisalFieldIndex.CrwIdAppraiser, value); }
		}

		/// <summary> The CrwIdSubmittedBy property of the Entity CRWOBAppraisal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisal"."CrwIdSubmittedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String CrwIdSubmittedBy
		{
			get { return (System.String)GetValue((int)CRWOBAppraisalFieldIndex.CrwIdSubmittedBy, true); }
			set	{ SetValue((int)CRWOBAppraisalFieldIndex.CrwIdSubmittedBy, value); }
		}

		/// <summary> The CrwIdTpAppraiser property of the Entity CRWOBAppraisal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisal"."CrwIdTpAppraiser".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String CrwIdTpAppraiser
		{
			get { return (System.String)GetValue((int)CRWOBAppraisalFieldIndex.CrwIdTpAppraiser, true); }
			set	{ SetValue((int)CRWOBAppraisalFieldIndex.CrwIdTpAppraiser, value); }
		}

		/// <summary> The CrwIdTpSubmittedBy property of the Entity CRWOBAppraisal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisal"."CrwIdTpSubmittedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String CrwIdTpSubmittedBy
		{
			get { return (System.String)GetValue((int)CRWOBAppraisalFieldIndex.CrwIdTpSubmittedBy, true); }
			set	{ SetValue((int)CRWOBAppraisalFieldIndex.CrwIdTpSubmittedBy, value); }
		}

		/// <summary> The RnkIdAppraisee property of the Entity CRWOBAppraisal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisal"."RnkIdAppraisee".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String RnkIdAppraisee
		{
			get { return (System.String)GetValue((int)CRWOBAppraisalFieldIndex.RnkIdAppraisee, true); }
			set	{ SetValue((int)CRWOBAppraisalFieldIndex.RnkIdAppraisee, value); }
		}

		/// <summary> The RnkIdAppraiser property of the Entity CRWOBAppraisal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisal"."RnkIdAppraiser".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String RnkIdAppraiser
		{
			get { return (System.String)GetValue((int)CRWOBAppraisalFieldIndex.RnkIdAppraiser, true); }
			set	{ SetValue((int)CRWOBAppraisalFieldIndex.RnkIdAppraiser, value); }
		}

		/// <summary> The Rowguid property of the Entity CRWOBAppraisal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisal"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is NOT nullable, Not readonly.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CRWOBAppraisalFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CRWOBAppraisalFieldIndex.Rowguid, value); }
		}

		/// <summary> The SetIdAppraisee property of the Entity CRWOBAppraisal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisal"."SetIdAppraisee".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String SetIdAppraisee
		{
			get { return (System.String)GetValue((int)CRWOBAppraisalFieldIndex.SetIdAppraisee, true); }
			set	{ SetValue((int)CRWOBAppraisalFieldIndex.SetIdAppraisee, value); }
		}

		/// <summary> The VesId property of the Entity CRWOBAppraisal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBAppraisal"."VesId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CRWOBAppraisalFieldIndex.VesId, true); }
			set	{ SetValue((int)CRWOBAppraisalFieldIndex.VesId, value); }
		}
		
		/// <summary> Gets the EntityCollection with the related entities of type 'CrewPersonalDetailsExtentionEntity' which are related to this entity via a relation of type '1:n'. 
		/// If the EntityCollection hasn't been fetched, this function will return an empty collection.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewPersonalDetailsExtentionEntity))]		
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsExtentionEntity> CrewPersonalDetailsExtentions
		{
			// Created lazily and never null on read, so reading the property makes
			// HasPopulatedMemberEntityCollections true and adds an empty collection to later
			// serialization checks.
			get { return GetOrCreateEntityCollection<CrewPersonalDetailsExtentionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailsExtentionEntityFactory>("CRWOBAppraisal", true, false, ref _crewPersonalDetailsExtentions); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewTrainingNeedEntity' which are related to this entity via a relation of type '1:n'. 
		/// If the EntityCollection hasn't been fetched, this function will return an empty collection.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewTrainingNeedEntity))]		
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingNeedEntity> CrewTrainingNeeds
		{
			get { return GetOrCreateEntityCollection<CrewTrainingNeedEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTrainingNeedEntityFactory>("CRWOBAppraisal", true, false, ref _crewTrainingNeeds); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CRWOBAppraisalCommentsDetailEntity' which are related to this entity via a relation of type '1:n'. 
		/// If the EntityCollection hasn't been fetched, this function will return an empty collection.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CRWOBAppraisalCommentsDetailEntity))]		
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalCommentsDetailEntity> CRWOBAppraisalCommentsDetails
		{
			get { return GetOrCreateEntityCollection<CRWOBAppraisalCommentsDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAppraisalCommentsDetailEntityFactory>("CRWOBAppraisal", true, false, ref _cRWOBAppraisalCommentsDetails); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CRWOBAppraisalItemEntity' which are related to this entity via a relation of type '1:n'. 
		/// If the EntityCollection hasn't been fetched, this function will return an empty collection.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CRWOBAppraisalItemEntity))]		
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalItemEntity> CRWOBAppraisalItems
		{
			get { return GetOrCreateEntityCollection<CRWOBAppraisalItemEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAppraisalItemEntityFactory>("CRWOBAppraisal", true, false, ref _cRWOBAppraisalItems); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CRWOBCrewObjectivesEntity' which are related to this entity via a relation of type '1:n'. 
		/// If the EntityCollection hasn't been fetched, this function will return an empty collection.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CRWOBCrewObjectivesEntity))]		
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBCrewObjectivesEntity> CRWOBCrewObjectives
		{
			get { return GetOrCreateEntityCollection<CRWOBCrewObjectivesEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBCrewObjectivesEntityFactory>("CRWOBAppraisal", true, false, ref _cRWOBCrewObjectives); }
		}

		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// This CrewPersonalDetailEntity represents the principal side of a PK-to-FK relation on the persisted fields CrwIdSubmittedBy (in the related entity).<br/><br/>Principal side description from CRWOBAppraisalEntity: <i>The CRWOBAppraisalEntity.CrwIdSubmittedBy represents a 1:n relation to the PK of the CrewPersonalDetailEntity.CrwId field</i><br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
        public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			// While deserializing, only the local sync is set up, because the other side is
			// restored from the stream on its own. Otherwise the navigator setter keeps both sides
			// and the FK in sync.
			set { if(base.IsDeserializing) { SetupSyncCrewPersonalDetail(value); } else { SetSingleRelatedEntityNavigator(value, "CRWOBAppraisals", "CrewPersonalDetail", _crewPersonalDetail, true); }}
		}
		
		/// <summary> Gets / sets related entity of type 'CrewAppraisalAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// This CrewAppraisalAttributeLookupEntity represents the principal side of a PK-to-FK relation on the persisted fields AalIdStatus (in the related entity).<br/><br/>Principal side description from CRWOBAppraisalEntity: <i>The CRWOBAppraisalEntity.AalIdStatus represents a 1:n relation to the PK of the CrewAppraisalAttributeLookupEntity.AalId field</i><br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
        public virtual CrewAppraisalAttributeLookupEntity CrewAppraisalAttributeLookup
		{
			get { return _crewAppraisalAttributeLookup; }
			set { if(base.IsDeserializing) { SetupSyncCrewAppraisalAttributeLookup(value); } else { SetSingleRelatedEntityNavigator(value, "CRWOBAppraisals", "CrewAppraisalAttributeLookup", _crewAppraisalAttributeLookup, true); }}
		}
		
		/// <summary> Gets / sets related entity of type 'CrewAppraisalAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// This CrewAppraisalAttributeLookupEntity represents the principal side of a PK-to-FK relation on the persisted fields AalIdAppraisalType (in the related entity).<br/><br/>Principal side description from CRWOBAppraisalEntity: <i>The CRWOBAppraisalEntity.AalIdAppraisalType represents a 1:n relation to the PK of the CrewAppraisalAttributeLookupEntity.AalId field</i><br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
        public virtual CrewAppraisalAttributeLookupEntity CrewAppraisalAttributeLookup_
		{
			get { return _crewAppraisalAttributeLookup_; }
			set { if(base.IsDeserializing) { SetupSyncCrewAppraisalAttributeLookup_(value); } else { SetSingleRelatedEntityNavigator(value, "Crwobappraisals_", "CrewAppraisalAttributeLookup_", _crewAppraisalAttributeLookup_, true); }}
		}
		
		/// <summary> Gets / sets related entity of type 'CrewAppraisalFormMaintainerEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// This CrewAppraisalFormMaintainerEntity represents the principal side of a PK-to-FK relation on the persisted fields AfmId (in the related entity).<br/><br/>Principal side description from CRWOBAppraisalEntity: <i>The CRWOBAppraisalEntity.AfmId represents a 1:n relation to the PK of the CrewAppraisalFormMaintainerEntity.AfmId field</i><br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
        public virtual CrewAppraisalFormMaintainerEntity CrewAppraisalFormMaintainer
		{
			get { return _crewAppraisalFormMaintainer; }
			set { if(base.IsDeserializing) { SetupSyncCrewAppraisalFormMaintainer(value); } else { SetSingleRelatedEntityNavigator(value, "CRWOBAppraisals", "CrewAppraisalFormMaintainer", _crewAppraisalFormMaintainer, true); }}
		}
		
		/// <summary> Gets / sets related entity of type 'CrewAppraisalReasonEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// This CrewAppraisalReasonEntity represents the principal side of a PK-to-FK relation on the persisted fields AprId (in the related entity).<br/><br/>Principal side description from CRWOBAppraisalEntity: <i>The CRWOBAppraisalEntity.AprId represents a 1:n relation to the PK of the CrewAppraisalReasonEntity.AprId field</i><br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
        public virtual CrewAppraisalReasonEntity CrewAppraisalReason
		{
			get { return _crewAppraisalReason; }
			set { if(base.IsDeserializing) { SetupSyncCrewAppraisalReason(value); } else { SetSingleRelatedEntityNavigator(value, "CRWOBAppraisals", "CrewAppraisalReason", _crewAppraisalReason, true); }}
		}
		
		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// This VesselEntity represents the principal side of a PK-to-FK relation on the persisted fields VesId (in the related entity).<br/><br/>Principal side description from CRWOBAppraisalEntity: <i>The CRWOBAppraisalEntity.VesId represents a 1:n relation to the PK of the VesselEntity.VesId field</i><br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
        public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set { if(base.IsDeserializing) { SetupSyncVessel(value); } else { SetSingleRelatedEntityNavigator(value, "CRWOBAppraisals", "Vessel", _vessel, true); }}
		}
		
		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailsTempEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// This CrewPersonalDetailsTempEntity represents the principal side of a PK-to-FK relation on the persisted fields CrwIdTpAppraiser (in the related entity).<br/><br/>Principal side description from CRWOBAppraisalEntity: <i>The CRWOBAppraisalEntity.CrwIdTpAppraiser represents a 1:n relation to the PK of the CrewPersonalDetailsTempEntity.CrwIdTp field</i><br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
        public virtual CrewPersonalDetailsTempEntity CrewPersonalDetailsTemp
		{
			get { return _crewPersonalDetailsTemp; }
			set { if(base.IsDeserializing) { SetupSyncCrewPersonalDetailsTemp(value); } else { SetSingleRelatedEntityNavigator(value, "CRWOBAppraisals", "CrewPersonalDetailsTemp", _crewPersonalDetailsTemp, true); }}
		}
		
		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailsTempEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// This CrewPersonalDetailsTempEntity represents the principal side of a PK-to-FK relation on the persisted fields CrwIdTpSubmittedBy (in the related entity).<br/><br/>Principal side description from CRWOBAppraisalEntity: <i>The CRWOBAppraisalEntity.CrwIdTpSubmittedBy represents a 1:n relation to the PK of the CrewPersonalDetailsTempEntity.CrwIdTp field</i><br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
        public virtual CrewPersonalDetailsTempEntity CrewPersonalDetailsTemp_
		{
			get { return _crewPersonalDetailsTemp_; }
			set { if(base.IsDeserializing) { SetupSyncCrewPersonalDetailsTemp_(value); } else { SetSingleRelatedEntityNavigator(value, "Crwobappraisals_", "CrewPersonalDetailsTemp_", _crewPersonalDetailsTemp_, true); }}
		}
		
		/// <summary>Gets the type of inheritance hierarchy this entity is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}
		/// <summary> ISerializable member. Does custom serialization so event handlers do not need to be serialized as well.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2295:DisposableFieldsShouldBeDisposed", 
			Justification="SerializationHelper.Optimization check present to check the optimization level")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A collection is serialized only when it is non-null, holds at least one entity
				// and this entity is not marked for deletion. Otherwise null is stored, and the
				// collection comes back null and is recreated empty on first access.
				info.AddValue("_crewPersonalDetailsExtentions", ((_crewPersonalDetailsExtentions!=null) && (_crewPersonalDetailsExtentions.Count>0) && !this.MarkedForDeletion)?_crewPersonalDetailsExtentions:null);
				info.AddValue("_crewTrainingNeeds", ((_crewTrainingNeeds!=null) && (_crewTrainingNeeds.Count>0) && !this.MarkedForDeletion)?_crewTrainingNeeds:null);
				info.AddValue("_cRWOBAppraisalCommentsDetails", ((_cRWOBAppraisalCommentsDetails!=null) && (_cRWOBAppraisalCommentsDetails.Count>0) && !this.MarkedForDeletion)?_cRWOBAppraisalCommentsDetails:null);
				info.AddValue("_cRWOBAppraisalItems", ((_cRWOBAppraisalItems!=null) && (_cRWOBAppraisalItems.Count>0) && !this.MarkedForDeletion)?_cRWOBAppraisalItems:null);
				info.AddValue("_cRWOBCrewObjectives", ((_cRWOBCrewObjectives!=null) && (_cRWOBCrewObjectives.Count>0) && !this.MarkedForDeletion)?_cRWOBCrewObjectives:null);
				// Related single entities are dropped from the stream when this entity is marked
				// for deletion, so a deleted entity does not carry its graph along.
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewAppraisalAttributeLookup", (!this.MarkedForDeletion?_crewAppraisalAttributeLookup:null));
				info.AddValue("_crewAppraisalAttributeLookup_", (!this.MarkedForDeletion?_crewAppraisalAttributeLookup_:null));
				info.AddValue("_crewAppraisalFormMaintainer", (!this.MarkedForDeletion?_crewAppraisalFormMaintainer:null));
				info.AddValue("_crewAppraisalReason", (!this.MarkedForDeletion?_crewAppraisalReason:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_crewPersonalDetailsTemp", (!this.MarkedForDeletion?_crewPersonalDetailsTemp:null));
				info.AddValue("_crewPersonalDetailsTemp_", (!this.MarkedForDeletion?_crewPersonalDetailsTemp_:null));
			}

			// Base data is written after the members in both modes, so entity fields are always
			// serialized.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity, as an array of IEntityRelation objects.</summary>
		/// <returns>an array of IEntityRelation objects</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CRWOBAppraisalRelations().GetAllRelations();
		}

		/// <summary>Gets all related data objects, stored in variables, for the specified entity and their sub graph</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewAppraisalAttributeLookup", _crewAppraisalAttributeLookup);
			toReturn.Add("CrewAppraisalAttributeLookup_", _crewAppraisalAttributeLookup_);
			toReturn.Add("CrewAppraisalFormMaintainer", _crewAppraisalFormMaintainer);
			toReturn.Add("CrewAppraisalReason", _crewAppraisalReason);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("CrewPersonalDetailsTemp", _crewPersonalDetailsTemp);
			toReturn.Add("CrewPersonalDetailsTemp_", _crewPersonalDetailsTemp_);
			toReturn.Add("CrewPersonalDetailsExtentions", _crewPersonalDetailsExtentions);
			toReturn.Add("CrewTrainingNeeds", _crewTrainingNeeds);
			toReturn.Add("CRWOBAppraisalCommentsDetails", _cRWOBAppraisalCommentsDetails);
			toReturn.Add("CRWOBAppraisalItems", _cRWOBAppraisalItems);
			toReturn.Add("CRWOBCrewObjectives", _cRWOBCrewObjectives);
			return toReturn;
		}

		/// <summary>Check the LLBLGenProIsInHierarchyOfType property. </summary>
		protected override bool LLBLGenProIsSubType{get { return false;}}

		/// <summary>Gets the value of the corresponding entity type enum value for this entity instance or null when it represents an ancestor of a hierarchy.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAppraisalEntity; } }

		/// <summary>Called when the entity properties were set. Intended for custom actions in partial classes</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
		}

		// custom functions section ---------------
		public event EventHandler ValidationChanged;
		/// <summary>
		/// Setting this raises ValidationChanged only when the value actually changes, so repeated
		/// validation with the same outcome fires no event.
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
		        // fire validation event to notify subscribers
		        ValidationChanged(this, EventArgs.Empty);
		      }
		    }
		  }
		}

		/// <summary>
		/// Perform Entity level validation
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Every registered rule runs; a rule reports failure by returning a non-empty message,
			// and null or an empty string means it passed. Rules are not removed after a failure,
			// and passing rules do not clear earlier errors.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The rule key is used as the field name, so a rule's key must match a field
					// or member name for the error to appear against it in bound UIs.
					SetEntityFieldError(rule.Key, result, false);
					// The property-changed notification lets data-bound views re-query the error
					// for this field.
					OnPropertyChanged(rule.Key);
				}
			}
		
			// Valid means no per-field errors at all. A null error collection counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Set audit fields into the entity, intended to be used in partials
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved once per call, but GetCurrentUser() is called again for
			// every matching field, up to four times per save.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix, not by explicit field, so any field ending in
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Here that covers
			// CahCreatedBy, CahCreatedOn, CahUpdatedBy and CahUpdatedOn.
			foreach (string field in Fields.GetFieldNames())
			{
				// Created* fields are written only while the entity is new. Updated* fields are
				// written on every save, including the first, so on insert both pairs hold the
				// same user and a time read moments apart.
				if (this.IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing CreatedBy value in place instead of
						// overwriting it with null.
						if (userService.GetCurrentUser().UserId != null)
							this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
					}

					if (field.EndsWith("CreatedOn"))
					{
						// DateTime.Now is server local time, not UTC, unlike the *Utc fields of
						// this entity.
						this.Fields[field].CurrentValue = DateTime.Now;
					}
				}

				if (field.EndsWith("UpdatedBy"))
				{
					// As with CreatedBy, a null user id keeps whatever UpdatedBy already holds.
					if (userService.GetCurrentUser().UserId != null)
						this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
				}

				if (field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Off by default, so audit stamping runs unless a caller opts out before saving.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save hook: stamps audit fields, then validates, then fills a missing string primary key.
		/// The order matters because the audit values are written before validation runs, so rules
		/// see the stamped values. Validation failure throws before any key is generated, so a
		/// rejected entity is never given a key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
					   
			// Set ByPassAutoAuditing to keep caller-supplied
			// CreatedBy/CreatedOn/UpdatedBy/UpdatedOn values, for example when copying records
			// that must retain their original audit data.
			if (!ByPassAutoAuditing)
				this.SetAuditFields();

			// ValidateThis recomputes IsValidEntity, but the error set it reads also holds errors
			// set earlier through SetRelatedEntityFieldError. Any such error blocks the save even
			// when every rule passes now.
			if (!this.ValidateThis())
			{
				// Each field error goes on its own line after the fixed header. With no per-field
				// errors the message is only the header.
				StringBuilder allErrorMessage = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                    foreach (KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
                    {
                        allErrorMessage.Append(Environment.NewLine);
                        allErrorMessage.Append(error.Value);
                    }

				// Throwing from the before-save hook aborts the save of this entity, so nothing is
				// written for it.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + allErrorMessage), this);				
			}

			// Key generation applies only to new entities, so an existing entity's key is never
			// rewritten on update.
			if (this.IsNew)
			{
				// The key is generated only for a single-field primary key of type string whose
				// value is still null. Composite keys, non-string keys and keys already set,
				// including an empty string, are left untouched.
				if (this.PrimaryKeyFields.Count == 1)
				{
				    if (this.PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved from the service locator on every save, so
							// a provider must be registered before the first save of a new entity
							// or this line throws.
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator keygen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides per entity whether it uses the standard
							// identifier scheme. If it says no, the key stays null and the save
							// goes on with it.
							if (keygen.IsEvraToStandardIdentifier(this))
							{
								string pkStringValue = keygen.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pkStringValue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets code outside the entity attach an error to a field, for example a failure found in
		/// a related entity. The error persists and makes the next ValidateThis, and thus the next
		/// save, fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
		  SetEntityFieldError(fieldname, result, false);
		  OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Member names on the property accessors. Only defined for the accessors which are defined within the entity model.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewPersonalDetail </summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Member name CrewAppraisalAttributeLookup </summary>
			public static readonly string CrewAppraisalAttributeLookup = "CrewAppraisalAttributeLookup";
			/// <summary>Member name CrewAppraisalAttributeLookup_ </summary>
			public static readonly string CrewAppraisalAttributeLookup_ = "CrewAppraisalAttributeLookup_";
			/// <summary>Member name CrewAppraisalFormMaintainer </summary>
			public static readonly string CrewAppraisalFormMaintainer = "CrewAppraisalFormMaintainer";
			/// <summary>Member name CrewAppraisalReason </summary>
			public static readonly string CrewAppraisalReason = "CrewAppraisalReason";
			/// <summary>Member name Vessel </summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name CrewPersonalDetailsTemp </summary>
			public static readonly string CrewPersonalDetailsTemp = "CrewPersonalDetailsTemp";
			/// <summary>Member name CrewPersonalDetailsTemp_ </summary>
			public static readonly string CrewPersonalDetailsTemp_ = "CrewPersonalDetailsTemp_";
			/// <summary>Member name CrewPersonalDetailsExtentions </summary>
			public static readonly string CrewPersonalDetailsExtentions = "CrewPersonalDetailsExtentions";
			/// <summary>Member name CrewTrainingNeeds </summary>
			public static readonly string CrewTrainingNeeds = "CrewTrainingNeeds";
			/// <summary>Member name CRWOBAppraisalCommentsDetails </summary>
			public static readonly string CRWOBAppraisalCommentsDetails = "CRWOBAppraisalCommentsDetails";
			/// <summary>Member name CRWOBAppraisalItems </summary>
			public static readonly string CRWOBAppraisalItems = "CRWOBAppraisalItems";
			/// <summary>Member name CRWOBCrewObjectives </summary>
			public static readonly string CRWOBCrewObjectives = "CRWOBCrewObjectives";
		}
	}
}
