using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: ApsUserVesselGroup. 
	/// </summary>
	public class ApsUserVesselGroupRelations
	{
		/// <summary>CTor</summary>
		public ApsUserVesselGroupRelations()
		{
		}

		/// <summary>Gets all relations of the ApsUserVesselGroupEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Both relations start from the link entity and point to the entities it joins, so the
			// user to vessel group many to many runs through this table.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ApsUserEntityUsingAusId);
			toReturn.Add(this.ApsVesselGroupEntityUsingAvgId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ApsUserVesselGroupEntity and ApsUserEntity over the m:1 relation they have, using the relation between the fields: ApsUserVesselGroup.AusId - ApsUser.AusId</summary>
		public virtual IEntityRelation ApsUserEntityUsingAusId
		{
			get
			{
				// This is the reverse of ApsUserRelations.ApsUserVesselGroupEntityUsingAusId, with
				// the same field pair in the same primary key first order.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsUser", false);

				relation.AddEntityFieldPair(ApsUserFields.AusId, ApsUserVesselGroupFields.AusId);
				// ApsUser is the primary key side here, so it gets false because the relation
				// starts from the link entity.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsUserEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsUserVesselGroupEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApsUserVesselGroupEntity and ApsVesselGroupEntity over the m:1 relation they have, using the relation between the fields: ApsUserVesselGroup.AvgId - ApsVesselGroup.AvgId</summary>
		public virtual IEntityRelation ApsVesselGroupEntityUsingAvgId
		{
			get
			{
				// The name "ApsVesselGroup" is the single reference property filled on the link
				// entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsVesselGroup", false);

				// ApsVesselGroup.AvgId is the primary key; the link row stores it as its own
				// AvgId.
				relation.AddEntityFieldPair(ApsVesselGroupFields.AvgId, ApsUserVesselGroupFields.AvgId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselGroupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsUserVesselGroupEntity", true);
				return relation;
			}
		}
		#endregion
		
		/// <summary>Returns a new IEntityRelation object which represents the relation of a subTypeEntity as targeted subType relation.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>
		/// Null in case of an error, otherwise a valid IEntityRelation instance
		/// <remarks>The method will determine the subtype relation automatically, and will return that IEntityRelation object.</remarks>
		/// </returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// With no inheritance defined, the subtype name is ignored and the result is always
			// null.
			return null;
		}

		/// <summary>Returns an IEntityRelation instance which represents the relation between this entity and its supertype, if an inheritance hierarchy is defined</summary>
		/// <returns>
		/// New IEntityRelation instance or null if this entity isn't in an hierarchy
		/// <remarks>The method will determine the supertype relation automatically, and will return that IEntityRelation object.</remarks>
		/// </returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApsUserVesselGroupRelations
	{
		/// <summary>
		/// These shared instances match the ones returned by the instance properties, but are built
		/// only once.
		/// </summary>
		internal static readonly IEntityRelation ApsUserEntityUsingAusIdStatic = new ApsUserVesselGroupRelations().ApsUserEntityUsingAusId;
		internal static readonly IEntityRelation ApsVesselGroupEntityUsingAvgIdStatic = new ApsUserVesselGroupRelations().ApsVesselGroupEntityUsingAvgId;

		/// <summary>CTor</summary>
		static StaticApsUserVesselGroupRelations()
		{
		}
	}
}
