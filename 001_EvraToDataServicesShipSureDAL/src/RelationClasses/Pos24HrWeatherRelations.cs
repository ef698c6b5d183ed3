using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Pos24HrWeather. </summary>
	public class Pos24HrWeatherRelations
	{
		/// <summary>CTor</summary>
		public Pos24HrWeatherRelations()
		{
		}

		/// <summary>Gets all relations of the Pos24HrWeatherEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// All three links run from the daily weather record to lookup records, each many to
			// one.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PitchAndRollEntityUsingProId);
			toReturn.Add(this.PosWaveEntityUsingWavId);
			toReturn.Add(this.VesselDirectionEntityUsingPdrIdSwellDirection);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns the relation object required to navigate from the entity Pos24HrWeatherEntity to the related entity, PitchAndRollEntity using the relation the caller specifies</summary>
		public virtual IEntityRelation PitchAndRollEntityUsingProId
		{
			get
			{
				// Many weather records point to one pitch and roll record through ProId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PitchAndRoll", false);
				relation.AddEntityFieldPair(PitchAndRollFields.ProId, Pos24HrWeatherFields.ProId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PitchAndRollEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("Pos24HrWeatherEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation object required to navigate from the entity Pos24HrWeatherEntity to the related entity, PosWaveEntity using the relation the caller specifies</summary>
		public virtual IEntityRelation PosWaveEntityUsingWavId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PosWave", false);
				relation.AddEntityFieldPair(PosWaveFields.WavId, Pos24HrWeatherFields.WavId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosWaveEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("Pos24HrWeatherEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation object required to navigate from the entity Pos24HrWeatherEntity to the related entity, VesselDirectionEntity using the relation the caller specifies</summary>
		public virtual IEntityRelation VesselDirectionEntityUsingPdrIdSwellDirection
		{
			get
			{
				// The vessel direction table is joined through the swell direction field, not
				// through a field named PdrId; the navigator name "VesselDirection" does not
				// reveal that, so any second direction field would need its own relation.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselDirection", false);
				// The key field PdrId on VesselDirection pairs with PdrIdSwellDirection on the
				// weather record, so the field names differ across the join.
				relation.AddEntityFieldPair(VesselDirectionFields.PdrId, Pos24HrWeatherFields.PdrIdSwellDirection);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselDirectionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("Pos24HrWeatherEntity", true);
				return relation;
			}
		}
		/// <summary>Returns the IEntityRelation object for the given sub type of the Pos24HrWeatherEntity. This entity has no sub types, so it returns null.</summary>
		/// <returns>The IEntityRelation object for the sub type or null if not applicable.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		/// <summary>Returns the IEntityRelation object for the super type in the inheritance hierarchy the Pos24HrWeatherEntity object is part of. If this entity object isn't in a hierarchy or isn't a subtype, it will return null.</summary>
		/// <returns>The IEntityRelation object for the relation to a super type in the hierarchy or null if not applicable.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion

		#region Included Code

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPos24HrWeatherRelations
	{
		/// <summary>
		/// Each relation is built once when this class is first used and then shared for syncing.
		/// </summary>
		internal static readonly IEntityRelation PitchAndRollEntityUsingProIdStatic = new Pos24HrWeatherRelations().PitchAndRollEntityUsingProId;
		internal static readonly IEntityRelation PosWaveEntityUsingWavIdStatic = new Pos24HrWeatherRelations().PosWaveEntityUsingWavId;
		internal static readonly IEntityRelation VesselDirectionEntityUsingPdrIdSwellDirectionStatic = new Pos24HrWeatherRelations().VesselDirectionEntityUsingPdrIdSwellDirection;

		/// <summary>CTor</summary>
		static StaticPos24HrWeatherRelations()
		{
		}
	}
}
