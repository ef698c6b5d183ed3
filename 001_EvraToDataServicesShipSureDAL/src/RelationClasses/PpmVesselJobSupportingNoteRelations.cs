using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PpmVesselJobSupportingNote. </summary>
	public class PpmVesselJobSupportingNoteRelations
	{
		/// <summary>CTor</summary>
		public PpmVesselJobSupportingNoteRelations()
		{
		}

		/// <summary>Gets all relations of the PpmVesselJobSupportingNoteEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// There is only one relation here, so the list always holds exactly one entry.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ScheduleTaskEntityUsingPstId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PpmVesselJobSupportingNoteEntity and ScheduleTaskEntity over the m:1 relation they have, using the relation between the fields: ScheduleTask.PstId - PpmVesselJobSupportingNote.PstId (m:1)</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation ScheduleTaskEntityUsingPstId
		{
			get
			{
				// Notes link to a scheduled task through PstId; several notes may point to the
				// same task.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ScheduleTask", false);
				// ScheduleTask.PstId is the primary key side and the note's PstId is the foreign
				// key.
				relation.AddEntityFieldPair(ScheduleTaskFields.PstId, PpmVesselJobSupportingNoteFields.PstId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmVesselJobSupportingNoteEntity", true);
				return relation;
			}
		}
		
		/// <summary>Stub, not used by this entity as it has no sub types.</summary>
		/// <param name="subTypeEntityName">A valid name of a sub type of PpmVesselJobSupportingNoteEntity for which the Relation should be retrieved</param>
		/// <returns>Null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Null is always returned because there is no inheritance to resolve.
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
	internal static class StaticPpmVesselJobSupportingNoteRelations
	{
		/// <summary>
		/// This single shared instance is reused for syncing and is created only once.
		/// </summary>
		internal static readonly IEntityRelation ScheduleTaskEntityUsingPstIdStatic = new PpmVesselJobSupportingNoteRelations().ScheduleTaskEntityUsingPstId;

		/// <summary>CTor</summary>
		static StaticPpmVesselJobSupportingNoteRelations()
		{
		}
	}
}
