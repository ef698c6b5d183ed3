using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrwTravelCost. </summary>
	public class CrwTravelCostRelations
	{
		/// <summary>CTor</summary>
		public CrwTravelCostRelations()
		{
		}

		/// <summary>Gets all relations of the CrwTravelCostEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			// Five many-to-one relations, four of them in pairs aimed at the same two entities;
			// each pair differs only by from/to column and navigator name.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.AirportCodeEntityUsingAicIdTo);
			toReturn.Add(this.AirportCodeEntityUsingAicIdFrom);
			toReturn.Add(this.CountryEntityUsingCntIdFrom);
			toReturn.Add(this.CountryEntityUsingCntIdTo);
			toReturn.Add(this.CurrencyEntityUsingCurId);
			return toReturn;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between CrwTravelCostEntity and AirportCodeEntity over the m:1 relation they have, using the relation between the fields:
		/// AirportCode.AicId - CrwTravelCost.AicIdTo
		/// </summary>
		public virtual IEntityRelation AirportCodeEntityUsingAicIdTo
		{
			get
			{
				// Plain "AirportCode" is used by the destination (AicIdTo) while "AirportCode_"
				// below is the origin, so the name order does not follow from and to.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AirportCode", false);
				relation.AddEntityFieldPair(AirportCodeFields.AicId, CrwTravelCostFields.AicIdTo);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AirportCodeEntity");
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwTravelCostEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrwTravelCostEntity and AirportCodeEntity over the m:1 relation they have, using the relation between the fields:
		/// AirportCode.AicId - CrwTravelCost.AicIdFrom
		/// </summary>
		public virtual IEntityRelation AirportCodeEntityUsingAicIdFrom
		{
			get
			{
				// The trailing underscore keeps this navigator name unique next to "AirportCode";
				// it belongs to AicIdFrom.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AirportCode_", false);
				relation.AddEntityFieldPair(AirportCodeFields.AicId, CrwTravelCostFields.AicIdFrom);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AirportCodeEntity");
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwTravelCostEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrwTravelCostEntity and CountryEntity over the m:1 relation they have, using the relation between the fields:
		/// Country.CntId - CrwTravelCost.CntIdFrom
		/// </summary>
		public virtual IEntityRelation CountryEntityUsingCntIdFrom
		{
			get
			{
				// For countries the plain name "Country" belongs to the origin (CntIdFrom), the
				// reverse of the airport pair above.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Country", false);
				relation.AddEntityFieldPair(CountryFields.CntId, CrwTravelCostFields.CntIdFrom);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity");
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwTravelCostEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrwTravelCostEntity and CountryEntity over the m:1 relation they have, using the relation between the fields:
		/// Country.CntId - CrwTravelCost.CntIdTo
		/// </summary>
		public virtual IEntityRelation CountryEntityUsingCntIdTo
		{
			get
			{
				// "Country1" belongs to CntIdTo; a route whose start and end countries match
				// points both relations at one row.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Country1", false);
				relation.AddEntityFieldPair(CountryFields.CntId, CrwTravelCostFields.CntIdTo);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity");
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwTravelCostEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrwTravelCostEntity and CurrencyEntity over the m:1 relation they have, using the relation between the fields:
		/// Currency.CurId - CrwTravelCost.CurId
		/// </summary>
		public virtual IEntityRelation CurrencyEntityUsingCurId
		{
			get
			{
				// One currency per cost row; many rows may share the same CurId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Currency", false);
				relation.AddEntityFieldPair(CurrencyFields.CurId, CrwTravelCostFields.CurId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity");
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwTravelCostEntity", true);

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
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrwTravelCostRelations
	{
		/// <summary>
		/// Each static must keep using the matching getter, since the airport and country pairs are
		/// easy to swap by mistake.
		/// </summary>
		internal static readonly IEntityRelation AirportCodeEntityUsingAicIdToStatic = new CrwTravelCostRelations().AirportCodeEntityUsingAicIdTo;
		internal static readonly IEntityRelation AirportCodeEntityUsingAicIdFromStatic = new CrwTravelCostRelations().AirportCodeEntityUsingAicIdFrom;
		internal static readonly IEntityRelation CountryEntityUsingCntIdFromStatic = new CrwTravelCostRelations().CountryEntityUsingCntIdFrom;
		internal static readonly IEntityRelation CountryEntityUsingCntIdToStatic = new CrwTravelCostRelations().CountryEntityUsingCntIdTo;
		internal static readonly IEntityRelation CurrencyEntityUsingCurIdStatic = new CrwTravelCostRelations().CurrencyEntityUsingCurId;

		/// <summary>CTor</summary>
		static StaticCrwTravelCostRelations()
		{
		}
	}
}
