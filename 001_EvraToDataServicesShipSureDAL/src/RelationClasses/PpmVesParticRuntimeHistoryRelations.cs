using System.Collections.Generic;
using System.Data.Common;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PpmVesParticRuntimeHistory. </summary>
	public class PpmVesParticRuntimeHistoryRelations
	{
		/// <summary>CTor</summary>
		public PpmVesParticRuntimeHistoryRelations()
		{
		}

		/// <summary>Gets all relations of the PpmVesParticRuntimeHistoryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list mixes one 1:n relation, where this entity is the parent, with three m:1
			// relations, where it holds the foreign key.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PPMVesselParticularFuelTypeReadingHistoryEntityUsingPrhId);
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdMeterCondition);
			toReturn.Add(this.PpmVesParticRunTimeEntityUsingPprId);
			toReturn.Add(this.VesparticularEntityUsingPtrId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PpmVesParticRuntimeHistoryEntity and PPMVesselParticularFuelTypeReadingHistoryEntity over the 1:n relation they have, using the relation between the fields:
		/// PPMVesParticRuntimeHistory.PrhId - PPMVesselParticularFuelTypeReadingHistory.PrhId
		/// </summary>
		public virtual IEntityRelation PPMVesselParticularFuelTypeReadingHistoryEntityUsingPrhId
		{
			get
			{
				// The true flag marks this history entity as the primary-key side. The plural name
				// is the collection navigator for the child fuel-type reading rows.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMVesselParticularFuelTypeReadingHistories", true);
				// In this 1:n relation the history's own PrhId is the primary-key field and comes
				// first, while the child's PrhId is the foreign key, the reverse of the m:1 pairs
				// below.
				relation.AddEntityFieldPair(PpmVesParticRuntimeHistoryFields.PrhId, PPMVesselParticularFuelTypeReadingHistoryFields.PrhId);

				// Here the true argument moves to the primary-key side, because this entity is the
				// parent in this relation, while the child uses the single-argument lookup.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmVesParticRuntimeHistoryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMVesselParticularFuelTypeReadingHistoryEntity");
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmVesParticRuntimeHistoryEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// PPMVesParticRuntimeHistory.MlaIdMeterCondition - PpmAttributeLookup.MlaId
		/// </summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdMeterCondition
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup", false);
				// MlaIdMeterCondition on the history joins to MlaId on the attribute lookup. The
				// names differ, so renaming either field must keep this pairing.
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PpmVesParticRuntimeHistoryFields.MlaIdMeterCondition);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity");
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmVesParticRuntimeHistoryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmVesParticRuntimeHistoryEntity and PpmVesParticRunTimeEntity over the m:1 relation they have, using the relation between the fields:
		/// PPMVesParticRuntimeHistory.PprId - PPMVesParticRunTime.PprId
		/// </summary>
		public virtual IEntityRelation PpmVesParticRunTimeEntityUsingPprId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmVesParticRunTime", false);
				// Each history row points back to its runtime record through PprId.
				// PpmVesParticRunTimeRelations declares the same link from the other side as 1:n,
				// and both must keep matching fields.
				relation.AddEntityFieldPair(PpmVesParticRunTimeFields.PprId, PpmVesParticRuntimeHistoryFields.PprId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmVesParticRunTimeEntity");
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmVesParticRuntimeHistoryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmVesParticRuntimeHistoryEntity and VesparticularEntity over the m:1 relation they have, using the relation between the fields:
		/// PPMVesParticRuntimeHistory.PtrId - Vesparticular.PtrId
		/// </summary>
		public virtual IEntityRelation VesparticularEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vesparticular", false);
				// PtrId ties the history row to a vessel particular. The runtime record carries
				// its own PtrId link too, so the two rows can point at different particulars
				// unless something else keeps them equal.
				relation.AddEntityFieldPair(VesparticularFields.PtrId, PpmVesParticRuntimeHistoryFields.PtrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity");
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmVesParticRuntimeHistoryEntity", true);
				return relation;
			}
		}

		/// <summary>Gets an instance of an IEntityRelation object which represents a relation between a subtype of PpmVesParticRuntimeHistoryEntity and another entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>null or relation according to subTypeEntityName </returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so null is returned for any name.
			return null;
		}
		
		/// <summary>Gets an instance of an IEntityRelation which represents the relationship between this type (or it's subtypes) and it's supertype.</summary>		
		/// <returns>null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so this is always null.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmVesParticRuntimeHistoryRelations
	{
		/// <summary>
		/// All four are built once at type initialisation and shared. The 1:n entry here mirrors a
		/// separate relation object with the same name held by the runtime class.
		/// </summary>
		internal static readonly IEntityRelation PPMVesselParticularFuelTypeReadingHistoryEntityUsingPrhIdStatic = new PpmVesParticRuntimeHistoryRelations().PPMVesselParticularFuelTypeReadingHistoryEntityUsingPrhId;
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdMeterConditionStatic = new PpmVesParticRuntimeHistoryRelations().PpmAttributeLookupEntityUsingMlaIdMeterCondition;
		internal static readonly IEntityRelation PpmVesParticRunTimeEntityUsingPprIdStatic = new PpmVesParticRuntimeHistoryRelations().PpmVesParticRunTimeEntityUsingPprId;
		internal static readonly IEntityRelation VesparticularEntityUsingPtrIdStatic = new PpmVesParticRuntimeHistoryRelations().VesparticularEntityUsingPtrId;

		/// <summary>CTor</summary>
		static StaticPpmVesParticRuntimeHistoryRelations()
		{
		}
	}
}
