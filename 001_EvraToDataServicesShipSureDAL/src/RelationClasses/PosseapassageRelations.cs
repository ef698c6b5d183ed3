using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Posseapassage. </summary>
	public class PosseapassageRelations
	{

		/// <summary>Returns all relations of the entity, using the relations factory.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Every relation property must also be added to this list, or code that walks all
			// relations of the entity will not see it. Each call builds new relation objects, so
			// callers may change the returned list and its items without affecting later calls.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.NoonCommentEntityUsingPosIdSpaIdVesId);
			toReturn.Add(this.PosSeaBreakEntityUsingPosIdSpaIdVesId);
			toReturn.Add(this.PosSeaPassageRunningHourEntityUsingPosIdSpaIdVesId);
			toReturn.Add(this.PortEntityUsingSpaPortOld);
			toReturn.Add(this.PortEntityUsingSpaPortNew);
			toReturn.Add(this.WindForceEntityUsingSpaWindForce);
			toReturn.Add(this.MeasurementunitEntityUsingMunIdUnit);
			toReturn.Add(this.PitchAndRollEntityUsingSpaPitchRoll);
			toReturn.Add(this.PosactivitytypeEntityUsingPlaId);
			toReturn.Add(this.PosAttributeLookupEntityUsingSpaSecurity);
			toReturn.Add(this.PosAttributeLookupEntityUsingPlkIdRouteChangeReason);
			toReturn.Add(this.PosbarmovementEntityUsingSpaBarMovement);
			toReturn.Add(this.PoslistEntityUsingPosIdVesId);
			toReturn.Add(this.PosWaveEntityUsingSpaWaveDir);
			toReturn.Add(this.PosWaveEntityUsingSpaSeaState);
			toReturn.Add(this.SwellHeightEntityUsingSpaSwellHeig);
			toReturn.Add(this.SwellHeightEntityUsingSpaSeaHeig);
			toReturn.Add(this.SwellLengthEntityUsingSpaSwellLen);
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.VesselDirectionEntityUsingSpaSwellDir);
			toReturn.Add(this.VesselDirectionEntityUsingSpaCurrent);
			toReturn.Add(this.VesselDirectionEntityUsingSpaTrueWindDir);
			toReturn.Add(this.VesselDirectionEntityUsingSpaSeaDir);
			toReturn.Add(this.VesselDirectionEntityUsingSpaWindDir);
			return toReturn;
		}
		#region Class Property Declarations



		/// <summary>Returns a new IEntityRelation object, between Posseapassage and NoonComment over the 1:n relation they have, using the relation between the fields:
		/// Posseapassage.PosId - NoonComment.PosId
		/// Posseapassage.SpaId - NoonComment.SpaId
		/// Posseapassage.VesId - NoonComment.VesId
		/// </summary>
		public virtual IEntityRelation NoonCommentEntityUsingPosIdSpaIdVesId
		{
			get
			{
				// The getter builds a new relation on every read, so changes a caller makes to it
				// stay local. The third argument is true here because Posseapassage is the start
				// entity and also the primary-key side of this 1:n link.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "NoonComments", true);
				// The three field pairs together form the composite key. A noon comment matches
				// only when PosId, SpaId and VesId all agree. Dropping any one pair would join
				// comments from other passages or other vessels that share the remaining values.
				relation.AddEntityFieldPair(PosseapassageFields.PosId, NoonCommentFields.PosId);
				relation.AddEntityFieldPair(PosseapassageFields.SpaId, NoonCommentFields.SpaId);
				relation.AddEntityFieldPair(PosseapassageFields.VesId, NoonCommentFields.VesId);

				// The primary-key-side inheritance info comes from Posseapassage and the
				// foreign-key side from NoonComment. This matches the direction of the field pairs
				// above.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NoonCommentEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between Posseapassage and PosSeaBreak over the 1:n relation they have, using the relation between the fields:
		/// Posseapassage.PosId - PosSeaBreak.PosId
		/// Posseapassage.SpaId - PosSeaBreak.SpaId
		/// Posseapassage.VesId - PosSeaBreak.VesId
		/// </summary>
		public virtual IEntityRelation PosSeaBreakEntityUsingPosIdSpaIdVesId
		{
			get
			{
				// Like the noon comment link, this is a 1:n link from the primary-key side with a
				// three-part key. "PosSeaBreaks" is the name under which the related collection is
				// mapped.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PosSeaBreaks", true);
				// All three pairs are needed. A sea break belongs to one passage of one position
				// report of one vessel.
				relation.AddEntityFieldPair(PosseapassageFields.PosId, PosSeaBreakFields.PosId);
				relation.AddEntityFieldPair(PosseapassageFields.SpaId, PosSeaBreakFields.SpaId);
				relation.AddEntityFieldPair(PosseapassageFields.VesId, PosSeaBreakFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosSeaBreakEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between Posseapassage and PosSeaPassageRunningHour over the 1:n relation they have, using the relation between the fields:
		/// Posseapassage.PosId - PosSeaPassageRunningHour.PosId
		/// Posseapassage.SpaId - PosSeaPassageRunningHour.SpaId
		/// Posseapassage.VesId - PosSeaPassageRunningHour.VesId
		/// </summary>
		public virtual IEntityRelation PosSeaPassageRunningHourEntityUsingPosIdSpaIdVesId
		{
			get
			{
				// This uses the same three-part key as the other child collections of this entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PosSeaPassageRunningHours", true);
				relation.AddEntityFieldPair(PosseapassageFields.PosId, PosSeaPassageRunningHourFields.PosId);
				relation.AddEntityFieldPair(PosseapassageFields.SpaId, PosSeaPassageRunningHourFields.SpaId);
				relation.AddEntityFieldPair(PosseapassageFields.VesId, PosSeaPassageRunningHourFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosSeaPassageRunningHourEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between Posseapassage and Port over the m:1 relation they have, using the relation between the fields:
		/// Posseapassage.SpaPortOld - Port.PrtId
		/// </summary>
		public virtual IEntityRelation PortEntityUsingSpaPortOld
		{
			get
			{
				// The third argument is false because in an m:1 link this entity holds the foreign
				// key and is not the primary-key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Port", false);
				// For m:1 and 1:1 links the first field of the pair is the primary-key side, the
				// target's key, and the second is the column on this entity. Swapping them would
				// reverse the join direction.
				relation.AddEntityFieldPair(PortFields.PrtId, PosseapassageFields.SpaPortOld);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between Posseapassage and Port over the m:1 relation they have, using the relation between the fields:
		/// Posseapassage.SpaPortNew - Port.PrtId
		/// </summary>
		public virtual IEntityRelation PortEntityUsingSpaPortNew
		{
			get
			{
				// Two relations lead to Port, so each needs its own mapped name. "Port" is used by
				// SpaPortOld and "Port1" by SpaPortNew. Reusing a name would make the two joins
				// collide.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Port1", false);
				// The new port is joined through SpaPortNew, separately from the old port. Both
				// can point at different Port rows for the same passage.
				relation.AddEntityFieldPair(PortFields.PrtId, PosseapassageFields.SpaPortNew);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between Posseapassage and WindForce over the 1:1 relation they have, using the relation between the fields:
		/// Posseapassage.SpaWindForce - WindForce.PwfId
		/// </summary>
		public virtual IEntityRelation WindForceEntityUsingSpaWindForce
		{
			get
			{
				// Here the lookup row is the primary-key side, and this entity holds SpaWindForce
				// as the referencing column.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "WindForce", false);
				// WindForce.PwfId is the key side and SpaWindForce is the column on the passage
				// row.
				relation.AddEntityFieldPair(WindForceFields.PwfId, PosseapassageFields.SpaWindForce);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WindForceEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between Posseapassage and Measurementunit over the 1:1 relation they have, using the relation between the fields:
		/// Posseapassage.MunIdUnit - Measurementunit.MunId
		/// </summary>
		public virtual IEntityRelation MeasurementunitEntityUsingMunIdUnit
		{
			get
			{
				// The unit of measure is joined through MunIdUnit. The target entity is the
				// primary-key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Measurementunit", false);
				relation.AddEntityFieldPair(MeasurementunitFields.MunId, PosseapassageFields.MunIdUnit);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MeasurementunitEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between Posseapassage and PitchAndRoll over the 1:1 relation they have, using the relation between the fields:
		/// Posseapassage.SpaPitchRoll - PitchAndRoll.ProId
		/// </summary>
		public virtual IEntityRelation PitchAndRollEntityUsingSpaPitchRoll
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PitchAndRoll", false);
				relation.AddEntityFieldPair(PitchAndRollFields.ProId, PosseapassageFields.SpaPitchRoll);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PitchAndRollEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between Posseapassage and Posactivitytype over the 1:1 relation they have, using the relation between the fields:
		/// Posseapassage.PlaId - Posactivitytype.PlaId
		/// </summary>
		public virtual IEntityRelation PosactivitytypeEntityUsingPlaId
		{
			get
			{
				// The activity type link uses the same column name, PlaId, on both sides. The pair
				// still lists the target's field first because the target is the primary-key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Posactivitytype", false);
				relation.AddEntityFieldPair(PosactivitytypeFields.PlaId, PosseapassageFields.PlaId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosactivitytypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between Posseapassage and PosAttributeLookup over the 1:1 relation they have, using the relation between the fields:
		/// Posseapassage.SpaSecurity - PosAttributeLookup.PlkId
		/// </summary>
		public virtual IEntityRelation PosAttributeLookupEntityUsingSpaSecurity
		{
			get
			{
				// Two links lead to PosAttributeLookup. This one is mapped as "PosAttributeLookup"
				// through SpaSecurity. The route-change link below must keep a different name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PosAttributeLookup", false);
				relation.AddEntityFieldPair(PosAttributeLookupFields.PlkId, PosseapassageFields.SpaSecurity);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between Posseapassage and PosAttributeLookup over the 1:1 relation they have, using the relation between the fields:
		/// Posseapassage.PlkIdRouteChangeReason - PosAttributeLookup.PlkId
		/// </summary>
		public virtual IEntityRelation PosAttributeLookupEntityUsingPlkIdRouteChangeReason
		{
			get
			{
				// This mapped name differs from the security link above, so both lookups can be
				// fetched for the same passage.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PosAttributeLookupRouteChangeReason", false);
				relation.AddEntityFieldPair(PosAttributeLookupFields.PlkId, PosseapassageFields.PlkIdRouteChangeReason);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between Posseapassage and Posbarmovement over the 1:1 relation they have, using the relation between the fields:
		/// Posseapassage.SpaBarMovement - Posbarmovement.PbmId
		/// </summary>
		public virtual IEntityRelation PosbarmovementEntityUsingSpaBarMovement
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Posbarmovement", false);
				relation.AddEntityFieldPair(PosbarmovementFields.PbmId, PosseapassageFields.SpaBarMovement);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosbarmovementEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between Posseapassage and Poslist over the 1:1 relation they have, using the relation between the fields:
		/// Posseapassage.PosId - Poslist.PosId
		/// Posseapassage.VesId - Poslist.VesId
		/// </summary>
		public virtual IEntityRelation PoslistEntityUsingPosIdVesId
		{
			get
			{
				// Unlike the child collections, the position list is the primary-key side here.
				// Posseapassage holds PosId and VesId as the reference.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Poslist", false);
				// The key has two parts. Both PosId and VesId must match, because position ids
				// alone are paired with a vessel id in this key.
				relation.AddEntityFieldPair(PoslistFields.PosId, PosseapassageFields.PosId);
				relation.AddEntityFieldPair(PoslistFields.VesId, PosseapassageFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PoslistEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between Posseapassage and PosWave over the 1:1 relation they have, using the relation between the fields:
		/// Posseapassage.SpaWaveDir - PosWave.WavId
		/// </summary>
		public virtual IEntityRelation PosWaveEntityUsingSpaWaveDir
		{
			get
			{
				// Two links lead to PosWave, for wave direction and for sea state. They are told
				// apart by the mapped names "PosWave" and "PosWave_".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PosWave", false);
				relation.AddEntityFieldPair(PosWaveFields.WavId, PosseapassageFields.SpaWaveDir);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosWaveEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between Posseapassage and PosWave over the 1:1 relation they have, using the relation between the fields:
		/// Posseapassage.SpaSeaState - PosWave.WavId
		/// </summary>
		public virtual IEntityRelation PosWaveEntityUsingSpaSeaState
		{
			get
			{
				// The trailing underscore keeps this name distinct from the wave-direction link to
				// the same entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PosWave_", false);
				relation.AddEntityFieldPair(PosWaveFields.WavId, PosseapassageFields.SpaSeaState);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosWaveEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between Posseapassage and SwellHeight over the 1:1 relation they have, using the relation between the fields:
		/// Posseapassage.SpaSwellHeig - SwellHeight.SwhId
		/// </summary>
		public virtual IEntityRelation SwellHeightEntityUsingSpaSwellHeig
		{
			get
			{
				// Swell height and sea height both join SwellHeight. The mapped names
				// "SwellHeight" and "SwellHeight_" must stay distinct.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "SwellHeight", false);
				relation.AddEntityFieldPair(SwellHeightFields.SwhId, PosseapassageFields.SpaSwellHeig);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SwellHeightEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between Posseapassage and SwellHeight over the 1:1 relation they have, using the relation between the fields:
		/// Posseapassage.SpaSeaHeig - SwellHeight.SwhId
		/// </summary>
		public virtual IEntityRelation SwellHeightEntityUsingSpaSeaHeig
		{
			get
			{
				// The sea height is read from SpaSeaHeig but resolves against the same SwellHeight
				// key, SwhId, as the swell height.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "SwellHeight_", false);
				relation.AddEntityFieldPair(SwellHeightFields.SwhId, PosseapassageFields.SpaSeaHeig);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SwellHeightEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between Posseapassage and SwellLength over the 1:1 relation they have, using the relation between the fields:
		/// Posseapassage.SpaSwellLen - SwellLength.SwlId
		/// </summary>
		public virtual IEntityRelation SwellLengthEntityUsingSpaSwellLen
		{
			get
			{
				// Swell length has a single link to SwellLength, so its plain name does not clash.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "SwellLength", false);
				relation.AddEntityFieldPair(SwellLengthFields.SwlId, PosseapassageFields.SpaSwellLen);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SwellLengthEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between Posseapassage and Vessel over the 1:1 relation they have, using the relation between the fields:
		/// Posseapassage.VesId - Vessel.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// The vessel is joined only on VesId. VesId also forms part of the composite keys
				// above.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, PosseapassageFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between Posseapassage and VesselDirection over the 1:1 relation they have, using the relation between the fields:
		/// Posseapassage.SpaSwellDir - VesselDirection.PdrId
		/// </summary>
		public virtual IEntityRelation VesselDirectionEntityUsingSpaSwellDir
		{
			get
			{
				// Five links lead to VesselDirection: swell, current, true wind, sea and wind.
				// Each has its own mapped name: "VesselDirection", "VesselDirection_",
				// "VesselDirection__", "VesselDirection___" and "VesselDirection1". Any new link
				// to this entity needs yet another unused name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "VesselDirection", false);
				relation.AddEntityFieldPair(VesselDirectionFields.PdrId, PosseapassageFields.SpaSwellDir);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselDirectionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between Posseapassage and VesselDirection over the 1:1 relation they have, using the relation between the fields:
		/// Posseapassage.SpaCurrent - VesselDirection.PdrId
		/// </summary>
		public virtual IEntityRelation VesselDirectionEntityUsingSpaCurrent
		{
			get
			{
				// The current direction resolves against the same PdrId key as the other direction
				// columns.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "VesselDirection_", false);
				relation.AddEntityFieldPair(VesselDirectionFields.PdrId, PosseapassageFields.SpaCurrent);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselDirectionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between Posseapassage and VesselDirection over the 1:1 relation they have, using the relation between the fields:
		/// Posseapassage.SpaTrueWindDir - VesselDirection.PdrId
		/// </summary>
		public virtual IEntityRelation VesselDirectionEntityUsingSpaTrueWindDir
		{
			get
			{
				// The true wind direction is joined separately from the wind direction below. The
				// two may reference different rows.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "VesselDirection__", false);
				relation.AddEntityFieldPair(VesselDirectionFields.PdrId, PosseapassageFields.SpaTrueWindDir);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselDirectionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between Posseapassage and VesselDirection over the 1:1 relation they have, using the relation between the fields:
		/// Posseapassage.SpaSeaDir - VesselDirection.PdrId
		/// </summary>
		public virtual IEntityRelation VesselDirectionEntityUsingSpaSeaDir
		{
			get
			{
				// The three-underscore suffix is what separates this name from the other direction
				// links.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "VesselDirection___", false);
				relation.AddEntityFieldPair(VesselDirectionFields.PdrId, PosseapassageFields.SpaSeaDir);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselDirectionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between Posseapassage and VesselDirection over the 1:1 relation they have, using the relation between the fields:
		/// Posseapassage.SpaWindDir - VesselDirection.PdrId
		/// </summary>
		public virtual IEntityRelation VesselDirectionEntityUsingSpaWindDir
		{
			get
			{
				// The wind direction link uses the "1" suffix, not underscores. It must still stay
				// unique among the five direction names.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "VesselDirection1", false);
				relation.AddEntityFieldPair(VesselDirectionFields.PdrId, PosseapassageFields.SpaWindDir);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselDirectionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", true);
				return relation;
			}
		}

		#endregion

		/// <summary>Gets a predicateexpression which filters on the sub-type of this entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>ready to use predicate expression to filter on the subtype defined, or null if not available</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so there is no subtype relation to return. Callers must
			// handle the null result.
			return null;
		}

		/// <summary>Gets the super type relation for this entity, which should be used to create a filter to filter out entities which are already defined in their subtype.</summary>
		/// <returns>PredicateExpression with the filter into the supertype, or null if not available/necessary</returns>
		/// <remarks>Only override if this entity has a supertype in an inheritance structure</remarks>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype either, so no filter into a parent entity is needed. The
			// method returns null.
			return null;
		}
	}
}
