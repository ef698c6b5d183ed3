using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.Contracts.Custom.VoyageReporting;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Posseapassage' and its instances.
	/// </summary>
	public partial class PosseapassageEntity : CommonEntityBase
	{
		private EntityCollection<NoonCommentEntity> _noonComments;
		private EntityCollection<PosSeaBreakEntity> _posSeaBreaks;
		private EntityCollection<PosSeaPassageRunningHourEntity> _posSeaPassageRunningHours;
		private WindForceEntity _windForce;
		private MeasurementunitEntity _measurementunit;
		private PitchAndRollEntity _pitchAndRoll;
		private PosactivitytypeEntity _posactivitytype;
		private PosAttributeLookupEntity _posAttributeLookup;
		private PosAttributeLookupEntity _posAttributeLookupRouteChangeReason;
		private PosbarmovementEntity _posbarmovement;
		private PoslistEntity _poslist;
		private PosWaveEntity _posWave, _posWave_;
		private SwellHeightEntity _swellHeight, _swellHeight_;
		private SwellLengthEntity _swellLength;
		private VesselEntity _vessel;
		private VesselDirectionEntity _vesselDirection, _vesselDirection_, _vesselDirection__, _vesselDirection___, _vesselDirection1;
		private PortEntity _port, _port1;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        #region Class Property Declarations

        [DataMember]
        public decimal? LngCargoMain { get; set; }

        [DataMember]
        public decimal? LngCargoDies { get; set; }

        [DataMember] public List<PortEventAttributeDetail> FuelAttributeList { get; set; }

        #endregion

        #region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        static PosseapassageEntity()
		{
			// The static constructor fills the shared custom-property dictionaries once per type,
			// before any instance is built.
			SetupCustomPropertyHashtables();
        }
        #endregion

		/// <summary> CTor</summary>
		public PosseapassageEntity() : base("PosseapassageEntity")
		{
			// Every constructor goes through InitClassEmpty before it assigns key fields, so the
			// fields exist when PosId, SpaId and VesId are set.
			InitClassEmpty(null, null);
		}
				

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PosseapassageEntity(IEntityFields2 fields) : base("PosseapassageEntity")
		{
			InitClassEmpty(null, fields);
		}
				

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this PosseapassageEntity</param>
		public PosseapassageEntity(IValidator validator) : base("PosseapassageEntity")
		{
			InitClassEmpty(validator, null);
		}
				

		/// <summary> CTor</summary>
		/// <param name="posId">PK value for Posseapassage which data should be fetched into this Posseapassage object</param>
		/// <param name="spaId">PK value for Posseapassage which data should be fetched into this Posseapassage object</param>
		/// <param name="vesId">PK value for Posseapassage which data should be fetched into this Posseapassage object</param>
		public PosseapassageEntity(System.String posId, System.String spaId, System.String vesId) : base("PosseapassageEntity")
		{
			InitClassEmpty(null, null);
			// Only the key values are set here. Nothing is fetched, despite the parameter text.
			this.PosId = posId;
			this.SpaId = spaId;
			this.VesId = vesId;
		}
				

		/// <summary> CTor</summary>
		/// <param name="posId">PK value for Posseapassage which data should be fetched into this Posseapassage object</param>
		/// <param name="spaId">PK value for Posseapassage which data should be fetched into this Posseapassage object</param>
		/// <param name="vesId">PK value for Posseapassage which data should be fetched into this Posseapassage object</param>
		/// <param name="validator">The custom validator object for this PosseapassageEntity</param>
		public PosseapassageEntity(System.String posId, System.String spaId, System.String vesId, IValidator validator) : base("PosseapassageEntity")
		{
			InitClassEmpty(validator, null);
			this.PosId = posId;
			this.SpaId = spaId;
			this.VesId = vesId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PosseapassageEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the related entities are restored by the framework instead,
			// so this block reads the fields by name only for the other serialization modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_noonComments = (EntityCollection<NoonCommentEntity>)info.GetValue("_noonComments", typeof(EntityCollection<NoonCommentEntity>));
				_posSeaBreaks = (EntityCollection<PosSeaBreakEntity>)info.GetValue("_posSeaBreaks", typeof(EntityCollection<PosSeaBreakEntity>));
				_posSeaPassageRunningHours = (EntityCollection<PosSeaPassageRunningHourEntity>)info.GetValue("_posSeaPassageRunningHours", typeof(EntityCollection<PosSeaPassageRunningHourEntity>));
				_windForce = (WindForceEntity)info.GetValue("_windForce", typeof(WindForceEntity));
				if(_windForce != null)
				{
					// Every restored single related entity is re-subscribed to OnEntityAfterSave,
					// because event handlers are not carried through serialization. Each added
					// related field needs the same read and hookup here.
					_windForce.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_measurementunit = (MeasurementunitEntity)info.GetValue("_measurementunit", typeof(MeasurementunitEntity));
				if(_measurementunit != null)
				{
					_measurementunit.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_pitchAndRoll = (PitchAndRollEntity)info.GetValue("_pitchAndRoll", typeof(PitchAndRollEntity));
				if(_pitchAndRoll != null)
				{
					_pitchAndRoll.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_posactivitytype = (PosactivitytypeEntity)info.GetValue("_posactivitytype", typeof(PosactivitytypeEntity));
				if(_posactivitytype != null)
				{
					_posactivitytype.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_posAttributeLookup = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookup", typeof(PosAttributeLookupEntity));
				if(_posAttributeLookup != null)
				{
					_posAttributeLookup.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_posAttributeLookupRouteChangeReason = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookupRouteChangeReason", typeof(PosAttributeLookupEntity));
				if(_posAttributeLookupRouteChangeReason != null)
				{
					_posAttributeLookupRouteChangeReason.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_posbarmovement = (PosbarmovementEntity)info.GetValue("_posbarmovement", typeof(PosbarmovementEntity));
				if(_posbarmovement != null)
				{
					_posbarmovement.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_poslist = (PoslistEntity)info.GetValue("_poslist", typeof(PoslistEntity));
				if(_poslist != null)
				{
					_poslist.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_posWave = (PosWaveEntity)info.GetValue("_posWave", typeof(PosWaveEntity));
				if(_posWave != null)
				{
					_posWave.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_posWave_ = (PosWaveEntity)info.GetValue("_posWave_", typeof(PosWaveEntity));
				if(_posWave_ != null)
				{
					_posWave_.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_swellHeight = (SwellHeightEntity)info.GetValue("_swellHeight", typeof(SwellHeightEntity));
				if(_swellHeight != null)
				{
					_swellHeight.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_swellHeight_ = (SwellHeightEntity)info.GetValue("_swellHeight_", typeof(SwellHeightEntity));
				if(_swellHeight_ != null)
				{
					_swellHeight_.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_swellLength = (SwellLengthEntity)info.GetValue("_swellLength", typeof(SwellLengthEntity));
				if(_swellLength != null)
				{
					_swellLength.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel != null)
				{
					_vessel.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vesselDirection = (VesselDirectionEntity)info.GetValue("_vesselDirection", typeof(VesselDirectionEntity));
				if(_vesselDirection != null)
				{
					_vesselDirection.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vesselDirection_ = (VesselDirectionEntity)info.GetValue("_vesselDirection_", typeof(VesselDirectionEntity));
				if(_vesselDirection_ != null)
				{
					_vesselDirection_.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vesselDirection__ = (VesselDirectionEntity)info.GetValue("_vesselDirection__", typeof(VesselDirectionEntity));
				if(_vesselDirection__ != null)
				{
					_vesselDirection__.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vesselDirection___ = (VesselDirectionEntity)info.GetValue("_vesselDirection___", typeof(VesselDirectionEntity));
				if(_vesselDirection___ != null)
				{
					_vesselDirection___.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vesselDirection1 = (VesselDirectionEntity)info.GetValue("_vesselDirection1", typeof(VesselDirectionEntity));
				if(_vesselDirection1 != null)
				{
					_vesselDirection1.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_port = (PortEntity)info.GetValue("_port", typeof(PortEntity));
				if(_port != null)
				{
					_port.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_port1 = (PortEntity)info.GetValue("_port1", typeof(PortEntity));
				if(_port1 != null)
				{
					_port1.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// This runs after all the related fields are assigned, so the fixup sees the
				// complete graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// OnInitialized does not run on this path, so the rules are created here.
			CreateValidationRules();
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PosseapassageFieldIndex)fieldIndex)
			{
				// Each FK field maps to exactly one related property here. The pairing must match
				// the relations in GetRelationsForField. For example, SpaCurrent goes with
				// VesselDirection_ and SpaSeaState with PosWave_.
				case PosseapassageFieldIndex.MunIdUnit:
					DesetupSyncMeasurementunit(true, false);
					break;
				case PosseapassageFieldIndex.PlaId:
					DesetupSyncPosactivitytype(true, false);
					break;
				case PosseapassageFieldIndex.PlkIdRouteChangeReason:
					DesetupSyncPosAttributeLookupRouteChangeReason(true, false);
					break;
				// PosId and VesId together form the key of the Poslist relation
				// (PoslistEntityUsingPosIdVesId), so changing either one drops the Poslist
				// reference.
				case PosseapassageFieldIndex.PosId:
					DesetupSyncPoslist(true, false);
					break;
				case PosseapassageFieldIndex.SpaBarMovement:
					DesetupSyncPosbarmovement(true, false);
					break;
				case PosseapassageFieldIndex.SpaCurrent:
					DesetupSyncVesselDirection_(true, false);
					break;
				case PosseapassageFieldIndex.SpaPitchRoll:
					DesetupSyncPitchAndRoll(true, false);
					break;
				case PosseapassageFieldIndex.SpaPortNew:
					DesetupSyncPort1(true, false);
					break;
				case PosseapassageFieldIndex.SpaPortOld:
					DesetupSyncPort(true, false);
					break;
				case PosseapassageFieldIndex.SpaSeaDir:
					DesetupSyncVesselDirection___(true, false);
					break;
				case PosseapassageFieldIndex.SpaSeaHeig:
					DesetupSyncSwellHeight_(true, false);
					break;
				case PosseapassageFieldIndex.SpaSeaState:
					DesetupSyncPosWave_(true, false);
					break;
				case PosseapassageFieldIndex.SpaSecurity:
					DesetupSyncPosAttributeLookup(true, false);
					break;
				case PosseapassageFieldIndex.SpaSwellDir:
					DesetupSyncVesselDirection(true, false);
					break;
				case PosseapassageFieldIndex.SpaSwellHeig:
					DesetupSyncSwellHeight(true, false);
					break;
				case PosseapassageFieldIndex.SpaSwellLen:
					DesetupSyncSwellLength(true, false);
					break;
				case PosseapassageFieldIndex.SpaTrueWindDir:
					DesetupSyncVesselDirection__(true, false);
					break;
				case PosseapassageFieldIndex.SpaWaveDir:
					DesetupSyncPosWave(true, false);
					break;
				case PosseapassageFieldIndex.SpaWindDir:
					DesetupSyncVesselDirection1(true, false);
					break;
				case PosseapassageFieldIndex.SpaWindForce:
					DesetupSyncWindForce(true, false);
					break;
				// VesId belongs to two relations, Poslist and Vessel, so both are dereferenced.
				// When adding a relation that uses VesId, extend this case.
				case PosseapassageFieldIndex.VesId:
					DesetupSyncPoslist(true, false);
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The property name strings must match the names used in GetRelationsForField.
			// Collection properties add the entity, while single references replace the current
			// one.
			switch(propertyName)
			{
				case "WindForce":
					this.WindForce = (WindForceEntity)entity;
					break;
				case "Measurementunit":
					this.Measurementunit = (MeasurementunitEntity)entity;
					break;
				case "PitchAndRoll":
					this.PitchAndRoll = (PitchAndRollEntity)entity;
					break;
				case "Posactivitytype":
					this.Posactivitytype = (PosactivitytypeEntity)entity;
					break;
				case "PosAttributeLookup":
					this.PosAttributeLookup = (PosAttributeLookupEntity)entity;
					break;
				case "PosAttributeLookupRouteChangeReason":
					this.PosAttributeLookupRouteChangeReason = (PosAttributeLookupEntity)entity;
					break;
				case "Posbarmovement":
					this.Posbarmovement = (PosbarmovementEntity)entity;
					break;
				case "Poslist":
					this.Poslist = (PoslistEntity)entity;
					break;
				case "PosWave":
					this.PosWave = (PosWaveEntity)entity;
					break;
				case "PosWave_":
					this.PosWave_ = (PosWaveEntity)entity;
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
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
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
				case "VesselDirection1":
					this.VesselDirection1 = (VesselDirectionEntity)entity;
					break;
				case "NoonComments":
					// The collection getters are used, so a repeated call with the same entity
					// adds it again instead of replacing it.
					this.NoonComments.Add((NoonCommentEntity)entity);
					break;
				case "PosSeaBreaks":
					this.PosSeaBreaks.Add((PosSeaBreakEntity)entity);
					break;
				case "PosSeaPassageRunningHours":
					this.PosSeaPassageRunningHours.Add((PosSeaPassageRunningHourEntity)entity);
					break;
				case "Port":
					this.Port = (PortEntity)entity;
					break;
				case "Port1":
					this.Port1 = (PortEntity)entity;
					break;
				default:
					// Names not listed are passed to the partial hook so extensions can handle
					// their own relations.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PosseapassageEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection rather than throwing.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "WindForce":
					toReturn.Add(Relations.WindForceEntityUsingSpaWindForce);
					break;
				case "Measurementunit":
					toReturn.Add(Relations.MeasurementunitEntityUsingMunIdUnit);
					break;
				case "PitchAndRoll":
					toReturn.Add(Relations.PitchAndRollEntityUsingSpaPitchRoll);
					break;
				case "Posactivitytype":
					toReturn.Add(Relations.PosactivitytypeEntityUsingPlaId);
					break;
				case "PosAttributeLookup":
					toReturn.Add(Relations.PosAttributeLookupEntityUsingSpaSecurity);
					break;
				case "PosAttributeLookupRouteChangeReason":
					toReturn.Add(Relations.PosAttributeLookupEntityUsingPlkIdRouteChangeReason);
					break;
				case "Posbarmovement":
					toReturn.Add(Relations.PosbarmovementEntityUsingSpaBarMovement);
					break;
				case "Poslist":
					toReturn.Add(Relations.PoslistEntityUsingPosIdVesId);
					break;
				case "PosWave":
					toReturn.Add(Relations.PosWaveEntityUsingSpaWaveDir);
					break;
				case "PosWave_":
					toReturn.Add(Relations.PosWaveEntityUsingSpaSeaState);
					break;
				case "SwellHeight":
					toReturn.Add(Relations.SwellHeightEntityUsingSpaSwellHeig);
					break;
				case "SwellHeight_":
					toReturn.Add(Relations.SwellHeightEntityUsingSpaSeaHeig);
					break;
				case "SwellLength":
					toReturn.Add(Relations.SwellLengthEntityUsingSpaSwellLen);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "VesselDirection":
					toReturn.Add(Relations.VesselDirectionEntityUsingSpaSwellDir);
					break;
				case "VesselDirection_":
					toReturn.Add(Relations.VesselDirectionEntityUsingSpaCurrent);
					break;
				case "VesselDirection__":
					toReturn.Add(Relations.VesselDirectionEntityUsingSpaTrueWindDir);
					break;
				case "VesselDirection___":
					toReturn.Add(Relations.VesselDirectionEntityUsingSpaSeaDir);
					break;
				case "VesselDirection1":
					toReturn.Add(Relations.VesselDirectionEntityUsingSpaWindDir);
					break;
				case "NoonComments":
					// The three child collections are keyed on the full composite key of PosId,
					// SpaId and VesId.
					toReturn.Add(Relations.NoonCommentEntityUsingPosIdSpaIdVesId);
					break;
				case "PosSeaBreaks":
					toReturn.Add(Relations.PosSeaBreakEntityUsingPosIdSpaIdVesId);
					break;
				case "PosSeaPassageRunningHours":
					toReturn.Add(Relations.PosSeaPassageRunningHourEntityUsingPosIdSpaIdVesId);
					break;
				case "Port":
					toReturn.Add(Relations.PortEntityUsingSpaPortOld);
					break;
				case "Port1":
					toReturn.Add(Relations.PortEntityUsingSpaPortNew);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations of its own, so the count stays 0 and the
			// answer always comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
				
		/// <summary>Sets the rpm.</summary>
		/// <param name="previousEntry">Object where Dat And Time, Total Revolutions are held from the last update.</param>
		public void SetRpm(PosseapassageEntity previousEntry)
		{
			// Treats a missing previous SpaRpm as zero, so the first report's own SpaRpm figure is
			// divided by the elapsed minutes as it stands.
			var olderLastTotalRevsFrmPreviousVessel = previousEntry.SpaRpm ?? 0;
			// Measures against this entry's own SpaDate, so the result does not depend on when
			// the method runs.
			var currentDateTime = this.SpaDate;
			// TotalMinutes covers the whole gap, truncated to whole minutes. A gap of 24 h 10 min
			// gives 1450. Throws if either SpaDate is null, because .Value is read on a null
			// TimeSpan?.
			var previousTimeDifference = (int)(currentDateTime - previousEntry.SpaDate).Value.TotalMinutes;
			// The rate is the change in SpaRpm divided by the minutes value. For example, a SpaRpm
			// of 1,200,000 after a previous value of 1,199,400 with 10 minutes gives 60. The
			// previous SpaRpm is subtracted, so this must run once only: a second call would
			// overwrite the result again.
			SpaRpm = (SpaRpm - olderLastTotalRevsFrmPreviousVessel) / previousTimeDifference;
		}

		/// <summary>Sets the total revolutions.</summary>
		/// <param name="previousEntry">Object where Dat And Time, Total Revolutions are held from the last update.</param>
		public void SetTotRevs(PosseapassageEntity previousEntry)
		{
			// The start counter of this report is copied from the end counter of the previous
			// report, which keeps consecutive reports continuous. This has to come before the
			// subtraction below.
			this.SpaTotRev1 = previousEntry.SpaTotRev2;
			// Revolutions for the period are end minus start. For example, SpaTotRev2 = 5,080,000
			// and a previous SpaTotRev2 of 5,000,000 give SpaTotRev = 80,000. Call this before
			// SetTrueSlip and SetObsSlip, because both read SpaTotRev.
			this.SpaTotRev = this.SpaTotRev2 - this.SpaTotRev1;
		}		
		/// <summary>Sets the true slip.</summary>
		/// <param name="vesselRecord">The vessel record.</param>
		public void SetTrueSlip(VesselEntity vesselRecord)
		{
			// Slip is computed only when VesCountFit is exactly 1. For any other value,
			// SpaSlipTrue is left unchanged.
			if (vesselRecord.VesCountFit == 1)
			{
				// Propeller distance in nautical miles is revolutions × pitch / 1852, with pitch
				// in metres and 1852 m per nautical mile. True slip is (propeller distance −
				// distance over ground) / propeller distance × 100. For example, 80,000 revs × 5 m
				// / 1852 ≈ 216 nm; with 200 nm over ground the slip is ≈ 7.4 %. A zero SpaTotRev
				// or zero pitch makes the divisor zero.
				this.SpaSlipTrue = (((this.SpaTotRev * vesselRecord.VesPropPitch) / 1852) - this.SpaDisToGr) / ((this.SpaTotRev * vesselRecord.VesPropPitch) / 1852) * 100;
			}
		}
		/// <summary>Sets the obs slip.</summary>
		/// <param name="vesselRecord">The vessel record.</param>
		public void SetObsSlip(VesselEntity vesselRecord)
		{
			// As in SetTrueSlip, SpaSlipObs is written only when VesCountFit equals 1.
			if (vesselRecord.VesCountFit == 1)
			{
				// This uses the same propeller-distance formula as true slip, but compares it with
				// the log distance (SpaDistLog) rather than distance over ground. For example, 216
				// nm from the propeller and 210 nm by log give ≈ 2.8 %. A negative result means
				// the log read more than the propeller distance.
				this.SpaSlipObs = (((this.SpaTotRev * vesselRecord.VesPropPitch) / 1852) - this.SpaDistLog) / ((this.SpaTotRev * vesselRecord.VesPropPitch) / 1852) * 100;
			}
		}
		/// <summary>Checks the FAOP draft figures.</summary>
		/// <param name="vesselRecord">The vessel record.</param>
		public void CheckFAOPDraftFigures(VesselEntity vesselRecord)
		{
			// The four load-line drafts of the vessel are checked against. Any of them may be
			// null.
			var draftFiguresList = new List<double?> { vesselRecord.VesNormalDraft, vesselRecord.VesSumDraft, vesselRecord.VesTropDraft, vesselRecord.VesWintDraft };
			// Min() on nullable doubles skips nulls and returns null only when every entry is
			// null. A null minimum or a minimum of 0 or below leaves min as 0, and a min of 0
			// disables the check below.
			var min = draftFiguresList.Min() > 0 ? draftFiguresList.Min() : 0;
			if (min != 0 && (Convert.ToDouble(SpaDrftFwdD) > min || Convert.ToDouble(SpaDraftMidD) > min || Convert.ToDouble(SpaDrftAftD) > min))
			{
				throw new ApplicationException("The given draft figures are greater than the draft figures stored for the vessel");
			}
		}

		/// <summary>Checks the FAOP total revolutions.</summary>
		public void CheckFAOPTotalRevolutions()
		{
			// SpaTotRev2 is the end counter that SetTotRevs subtracts from. Values below 1 are
			// rejected before any revolutions are worked out from it.
			if (SpaTotRev2 < 1)
			{
				throw new ApplicationException("The given value for Total Revolutions cannot be less than 1");
			}
		}
	}
}
