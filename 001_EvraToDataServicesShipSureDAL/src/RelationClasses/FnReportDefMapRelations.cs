using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FnReportDefMap. </summary>
	public class FnReportDefMapRelations
	{
		/// <summary>CTor</summary>
		public FnReportDefMapRelations()
		{
		}

		/// <summary>Gets all relations of the FnReportDefMapEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Only the report definition header relation is listed; unlike the fleet mapping, this
			// entity has no fleet link.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.GeneralLedgerReportDefinitionHeaderEntityUsingRdhId);
			return toReturn;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between FnReportDefMapEntity and GeneralLedgerReportDefinitionHeaderEntity over the m:1 relation they have, using the relation between the fields:
		/// GeneralLedgerReportDefinitionHeader.RdhId - FnReportDefMap.RdhId</summary>
		public virtual IEntityRelation GeneralLedgerReportDefinitionHeaderEntityUsingRdhId
		{
			get
			{
				// Many rows may refer to one report definition header through RdhId; this entity
				// is the foreign-key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "GeneralLedgerReportDefinitionHeader", false);
				// The header field comes first as the primary-key side, the mapping field second.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.GeneralLedgerReportDefinitionHeaderFields.RdhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnReportDefMapFields.RdhId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerReportDefinitionHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnReportDefMapEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion

		#region Included code


		#endregion
	}
}
