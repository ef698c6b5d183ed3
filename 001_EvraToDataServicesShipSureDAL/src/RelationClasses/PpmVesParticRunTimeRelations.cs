using System.Collections.Generic;
using System.Data.Common;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PpmVesParticRunTime. </summary>
	public class PpmVesParticRunTimeRelations
	{
		/// <summary>CTor</summary>
		public PpmVesParticRunTimeRelations()
		{
		}

		/// <summary>Gets all relations of the PpmVesParticRunTimeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The first two entries are 1:n, where the runtime record is the parent through PprId,
			// and the last two are m:1, where it holds the foreign keys.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PpmVesParticRuntimeHistoryEntityUsingPprId);
			toReturn.Add(this.PPMVesselParticularFuelTypeReadingHistoryEntityUsingPprId);
			toReturn.Add(this.PpmJobIntervalTypeEntityUsingPjiId);
			toReturn.Add(this.VesparticularEntityUsingPtrId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PpmVesParticRunTimeEntity and PpmVesParticRuntimeHistoryEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmVesParticRunTime.PprId - PpmVesParticRuntimeHistory.PprId
		/// </summary>
		public virtual IEntityRelation PpmVesParticRuntimeHistoryEntityUsingPprId
		{
			get
			{
				// This mirrors the m:1 PprId relation in the history class. Both pair the runtime
				// PprId with the history PprId, so the two definitions must change together.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmVesParticRuntimeHistories", true);
				relation.AddEntityFieldPair(PpmVesParticRunTimeFields.PprId, PpmVesParticRuntimeHistoryFields.PprId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmVesParticRunTimeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmVesParticRuntimeHistoryEntity");
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmVesParticRunTimeEntity and PPMVesselParticularFuelTypeReadingHistoryEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmVesParticRunTime.PprId - PPMVesselParticularFuelTypeReadingHistory.PprId
		/// </summary>
		public virtual IEntityRelation PPMVesselParticularFuelTypeReadingHistoryEntityUsingPprId
		{
			get
			{
				// The fuel-type reading history is linked here through PprId. The history class
				// links it through PrhId, so those rows have two separate parents.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMVesselParticularFuelTypeReadingHistories", true);
				relation.AddEntityFieldPair(PpmVesParticRunTimeFields.PprId, PPMVesselParticularFuelTypeReadingHistoryFields.PprId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmVesParticRunTimeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMVesselParticularFuelTypeReadingHistoryEntity");
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmVesParticRunTimeEntity and PpmJobIntervalTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmJobIntervalType.PjiId - PpmVesParticRunTime.PjiId
		/// </summary>
		public virtual IEntityRelation PpmJobIntervalTypeEntityUsingPjiId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmJobIntervalType", false);
				// The primary-key field of the interval type comes first, then this entity's PjiId
				// foreign key, the same order as the other m:1 pairs.
				relation.AddEntityFieldPair(PpmJobIntervalTypeFields.PjiId, PpmVesParticRunTimeFields.PjiId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobIntervalTypeEntity");
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmVesParticRunTimeEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmVesParticRunTimeEntity and VesparticularEntity over the m:1 relation they have, using the relation between the fields:
		/// Vesparticular.PtrId - PpmVesParticRunTime.PtrId
		/// </summary>
		public virtual IEntityRelation VesparticularEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vesparticular", false);
				// Many runtime records can share one vessel particular through PtrId, and this
				// entity is the foreign-key side, hence false in the constructor.
				relation.AddEntityFieldPair(VesparticularFields.PtrId, PpmVesParticRunTimeFields.PtrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity");
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmVesParticRunTimeEntity", true);
				return relation;
			}
		}

		/// <summary>Gets an instance of an IEntityRelation object which represents a relation between a subtype of PpmVesParticRunTimeEntity and another entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>null or relation according to subTypeEntityName </returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are defined, so the result is null whatever the name.
			return null;
		}
		
		/// <summary>Gets an instance of an IEntityRelation which represents the relationship between this type (or it's subtypes) and it's supertype.</summary>		
		/// <returns>null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so null is always returned.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmVesParticRunTimeRelations
	{
		/// <summary>
		/// The static copies are each made once and reused by every sync that touches the runtime
		/// record. Changing one would affect every later use.
		/// </summary>
		internal static readonly IEntityRelation PpmVesParticRuntimeHistoryEntityUsingPprIdStatic = new PpmVesParticRunTimeRelations().PpmVesParticRuntimeHistoryEntityUsingPprId;
		internal static readonly IEntityRelation PPMVesselParticularFuelTypeReadingHistoryEntityUsingPprIdStatic = new PpmVesParticRunTimeRelations().PPMVesselParticularFuelTypeReadingHistoryEntityUsingPprId;
		internal static readonly IEntityRelation PpmJobIntervalTypeEntityUsingPjiIdStatic = new PpmVesParticRunTimeRelations().PpmJobIntervalTypeEntityUsingPjiId;
		internal static readonly IEntityRelation VesparticularEntityUsingPtrIdStatic = new PpmVesParticRunTimeRelations().VesparticularEntityUsingPtrId;

		/// <summary>CTor</summary>
		static StaticPpmVesParticRunTimeRelations()
		{
		}
	}
}
