using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: ClientPortfolio. </summary>
	public class ClientPortfolioRelations
	{
		/// <summary>Returns all relation objects</summary
		public virtual List<IEntityRelation> GetAllRelations()
		{
			var toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CompanyEntityUsingCmpId);
			return toReturn;
		}
		
		/// <summary>Returns a new IEntityRelation object, between ClientPortfolioEntity and CompanyEntity using a n:1 relation.</summary>
		public virtual IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				// This is the n:1 side, where many portfolios point to one Company, so the PK-side
				// flag is false and the field name "Company" is singular.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);

				// Company's CmpId goes first as the PK field, followed by the portfolio's CmpId as
				// the foreign key.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ClientPortfolioFields.CmpId);

				relation.InheritanceInfoPkSideEntity					= EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				// True marks the portfolio entity as holding the foreign key.
				relation.InheritanceInfoFkSideEntity					= EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ClientPortfolioEntity", true);

				return relation;
			}
		}
		
		
		/// <summary>Returns the subtype relations mapped onto the relation with the name specified.</summary>
		public virtual IEntityRelation GetSubTypeRelation(String subTypeEntityName)
		{
			// The switch has only a default case, so every name gets null back.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Returns the IEntityRelation for the relation which has to be used if only the PK is selected and the SubType relations are used to
		/// fetch subtype entity instances as well and the query is a set query, so the TypeFilter has to be used as well</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticClientPortfolioRelations
	{
		/// <summary>
		/// This instance is built once when the class is first initialised and shared from then on.
		/// </summary>
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdStatic = new ClientPortfolioRelations().CompanyEntityUsingCmpId;
	}
}
