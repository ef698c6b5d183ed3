using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PPMVesselParticularFuelTypeReadingHistory. </summary>
	public class PPMVesselParticularFuelTypeReadingHistoryRelations
	{
		/// <summary>CTor</summary>
		public PPMVesselParticularFuelTypeReadingHistoryRelations()
		{
		}

		/// <summary>Gets all relations of the PPMVesselParticularFuelTypeReadingHistoryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order here is meter mode lookup, then runtime, then runtime history; code that
			// reads the list by position depends on it.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdMeterMode);
			toReturn.Add(this.PpmVesParticRunTimeEntityUsingPprId);
			toReturn.Add(this.PpmVesParticRuntimeHistoryEntityUsingPrhId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PPMVesselParticularFuelTypeReadingHistoryEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PPMVesselParticularFuelTypeReadingHistory.MlaIdMeterMode (m:1)</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdMeterMode
		{
			get
			{
				// The name "PpmAttributeLookup" only has to be unique within this entity, so it
				// may match names used in other relation classes.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup", false);
				// MlaIdMeterMode is the only lookup link on this entity, so no suffix is needed to
				// keep it apart.
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMVesselParticularFuelTypeReadingHistoryFields.MlaIdMeterMode);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMVesselParticularFuelTypeReadingHistoryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMVesselParticularFuelTypeReadingHistoryEntity and PpmVesParticRunTimeEntity over the m:1 relation they have, using the relation between the fields: PpmVesParticRunTime.PprId - PPMVesselParticularFuelTypeReadingHistory.PprId (m:1)</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation PpmVesParticRunTimeEntityUsingPprId
		{
			get
			{
				// A reading history row points to one runtime record through PprId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmVesParticRunTime", false);
				relation.AddEntityFieldPair(PpmVesParticRunTimeFields.PprId, PPMVesselParticularFuelTypeReadingHistoryFields.PprId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmVesParticRunTimeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMVesselParticularFuelTypeReadingHistoryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMVesselParticularFuelTypeReadingHistoryEntity and PpmVesParticRuntimeHistoryEntity over the m:1 relation they have, using the relation between the fields: PpmVesParticRuntimeHistory.PrhId - PPMVesselParticularFuelTypeReadingHistory.PrhId (m:1)</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation PpmVesParticRuntimeHistoryEntityUsingPrhId
		{
			get
			{
				// The history link uses PrhId, which is separate from PprId, so a row may refer to
				// both a runtime and a runtime history record.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmVesParticRuntimeHistory", false);
				// The PrhId of PpmVesParticRuntimeHistory is the key side; the reading history
				// carries it as a foreign key.
				relation.AddEntityFieldPair(PpmVesParticRuntimeHistoryFields.PrhId, PPMVesselParticularFuelTypeReadingHistoryFields.PrhId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmVesParticRuntimeHistoryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMVesselParticularFuelTypeReadingHistoryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Stub, not used by this entity as it has no sub types.</summary>
		/// <param name="subTypeEntityName">A valid name of a sub type of PPMVesselParticularFuelTypeReadingHistoryEntity for which the Relation should be retrieved</param>
		/// <returns>Null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Stub, not used by this entity as it has no super type.</summary>
		/// <returns>Null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPPMVesselParticularFuelTypeReadingHistoryRelations
	{
		/// <summary>
		/// These three shared instances match the three getters one to one; a new getter needs its
		/// own static field here if it is used in syncing.
		/// </summary>
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdMeterModeStatic = new PPMVesselParticularFuelTypeReadingHistoryRelations().PpmAttributeLookupEntityUsingMlaIdMeterMode;
		internal static readonly IEntityRelation PpmVesParticRunTimeEntityUsingPprIdStatic = new PPMVesselParticularFuelTypeReadingHistoryRelations().PpmVesParticRunTimeEntityUsingPprId;
		internal static readonly IEntityRelation PpmVesParticRuntimeHistoryEntityUsingPrhIdStatic = new PPMVesselParticularFuelTypeReadingHistoryRelations().PpmVesParticRuntimeHistoryEntityUsingPrhId;

		/// <summary>CTor</summary>
		static StaticPPMVesselParticularFuelTypeReadingHistoryRelations()
		{
		}
	}
}
