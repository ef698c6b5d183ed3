using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: SEEMPVoyageSummary. </summary>
	public class SEEMPVoyageSummaryRelations
	{
		/// <summary>CTor</summary>
		public SEEMPVoyageSummaryRelations()
		{
		}

		/// <summary>Gets all relations of the SEEMPVoyageSummaryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// This has the same relations as voyage detail: the header, then the composite
			// position list key.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.SEEMPHeaderEntityUsingSphId);
			toReturn.Add(this.PoslistEntityUsingPosIdVesId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between SEEMPVoyageSummaryEntity and SEEMPHeaderEntity over the 1:1 relation they have, using the relation between the fields: SEEMPHeader.SphId - SEEMPVoyageSummary.SphId</summary>
		public virtual IEntityRelation SEEMPHeaderEntityUsingSphId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "SEEMPHeader", false);
				// The summary is tied to its header through SphId, with the header's key on the
				// primary key side.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPHeaderFields.SphId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPVoyageSummaryFields.SphId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPVoyageSummaryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SEEMPVoyageSummaryEntity and PoslistEntity over the 1:1 relation they have, using the relation between the fields: Poslist.PosId - SEEMPVoyageSummary.PosId, Poslist.VesId - SEEMPVoyageSummary.VesId</summary>
		public virtual IEntityRelation PoslistEntityUsingPosIdVesId
		{
			get
			{
				// The composite link matches only when both pairs match: PosId with PosId and
				// VesId with VesId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Poslist", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PoslistFields.PosId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPVoyageSummaryFields.PosId);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PoslistFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPVoyageSummaryFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PoslistEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPVoyageSummaryEntity", true);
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
