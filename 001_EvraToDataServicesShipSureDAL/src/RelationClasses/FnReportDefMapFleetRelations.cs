using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FnReportDefMapFleet. </summary>
	public class FnReportDefMapFleetRelations
	{
		/// <summary>CTor</summary>
		public FnReportDefMapFleetRelations()
		{
		}

		/// <summary>Gets all relations of the FnReportDefMapFleetEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Two many-to-one relations, report definition header then fleet; a row of this entity
			// sits between the two parents.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.GeneralLedgerReportDefinitionHeaderEntityUsingRdhId);
			toReturn.Add(this.FleetEntityUsingFltId);
			return toReturn;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between FnReportDefMapFleetEntity and GeneralLedgerReportDefinitionHeaderEntity over the m:1 relation they have, using the relation between the fields:
		/// GeneralLedgerReportDefinitionHeader.RdhId - FnReportDefMapFleet.RdhId</summary>
		public virtual IEntityRelation GeneralLedgerReportDefinitionHeaderEntityUsingRdhId
		{
			get
			{
				// Many mapping rows may share one report definition header; false marks this
				// entity as the foreign-key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "GeneralLedgerReportDefinitionHeader", false);
				// The header's RdhId is the key and the mapping row's RdhId holds the reference to
				// it.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.GeneralLedgerReportDefinitionHeaderFields.RdhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnReportDefMapFleetFields.RdhId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerReportDefinitionHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnReportDefMapFleetEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FnReportDefMapFleetEntity and FleetEntity over the m:1 relation they have, using the relation between the fields:
		/// Fleet.FltId - FnReportDefMapFleet.FltId</summary>
		public virtual IEntityRelation FleetEntityUsingFltId
		{
			get
			{
				// Many mapping rows may share one fleet; "Fleet" is the navigator name on this
				// entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Fleet", false);
				// FltId on the fleet is the key; FltId here refers to it.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FleetFields.FltId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FnReportDefMapFleetFields.FltId);
				// The fleet side is looked up with false and this entity with true, as with the
				// header relation above.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FleetEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnReportDefMapFleetEntity", true);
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
