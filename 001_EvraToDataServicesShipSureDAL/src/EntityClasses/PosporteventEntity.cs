using System;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Posportevent'.<br/><br/></summary>
	[Serializable]
	public class PosporteventEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosPortRunningHourEntity> _posPortRunningHours;
		private WindForceEntity _windForce;
		private PosAttributeLookupEntity _posAttributeLookup;
		private PosAttributeLookupEntity _posAttributeLookup_;
		private PosAttributeLookupEntity _posAttributeLookupEventVerificationStatus;
		private PosbarmovementEntity _posbarmovement;
		private PoslistEntity _poslist;
		private PosportfacttypeEntity _posportfacttype;
		private PosWaveEntity _posWave;
		private PosWaveEntity _posWave_;
		private PosWindForceEntity _posWindForce;
		private SwellHeightEntity _swellHeight;
		private SwellHeightEntity _swellHeight_;
		private SwellLengthEntity _swellLength;
		private VesselDirectionEntity _vesselDirection;
		private VesselDirectionEntity _vesselDirection_;
		private VesselDirectionEntity _vesselDirection__;
		private VesselDirectionEntity _vesselDirection___;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		
		/// <summary>
		/// Plain auto-property, not one of the entity fields. GetValue/SetValue change tracking
		/// does not cover it, and it is absent from the per-field custom property table.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public decimal? PsfLngCargoMe { get; set; }
		
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes are constructed.</summary>
		static PosporteventEntity()
		{
			// Runs once per type, before the first instance is built, so the static custom
			// property tables are ready for every constructor.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> Initializes a new instance of the <see cref="PosporteventEntity"/> class.</summary>
		public PosporteventEntity() : base("PosporteventEntity")
		{
			// The entity starts as new and empty. Fields are created here because no fields object
			// was passed in.
			InitClassEmpty(null, null);
		}
	
		/// <summary> Initializes a new instance of the <see cref="PosporteventEntity"/> class.</summary>
		/// <param name="fields">Fields object to use for this entity.</param>
		/// <remarks>Only useful in entity inheritance scenarios.</remarks>
		public PosporteventEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("PosporteventEntity")
		{
			// Uses the caller's fields object in place of a fresh one. Members are initialised the
			// same way as in the empty constructor.
			InitClassEmpty(null, fields);
		}
		
		/// <summary>Initializes a new instance of the <see cref="PosporteventEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this PosporteventEntity</param>
		public PosporteventEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("PosporteventEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="PosporteventEntity"/> class.</summary>
		/// <param name="posId">PK value for Posportevent which data should be fetched into this Posportevent object</param>
		/// <param name="psfId">PK value for Posportevent which data should be fetched into this Posportevent object</param>
		/// <param name="vesId">PK value for Posportevent which data should be fetched into this Posportevent object</param>
		public PosporteventEntity(System.String posId, System.String psfId, System.String vesId) : base("PosporteventEntity")
		{
			// Fields must exist before the key setters below write into them, so initialisation
			// comes first.
			InitClassEmpty(null, null);
			// PosId, PsfId and VesId together form the key. Setting them only fills the values;
			// nothing is fetched here.
			this.PosId = posId;
			this.PsfId = psfId;
			this.VesId = vesId;
		}

		/// <summary> Initializes a new instance of the <see cref="PosporteventEntity"/> class.</summary>
		/// <param name="posId">PK value for Posportevent which data should be fetched into this Posportevent object</param>
		/// <param name="psfId">PK value for Posportevent which data should be fetched into this Posportevent object</param>
		/// <param name="vesId">PK value for Posportevent which data should be fetched into this Posportevent object</param>
		/// <param name="validator">The custom validator object for this PosporteventEntity</param>
		public PosporteventEntity(System.String posId, System.String psfId, System.String vesId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("PosporteventEntity")
		{
			// Same as the key constructor, but with a custom validator attached during
			// initialisation.
			InitClassEmpty(validator, null);
			this.PosId = posId;
			this.PsfId = psfId;
			this.VesId = vesId;
		}
        
		/// <summary>Initializes a new instance of the <see cref="PosporteventEntity"/> class</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		/// <remarks>Used duringentity serialization and deserialization.</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected PosporteventEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// The validation rule table starts empty after deserialization. No rules are carried
			// in the stream.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// Related entities are only in the stream when the serializer is not in Fast mode.
			// This check and the names read below must match GetObjectData, or reads will fail or
			// come back empty.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Can be null when the collection was empty or the entity was marked for deletion
				// at serialization time.
				_posPortRunningHours = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosPortRunningHourEntity>)info.GetValue("_posPortRunningHours", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosPortRunningHourEntity>));
				_windForce = (WindForceEntity)info.GetValue("_windForce", typeof(WindForceEntity));
				// Event handlers are not serialized, so the AfterSave hook must be re-attached to
				// each restored related entity.
				if(_windForce!=null)
				{
					_windForce.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_posAttributeLookup = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookup", typeof(PosAttributeLookupEntity));
				if(_posAttributeLookup!=null)
				{
					_posAttributeLookup.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_posAttributeLookup_ = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookup_", typeof(PosAttributeLookupEntity));
				if(_posAttributeLookup_!=null)
				{
					_posAttributeLookup_.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_posAttributeLookupEventVerificationStatus = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookupEventVerificationStatus", typeof(PosAttributeLookupEntity));
				if(_posAttributeLookupEventVerificationStatus!=null)
				{
					_posAttributeLookupEventVerificationStatus.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_posbarmovement = (PosbarmovementEntity)info.GetValue("_posbarmovement", typeof(PosbarmovementEntity));
				if(_posbarmovement!=null)
				{
					_posbarmovement.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_poslist = (PoslistEntity)info.GetValue("_poslist", typeof(PoslistEntity));
				if(_poslist!=null)
				{
					_poslist.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_posportfacttype = (PosportfacttypeEntity)info.GetValue("_posportfacttype", typeof(PosportfacttypeEntity));
				if(_posportfacttype!=null)
				{
					_posportfacttype.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_posWave = (PosWaveEntity)info.GetValue("_posWave", typeof(PosWaveEntity));
				if(_posWave!=null)
				{
					_posWave.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_posWave_ = (PosWaveEntity)info.GetValue("_posWave_", typeof(PosWaveEntity));
				if(_posWave_!=null)
				{
					_posWave_.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_posWindForce = (PosWindForceEntity)info.GetValue("_posWindForce", typeof(PosWindForceEntity));
				if(_posWindForce!=null)
				{
					_posWindForce.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_swellHeight = (SwellHeightEntity)info.GetValue("_swellHeight", typeof(SwellHeightEntity));
				if(_swellHeight!=null)
				{
					_swellHeight.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_swellHeight_ = (SwellHeightEntity)info.GetValue("_swellHeight_", typeof(SwellHeightEntity));
				if(_swellHeight_!=null)
				{
					_swellHeight_.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_swellLength = (SwellLengthEntity)info.GetValue("_swellLength", typeof(SwellLengthEntity));
				if(_swellLength!=null)
				{
					_swellLength.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_vesselDirection = (VesselDirectionEntity)info.GetValue("_vesselDirection", typeof(VesselDirectionEntity));
				if(_vesselDirection!=null)
				{
					_vesselDirection.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_vesselDirection_ = (VesselDirectionEntity)info.GetValue("_vesselDirection_", typeof(VesselDirectionEntity));
				if(_vesselDirection_!=null)
				{
					_vesselDirection_.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_vesselDirection__ = (VesselDirectionEntity)info.GetValue("_vesselDirection__", typeof(VesselDirectionEntity));
				if(_vesselDirection__!=null)
				{
					_vesselDirection__.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_vesselDirection___ = (VesselDirectionEntity)info.GetValue("_vesselDirection___", typeof(VesselDirectionEntity));
				if(_vesselDirection___!=null)
				{
					_vesselDirection___.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				

				// Runs after all related members are restored, so the fixup sees the complete
				// graph.
				FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field changes, the related entity that no longer matches is
			// detached without resetting the FK fields, so the value just written survives.
			switch((PosporteventFieldIndex)fieldIndex)
			{
				case PosporteventFieldIndex.PbmIdBarMovement:
					DesetupSyncPosbarmovement(true, false);
					break;
				case PosporteventFieldIndex.PdrIdCurrent:
					DesetupSyncVesselDirection__(true, false);
					break;
				case PosporteventFieldIndex.PdrIdSwellDir:
					DesetupSyncVesselDirection(true, false);
					break;
				case PosporteventFieldIndex.PdrIdWindDir:
					DesetupSyncVesselDirection_(true, false);
					break;
				case PosporteventFieldIndex.PlkIdEventVerificationStatus:
					DesetupSyncPosAttributeLookupEventVerificationStatus(true, false);
					break;
				case PosporteventFieldIndex.PlkIdOffHireType:
					DesetupSyncPosAttributeLookup_(true, false);
					break;
				// PosId is one part of the two-part key to Poslist, so changing either PosId or
				// VesId detaches Poslist.
				case PosporteventFieldIndex.PosId:
					DesetupSyncPoslist(true, false);
					break;
				case PosporteventFieldIndex.PpfId:
					DesetupSyncPosportfacttype(true, false);
					break;
				case PosporteventFieldIndex.PsfSeaDir:
					DesetupSyncVesselDirection___(true, false);
					break;
				case PosporteventFieldIndex.PsfSeaHeig:
					DesetupSyncSwellHeight_(true, false);
					break;
				case PosporteventFieldIndex.PsfSeaState:
					DesetupSyncPosWave_(true, false);
					break;
				case PosporteventFieldIndex.PsfSecurity:
					DesetupSyncPosAttributeLookup(true, false);
					break;
				// Two relations share PwfIdWindForce, so both PosWindForce and WindForce must be
				// detached when it changes.
				case PosporteventFieldIndex.PwfIdWindForce:
					DesetupSyncPosWindForce(true, false);
					DesetupSyncWindForce(true, false);
					break;
				case PosporteventFieldIndex.SwhIdSwellHeig:
					DesetupSyncSwellHeight(true, false);
					break;
				case PosporteventFieldIndex.SwlIdSwellLen:
					DesetupSyncSwellLength(true, false);
					break;
				// Second part of the Poslist key; see PosId above.
				case PosporteventFieldIndex.VesId:
					DesetupSyncPoslist(true, false);
					break;
				case PosporteventFieldIndex.WavIdWaveDir:
					DesetupSyncPosWave(true, false);
					break;

				default:
					// Fields that are not foreign keys fall through to the base handling.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			// Prefetch path logic hands related entities in by property name. Each name must match
			// the ones used in GetRelationsForField and GetRelatedData.
			switch(propertyName)
			{
				case "WindForce":
					this.WindForce = (WindForceEntity)entity;
					break;
				case "PosAttributeLookup":
					this.PosAttributeLookup = (PosAttributeLookupEntity)entity;
					break;
				case "PosAttributeLookup_":
					this.PosAttributeLookup_ = (PosAttributeLookupEntity)entity;
					break;
				case "PosAttributeLookupEventVerificationStatus":
					this.PosAttributeLookupEventVerificationStatus = (PosAttributeLookupEntity)entity;
					break;
				case "Posbarmovement":
					this.Posbarmovement = (PosbarmovementEntity)entity;
					break;
				case "Poslist":
					this.Poslist = (PoslistEntity)entity;
					break;
				case "Posportfacttype":
					this.Posportfacttype = (PosportfacttypeEntity)entity;
					break;
				case "PosWave":
					this.PosWave = (PosWaveEntity)entity;
					break;
				case "PosWave_":
					this.PosWave_ = (PosWaveEntity)entity;
					break;
				case "PosWindForce":
					this.PosWindForce = (PosWindForceEntity)entity;
					break;
				case "SwellHeight":
					this.SwellHeight = (SwellHeightEntity)entity;
					break;
				case "SwellHeight_":
					this.SwellHeight_ = (SwellHeightEntity)entity;
					break;
				case "SwellLength":
					this.SwellLength = (SwellLengthEntity)entity;
					break;
				case "VesselDirection":
					this.VesselDirection = (VesselDirectionEntity)entity;
					break;
				case "VesselDirection_":
					this.VesselDirection_ = (VesselDirectionEntity)entity;
					break;
				case "VesselDirection__":
					this.VesselDirection__ = (VesselDirectionEntity)entity;
					break;
				case "VesselDirection___":
					this.VesselDirection___ = (VesselDirectionEntity)entity;
					break;
				case "PosPortRunningHours":
					// The one-to-many side is added to the collection rather than replacing it, so
					// repeated calls accumulate entities.
					this.PosPortRunningHours.Add((PosPortRunningHourEntity)entity);
					break;
				default:
					// Names not known here are passed to the extension hook rather than ignored.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the specified foreign key field.</summary>
		/// <param name="fieldName">Name of the fieldname representing the foreign key.</param>
		/// <returns>Relations collection with all the relations a field named fieldname is used in. Typically one, in some cases multiple.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Instance entry point that delegates to the static lookup so both give the same
			// relations.
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the specified foreign key field.</summary>
		/// <param name="fieldName">Name of the fieldname representing the foreign key.</param>
		/// <returns>Relations collection with all the relations a field named fieldname is used in. Typically one, in some cases multiple.</returns>
		/// <remarks>Used by mainly the EntityRelationsFactories to construct EntityRelations object.</remarks>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// A new collection is built on each call. Unknown names return it empty rather than
			// throwing.
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "WindForce":
					toReturn.Add(PosporteventEntity.Relations.WindForceEntityUsingPwfIdWindForce);
					break;
				case "PosAttributeLookup":
					toReturn.Add(PosporteventEntity.Relations.PosAttributeLookupEntityUsingPsfSecurity);
					break;
				case "PosAttributeLookup_":
					toReturn.Add(PosporteventEntity.Relations.PosAttributeLookupEntityUsingPlkIdOffHireType);
					break;
				case "PosAttributeLookupEventVerificationStatus":
					toReturn.Add(PosporteventEntity.Relations.PosAttributeLookupEntityUsingPlkIdEventVerificationStatus);
					break;
				case "Posbarmovement":
					toReturn.Add(PosporteventEntity.Relations.PosbarmovementEntityUsingPbmIdBarMovement);
					break;
				case "Poslist":
					// Poslist is joined on two fields, PosId and VesId.
					toReturn.Add(PosporteventEntity.Relations.PoslistEntityUsingPosIdVesId);
					break;
				case "Posportfacttype":
					toReturn.Add(PosporteventEntity.Relations.PosportfacttypeEntityUsingPpfId);
					break;
				case "PosWave":
					toReturn.Add(PosporteventEntity.Relations.PosWaveEntityUsingWavIdWaveDir);
					break;
				case "PosWave_":
					toReturn.Add(PosporteventEntity.Relations.PosWaveEntityUsingPsfSeaState);
					break;
				case "PosWindForce":
					toReturn.Add(PosporteventEntity.Relations.PosWindForceEntityUsingPwfIdWindForce);
					break;
				case "SwellHeight":
					toReturn.Add(PosporteventEntity.Relations.SwellHeightEntityUsingSwhIdSwellHeig);
					break;
				case "SwellHeight_":
					toReturn.Add(PosporteventEntity.Relations.SwellHeightEntityUsingPsfSeaHeig);
					break;
				case "SwellLength":
					toReturn.Add(PosporteventEntity.Relations.SwellLengthEntityUsingSwlIdSwellLen);
					break;
				case "VesselDirection":
					toReturn.Add(PosporteventEntity.Relations.VesselDirectionEntityUsingPdrIdSwellDir);
					break;
				case "VesselDirection_":
					toReturn.Add(PosporteventEntity.Relations.VesselDirectionEntityUsingPdrIdWindDir);
					break;
				case "VesselDirection__":
					toReturn.Add(PosporteventEntity.Relations.VesselDirectionEntityUsingPdrIdCurrent);
					break;
				case "VesselDirection___":
					toReturn.Add(PosporteventEntity.Relations.VesselDirectionEntityUsingPsfSeaDir);
					break;
				case "PosPortRunningHours":
					// Running hours are joined on all three key fields of this entity.
					toReturn.Add(PosporteventEntity.Relations.PosPortRunningHourEntityUsingPosIdPsfIdVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks the one way relations. Override to handle object cleanups due to relations with CustomProperty 'IsOneWayRelation' set to true.</summary>
		/// <param name="propertyName"></param>
		/// <remarks>Called from a property setter of an entity.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This stays 0, so for a null name the result always comes from the base.
			int numberOfRelationsToApplyOn = 0;
			switch (propertyName) {
				case null:
					return (numberOfRelationsToApplyOn>0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. This method is also bi-directional, so when a collection is passed, the related property is also set. </summary>
		/// <param name="relatedEntity">The related entity to set.</param>
		/// <param name="fieldName">Name of the field mapped onto the property.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			// Single references go through the SetupSync methods so the FK fields and change
			// handlers are wired. The collection just receives the entity.
			switch(fieldName)
			{
				case "WindForce":
					SetupSyncWindForce(relatedEntity);
					break;
				case "PosAttributeLookup":
					SetupSyncPosAttributeLookup(relatedEntity);
					break;
				case "PosAttributeLookup_":
					SetupSyncPosAttributeLookup_(relatedEntity);
					break;
				case "PosAttributeLookupEventVerificationStatus":
					SetupSyncPosAttributeLookupEventVerificationStatus(relatedEntity);
					break;
				case "Posbarmovement":
					SetupSyncPosbarmovement(relatedEntity);
					break;
				case "Poslist":
					SetupSyncPoslist(relatedEntity);
					break;
				case "Posportfacttype":
					SetupSyncPosportfacttype(relatedEntity);
					break;
				case "PosWave":
					SetupSyncPosWave(relatedEntity);
					break;
				case "PosWave_":
					SetupSyncPosWave_(relatedEntity);
					break;
				case "PosWindForce":
					SetupSyncPosWindForce(relatedEntity);
					break;
				case "SwellHeight":
					SetupSyncSwellHeight(relatedEntity);
					break;
				case "SwellHeight_":
					SetupSyncSwellHeight_(relatedEntity);
					break;
				case "SwellLength":
					SetupSyncSwellLength(relatedEntity);
					break;
				case "VesselDirection":
					SetupSyncVesselDirection(relatedEntity);
					break;
				case "VesselDirection_":
					SetupSyncVesselDirection_(relatedEntity);
					break;
				case "VesselDirection__":
					SetupSyncVesselDirection__(relatedEntity);
					break;
				case "VesselDirection___":
					SetupSyncVesselDirection___(relatedEntity);
					break;
				case "PosPortRunningHours":
					this.PosPortRunningHours.Add((PosPortRunningHourEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">The related entity to unset.</param>
		/// <param name="fieldName">Name of the field mapped onto the property.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Detaching a single reference signals the other side and resets the FK fields. Only
			// the collection case honours signalRelatedEntityManyToOne.
			switch(fieldName)
			{
				case "WindForce":
					DesetupSyncWindForce(false, true);
					break;
				case "PosAttributeLookup":
					DesetupSyncPosAttributeLookup(false, true);
					break;
				case "PosAttributeLookup_":
					DesetupSyncPosAttributeLookup_(false, true);
					break;
				case "PosAttributeLookupEventVerificationStatus":
					DesetupSyncPosAttributeLookupEventVerificationStatus(false, true);
					break;
				case "Posbarmovement":
					DesetupSyncPosbarmovement(false, true);
					break;
				case "Poslist":
					DesetupSyncPoslist(false, true);
					break;
				case "Posportfacttype":
					DesetupSyncPosportfacttype(false, true);
					break;
				case "PosWave":
					DesetupSyncPosWave(false, true);
					break;
				case "PosWave_":
					DesetupSyncPosWave_(false, true);
					break;
				case "PosWindForce":
					DesetupSyncPosWindForce(false, true);
					break;
				case "SwellHeight":
					DesetupSyncSwellHeight(false, true);
					break;
				case "SwellHeight_":
					DesetupSyncSwellHeight_(false, true);
					break;
				case "SwellLength":
					DesetupSyncSwellLength(false, true);
					break;
				case "VesselDirection":
					DesetupSyncVesselDirection(false, true);
					break;
				case "VesselDirection_":
					DesetupSyncVesselDirection_(false, true);
					break;
				case "VesselDirection__":
					DesetupSyncVesselDirection__(false, true);
					break;
				case "VesselDirection___":
					DesetupSyncVesselDirection___(false, true);
					break;
				case "PosPortRunningHours":
					base.PerformRelatedEntityRemoval(this.PosPortRunningHours, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities where this entity has a relation to and those related entities have to be saved before this entity can be saved.</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// The list is always empty, so no related entity is required to be saved before this
			// one.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
	
		/// <summary>Gets a list of all entities where this entity has a relation to and those related entities have to be saved after this entity has been saved.</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Every non-null single reference is returned, so each linked lookup entity is handled
			// after this entity is saved.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_windForce!=null)
			{
				toReturn.Add(_windForce);
			}
			if(_posAttributeLookup!=null)
			{
				toReturn.Add(_posAttributeLookup);
			}
			if(_posAttributeLookup_!=null)
			{
				toReturn.Add(_posAttributeLookup_);
			}
			if(_posAttributeLookupEventVerificationStatus!=null)
			{
				toReturn.Add(_posAttributeLookupEventVerificationStatus);
			}
			if(_posbarmovement!=null)
			{
				toReturn.Add(_posbarmovement);
			}
			if(_poslist!=null)
			{
				toReturn.Add(_poslist);
			}
			if(_posportfacttype!=null)
			{
				toReturn.Add(_posportfacttype);
			}
			if(_posWave!=null)
			{
				toReturn.Add(_posWave);
			}
			if(_posWave_!=null)
			{
				toReturn.Add(_posWave_);
			}
			if(_posWindForce!=null)
			{
				toReturn.Add(_posWindForce);
			}
			if(_swellHeight!=null)
			{
				toReturn.Add(_swellHeight);
			}
			if(_swellHeight_!=null)
			{
				toReturn.Add(_swellHeight_);
			}
			if(_swellLength!=null)
			{
				toReturn.Add(_swellLength);
			}
			if(_vesselDirection!=null)
			{
				toReturn.Add(_vesselDirection);
			}
			if(_vesselDirection_!=null)
			{
				toReturn.Add(_vesselDirection_);
			}
			if(_vesselDirection__!=null)
			{
				toReturn.Add(_vesselDirection__);
			}
			if(_vesselDirection___!=null)
			{
				toReturn.Add(_vesselDirection___);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// The running hours collection is the only member collection. The getter creates it on
			// demand, so this list never holds null.
			toReturn.Add(PosPortRunningHours);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Must stay in step with the deserialization constructor: same condition, same names.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null. After a round trip it comes back unset, not empty.
				info.AddValue("_posPortRunningHours", ((_posPortRunningHours!=null) && (_posPortRunningHours.Count>0) && !this.MarkedForDeletion)?_posPortRunningHours:null);
				// Related entities of an entity marked for deletion are not serialized.
				info.AddValue("_windForce", (!this.MarkedForDeletion?_windForce:null));
				info.AddValue("_posAttributeLookup", (!this.MarkedForDeletion?_posAttributeLookup:null));
				info.AddValue("_posAttributeLookup_", (!this.MarkedForDeletion?_posAttributeLookup_:null));
				info.AddValue("_posAttributeLookupEventVerificationStatus", (!this.MarkedForDeletion?_posAttributeLookupEventVerificationStatus:null));
				info.AddValue("_posbarmovement", (!this.MarkedForDeletion?_posbarmovement:null));
				info.AddValue("_poslist", (!this.MarkedForDeletion?_poslist:null));
				info.AddValue("_posportfacttype", (!this.MarkedForDeletion?_posportfacttype:null));
				info.AddValue("_posWave", (!this.MarkedForDeletion?_posWave:null));
				info.AddValue("_posWave_", (!this.MarkedForDeletion?_posWave_:null));
				info.AddValue("_posWindForce", (!this.MarkedForDeletion?_posWindForce:null));
				info.AddValue("_swellHeight", (!this.MarkedForDeletion?_swellHeight:null));
				info.AddValue("_swellHeight_", (!this.MarkedForDeletion?_swellHeight_:null));
				info.AddValue("_swellLength", (!this.MarkedForDeletion?_swellLength:null));
				info.AddValue("_vesselDirection", (!this.MarkedForDeletion?_vesselDirection:null));
				info.AddValue("_vesselDirection_", (!this.MarkedForDeletion?_vesselDirection_:null));
				info.AddValue("_vesselDirection__", (!this.MarkedForDeletion?_vesselDirection__:null));
				info.AddValue("_vesselDirection___", (!this.MarkedForDeletion?_vesselDirection___:null));
			}
			// The base writes the entity's own field data after the related members are stored.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the PosporteventEntity.</summary>
		/// <returns>List of all relations of this entity.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on each call.
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PosporteventRelations().GetAllRelations();
		}


		/// <summary>GetRelationInfo for property PosPortRunningHours</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPosPortRunningHours()
		{
			// Filters running hours on all three key values of this entity. Null key values are
			// compared as given.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosPortRunningHourFields.PosId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PosId));
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosPortRunningHourFields.PsfId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PsfId));
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosPortRunningHourFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}


		/// <summary>GetRelationInfo for property WindForce</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoWindForce()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches WindForce on PwfIdWindForce, the same field used by PosWindForce.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WindForceFields.PwfId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PwfIdWindForce));
			return bucket;
		}

		/// <summary>GetRelationInfo for property PosAttributeLookup</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPosAttributeLookup()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PsfSecurity));
			return bucket;
		}

		/// <summary>GetRelationInfo for property PosAttributeLookup_</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPosAttributeLookup_()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PlkIdOffHireType));
			return bucket;
		}

		/// <summary>GetRelationInfo for property PosAttributeLookupEventVerificationStatus</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPosAttributeLookupEventVerificationStatus()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PlkIdEventVerificationStatus));
			return bucket;
		}

		/// <summary>GetRelationInfo for property Posbarmovement</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPosbarmovement()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosbarmovementFields.PbmId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PbmIdBarMovement));
			return bucket;
		}

		/// <summary>GetRelationInfo for property Poslist</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPoslist()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Poslist needs both PosId and VesId to match.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PoslistFields.PosId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PosId));
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PoslistFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>GetRelationInfo for property Posportfacttype</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPosportfacttype()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosportfacttypeFields.PpfId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PpfId));
			return bucket;
		}

		/// <summary>GetRelationInfo for property PosWave</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPosWave()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosWaveFields.WavId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.WavIdWaveDir));
			return bucket;
		}

		/// <summary>GetRelationInfo for property PosWave_</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPosWave_()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosWaveFields.WavId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PsfSeaState));
			return bucket;
		}

		/// <summary>GetRelationInfo for property PosWindForce</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPosWindForce()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosWindForceFields.PwfId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PwfIdWindForce));
			return bucket;
		}

		/// <summary>GetRelationInfo for property SwellHeight</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoSwellHeight()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SwellHeightFields.SwhId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.SwhIdSwellHeig));
			return bucket;
		}

		/// <summary>GetRelationInfo for property SwellHeight_</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoSwellHeight_()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SwellHeightFields.SwhId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PsfSeaHeig));
			return bucket;
		}

		/// <summary>GetRelationInfo for property SwellLength</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoSwellLength()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SwellLengthFields.SwlId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.SwlIdSwellLen));
			return bucket;
		}

		/// <summary>GetRelationInfo for property VesselDirection</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselDirection()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselDirectionFields.PdrId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PdrIdSwellDir));
			return bucket;
		}

		/// <summary>GetRelationInfo for property VesselDirection_</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselDirection_()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselDirectionFields.PdrId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PdrIdWindDir));
			return bucket;
		}

		/// <summary>GetRelationInfo for property VesselDirection__</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselDirection__()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselDirectionFields.PdrId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PdrIdCurrent));
			return bucket;
		}

		/// <summary>GetRelationInfo for property VesselDirection___</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselDirection___()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselDirectionFields.PdrId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PsfSeaDir));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from the shared cache rather than being built per entity.
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosporteventEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// Base collections are queued first; the reading side must take them off in the same
			// order.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_posPortRunningHours);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order as AddToMemberEntityCollectionsQueue, after the base has
			// taken its own entries.
			_posPortRunningHours = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosPortRunningHourEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A non-null collection counts as populated even when it holds no entities.
			toReturn |= (_posPortRunningHours != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Takes one flag per collection in the same order. False leaves the slot null rather
			// than building a collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosPortRunningHourEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosPortRunningHourEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("WindForce", _windForce);
			toReturn.Add("PosAttributeLookup", _posAttributeLookup);
			toReturn.Add("PosAttributeLookup_", _posAttributeLookup_);
			toReturn.Add("PosAttributeLookupEventVerificationStatus", _posAttributeLookupEventVerificationStatus);
			toReturn.Add("Posbarmovement", _posbarmovement);
			toReturn.Add("Poslist", _poslist);
			toReturn.Add("Posportfacttype", _posportfacttype);
			toReturn.Add("PosWave", _posWave);
			toReturn.Add("PosWave_", _posWave_);
			toReturn.Add("PosWindForce", _posWindForce);
			toReturn.Add("SwellHeight", _swellHeight);
			toReturn.Add("SwellHeight_", _swellHeight_);
			toReturn.Add("SwellLength", _swellLength);
			toReturn.Add("VesselDirection", _vesselDirection);
			toReturn.Add("VesselDirection_", _vesselDirection_);
			toReturn.Add("VesselDirection__", _vesselDirection__);
			toReturn.Add("VesselDirection___", _vesselDirection___);
			toReturn.Add("PosPortRunningHours", _posPortRunningHours);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Code is Generated")]
		private void InitClassMembers()
		{
			// Dependency injection runs before the user region and the completion hook, so both
			// can rely on injected members.
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary> Method which initializes all the hashtables for the custom property hashtables defined in this class. </summary>
		/// <remarks> Is called from a static ctor.</remarks>
		/// <remarks> Uses the values inside the CustomPropertyValuesCache class.</remarks>
		private static void SetupCustomPropertyHashtables()
		{
			// Both tables are static and shared by all instances. They are filled once, here, and
			// meant to be read-only afterwards.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			// Each field gets its own empty table. A Dictionary.Add of a duplicate name would
			// throw during type initialisation.
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwIdTp", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbmIdBarMovement", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbnId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdrIdCurrent", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdrIdSwellDir", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdrIdWindDir", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgrId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdDelayReason", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdEventVerificationStatus", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdOffHireType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PosId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpfId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfAirTemp", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfApprovedHrs", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfBadWeatherDist", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfBadWeatherHrs", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfBarPressure", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfComment", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfDelayComment", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfDelayDuration", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfDistance", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfDistanceDrifted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfDo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfDoother", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfDraftMeanD", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfDraftMidD", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfDrftAftD", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfDrftFwdD", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfDur", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfDurD", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfElDiesAlt", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfElShaftGen", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfElTurbAlt", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfEndReading", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfEnergyUsed", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfFoMe", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfFoother", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfFrom", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfGo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfGoother", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfIsDataCorrected", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfIsDrifted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfIsEventInIceCondition", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfIsInBound", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfIsIncompleteEvent", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfIsOnAnchorage", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfLastRobEventDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfLngMe", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfLngOther", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfLop", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfLsfo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfLsfoOther", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfNonReeferCount", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfNoOfSupernumeraries", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfOffHire", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfOut", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfQuantity", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfReeferCount", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfReferenceId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfReferenceInfo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfRobMismatchReason", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfSeaDir", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfSeaHeig", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfSeaState", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfSeaTemp", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfSecurity", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfShipTime", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfSpeedOverGround", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfStartReading", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfTimeAnchored", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfTimeDrifted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfTo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfTotalCrewOnboard", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfTotalPassenger", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfTrueWindDirection", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfTrueWindSpeed", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfWaterDensity", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfWindSpeed", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwfIdWindForce", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RankId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SwhIdSwellHeig", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SwlIdSwellLen", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WavIdWaveDir", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _windForce</summary>
		private void DesetupSyncWindForce(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unhooks the change handler and, when requested, signals the other side and resets
			// PwfIdWindForce. Then the member is cleared.
			base.PerformDesetupSyncRelatedEntity( _windForce, new PropertyChangedEventHandler( OnWindForcePropertyChanged ), "WindForce", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosporteventRelations.WindForceEntityUsingPwfIdWindForceStatic, true, signalRelatedEntity, "Posportevents", resetFKFields, new int[] { (int)PosporteventFieldIndex.PwfIdWindForce } );
			_windForce = null;
		}
		
		/// <summary>setups the sync logic for member _windForce</summary>
		private void SetupSyncWindForce(IEntityCore relatedEntity)
		{
			// Reference equality check: assigning the same entity again does nothing, so it is not
			// detached and re-attached.
			if(_windForce!=relatedEntity)
			{		
				// The old entity is detached first, with signalling and FK reset, before the new
				// one is stored and hooked up.
				DesetupSyncWindForce(true, true);
				_windForce = (WindForceEntity)relatedEntity;
				// Passing null here leaves the reference empty after the old one has been
				// detached.
				base.PerformSetupSyncRelatedEntity( _windForce, new PropertyChangedEventHandler( OnWindForcePropertyChanged ), "WindForce", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosporteventRelations.WindForceEntityUsingPwfIdWindForceStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler registered to monitor changes in a referenced entity. The Property parameter of the event handler will contain the name of the property which value changed.</summary>
		private void OnWindForcePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property changes of the related entity are acted on; every name falls to default.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _posAttributeLookup</summary>
		private void DesetupSyncPosAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _posAttributeLookup, new PropertyChangedEventHandler( OnPosAttributeLookupPropertyChanged ), "PosAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosporteventRelations.PosAttributeLookupEntityUsingPsfSecurityStatic, true, signalRelatedEntity, "Posportevents", resetFKFields, new int[] { (int)PosporteventFieldIndex.PsfSecurity } );
			_posAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _posAttributeLookup</summary>
		private void SetupSyncPosAttributeLookup(IEntityCore relatedEntity)
		{
			if(_posAttributeLookup!=relatedEntity)
			{		
				DesetupSyncPosAttributeLookup(true, true);
				_posAttributeLookup = (PosAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _posAttributeLookup, new PropertyChangedEventHandler( OnPosAttributeLookupPropertyChanged ), "PosAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosporteventRelations.PosAttributeLookupEntityUsingPsfSecurityStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler registered to monitor changes in a referenced entity. The Property parameter of the event handler will contain the name of the property which value changed.</summary>
		private void OnPosAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _posAttributeLookup_</summary>
		private void DesetupSyncPosAttributeLookup_(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _posAttributeLookup_, new PropertyChangedEventHandler( OnPosAttributeLookup_PropertyChanged ), "PosAttributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosporteventRelations.PosAttributeLookupEntityUsingPlkIdOffHireTypeStatic, true, signalRelatedEntity, "Posportevents_", resetFKFields, new int[] { (int)PosporteventFieldIndex.PlkIdOffHireType } );
			_posAttributeLookup_ = null;
		}
		
		/// <summary>setups the sync logic for member _posAttributeLookup_</summary>
		private void SetupSyncPosAttributeLookup_(IEntityCore relatedEntity)
		{
			if(_posAttributeLookup_!=relatedEntity)
			{		
				DesetupSyncPosAttributeLookup_(true, true);
				_posAttributeLookup_ = (PosAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _posAttributeLookup_, new PropertyChangedEventHandler( OnPosAttributeLookup_PropertyChanged ), "PosAttributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosporteventRelations.PosAttributeLookupEntityUsingPlkIdOffHireTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler registered to monitor changes in a referenced entity. The Property parameter of the event handler will contain the name of the property which value changed.</summary>
		private void OnPosAttributeLookup_PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _posAttributeLookupEventVerificationStatus</summary>
		private void DesetupSyncPosAttributeLookupEventVerificationStatus(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _posAttributeLookupEventVerificationStatus, new PropertyChangedEventHandler( OnPosAttributeLookupEventVerificationStatusPropertyChanged ), "PosAttributeLookupEventVerificationStatus", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosporteventRelations.PosAttributeLookupEntityUsingPlkIdEventVerificationStatusStatic, true, signalRelatedEntity, "PosporteventsEventVerificationStatus", resetFKFields, new int[] { (int)PosporteventFieldIndex.PlkIdEventVerificationStatus } );
			_posAttributeLookupEventVerificationStatus = null;
		}
		
		/// <summary>setups the sync logic for member _posAttributeLookupEventVerificationStatus</summary>
		private void SetupSyncPosAttributeLookupEventVerificationStatus(IEntityCore relatedEntity)
		{
			if(_posAttributeLookupEventVerificationStatus!=relatedEntity)
			{		
				DesetupSyncPosAttributeLookupEventVerificationStatus(true, true);
				_posAttributeLookupEventVerificationStatus = (PosAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _posAttributeLookupEventVerificationStatus, new PropertyChangedEventHandler( OnPosAttributeLookupEventVerificationStatusPropertyChanged ), "PosAttributeLookupEventVerificationStatus", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosporteventRelations.PosAttributeLookupEntityUsingPlkIdEventVerificationStatusStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler registered to monitor changes in a referenced entity. The Property parameter of the event handler will contain the name of the property which value changed.</summary>
		private void OnPosAttributeLookupEventVerificationStatusPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _posbarmovement</summary>
		private void DesetupSyncPosbarmovement(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _posbarmovement, new PropertyChangedEventHandler( OnPosbarmovementPropertyChanged ), "Posbarmovement", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosporteventRelations.PosbarmovementEntityUsingPbmIdBarMovementStatic, true, signalRelatedEntity, "Posportevents", resetFKFields, new int[] { (int)PosporteventFieldIndex.PbmIdBarMovement } );
			_posbarmovement = null;
		}
		
		/// <summary>setups the sync logic for member _posbarmovement</summary>
		private void SetupSyncPosbarmovement(IEntityCore relatedEntity)
		{
			if(_posbarmovement!=relatedEntity)
			{		
				DesetupSyncPosbarmovement(true, true);
				_posbarmovement = (PosbarmovementEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _posbarmovement, new PropertyChangedEventHandler( OnPosbarmovementPropertyChanged ), "Posbarmovement", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosporteventRelations.PosbarmovementEntityUsingPbmIdBarMovementStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler registered to monitor changes in a referenced entity. The Property parameter of the event handler will contain the name of the property which value changed.</summary>
		private void OnPosbarmovementPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _poslist</summary>
		private void DesetupSyncPoslist(bool signalRelatedEntity, bool resetFKFields)
		{
			// Resets both PosId and VesId, the two fields of the Poslist relation.
			base.PerformDesetupSyncRelatedEntity( _poslist, new PropertyChangedEventHandler( OnPoslistPropertyChanged ), "Poslist", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosporteventRelations.PoslistEntityUsingPosIdVesIdStatic, true, signalRelatedEntity, "Posportevent", resetFKFields, new int[] { (int)PosporteventFieldIndex.PosId, (int)PosporteventFieldIndex.VesId } );
			_poslist = null;
		}
		
		/// <summary>setups the sync logic for member _poslist</summary>
		private void SetupSyncPoslist(IEntityCore relatedEntity)
		{
			if(_poslist!=relatedEntity)
			{		
				DesetupSyncPoslist(true, true);
				_poslist = (PoslistEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _poslist, new PropertyChangedEventHandler( OnPoslistPropertyChanged ), "Poslist", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosporteventRelations.PoslistEntityUsingPosIdVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler registered to monitor changes in a referenced entity. The Property parameter of the event handler will contain the name of the property which value changed.</summary>
		private void OnPoslistPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _posportfacttype</summary>
		private void DesetupSyncPosportfacttype(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _posportfacttype, new PropertyChangedEventHandler( OnPosportfacttypePropertyChanged ), "Posportfacttype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosporteventRelations.PosportfacttypeEntityUsingPpfIdStatic, true, signalRelatedEntity, "Posportevents", resetFKFields, new int[] { (int)PosporteventFieldIndex.PpfId } );
			_posportfacttype = null;
		}
		
		/// <summary>setups the sync logic for member _posportfacttype</summary>
		private void SetupSyncPosportfacttype(IEntityCore relatedEntity)
		{
			if(_posportfacttype!=relatedEntity)
			{		
				DesetupSyncPosportfacttype(true, true);
				_posportfacttype = (PosportfacttypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _posportfacttype, new PropertyChangedEventHandler( OnPosportfacttypePropertyChanged ), "Posportfacttype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosporteventRelations.PosportfacttypeEntityUsingPpfIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler registered to monitor changes in a referenced entity. The Property parameter of the event handler will contain the name of the property which value changed.</summary>
		private void OnPosportfacttypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _posWave</summary>
		private void DesetupSyncPosWave(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _posWave, new PropertyChangedEventHandler( OnPosWavePropertyChanged ), "PosWave", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosporteventRelations.PosWaveEntityUsingWavIdWaveDirStatic, true, signalRelatedEntity, "Posportevents", resetFKFields, new int[] { (int)PosporteventFieldIndex.WavIdWaveDir } );
			_posWave = null;
		}
		
		/// <summary>setups the sync logic for member _posWave</summary>
		private void SetupSyncPosWave(IEntityCore relatedEntity)
		{
			if(_posWave!=relatedEntity)
			{		
				DesetupSyncPosWave(true, true);
				_posWave = (PosWaveEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _posWave, new PropertyChangedEventHandler( OnPosWavePropertyChanged ), "PosWave", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosporteventRelations.PosWaveEntityUsingWavIdWaveDirStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler registered to monitor changes in a referenced entity. The Property parameter of the event handler will contain the name of the property which value changed.</summary>
		private void OnPosWavePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _posWave_</summary>
		private void DesetupSyncPosWave_(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _posWave_, new PropertyChangedEventHandler( OnPosWave_PropertyChanged ), "PosWave_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosporteventRelations.PosWaveEntityUsingPsfSeaStateStatic, true, signalRelatedEntity, "Posportevents_", resetFKFields, new int[] { (int)PosporteventFieldIndex.PsfSeaState } );
			_posWave_ = null;
		}
		
		/// <summary>setups the sync logic for member _posWave_</summary>
		private void SetupSyncPosWave_(IEntityCore relatedEntity)
		{
			if(_posWave_!=relatedEntity)
			{		
				DesetupSyncPosWave_(true, true);
				_posWave_ = (PosWaveEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _posWave_, new PropertyChangedEventHandler( OnPosWave_PropertyChanged ), "PosWave_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosporteventRelations.PosWaveEntityUsingPsfSeaStateStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler registered to monitor changes in a referenced entity. The Property parameter of the event handler will contain the name of the property which value changed.</summary>
		private void OnPosWave_PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _posWindForce</summary>
		private void DesetupSyncPosWindForce(bool signalRelatedEntity, bool resetFKFields)
		{
			// Shares PwfIdWindForce with WindForce, so resetting it here also clears the value
			// WindForce depends on.
			base.PerformDesetupSyncRelatedEntity( _posWindForce, new PropertyChangedEventHandler( OnPosWindForcePropertyChanged ), "PosWindForce", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosporteventRelations.PosWindForceEntityUsingPwfIdWindForceStatic, true, signalRelatedEntity, "Posportevents", resetFKFields, new int[] { (int)PosporteventFieldIndex.PwfIdWindForce } );
			_posWindForce = null;
		}
		
		/// <summary>setups the sync logic for member _posWindForce</summary>
		private void SetupSyncPosWindForce(IEntityCore relatedEntity)
		{
			if(_posWindForce!=relatedEntity)
			{		
				DesetupSyncPosWindForce(true, true);
				_posWindForce = (PosWindForceEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _posWindForce, new PropertyChangedEventHandler( OnPosWindForcePropertyChanged ), "PosWindForce", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosporteventRelations.PosWindForceEntityUsingPwfIdWindForceStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler registered to monitor changes in a referenced entity. The Property parameter of the event handler will contain the name of the property which value changed.</summary>
		private void OnPosWindForcePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _swellHeight</summary>
		private void DesetupSyncSwellHeight(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _swellHeight, new PropertyChangedEventHandler( OnSwellHeightPropertyChanged ), "SwellHeight", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosporteventRelations.SwellHeightEntityUsingSwhIdSwellHeigStatic, true, signalRelatedEntity, "Posportevents", resetFKFields, new int[] { (int)PosporteventFieldIndex.SwhIdSwellHeig } );
			_swellHeight = null;
		}
		
		/// <summary>setups the sync logic for member _swellHeight</summary>
		private void SetupSyncSwellHeight(IEntityCore relatedEntity)
		{
			if(_swellHeight!=relatedEntity)
			{		
				DesetupSyncSwellHeight(true, true);
				_swellHeight = (SwellHeightEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _swellHeight, new PropertyChangedEventHandler( OnSwellHeightPropertyChanged ), "SwellHeight", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosporteventRelations.SwellHeightEntityUsingSwhIdSwellHeigStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler registered to monitor changes in a referenced entity. The Property parameter of the event handler will contain the name of the property which value changed.</summary>
		private void OnSwellHeightPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _swellHeight_</summary>
		private void DesetupSyncSwellHeight_(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _swellHeight_, new PropertyChangedEventHandler( OnSwellHeight_PropertyChanged ), "SwellHeight_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosporteventRelations.SwellHeightEntityUsingPsfSeaHeigStatic, true, signalRelatedEntity, "Posportevents_", resetFKFields, new int[] { (int)PosporteventFieldIndex.PsfSeaHeig } );
			_swellHeight_ = null;
		}
		
		/// <summary>setups the sync logic for member _swellHeight_</summary>
		private void SetupSyncSwellHeight_(IEntityCore relatedEntity)
		{
			if(_swellHeight_!=relatedEntity)
			{		
				DesetupSyncSwellHeight_(true, true);
				_swellHeight_ = (SwellHeightEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _swellHeight_, new PropertyChangedEventHandler( OnSwellHeight_PropertyChanged ), "SwellHeight_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosporteventRelations.SwellHeightEntityUsingPsfSeaHeigStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler registered to monitor changes in a referenced entity. The Property parameter of the event handler will contain the name of the property which value changed.</summary>
		private void OnSwellHeight_PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _swellLength</summary>
		private void DesetupSyncSwellLength(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _swellLength, new PropertyChangedEventHandler( OnSwellLengthPropertyChanged ), "SwellLength", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosporteventRelations.SwellLengthEntityUsingSwlIdSwellLenStatic, true, signalRelatedEntity, "Posportevents", resetFKFields, new int[] { (int)PosporteventFieldIndex.SwlIdSwellLen } );
			_swellLength = null;
		}
		
		/// <summary>setups the sync logic for member _swellLength</summary>
		private void SetupSyncSwellLength(IEntityCore relatedEntity)
		{
			if(_swellLength!=relatedEntity)
			{		
				DesetupSyncSwellLength(true, true);
				_swellLength = (SwellLengthEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _swellLength, new PropertyChangedEventHandler( OnSwellLengthPropertyChanged ), "SwellLength", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosporteventRelations.SwellLengthEntityUsingSwlIdSwellLenStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler registered to monitor changes in a referenced entity. The Property parameter of the event handler will contain the name of the property which value changed.</summary>
		private void OnSwellLengthPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vesselDirection</summary>
		private void DesetupSyncVesselDirection(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselDirection, new PropertyChangedEventHandler( OnVesselDirectionPropertyChanged ), "VesselDirection", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosporteventRelations.VesselDirectionEntityUsingPdrIdSwellDirStatic, true, signalRelatedEntity, "Posportevents", resetFKFields, new int[] { (int)PosporteventFieldIndex.PdrIdSwellDir } );
			_vesselDirection = null;
		}
		
		/// <summary>setups the sync logic for member _vesselDirection</summary>
		private void SetupSyncVesselDirection(IEntityCore relatedEntity)
		{
			if(_vesselDirection!=relatedEntity)
			{		
				DesetupSyncVesselDirection(true, true);
				_vesselDirection = (VesselDirectionEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselDirection, new PropertyChangedEventHandler( OnVesselDirectionPropertyChanged ), "VesselDirection", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosporteventRelations.VesselDirectionEntityUsingPdrIdSwellDirStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler registered to monitor changes in a referenced entity. The Property parameter of the event handler will contain the name of the property which value changed.</summary>
		private void OnVesselDirectionPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vesselDirection_</summary>
		private void DesetupSyncVesselDirection_(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselDirection_, new PropertyChangedEventHandler( OnVesselDirection_PropertyChanged ), "VesselDirection_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosporteventRelations.VesselDirectionEntityUsingPdrIdWindDirStatic, true, signalRelatedEntity, "Posportevents_", resetFKFields, new int[] { (int)PosporteventFieldIndex.PdrIdWindDir } );
			_vesselDirection_ = null;
		}
		
		/// <summary>setups the sync logic for member _vesselDirection_</summary>
		private void SetupSyncVesselDirection_(IEntityCore relatedEntity)
		{
			if(_vesselDirection_!=relatedEntity)
			{		
				DesetupSyncVesselDirection_(true, true);
				_vesselDirection_ = (VesselDirectionEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselDirection_, new PropertyChangedEventHandler( OnVesselDirection_PropertyChanged ), "VesselDirection_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosporteventRelations.VesselDirectionEntityUsingPdrIdWindDirStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler registered to monitor changes in a referenced entity. The Property parameter of the event handler will contain the name of the property which value changed.</summary>
		private void OnVesselDirection_PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vesselDirection__</summary>
		private void DesetupSyncVesselDirection__(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselDirection__, new PropertyChangedEventHandler( OnVesselDirection__PropertyChanged ), "VesselDirection__", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosporteventRelations.VesselDirectionEntityUsingPdrIdCurrentStatic, true, signalRelatedEntity, "Posportevents__", resetFKFields, new int[] { (int)PosporteventFieldIndex.PdrIdCurrent } );
			_vesselDirection__ = null;
		}
		
		/// <summary>setups the sync logic for member _vesselDirection__</summary>
		private void SetupSyncVesselDirection__(IEntityCore relatedEntity)
		{
			if(_vesselDirection__!=relatedEntity)
			{		
				DesetupSyncVesselDirection__(true, true);
				_vesselDirection__ = (VesselDirectionEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselDirection__, new PropertyChangedEventHandler( OnVesselDirection__PropertyChanged ), "VesselDirection__", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosporteventRelations.VesselDirectionEntityUsingPdrIdCurrentStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler registered to monitor changes in a referenced entity. The Property parameter of the event handler will contain the name of the property which value changed.</summary>
		private void OnVesselDirection__PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vesselDirection___</summary>
		private void DesetupSyncVesselDirection___(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselDirection___, new PropertyChangedEventHandler( OnVesselDirection___PropertyChanged ), "VesselDirection___", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosporteventRelations.VesselDirectionEntityUsingPsfSeaDirStatic, true, signalRelatedEntity, "Posportevents___", resetFKFields, new int[] { (int)PosporteventFieldIndex.PsfSeaDir } );
			_vesselDirection___ = null;
		}
		
		/// <summary>setups the sync logic for member _vesselDirection___</summary>
		private void SetupSyncVesselDirection___(IEntityCore relatedEntity)
		{
			if(_vesselDirection___!=relatedEntity)
			{		
				DesetupSyncVesselDirection___(true, true);
				_vesselDirection___ = (VesselDirectionEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselDirection___, new PropertyChangedEventHandler( OnVesselDirection___PropertyChanged ), "VesselDirection___", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosporteventRelations.VesselDirectionEntityUsingPsfSeaDirStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler registered to monitor changes in a referenced entity. The Property parameter of the event handler will contain the name of the property which value changed.</summary>
		private void OnVesselDirection___PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}


		/// <summary> Initializes the class with empty data, as if it is a new entity.</summary>
		/// <param name="validator">The validator object for this PosporteventEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// A caller-supplied fields object wins; otherwise a fresh set is created.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			// Fields and validator must be set before members are initialised, as later hooks may
			// read them.
			InitClassMembers();
		
			OnInitialized();
		}
		

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PosporteventRelations Relations
		{
			// A new relations object is returned on each get.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PosporteventRelations(); }
		}

		/// <summary> CTor for fetchplan filter (NL: initialisatie van de EntityCollection objecten en filter predikaten)</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPosPortRunningHours
		{
			// Takes the first relation for the name, which relies on GetRelationsForField
			// returning exactly one entry for it.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosPortRunningHourEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosPortRunningHourEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PosPortRunningHours")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosporteventEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosPortRunningHourEntity, 0, null, null, null, null, "PosPortRunningHours", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		
		/// <summary> CTor for fetchplan filter (NL: initialisatie van de Entity objecten en filter predikaten)</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathWindForce
		{
			// Single-entity paths still use a collection as the fetch container, with the relation
			// typed one-to-one.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WindForceEntityFactory))) , (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("WindForce")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosporteventEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WindForceEntity, 0, null, null, null, null, "WindForce", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);}
		}
		
		/// <summary> CTor for fetchplan filter (NL: initialisatie van de Entity objecten en filter predikaten)</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPosAttributeLookup
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosAttributeLookupEntityFactory))) , (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PosAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosporteventEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);}
		}
		
		/// <summary> CTor for fetchplan filter (NL: initialisatie van de Entity objecten en filter predikaten)</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPosAttributeLookup_
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosAttributeLookupEntityFactory))) , (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PosAttributeLookup_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosporteventEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookup_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);}
		}
		
		/// <summary> CTor for fetchplan filter (NL: initialisatie van de Entity objecten en filter predikaten)</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPosAttributeLookupEventVerificationStatus
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosAttributeLookupEntityFactory))) , (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PosAttributeLookupEventVerificationStatus")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosporteventEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookupEventVerificationStatus", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);}
		}
		
		/// <summary> CTor for fetchplan filter (NL: initialisatie van de Entity objecten en filter predikaten)</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPosbarmovement
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosbarmovementEntityFactory))) , (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Posbarmovement")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosporteventEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosbarmovementEntity, 0, null, null, null, null, "Posbarmovement", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);}
		}
		
		/// <summary> CTor for fetchplan filter (NL: initialisatie van de Entity objecten en filter predikaten)</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPoslist
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PoslistEntityFactory))) , (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Poslist")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosporteventEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PoslistEntity, 0, null, null, null, null, "Poslist", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);}
		}
		
		/// <summary> CTor for fetchplan filter (NL: initialisatie van de Entity objecten en filter predikaten)</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPosportfacttype
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosportfacttypeEntityFactory))) , (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Posportfacttype")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosporteventEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosportfacttypeEntity, 0, null, null, null, null, "Posportfacttype", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);}
		}
		
		/// <summary> CTor for fetchplan filter (NL: initialisatie van de Entity objecten en filter predikaten)</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPosWave
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosWaveEntityFactory))) , (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PosWave")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosporteventEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosWaveEntity, 0, null, null, null, null, "PosWave", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);}
		}
		
		/// <summary> CTor for fetchplan filter (NL: initialisatie van de Entity objecten en filter predikaten)</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPosWave_
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosWaveEntityFactory))) , (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PosWave_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosporteventEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosWaveEntity, 0, null, null, null, null, "PosWave_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);}
		}
		
		/// <summary> CTor for fetchplan filter (NL: initialisatie van de Entity objecten en filter predikaten)</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPosWindForce
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosWindForceEntityFactory))) , (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PosWindForce")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosporteventEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosWindForceEntity, 0, null, null, null, null, "PosWindForce", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);}
		}
		
		/// <summary> CTor for fetchplan filter (NL: initialisatie van de Entity objecten en filter predikaten)</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathSwellHeight
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SwellHeightEntityFactory))) , (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("SwellHeight")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosporteventEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SwellHeightEntity, 0, null, null, null, null, "SwellHeight", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);}
		}
		
		/// <summary> CTor for fetchplan filter (NL: initialisatie van de Entity objecten en filter predikaten)</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathSwellHeight_
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SwellHeightEntityFactory))) , (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("SwellHeight_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosporteventEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SwellHeightEntity, 0, null, null, null, null, "SwellHeight_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);}
		}
		
		/// <summary> CTor for fetchplan filter (NL: initialisatie van de Entity objecten en filter predikaten)</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathSwellLength
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SwellLengthEntityFactory))) , (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("SwellLength")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosporteventEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SwellLengthEntity, 0, null, null, null, null, "SwellLength", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);}
		}
		
		/// <summary> CTor for fetchplan filter (NL: initialisatie van de Entity objecten en filter predikaten)</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselDirection
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselDirectionEntityFactory))) , (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselDirection")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosporteventEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselDirectionEntity, 0, null, null, null, null, "VesselDirection", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);}
		}
		
		/// <summary> CTor for fetchplan filter (NL: initialisatie van de Entity objecten en filter predikaten)</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselDirection_
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselDirectionEntityFactory))) , (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselDirection_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosporteventEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselDirectionEntity, 0, null, null, null, null, "VesselDirection_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);}
		}
		
		/// <summary> CTor for fetchplan filter (NL: initialisatie van de Entity objecten en filter predikaten)</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselDirection__
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselDirectionEntityFactory))) , (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselDirection__")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosporteventEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselDirectionEntity, 0, null, null, null, null, "VesselDirection__", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);}
		}
		
		/// <summary> CTor for fetchplan filter (NL: initialisatie van de Entity objecten en filter predikaten)</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselDirection___
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselDirectionEntityFactory))) , (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselDirection___")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosporteventEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselDirectionEntity, 0, null, null, null, null, "VesselDirection___", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);}
		}
		
		/// <summary> Gets the custom properties hashtable per field, for this entity type. </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;} }

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks> The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties { get { return _customProperties;}}
		
		/// <summary> Gets the custom properties hashtable per field, for this entity type. </summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}

		/// <summary> Gets the custom properties hashtable per field, for this entity type. </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}}

		/// <summary> The CrwId property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.CrwId</remarks>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)PosporteventFieldIndex.CrwId, true); }
			set	{ SetValue((int)PosporteventFieldIndex.CrwId, value); }
		}

		/// <summary> The CrwIdTp property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.CrwIdTp</remarks>
		public virtual System.String CrwIdTp
		{
			get { return (System.String)GetValue((int)PosporteventFieldIndex.CrwIdTp, true); }
			set	{ SetValue((int)PosporteventFieldIndex.CrwIdTp, value); }
		}

		/// <summary> The PbmIdBarMovement property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PbmIdBarMovement</remarks>
		public virtual System.String PbmIdBarMovement
		{
			get { return (System.String)GetValue((int)PosporteventFieldIndex.PbmIdBarMovement, true); }
			set	{ SetValue((int)PosporteventFieldIndex.PbmIdBarMovement, value); }
		}

		/// <summary> The PbnId property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PbnId</remarks>
		public virtual System.String PbnId
		{
			get { return (System.String)GetValue((int)PosporteventFieldIndex.PbnId, true); }
			set	{ SetValue((int)PosporteventFieldIndex.PbnId, value); }
		}

		/// <summary> The PdrIdCurrent property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PdrIdCurrent</remarks>
		public virtual System.String PdrIdCurrent
		{
			get { return (System.String)GetValue((int)PosporteventFieldIndex.PdrIdCurrent, true); }
			set	{ SetValue((int)PosporteventFieldIndex.PdrIdCurrent, value); }
		}

		/// <summary> The PdrIdSwellDir property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PdrIdSwellDir</remarks>
		public virtual System.String PdrIdSwellDir
		{
			get { return (System.String)GetValue((int)PosporteventFieldIndex.PdrIdSwellDir, true); }
			set	{ SetValue((int)PosporteventFieldIndex.PdrIdSwellDir, value); }
		}

		/// <summary> The PdrIdWindDir property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PdrIdWindDir</remarks>
		public virtual System.String PdrIdWindDir
		{
			get { return (System.String)GetValue((int)PosporteventFieldIndex.PdrIdWindDir, true); }
			set	{ SetValue((int)PosporteventFieldIndex.PdrIdWindDir, value); }
		}

		/// <summary> The PgrId property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PgrId</remarks>
		public virtual System.String PgrId
		{
			get { return (System.String)GetValue((int)PosporteventFieldIndex.PgrId, true); }
			set	{ SetValue((int)PosporteventFieldIndex.PgrId, value); }
		}

		/// <summary> The PlkIdDelayReason property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PlkIdDelayReason</remarks>
		public virtual System.String PlkIdDelayReason
		{
			get { return (System.String)GetValue((int)PosporteventFieldIndex.PlkIdDelayReason, true); }
			set	{ SetValue((int)PosporteventFieldIndex.PlkIdDelayReason, value); }
		}

		/// <summary> The PlkIdEventVerificationStatus property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PlkIdEventVerificationStatus</remarks>
		public virtual System.String PlkIdEventVerificationStatus
		{
			get { return (System.String)GetValue((int)PosporteventFieldIndex.PlkIdEventVerificationStatus, true); }
			set	{ SetValue((int)PosporteventFieldIndex.PlkIdEventVerificationStatus, value); }
		}

		/// <summary> The PlkIdOffHireType property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PlkIdOffHireType</remarks>
		public virtual System.String PlkIdOffHireType
		{
			get { return (System.String)GetValue((int)PosporteventFieldIndex.PlkIdOffHireType, true); }
			set	{ SetValue((int)PosporteventFieldIndex.PlkIdOffHireType, value); }
		}

		/// <summary> The PosId property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PosId</remarks>
		public virtual System.String PosId
		{
			get { return (System.String)GetValue((int)PosporteventFieldIndex.PosId, true); }
			set	{ SetValue((int)PosporteventFieldIndex.PosId, value); }
		}

		/// <summary> The PpfId property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PpfId</remarks>
		public virtual System.String PpfId
		{
			get { return (System.String)GetValue((int)PosporteventFieldIndex.PpfId, true); }
			set	{ SetValue((int)PosporteventFieldIndex.PpfId, value); }
		}

		/// <summary> The PsfAirTemp property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfAirTemp</remarks>
		public virtual System.Nullable<System.Decimal> PsfAirTemp
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PosporteventFieldIndex.PsfAirTemp, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfAirTemp, value); }
		}

		/// <summary> The PsfApprovedHrs property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfApprovedHrs</remarks>
		public virtual System.Nullable<System.Decimal> PsfApprovedHrs
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PosporteventFieldIndex.PsfApprovedHrs, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfApprovedHrs, value); }
		}

		/// <summary> The PsfBadWeatherDist property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfBadWeatherDist</remarks>
		public virtual System.Nullable<System.Decimal> PsfBadWeatherDist
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PosporteventFieldIndex.PsfBadWeatherDist, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfBadWeatherDist, value); }
		}

		/// <summary> The PsfBadWeatherHrs property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfBadWeatherHrs</remarks>
		public virtual System.Nullable<System.Decimal> PsfBadWeatherHrs
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PosporteventFieldIndex.PsfBadWeatherHrs, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfBadWeatherHrs, value); }
		}

		/// <summary> The PsfBarPressure property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfBarPressure</remarks>
		public virtual System.Nullable<System.Decimal> PsfBarPressure
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PosporteventFieldIndex.PsfBarPressure, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfBarPressure, value); }
		}

		/// <summary> The PsfComment property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfComment</remarks>
		public virtual System.String PsfComment
		{
			get { return (System.String)GetValue((int)PosporteventFieldIndex.PsfComment, true); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfComment, value); }
		}

		/// <summary> The PsfDelayComment property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfDelayComment</remarks>
		public virtual System.String PsfDelayComment
		{
			get { return (System.String)GetValue((int)PosporteventFieldIndex.PsfDelayComment, true); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfDelayComment, value); }
		}

		/// <summary> The PsfDelayDuration property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfDelayDuration</remarks>
		public virtual System.Nullable<System.Decimal> PsfDelayDuration
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PosporteventFieldIndex.PsfDelayDuration, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfDelayDuration, value); }
		}

		/// <summary> The PsfDeleted property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfDeleted</remarks>
		public virtual System.Nullable<System.Boolean> PsfDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PosporteventFieldIndex.PsfDeleted, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfDeleted, value); }
		}

		/// <summary> The PsfDistance property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfDistance</remarks>
		public virtual System.Nullable<System.Decimal> PsfDistance
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PosporteventFieldIndex.PsfDistance, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfDistance, value); }
		}

		/// <summary> The PsfDistanceDrifted property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfDistanceDrifted</remarks>
		public virtual System.Nullable<System.Decimal> PsfDistanceDrifted
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PosporteventFieldIndex.PsfDistanceDrifted, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfDistanceDrifted, value); }
		}

		/// <summary> The PsfDo property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfDo</remarks>
		public virtual System.Nullable<System.Single> PsfDo
		{
			get { return (System.Nullable<System.Single>)GetValue((int)PosporteventFieldIndex.PsfDo, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfDo, value); }
		}

		/// <summary> The PsfDoother property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfDoother</remarks>
		public virtual System.Nullable<System.Decimal> PsfDoother
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PosporteventFieldIndex.PsfDoother, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfDoother, value); }
		}

		/// <summary> The PsfDraftMeanD property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfDraftMeanD</remarks>
		public virtual System.Nullable<System.Decimal> PsfDraftMeanD
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PosporteventFieldIndex.PsfDraftMeanD, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfDraftMeanD, value); }
		}

		/// <summary> The PsfDraftMidD property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfDraftMidD</remarks>
		public virtual System.Nullable<System.Decimal> PsfDraftMidD
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PosporteventFieldIndex.PsfDraftMidD, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfDraftMidD, value); }
		}

		/// <summary> The PsfDrftAftD property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfDrftAftD</remarks>
		public virtual System.Nullable<System.Decimal> PsfDrftAftD
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PosporteventFieldIndex.PsfDrftAftD, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfDrftAftD, value); }
		}

		/// <summary> The PsfDrftFwdD property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfDrftFwdD</remarks>
		public virtual System.Nullable<System.Decimal> PsfDrftFwdD
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PosporteventFieldIndex.PsfDrftFwdD, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfDrftFwdD, value); }
		}

		/// <summary> The PsfDur property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfDur</remarks>
		public virtual System.String PsfDur
		{
			get { return (System.String)GetValue((int)PosporteventFieldIndex.PsfDur, true); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfDur, value); }
		}

		/// <summary> The PsfDurD property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfDurD</remarks>
		public virtual System.Nullable<System.Single> PsfDurD
		{
			get { return (System.Nullable<System.Single>)GetValue((int)PosporteventFieldIndex.PsfDurD, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfDurD, value); }
		}

		/// <summary> The PsfElDiesAlt property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfElDiesAlt</remarks>
		public virtual System.Nullable<System.Decimal> PsfElDiesAlt
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PosporteventFieldIndex.PsfElDiesAlt, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfElDiesAlt, value); }
		}

		/// <summary> The PsfElShaftGen property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfElShaftGen</remarks>
		public virtual System.Nullable<System.Decimal> PsfElShaftGen
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PosporteventFieldIndex.PsfElShaftGen, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfElShaftGen, value); }
		}

		/// <summary> The PsfElTurbAlt property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfElTurbAlt</remarks>
		public virtual System.Nullable<System.Decimal> PsfElTurbAlt
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PosporteventFieldIndex.PsfElTurbAlt, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfElTurbAlt, value); }
		}

		/// <summary> The PsfEndReading property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfEndReading</remarks>
		public virtual System.Nullable<System.Decimal> PsfEndReading
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PosporteventFieldIndex.PsfEndReading, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfEndReading, value); }
		}

		/// <summary> The PsfEnergyUsed property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfEnergyUsed</remarks>
		public virtual System.Nullable<System.Decimal> PsfEnergyUsed
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PosporteventFieldIndex.PsfEnergyUsed, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfEnergyUsed, value); }
		}

		/// <summary> The PsfFoMe property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfFoMe</remarks>
		public virtual System.Nullable<System.Single> PsfFoMe
		{
			get { return (System.Nullable<System.Single>)GetValue((int)PosporteventFieldIndex.PsfFoMe, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfFoMe, value); }
		}
		
		/// <summary> The PsfFoother property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfFoother</remarks>
		public virtual System.Nullable<System.Single> PsfFoother
		{
			get { return (System.Nullable<System.Single>)GetValue((int)PosporteventFieldIndex.PsfFoother, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfFoother, value); }
		}

		/// <summary> The PsfFrom property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfFrom</remarks>
		public virtual System.Nullable<System.DateTime> PsfFrom
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PosporteventFieldIndex.PsfFrom, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfFrom, value); }
		}

		/// <summary> The PsfGo property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfGo</remarks>
		public virtual System.Nullable<System.Decimal> PsfGo
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PosporteventFieldIndex.PsfGo, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfGo, value); }
		}

		/// <summary> The PsfGoother property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfGoother</remarks>
		public virtual System.Nullable<System.Decimal> PsfGoother
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PosporteventFieldIndex.PsfGoother, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfGoother, value); }
		}

		/// <summary> The PsfId property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfId</remarks>
		public virtual System.String PsfId
		{
			get { return (System.String)GetValue((int)PosporteventFieldIndex.PsfId, true); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfId, value); }
		}

		/// <summary> The PsfIsDataCorrected property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfIsDataCorrected</remarks>
		public virtual System.Nullable<System.Boolean> PsfIsDataCorrected
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PosporteventFieldIndex.PsfIsDataCorrected, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfIsDataCorrected, value); }
		}

		/// <summary> The PsfIsDrifted property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfIsDrifted</remarks>
		public virtual System.Nullable<System.Boolean> PsfIsDrifted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PosporteventFieldIndex.PsfIsDrifted, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfIsDrifted, value); }
		}

		/// <summary> The PsfIsEventInIceCondition property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfIsEventInIceCondition</remarks>
		public virtual System.Nullable<System.Boolean> PsfIsEventInIceCondition
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PosporteventFieldIndex.PsfIsEventInIceCondition, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfIsEventInIceCondition, value); }
		}

		/// <summary> The PsfIsInBound property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfIsInBound</remarks>
		public virtual System.Nullable<System.Boolean> PsfIsInBound
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PosporteventFieldIndex.PsfIsInBound, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfIsInBound, value); }
		}

		/// <summary> The PsfIsIncompleteEvent property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfIsIncompleteEvent</remarks>
		public virtual System.Nullable<System.Boolean> PsfIsIncompleteEvent
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PosporteventFieldIndex.PsfIsIncompleteEvent, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfIsIncompleteEvent, value); }
		}

		/// <summary> The PsfIsOnAnchorage property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfIsOnAnchorage</remarks>
		public virtual System.Nullable<System.Boolean> PsfIsOnAnchorage
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PosporteventFieldIndex.PsfIsOnAnchorage, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfIsOnAnchorage, value); }
		}

		/// <summary> The PsfLastRobEventDate property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfLastRobEventDate</remarks>
		public virtual System.Nullable<System.DateTime> PsfLastRobEventDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PosporteventFieldIndex.PsfLastRobEventDate, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfLastRobEventDate, value); }
		}

		/// <summary> The PsfLngMe property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfLngMe</remarks>
		public virtual System.Nullable<System.Decimal> PsfLngMe
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PosporteventFieldIndex.PsfLngMe, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfLngMe, value); }
		}
		
		/// <summary> The PsfLngOther property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfLngOther</remarks>
		public virtual System.Nullable<System.Decimal> PsfLngOther
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PosporteventFieldIndex.PsfLngOther, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfLngOther, value); }
		}

		/// <summary> The PsfLop property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfLop</remarks>
		public virtual System.Nullable<System.Byte> PsfLop
		{
			get { return (System.Nullable<System.Byte>)GetValue((int)PosporteventFieldIndex.PsfLop, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfLop, value); }
		}

		/// <summary> The PsfLsfo property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfLsfo</remarks>
		public virtual System.Nullable<System.Single> PsfLsfo
		{
			get { return (System.Nullable<System.Single>)GetValue((int)PosporteventFieldIndex.PsfLsfo, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfLsfo, value); }
		}

		/// <summary> The PsfLsfoOther property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfLsfoOther</remarks>
		public virtual System.Nullable<System.Single> PsfLsfoOther
		{
			get { return (System.Nullable<System.Single>)GetValue((int)PosporteventFieldIndex.PsfLsfoOther, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfLsfoOther, value); }
		}

		/// <summary> The PsfNonReeferCount property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfNonReeferCount</remarks>
		public virtual System.Nullable<System.Int32> PsfNonReeferCount
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PosporteventFieldIndex.PsfNonReeferCount, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfNonReeferCount, value); }
		}

		/// <summary> The PsfNoOfSupernumeraries property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfNoOfSupernumeraries</remarks>
		public virtual System.Nullable<System.Int32> PsfNoOfSupernumeraries
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PosporteventFieldIndex.PsfNoOfSupernumeraries, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfNoOfSupernumeraries, value); }
		}

		/// <summary> The PsfOffHire property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfOffHire</remarks>
		public virtual System.Nullable<System.Boolean> PsfOffHire
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PosporteventFieldIndex.PsfOffHire, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfOffHire, value); }
		}

		/// <summary> The PsfOut property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfOut</remarks>
		public virtual System.Nullable<System.Byte> PsfOut
		{
			get { return (System.Nullable<System.Byte>)GetValue((int)PosporteventFieldIndex.PsfOut, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfOut, value); }
		}

		/// <summary> The PsfQuantity property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfQuantity</remarks>
		public virtual System.Nullable<System.Decimal> PsfQuantity
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PosporteventFieldIndex.PsfQuantity, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfQuantity, value); }
		}

		/// <summary> The PsfReeferCount property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfReeferCount</remarks>
		public virtual System.Nullable<System.Int32> PsfReeferCount
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PosporteventFieldIndex.PsfReeferCount, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfReeferCount, value); }
		}

		/// <summary> The PsfReferenceId property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfReferenceId</remarks>
		public virtual System.String PsfReferenceId
		{
			get { return (System.String)GetValue((int)PosporteventFieldIndex.PsfReferenceId, true); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfReferenceId, value); }
		}

		/// <summary> The PsfReferenceInfo property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfReferenceInfo</remarks>
		public virtual System.String PsfReferenceInfo
		{
			get { return (System.String)GetValue((int)PosporteventFieldIndex.PsfReferenceInfo, true); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfReferenceInfo, value); }
		}

		/// <summary> The PsfRobMismatchReason property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfRobMismatchReason</remarks>
		public virtual System.String PsfRobMismatchReason
		{
			get { return (System.String)GetValue((int)PosporteventFieldIndex.PsfRobMismatchReason, true); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfRobMismatchReason, value); }
		}

		/// <summary> The PsfSeaDir property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfSeaDir</remarks>
		public virtual System.String PsfSeaDir
		{
			get { return (System.String)GetValue((int)PosporteventFieldIndex.PsfSeaDir, true); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfSeaDir, value); }
		}

		/// <summary> The PsfSeaHeig property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfSeaHeig</remarks>
		public virtual System.String PsfSeaHeig
		{
			get { return (System.String)GetValue((int)PosporteventFieldIndex.PsfSeaHeig, true); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfSeaHeig, value); }
		}

		/// <summary> The PsfSeaState property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfSeaState</remarks>
		public virtual System.String PsfSeaState
		{
			get { return (System.String)GetValue((int)PosporteventFieldIndex.PsfSeaState, true); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfSeaState, value); }
		}

		/// <summary> The PsfSeaTemp property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfSeaTemp</remarks>
		public virtual System.Nullable<System.Decimal> PsfSeaTemp
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PosporteventFieldIndex.PsfSeaTemp, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfSeaTemp, value); }
		}

		/// <summary> The PsfSecurity property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfSecurity</remarks>
		public virtual System.String PsfSecurity
		{
			get { return (System.String)GetValue((int)PosporteventFieldIndex.PsfSecurity, true); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfSecurity, value); }
		}

		/// <summary> The PsfShipTime property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfShipTime</remarks>
		public virtual System.Nullable<System.Int32> PsfShipTime
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PosporteventFieldIndex.PsfShipTime, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfShipTime, value); }
		}

		/// <summary> The PsfSpeedOverGround property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfSpeedOverGround</remarks>
		public virtual System.Nullable<System.Decimal> PsfSpeedOverGround
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PosporteventFieldIndex.PsfSpeedOverGround, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfSpeedOverGround, value); }
		}

		/// <summary> The PsfStartReading property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfStartReading</remarks>
		public virtual System.Nullable<System.Decimal> PsfStartReading
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PosporteventFieldIndex.PsfStartReading, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfStartReading, value); }
		}

		/// <summary> The PsfTimeAnchored property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfTimeAnchored</remarks>
		public virtual System.Nullable<System.Decimal> PsfTimeAnchored
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PosporteventFieldIndex.PsfTimeAnchored, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfTimeAnchored, value); }
		}

		/// <summary> The PsfTimeDrifted property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfTimeDrifted</remarks>
		public virtual System.Nullable<System.Decimal> PsfTimeDrifted
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PosporteventFieldIndex.PsfTimeDrifted, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfTimeDrifted, value); }
		}

		/// <summary> The PsfTo property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfTo</remarks>
		public virtual System.Nullable<System.DateTime> PsfTo
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PosporteventFieldIndex.PsfTo, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfTo, value); }
		}

		/// <summary> The PsfTotalCrewOnboard property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfTotalCrewOnboard</remarks>
		public virtual System.Nullable<System.Int32> PsfTotalCrewOnboard
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PosporteventFieldIndex.PsfTotalCrewOnboard, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfTotalCrewOnboard, value); }
		}

		/// <summary> The PsfTotalPassenger property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfTotalPassenger</remarks>
		public virtual System.Nullable<System.Int32> PsfTotalPassenger
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PosporteventFieldIndex.PsfTotalPassenger, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfTotalPassenger, value); }
		}

		/// <summary> The PsfTrueWindDirection property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfTrueWindDirection</remarks>
		public virtual System.Nullable<System.Decimal> PsfTrueWindDirection
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PosporteventFieldIndex.PsfTrueWindDirection, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfTrueWindDirection, value); }
		}

		/// <summary> The PsfTrueWindSpeed property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfTrueWindSpeed</remarks>
		public virtual System.Nullable<System.Decimal> PsfTrueWindSpeed
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PosporteventFieldIndex.PsfTrueWindSpeed, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfTrueWindSpeed, value); }
		}

		/// <summary> The PsfUpdatedBy property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfUpdatedBy</remarks>
		public virtual System.String PsfUpdatedBy
		{
			get { return (System.String)GetValue((int)PosporteventFieldIndex.PsfUpdatedBy, true); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfUpdatedBy, value); }
		}

		/// <summary> The PsfUpdatedOn property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfUpdatedOn</remarks>
		public virtual System.Nullable<System.DateTime> PsfUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PosporteventFieldIndex.PsfUpdatedOn, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfUpdatedOn, value); }
		}

		/// <summary> The PsfWaterDensity property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfWaterDensity</remarks>
		public virtual System.Nullable<System.Decimal> PsfWaterDensity
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PosporteventFieldIndex.PsfWaterDensity, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfWaterDensity, value); }
		}

		/// <summary> The PsfWindSpeed property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PsfWindSpeed</remarks>
		public virtual System.Nullable<System.Single> PsfWindSpeed
		{
			get { return (System.Nullable<System.Single>)GetValue((int)PosporteventFieldIndex.PsfWindSpeed, false); }
			set	{ SetValue((int)PosporteventFieldIndex.PsfWindSpeed, value); }
		}

		/// <summary> The PtrId property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PtrId</remarks>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)PosporteventFieldIndex.PtrId, true); }
			set	{ SetValue((int)PosporteventFieldIndex.PtrId, value); }
		}

		/// <summary> The PwfIdWindForce property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.PwfIdWindForce</remarks>
		public virtual System.String PwfIdWindForce
		{
			get { return (System.String)GetValue((int)PosporteventFieldIndex.PwfIdWindForce, true); }
			set	{ SetValue((int)PosporteventFieldIndex.PwfIdWindForce, value); }
		}

		/// <summary> The RankId property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.RankId</remarks>
		public virtual System.String RankId
		{
			get { return (System.String)GetValue((int)PosporteventFieldIndex.RankId, true); }
			set	{ SetValue((int)PosporteventFieldIndex.RankId, value); }
		}

		/// <summary> The Rowguid property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.Rowguid</remarks>
		public virtual System.Guid Rowguid
		{
			// Cast to a non-nullable Guid, so a null field value would fail at the cast.
			get { return (System.Guid)GetValue((int)PosporteventFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PosporteventFieldIndex.Rowguid, value); }
		}

		/// <summary> The SwhIdSwellHeig property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.SwhIdSwellHeig</remarks>
		public virtual System.String SwhIdSwellHeig
		{
			get { return (System.String)GetValue((int)PosporteventFieldIndex.SwhIdSwellHeig, true); }
			set	{ SetValue((int)PosporteventFieldIndex.SwhIdSwellHeig, value); }
		}

		/// <summary> The SwlIdSwellLen property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.SwlIdSwellLen</remarks>
		public virtual System.String SwlIdSwellLen
		{
			get { return (System.String)GetValue((int)PosporteventFieldIndex.SwlIdSwellLen, true); }
			set	{ SetValue((int)PosporteventFieldIndex.SwlIdSwellLen, value); }
		}

		/// <summary> The VesId property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.VesId</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PosporteventFieldIndex.VesId, true); }
			set	{ SetValue((int)PosporteventFieldIndex.VesId, value); }
		}

		/// <summary> The WavIdWaveDir property of the Entity Posportevent<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: Posportevents.WavIdWaveDir</remarks>
		public virtual System.String WavIdWaveDir
		{
			get { return (System.String)GetValue((int)PosporteventFieldIndex.WavIdWaveDir, true); }
			set	{ SetValue((int)PosporteventFieldIndex.WavIdWaveDir, value); }
		}

		/// <summary> Gets / sets related entity of type 'PosPortRunningHourEntity' which has a one-way relation with this entity</summary>
		/// <remarks>1:N relation</remarks>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PosPortRunningHourEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosPortRunningHourEntity> PosPortRunningHours
		{
			// Created on first access, so this getter never returns null even after
			// deserialization left the member unset.
			get { return GetOrCreateEntityCollection<PosPortRunningHourEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosPortRunningHourEntityFactory>("Posportevent", true, false, ref _posPortRunningHours);	}
		}
		/// <summary> Gets / sets related entity of type 'WindForceEntity' which has a one-way relation with this entity</summary>
		/// <remarks>1:1 relation</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual WindForceEntity WindForce
		{
			get { return _windForce; }
			set 
			{
				// During deserialization, the member is wired directly so that navigator
				// bookkeeping does not run on a half-built graph.
				if(IsDeserializing)
				{
					SetupSyncWindForce(value);
				}
				else
				{
					// Outside deserialization, the navigator also updates the other side named
					// "Posportevents".
					SetSingleRelatedEntityNavigator(value, "Posportevents", "WindForce", _windForce, true); 
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'PosAttributeLookupEntity' which has a one-way relation with this entity</summary>
		/// <remarks>1:1 relation</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual PosAttributeLookupEntity PosAttributeLookup
		{
			get { return _posAttributeLookup; }
			set 
			{
				if(IsDeserializing)
				{
					SetupSyncPosAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Posportevents", "PosAttributeLookup", _posAttributeLookup, true); 
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'PosAttributeLookupEntity' which has a one-way relation with this entity</summary>
		/// <remarks>1:1 relation</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual PosAttributeLookupEntity PosAttributeLookup_
		{
			get { return _posAttributeLookup_; }
			set 
			{
				if(IsDeserializing)
				{
					SetupSyncPosAttributeLookup_(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Posportevents_", "PosAttributeLookup_", _posAttributeLookup_, true); 
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'PosAttributeLookupEntity' which has a one-way relation with this entity</summary>
		/// <remarks>1:1 relation</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual PosAttributeLookupEntity PosAttributeLookupEventVerificationStatus
		{
			get { return _posAttributeLookupEventVerificationStatus; }
			set 
			{
				if(IsDeserializing)
				{
					SetupSyncPosAttributeLookupEventVerificationStatus(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PosporteventsEventVerificationStatus", "PosAttributeLookupEventVerificationStatus", _posAttributeLookupEventVerificationStatus, true); 
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'PosbarmovementEntity' which has a one-way relation with this entity</summary>
		/// <remarks>1:1 relation</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual PosbarmovementEntity Posbarmovement
		{
			get { return _posbarmovement; }
			set 
			{
				if(IsDeserializing)
				{
					SetupSyncPosbarmovement(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Posportevents", "Posbarmovement", _posbarmovement, true); 
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'PoslistEntity' which has a one-way relation with this entity</summary>
		/// <remarks>1:1 relation</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual PoslistEntity Poslist
		{
			get { return _poslist; }
			set 
			{
				if(IsDeserializing)
				{
					SetupSyncPoslist(value);
				}
				else
				{
					// The reverse navigator name here is singular, unlike the other lookups.
					SetSingleRelatedEntityNavigator(value, "Posportevent", "Poslist", _poslist, true); 
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'PosportfacttypeEntity' which has a one-way relation with this entity</summary>
		/// <remarks>1:1 relation</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual PosportfacttypeEntity Posportfacttype
		{
			get { return _posportfacttype; }
			set 
			{
				if(IsDeserializing)
				{
					SetupSyncPosportfacttype(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Posportevents", "Posportfacttype", _posportfacttype, true); 
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'PosWaveEntity' which has a one-way relation with this entity</summary>
		/// <remarks>1:1 relation</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual PosWaveEntity PosWave
		{
			get { return _posWave; }
			set 
			{
				if(IsDeserializing)
				{
					SetupSyncPosWave(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Posportevents", "PosWave", _posWave, true); 
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'PosWaveEntity' which has a one-way relation with this entity</summary>
		/// <remarks>1:1 relation</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual PosWaveEntity PosWave_
		{
			get { return _posWave_; }
			set 
			{
				if(IsDeserializing)
				{
					SetupSyncPosWave_(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Posportevents_", "PosWave_", _posWave_, true); 
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'PosWindForceEntity' which has a one-way relation with this entity</summary>
		/// <remarks>1:1 relation</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual PosWindForceEntity PosWindForce
		{
			get { return _posWindForce; }
			set 
			{
				if(IsDeserializing)
				{
					SetupSyncPosWindForce(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Posportevents", "PosWindForce", _posWindForce, true); 
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'SwellHeightEntity' which has a one-way relation with this entity</summary>
		/// <remarks>1:1 relation</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual SwellHeightEntity SwellHeight
		{
			get { return _swellHeight; }
			set 
			{
				if(IsDeserializing)
				{
					SetupSyncSwellHeight(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Posportevents", "SwellHeight", _swellHeight, true); 
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'SwellHeightEntity' which has a one-way relation with this entity</summary>
		/// <remarks>1:1 relation</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual SwellHeightEntity SwellHeight_
		{
			get { return _swellHeight_; }
			set 
			{
				if(IsDeserializing)
				{
					SetupSyncSwellHeight_(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Posportevents_", "SwellHeight_", _swellHeight_, true); 
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'SwellLengthEntity' which has a one-way relation with this entity</summary>
		/// <remarks>1:1 relation</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual SwellLengthEntity SwellLength
		{
			get { return _swellLength; }
			set 
			{
				if(IsDeserializing)
				{
					SetupSyncSwellLength(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Posportevents", "SwellLength", _swellLength, true); 
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'VesselDirectionEntity' which has a one-way relation with this entity</summary>
		/// <remarks>1:1 relation</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselDirectionEntity VesselDirection
		{
			get { return _vesselDirection; }
			set 
			{
				if(IsDeserializing)
				{
					SetupSyncVesselDirection(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Posportevents", "VesselDirection", _vesselDirection, true); 
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'VesselDirectionEntity' which has a one-way relation with this entity</summary>
		/// <remarks>1:1 relation</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselDirectionEntity VesselDirection_
		{
			get { return _vesselDirection_; }
			set 
			{
				if(IsDeserializing)
				{
					SetupSyncVesselDirection_(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Posportevents_", "VesselDirection_", _vesselDirection_, true); 
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'VesselDirectionEntity' which has a one-way relation with this entity</summary>
		/// <remarks>1:1 relation</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselDirectionEntity VesselDirection__
		{
			get { return _vesselDirection__; }
			set 
			{
				if(IsDeserializing)
				{
					SetupSyncVesselDirection__(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Posportevents__", "VesselDirection__", _vesselDirection__, true); 
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'VesselDirectionEntity' which has a one-way relation with this entity</summary>
		/// <remarks>1:1 relation</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselDirectionEntity VesselDirection___
		{
			get { return _vesselDirection___; }
			set 
			{
				if(IsDeserializing)
				{
					SetupSyncVesselDirection___(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Posportevents___", "VesselDirection___", _vesselDirection___, true); 
				}
			}
		}
		
		/// <inheritdoc/>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }

		/// <summary>Gets a value indicating whether this instance is subType.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		#endregion
		#region Custom Entity code
		/// <summary>Gets an inheritance enum value which represents the value of the type column for this entity.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosporteventEntity; } }


		/// <inheritdoc/>
		protected override void OnInitialized()
		{
			base.OnInitialized();
						
		}
		
		//Begin Region IValidatedEntityData
		public event System.EventHandler ValidationChanged;
		private bool _isValid;
		public bool IsValidEntity 
		{ 
			get
			{
				return _isValid; 
			} 
			set
			{
				// The event fires only when the value actually changes.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			} 
		}
				
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		
		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty when the field is fine. A failing
			// rule records the error and raises a change notice for that field.
			foreach (System.Collections.Generic.KeyValuePair<string, System.Func<string>> fieldKeyValuePair in _validationRules)
			{
				var error = fieldKeyValuePair.Value();
				if (!string.IsNullOrEmpty(error))
				{
					// Errors are set but not cleared here, so earlier field errors still count
					// below.
					this.SetEntityFieldError(fieldKeyValuePair.Key, error, false);
					this.OnPropertyChanged(fieldKeyValuePair.Key);
				}
			}

#pragma warning disable S2234 // Arguments should be passed in the same order as the method parameters
			// Validity is judged by all recorded field errors, not only those from the rules
			// above. For example, one rule passes but an error set earlier by
			// SetRelatedEntityFieldError remains, so the result is false.
			IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
#pragma warning restore S2234 // Arguments should be passed in the same order as the method parameters

			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// Needs a configured service locator. Without one, saving fails here before any field
			// is stamped.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit fields are found by name suffix, so any field ending in these words is
			// stamped. For example, PsfUpdatedBy and PsfUpdatedOn are both set.
			foreach (string fld in this.Fields.GetFieldNames())
			{
				// Created values are written only for new entities. Updated values are written on
				// every save.
				if(this.IsNew)
				{
					if (fld.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field as it was rather than writing null.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fld].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fld.EndsWith("CreatedOn"))
					{
						// Uses local server time, not UTC.
						this.Fields[fld].CurrentValue = System.DateTime.Now;
					}
				}
				if (fld.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fld].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fld.EndsWith("UpdatedOn"))
				{
					this.Fields[fld].CurrentValue = System.DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			// Auditing runs before validation, so rules see the stamped values.
			base.OnBeforeEntitySave();

			// Callers can set ByPassAutoAuditing to keep the audit values they set themselves.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// A failed validation throws and stops the save. Key generation below is never reached
			// for invalid data.
			if (!ValidateThis())
			{
				System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					// Each error goes on its own line after the fixed message.
					foreach (System.Collections.Generic.KeyValuePair<string, string> entry in this.DataErrorInfoErrorsPerField)
					{
						stringBuilder.Append(Environment.NewLine);
						stringBuilder.Append(entry.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + stringBuilder.ToString(),
					this
					);
			}
			if (this.IsNew)
			{
				// PsfId is filled before the general key check. For this entity the key has three
				// fields, so the single-field branch below does not apply to it.
				GenerateCustomPrimaryKey();
				if (this.PrimaryKeyFields.Count==1)
				{
					if (this.PrimaryKeyFields[0].DataType==typeof(string))
					{
						// Only an unset key is generated; a value already assigned is kept.
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (primaryKeyService.IsEvraToStandardIdentifier(this))
							{
								string key = primaryKeyService.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = key;	
							}
						}
					}
				}
			}
		}

		private void GenerateCustomPrimaryKey()
		{
			// Only a null or empty PsfId is replaced; a caller-supplied value stays.
			if (string.IsNullOrEmpty(this.PsfId))
			{
				var primaryKeyService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
				this.PsfId = primaryKeyService.GeneratePrimaryKey(this);
			}
		}

		#endregion
		#region Custom Entity events

		/// <summary>
		/// Sets an error for the given field and raises the property changed notification for it.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Same error-setting and notification as in ValidateThis, for errors found elsewhere.
			// The error counts toward IsValidEntity on the next validation.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Container for the static member names. Required as the indexers have to be placed at the top of the class</summary>
		public static class MemberNames
		{
			/// <summary>Member name WindForce</summary>
			public static readonly string WindForce = "WindForce";
			/// <summary>Member name PosAttributeLookup</summary>
			public static readonly string PosAttributeLookup = "PosAttributeLookup";
			/// <summary>Member name PosAttributeLookup_</summary>
			public static readonly string PosAttributeLookup_ = "PosAttributeLookup_";
			/// <summary>Member name PosAttributeLookupEventVerificationStatus</summary>
			public static readonly string PosAttributeLookupEventVerificationStatus = "PosAttributeLookupEventVerificationStatus";
			/// <summary>Member name Posbarmovement</summary>
			public static readonly string Posbarmovement = "Posbarmovement";
			/// <summary>Member name Poslist</summary>
			public static readonly string Poslist = "Poslist";
			/// <summary>Member name Posportfacttype</summary>
			public static readonly string Posportfacttype = "Posportfacttype";
			/// <summary>Member name PosWave</summary>
			public static readonly string PosWave = "PosWave";
			/// <summary>Member name PosWave_</summary>
			public static readonly string PosWave_ = "PosWave_";
			/// <summary>Member name PosWindForce</summary>
			public static readonly string PosWindForce = "PosWindForce";
			/// <summary>Member name SwellHeight</summary>
			public static readonly string SwellHeight = "SwellHeight";
			/// <summary>Member name SwellHeight_</summary>
			public static readonly string SwellHeight_ = "SwellHeight_";
			/// <summary>Member name SwellLength</summary>
			public static readonly string SwellLength = "SwellLength";
			/// <summary>Member name VesselDirection</summary>
			public static readonly string VesselDirection = "VesselDirection";
			/// <summary>Member name VesselDirection_</summary>
			public static readonly string VesselDirection_ = "VesselDirection_";
			/// <summary>Member name VesselDirection__</summary>
			public static readonly string VesselDirection__ = "VesselDirection__";
			/// <summary>Member name VesselDirection___</summary>
			public static readonly string VesselDirection___ = "VesselDirection___";
			/// <summary>Member name PosPortRunningHours</summary>
			public static readonly string PosPortRunningHours = "PosPortRunningHours";
		}


	}
}
