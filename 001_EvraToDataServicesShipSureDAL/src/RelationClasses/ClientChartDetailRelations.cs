using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: ClientChartDetail. </summary>
	public class ClientChartDetailRelations
	{
		/// <summary>Returns all relation objects</summary
		public virtual List<IEntityRelation> GetAllRelations()
		{
			var toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ClientChartHeaderEntityUsingClhId);
			return toReturn;
		}
		
		/// <summary>Returns a new IEntityRelation object, between ClientChartDetailEntity and ClientChartHeaderEntity using a n:1 relation.</summary>
		public virtual IEntityRelation ClientChartHeaderEntityUsingClhId
		{
			get
			{
				// This is the n:1 side of ClientChartHeader's ClientChartDetails relation, so each
				// detail row points to exactly one header.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ClientChartHeader", false);

				// The header's ClhId goes first as the PK field, the same pair used in
				// ClientChartHeaderRelations but from the other side.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ClientChartHeaderFields.ClhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ClientChartDetailFields.ClhId);

				relation.InheritanceInfoPkSideEntity					= EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ClientChartHeaderEntity", false);
				// True marks the detail entity as holding the foreign key, matching the false
				// passed to the constructor.
				relation.InheritanceInfoFkSideEntity					= EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ClientChartDetailEntity", true);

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
	internal static class StaticClientChartDetailRelations
	{
		/// <summary>
		/// This instance is built once when the class is first initialised and shared from then on.
		/// </summary>
		internal static readonly IEntityRelation ClientChartHeaderEntityUsingClhIdStatic = new ClientChartDetailRelations().ClientChartHeaderEntityUsingClhId;
	}
}
