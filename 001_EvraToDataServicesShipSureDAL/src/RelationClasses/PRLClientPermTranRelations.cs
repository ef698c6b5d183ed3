using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PRLClientPermTran. </summary>
	public class PRLClientPermTranRelations
	{
		/// <summary>CTor</summary>
		public PRLClientPermTranRelations()
		{
		}
		#region Class Property Declarations
		/// <summary>Returns all defined relations in this factory.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A fresh list per call, ordered pay scale item relation first, then client relation;
			// callers may change it freely.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewPayScaleItemNameEntityUsingPsnId);
			toReturn.Add(this.PRLClientEntityUsingCliId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between PRLClientPermTranEntity and CrewPayScaleItemNameEntity over the m:1 relation they have, using the relation between the fields:
		/// PRLClientPermTran.PsnId - CrewPayScaleItemName.PsnId
		/// </summary>
		public virtual IEntityRelation CrewPayScaleItemNameEntityUsingPsnId
		{
			get
			{
				// A new relation per get, so changing the returned object never reaches the shared
				// static copy; "CrewPayScaleItemName" and false go straight to EntityRelation.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPayScaleItemName", false);
				// CrewPayScaleItemName.PsnId comes first as the primary key side,
				// PRLClientPermTran.PsnId second as the foreign key side; reversing them flips the
				// m:1 direction.
				relation.AddEntityFieldPair(CrewPayScaleItemNameFields.PsnId, PRLClientPermTranFields.PsnId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPayScaleItemNameEntity", false);
				// This inheritance lookup passes true while the primary key side passes false; the
				// flag must stay matched to its entity.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientPermTranEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLClientPermTranEntity and PRLClientEntity over the m:1 relation they have, using the relation between the fields:
		/// PRLClientPermTran.CliId - PRLClient.CliId
		/// </summary>
		public virtual IEntityRelation PRLClientEntityUsingCliId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PRLClient", false);
				// PRLClient.CliId is the one side and PRLClientPermTran.CliId the many side of
				// this join.
				relation.AddEntityFieldPair(PRLClientFields.CliId, PRLClientPermTranFields.CliId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientPermTranEntity", true);

				return relation;
			}
		}
		
		#endregion
		/// <summary>Returns the relation belonging to the targeted sub type name passed in. If there's no relation
		/// defined, null is returned, for example, asking for a relation to EmployeeEntity from a OrderEntity entity
		/// where Employee is not a subtype of Order will return null for the relation.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null for any name, because no subtype relation is defined for this entity.
			IEntityRelation toReturn = null;
			return toReturn;
		}

		/// <summary>Returns the relation belonging to the SuperType of this Entity. If this entity doesn't belong to a hierarchy, or is at the top of the
		/// hierarchy, null is returned.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			IEntityRelation toReturn = null;
			return toReturn;
		}
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPRLClientPermTranRelations
	{
		/// <summary>
		/// Created once when the type is first used and reused for syncing; each field gets its own
		/// factory instance, and these shared objects must not be changed.
		/// </summary>
		internal static readonly IEntityRelation CrewPayScaleItemNameEntityUsingPsnIdStatic = new PRLClientPermTranRelations().CrewPayScaleItemNameEntityUsingPsnId;
		internal static readonly IEntityRelation PRLClientEntityUsingCliIdStatic = new PRLClientPermTranRelations().PRLClientEntityUsingCliId;

		/// <summary>CTor</summary>
		static StaticPRLClientPermTranRelations()
		{
		}
	}
}
