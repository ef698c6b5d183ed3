using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PosPortRunningHour. </summary>
	public class PosPortRunningHourRelations
	{
		/// <summary>CTor</summary>
		public PosPortRunningHourRelations()
		{
		}

		/// <summary>Gets all relations of the PosPortRunningHourEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.PosporteventEntityUsingPosIdPsfIdVesId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between PosPortRunningHourEntity and PosporteventEntity over the m:1 relation they have, using the relation between the fields:
		/// PosPortRunningHour.PosId - Posportevent.PosId
		/// PosPortRunningHour.PsfId - Posportevent.PsfId
		/// PosPortRunningHour.VesId - Posportevent.VesId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosporteventEntityUsingPosIdPsfIdVesId
		{
			get
			{
				// Three fields are paired here because Posportevent's key is PosId, PsfId and
				// VesId; leaving out PsfId would join one running hour row to every event of the
				// same position.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Posportevent", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosporteventFields.PosId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosPortRunningHourFields.PosId);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosporteventFields.PsfId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosPortRunningHourFields.PsfId);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosporteventFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosPortRunningHourFields.VesId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosporteventEntity", false);
				// PosPortRunningHour is on the foreign key side (true), so it is the entity that
				// holds the three key copies.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosPortRunningHourEntity", true);

				return relation;
			}
		}
		#endregion

		/// <summary>Returns a new IEntityRelation object which represents the subType relation between the super type entity and a subtype entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>IEntityRelation if the sub type has a relation defined with the super type or null if not</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns a new IEntityRelation object which represents the relation with the super type entity, if available.</summary>
		/// <returns>IEntityRelation if this entity is a subtype and has a relation defined with the super type or null if not</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}


	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPosPortRunningHourRelations
	{
		/// <summary>
		/// This builds the single shared instance that running hour entities use to sync with their
		/// parent Posportevent.
		/// </summary>
		static StaticPosPortRunningHourRelations()
		{
			PosporteventEntityUsingPosIdPsfIdVesIdStatic = new PosPortRunningHourRelations().PosporteventEntityUsingPosIdPsfIdVesId;
		}

		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosporteventEntityUsingPosIdPsfIdVesIdStatic;
	}
}
