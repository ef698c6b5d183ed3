namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using global::System;
	using global::System.Linq;
	using global::System.Collections.Generic;

	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Implements the relations factory for the entity: PosPort24HrWeather. </summary>
	public class PosPort24HrWeatherRelations
	{
		/// <summary>CTor</summary>
		public PosPort24HrWeatherRelations()
		{
		}
		
		/// <summary>Gets all relations of the PosPort24HrWeatherEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has as a List of IEntityRelation objects.</returns>
		/// <remarks>Useful for tool support</remarks>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each property returns a new instance, so the caller owns this list and its items.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PitchAndRollEntityUsingProId);
			toReturn.Add(this.PosWaveEntityUsingWavId);
			toReturn.Add(this.VesselDirectionEntityUsingPdrIdSwellDirection);
			return toReturn;
		}
		
		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between PosPort24HrWeatherEntity and PitchAndRollEntity over the m:1 relation they have, using the relation between the fields:
		/// PitchAndRoll.ProId - PosPort24HrWeather.ProId
		/// </summary>
		public virtual IEntityRelation PitchAndRollEntityUsingProId
		{
			get
			{
				// This is m:1 and the weather record holds the FK, which is why the flag is false
				// and the PitchAndRoll field is listed first.
				var relation = new EntityRelation(RelationType.ManyToOne, "PitchAndRoll" , false);
				relation.AddEntityFieldPair(PitchAndRollFields.ProId, PosPort24HrWeatherFields.ProId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PitchAndRollEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosPort24HrWeatherEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosPort24HrWeatherEntity and PosWaveEntity over the m:1 relation they have, using the relation between the fields:
		/// PosWave.WavId - PosPort24HrWeather.WavId
		/// </summary>
		public virtual IEntityRelation PosWaveEntityUsingWavId
		{
			get
			{
				var relation = new EntityRelation(RelationType.ManyToOne, "PosWave" , false);
				relation.AddEntityFieldPair(PosWaveFields.WavId, PosPort24HrWeatherFields.WavId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosWaveEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosPort24HrWeatherEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PosPort24HrWeatherEntity and VesselDirectionEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselDirection.PdrId - PosPort24HrWeather.PdrIdSwellDirection
		/// </summary>
		public virtual IEntityRelation VesselDirectionEntityUsingPdrIdSwellDirection
		{
			get
			{
				// The FK field is PdrIdSwellDirection and not a plain PdrId. The navigator is
				// named "VesselDirection" after the target entity rather than after the swell
				// usage.
				var relation = new EntityRelation(RelationType.ManyToOne, "VesselDirection" , false);
				relation.AddEntityFieldPair(VesselDirectionFields.PdrId, PosPort24HrWeatherFields.PdrIdSwellDirection);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselDirectionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosPort24HrWeatherEntity", true);
				return relation;
			}
		}
		#endregion


		/// <summary>Gets the sub-type relation for the sub-type with the name specified; this entity has none.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This always returns null, because the entity has no sub-types.
			return null;
		}

		/// <summary>Gets the related super-type relation, if there is one.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPosPort24HrWeatherRelations
	{
		/// <summary>
		/// These are shared, initialised-once instances used when syncing related entities.
		/// Altering one would affect every use of it.
		/// </summary>
		internal static readonly IEntityRelation PitchAndRollEntityUsingProIdStatic = new PosPort24HrWeatherRelations().PitchAndRollEntityUsingProId;
		internal static readonly IEntityRelation PosWaveEntityUsingWavIdStatic = new PosPort24HrWeatherRelations().PosWaveEntityUsingWavId;
		internal static readonly IEntityRelation VesselDirectionEntityUsingPdrIdSwellDirectionStatic = new PosPort24HrWeatherRelations().VesselDirectionEntityUsingPdrIdSwellDirection;
	}
}
