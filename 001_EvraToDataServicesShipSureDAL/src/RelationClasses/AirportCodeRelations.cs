using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: AirportCode. </summary>
	public partial class AirportCodeRelations
	{
		/// <summary>CTor</summary>
		public AirportCodeRelations()
		{
		}

		/// <summary>Gets all relations of the AirportCodeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = new List<IEntityRelation>();
			// The five collection relations come first and the single Country relation comes last.
			// The two CrwTravelCost relations are ordered To, then From.
			relations.Add(this.CrewLineupEntityUsingAicId);
			relations.Add(this.CRWAirportDetailEntityUsingAicId);
			relations.Add(this.CrwportAirportMappingEntityUsingAicId);
			relations.Add(this.CrwTravelCostEntityUsingAicIdTo);
			relations.Add(this.CrwTravelCostEntityUsingAicIdFrom);
			relations.Add(this.CountryEntityUsingCntId);
			return relations;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between AirportCodeEntity and CrewLineupEntity over the 1:n relation they have, using the relation between the fields: AirportCode.AicId - CrewLineup.AicId</summary>
		public virtual IEntityRelation CrewLineupEntityUsingAicId
		{
			get
			{
				// AirportCode.AicId is the PK, and CrewLineup.AicId is the FK on the many side.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewLineups", true);
				relation.AddEntityFieldPair(AirportCodeFields.AicId, CrewLineupFields.AicId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AirportCodeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewLineupEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AirportCodeEntity and CRWAirportDetailEntity over the 1:n relation they have, using the relation between the fields: AirportCode.AicId - CRWAirportDetail.AicId</summary>
		public virtual IEntityRelation CRWAirportDetailEntityUsingAicId
		{
			get
			{
				// "CRWAirportDetails" keeps the capitalisation of the entity name, because the
				// navigator must match the member name on the entity.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CRWAirportDetails", true);
				relation.AddEntityFieldPair(AirportCodeFields.AicId, CRWAirportDetailFields.AicId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AirportCodeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWAirportDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AirportCodeEntity and CrwportAirportMappingEntity over the 1:n relation they have, using the relation between the fields: AirportCode.AicId - CrwportAirportMapping.AicId</summary>
		public virtual IEntityRelation CrwportAirportMappingEntityUsingAicId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrwportAirportMappings", true);
				relation.AddEntityFieldPair(AirportCodeFields.AicId, CrwportAirportMappingFields.AicId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AirportCodeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwportAirportMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AirportCodeEntity and CrwTravelCostEntity over the 1:n relation they have, using the relation between the fields: AirportCode.AicId - CrwTravelCost.AicIdTo</summary>
		public virtual IEntityRelation CrwTravelCostEntityUsingAicIdTo
		{
			get
			{
				// CrwTravelCost refers to AirportCode twice, once as the destination (AicIdTo) and
				// once as the origin (AicIdFrom). This relation covers the AicIdTo column.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrwTravelCosts", true);
				relation.AddEntityFieldPair(AirportCodeFields.AicId, CrwTravelCostFields.AicIdTo);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AirportCodeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwTravelCostEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AirportCodeEntity and CrwTravelCostEntity over the 1:n relation they have, using the relation between the fields: AirportCode.AicId - CrwTravelCost.AicIdFrom</summary>
		public virtual IEntityRelation CrwTravelCostEntityUsingAicIdFrom
		{
			get
			{
				// The trailing underscore in "CrwTravelCosts_" keeps this navigator separate from
				// the AicIdTo one. Two relations that target the same entity need different
				// navigator names, so neither name should be changed on its own.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrwTravelCosts_", true);
				// The FK field is AicIdFrom here and AicIdTo in the relation above. Mixing them up
				// would swap origin and destination.
				relation.AddEntityFieldPair(AirportCodeFields.AicId, CrwTravelCostFields.AicIdFrom);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AirportCodeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwTravelCostEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AirportCodeEntity and CountryEntity over the m:1 relation they have, using the relation between the fields: AirportCode.CntId - Country.CntId</summary>
		public virtual IEntityRelation CountryEntityUsingCntId
		{
			get
			{
				// The airport holds CntId, which points to Country.CntId. The pattern is the same
				// as in AddressMaster, with the airport as the FK side.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Country", false);
				relation.AddEntityFieldPair(CountryFields.CntId, AirportCodeFields.CntId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AirportCodeEntity", true);
				return relation;
			}
		}
				#endregion

		#region Inheritance model methods
		/// <summary>Get the relation object for the specified sub type</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity on the m:1 side of the inheritance relation.</param>
		/// <returns>Sub type implementation of IEntityRelation which represents the inheritance relationship.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// AirportCode has no subtypes, so null is returned for any name.
			return null;
		}
		
		/// <summary>Get the inheritance relation object which represents the inheritance down the hierarchy.</summary>
		/// <returns>IEntityRelation instance which represents the inheritance down the hierarchy, or null if not available.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// no super type for this type of entity.
			return null;
		}
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticAirportCodeRelations
	{
		internal static readonly IEntityRelation CrewLineupEntityUsingAicIdStatic = new AirportCodeRelations().CrewLineupEntityUsingAicId;
		internal static readonly IEntityRelation CRWAirportDetailEntityUsingAicIdStatic = new AirportCodeRelations().CRWAirportDetailEntityUsingAicId;
		internal static readonly IEntityRelation CrwportAirportMappingEntityUsingAicIdStatic = new AirportCodeRelations().CrwportAirportMappingEntityUsingAicId;
		/// <summary>
		/// The To and From statics are separate instances. Keep them distinct so that syncing
		/// either foreign key on CrwTravelCost uses the correct relation.
		/// </summary>
		internal static readonly IEntityRelation CrwTravelCostEntityUsingAicIdToStatic = new AirportCodeRelations().CrwTravelCostEntityUsingAicIdTo;
		internal static readonly IEntityRelation CrwTravelCostEntityUsingAicIdFromStatic = new AirportCodeRelations().CrwTravelCostEntityUsingAicIdFrom;
		internal static readonly IEntityRelation CountryEntityUsingCntIdStatic = new AirportCodeRelations().CountryEntityUsingCntId;

		/// <summary>CTor</summary>
		static StaticAirportCodeRelations()
		{
		}
	}
}
