using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: ClientChartHeader. </summary>
	public class ClientChartHeaderRelations
	{
		/// <summary>Returns all relation objects</summary
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Every relation in this list joins on ClhId, so four child tables each carry the
			// header's key.
			var toReturn = new List<IEntityRelation>();
			toReturn.Add(this.AcccomplinkclientEntityUsingClhId);
			toReturn.Add(this.AcccompanyEntityUsingClhId);
			toReturn.Add(this.ChartLinkDetailEntityUsingClhId);
			toReturn.Add(this.ClientChartDetailEntityUsingClhId);
			return toReturn;
		}
		
		/// <summary>Returns a new IEntityRelation object, between ClientChartHeaderEntity and AcccomplinkclientEntity using a 1:n relation.</summary>
		public virtual IEntityRelation AcccomplinkclientEntityUsingClhId
		{
			get
			{
				// The collection name "Acccomplinkclients" must match the property on the header
				// entity that holds these child rows.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Acccomplinkclients", true);

				// The header's ClhId goes first as the PK field and the child's ClhId second.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ClientChartHeaderFields.ClhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccomplinkclientFields.ClhId);

				// True is passed for the header and false for the child, in line with the
				// constructor's PK-side flag being true.
				relation.InheritanceInfoPkSideEntity					= EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ClientChartHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity					= EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccomplinkclientEntity", false);

				return relation;
			}
		}
	
		/// <summary>Returns a new IEntityRelation object, between ClientChartHeaderEntity and AcccompanyEntity using a 1:n relation.</summary>
		public virtual IEntityRelation AcccompanyEntityUsingClhId
		{
			get
			{
				// The collection name here is "Acccompanies", a plural spelled differently from
				// the entity name, so it must be kept as it is.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Acccompanies", true);

				// Companies link to a client chart through their own ClhId column.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ClientChartHeaderFields.ClhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.ClhId);

				relation.InheritanceInfoPkSideEntity					= EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ClientChartHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity					= EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);

				return relation;
			}
		}
	
		/// <summary>Returns a new IEntityRelation object, between ClientChartHeaderEntity and ChartLinkDetailEntity using a 1:n relation.</summary>
		public virtual IEntityRelation ChartLinkDetailEntityUsingClhId
		{
			get
			{
				// Chart link details join to the header by ClhId, the same key the other three
				// children use.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ChartLinkDetails", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ClientChartHeaderFields.ClhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartLinkDetailFields.ClhId);

				relation.InheritanceInfoPkSideEntity					= EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ClientChartHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity					= EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartLinkDetailEntity", false);

				return relation;
			}
		}
	
		/// <summary>Returns a new IEntityRelation object, between ClientChartHeaderEntity and ClientChartDetailEntity using a 1:n relation.</summary>
		public virtual IEntityRelation ClientChartDetailEntityUsingClhId
		{
			get
			{
				// This is the reverse of
				// ClientChartDetailRelations.ClientChartHeaderEntityUsingClhId; both use the same
				// field pair in the same order.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ClientChartDetails", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ClientChartHeaderFields.ClhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ClientChartDetailFields.ClhId);

				relation.InheritanceInfoPkSideEntity					= EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ClientChartHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity					= EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ClientChartDetailEntity", false);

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
			// Null means there is no supertype relation.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticClientChartHeaderRelations
	{
		/// <summary>
		/// Each static field creates its own throwaway factory instance, and the four relations are
		/// built once when the class is first initialised.
		/// </summary>
		internal static readonly IEntityRelation AcccomplinkclientEntityUsingClhIdStatic = new ClientChartHeaderRelations().AcccomplinkclientEntityUsingClhId;
		internal static readonly IEntityRelation AcccompanyEntityUsingClhIdStatic = new ClientChartHeaderRelations().AcccompanyEntityUsingClhId;
		internal static readonly IEntityRelation ChartLinkDetailEntityUsingClhIdStatic = new ClientChartHeaderRelations().ChartLinkDetailEntityUsingClhId;
		internal static readonly IEntityRelation ClientChartDetailEntityUsingClhIdStatic = new ClientChartHeaderRelations().ClientChartDetailEntityUsingClhId;
	}
}
