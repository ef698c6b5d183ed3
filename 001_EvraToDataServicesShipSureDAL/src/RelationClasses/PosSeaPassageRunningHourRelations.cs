using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PosSeaPassageRunningHour. </summary>
	public class PosSeaPassageRunningHourRelations
	{
		/// <summary>CTor</summary>
		public PosSeaPassageRunningHourRelations()
		{
		}

		/// <summary>Gets all relations of the PosSeaPassageRunningHourEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is rebuilt on every call and each property getter creates a new relation,
			// so callers may change what they receive without affecting later calls.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ElbVesselParameterEntityUsingEvpId);
			toReturn.Add(this.PosseapassageEntityUsingPosIdSpaIdVesId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PosSeaPassageRunningHourEntity and ElbVesselParameterEntity over the m:1 relation they have, using the relation between the fields: PosSeaPassageRunningHour.EvpId - ElbVesselParameter.EvpId</summary>
		public virtual IEntityRelation ElbVesselParameterEntityUsingEvpId
		{
			get	
			{
				// The final false marks this relation as not hidden, and the name
				// "ElbVesselParameter" is the navigator used on the running-hour side.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ElbVesselParameter", false);
				// The primary-key field comes first and the foreign-key field second; swapping
				// them would reverse the direction of the join.
				toReturn.AddEntityFieldPair(ElbVesselParameterFields.EvpId, PosSeaPassageRunningHourFields.EvpId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbVesselParameterEntity", false);
				// The true flag is passed only for the foreign-key side, the running-hour entity,
				// and false for the primary-key side.
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosSeaPassageRunningHourEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PosSeaPassageRunningHourEntity and PosseapassageEntity over the m:1 relation they have, using the relation between the fields: PosSeaPassageRunningHour.PosId, PosSeaPassageRunningHour.SpaId, PosSeaPassageRunningHour.VesId - Posseapassage.PosId, Posseapassage.SpaId, Posseapassage.VesId</summary>
		public virtual IEntityRelation PosseapassageEntityUsingPosIdSpaIdVesId
		{
			get	
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Posseapassage", false);
				// A running-hour row belongs to exactly one passage, matched on PosId, SpaId and
				// VesId together, and these three pairs must line up with the passage's composite
				// key.
				toReturn.AddEntityFieldPair(PosseapassageFields.PosId, PosSeaPassageRunningHourFields.PosId);
				toReturn.AddEntityFieldPair(PosseapassageFields.SpaId, PosSeaPassageRunningHourFields.SpaId);
				toReturn.AddEntityFieldPair(PosseapassageFields.VesId, PosSeaPassageRunningHourFields.VesId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosSeaPassageRunningHourEntity", true);
				return toReturn;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between PosSeaPassageRunningHourEntity and the specified entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to create the relation for. </param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so no relation is returned for any name, including
			// null.
			return null;
		}
		/// <summary>Returns the IEntityRelation to a possible direct super type of this entity. If there is none, it will return null.</summary>
		/// <returns></returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so callers must expect null here.
			return null;
		}
	}
}
