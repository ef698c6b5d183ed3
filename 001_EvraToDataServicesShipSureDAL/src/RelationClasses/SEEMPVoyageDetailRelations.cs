using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: SEEMPVoyageDetail. </summary>
	public class SEEMPVoyageDetailRelations
	{
		/// <summary>CTor</summary>
		public SEEMPVoyageDetailRelations()
		{
		}

		/// <summary>Gets all relations of the SEEMPVoyageDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The header comes first, then the two-field link to the position list.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.SEEMPHeaderEntityUsingSphId);
			toReturn.Add(this.PoslistEntityUsingPosIdVesId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between SEEMPVoyageDetailEntity and SEEMPHeaderEntity over the 1:1 relation they have, using the relation between the fields: SEEMPHeader.SphId - SEEMPVoyageDetail.SphId</summary>
		public virtual IEntityRelation SEEMPHeaderEntityUsingSphId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "SEEMPHeader", false);
				// The voyage detail's SphId must match a header's SphId for this join.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPHeaderFields.SphId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPVoyageDetailFields.SphId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPVoyageDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SEEMPVoyageDetailEntity and PoslistEntity over the 1:1 relation they have, using the relation between the fields: Poslist.PosId - SEEMPVoyageDetail.PosId, Poslist.VesId - SEEMPVoyageDetail.VesId</summary>
		public virtual IEntityRelation PoslistEntityUsingPosIdVesId
		{
			get
			{
				// One relation carries two field pairs, so the join needs both PosId and VesId to
				// match. For example, PosId 5 only matches when VesId matches too.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Poslist", false);
				// The field pairs are added in the same PosId, VesId order as the summary
				// relation. Both pairs together form the join condition.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PoslistFields.PosId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPVoyageDetailFields.PosId);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PoslistFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPVoyageDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PoslistEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPVoyageDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation instance which can be used to create a query spanning all subtype relations for subtype: 'subTypeEntityName'.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity to produce the subtype relation for.</param>
		/// <returns>The IEntityRelation object needed for a query which has to target all types in the hierarchy starting at the subtype indicated with subTypeEntityName as a EntityRelation object</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because no inheritance hierarchy applies.
			return null;
		}

		/// <summary>Returns a new IEntityRelation instance which can be used to create a query spanning the inheritance hierarchy bottom up.</summary>
		/// <returns>The IEntityRelation object needed for a query which has to target all types in the hierarchy starting at the supertype of this type and all subtype of that supertype as a EntityRelation object</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
