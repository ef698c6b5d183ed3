///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////



using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: MocChecklistDetail. </summary>
	public class MocChecklistDetailRelations
	{
		/// <summary>CTor</summary>
		public MocChecklistDetailRelations()
		{
		}

		/// <summary>Gets all relations of the MocChecklistDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A checklist detail links to one attribute lookup and one MOC detail;
			// MocAuditEventLog has these same two links plus an event type.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.MocAttributeLookupEntityUsingMoaId);
			toReturn.Add(this.MocDetailEntityUsingModId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between MocChecklistDetailEntity and MocAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// MocChecklistDetail.MoaId - MocAttributeLookup.MoaId</summary>
		public virtual IEntityRelation MocAttributeLookupEntityUsingMoaId  
		{
			get
			{
				// "MocAttributeLookup" is the navigator name; false means this entity carries the
				// MoaId foreign key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MocAttributeLookup", false);
				// The PK field goes before the FK field; this order is the same in every relation
				// in these files.
				relation.AddEntityFieldPair(MocAttributeLookupFields.MoaId, MocChecklistDetailFields.MoaId);
				relation.InheritanceInfoPkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocChecklistDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MocChecklistDetailEntity and MocDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// MocChecklistDetail.ModId - MocDetail.ModId</summary>
		public virtual IEntityRelation MocDetailEntityUsingModId  
		{
			get
			{
				// Every MocChecklistDetail row is tied to its parent MocDetail through ModId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MocDetail", false);
				relation.AddEntityFieldPair(MocDetailFields.ModId, MocChecklistDetailFields.ModId);
				relation.InheritanceInfoPkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocDetailEntity", false);
				// True marks MocChecklistDetailEntity as the foreign-key side.
				relation.InheritanceInfoFkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocChecklistDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Stub method which returns null for the sub type relation, as this entity has no sub types.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>Stub method which returns null for the super type relation, as this entity has no super type.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}

		#region Included code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticMocChecklistDetailRelations
	{
		/// <summary>
		/// Built once and shared for syncing, these relation objects must not be mutated after
		/// initialisation.
		/// </summary>
		internal static readonly IEntityRelation MocAttributeLookupEntityUsingMoaIdStatic = new MocChecklistDetailRelations().MocAttributeLookupEntityUsingMoaId;
		internal static readonly IEntityRelation MocDetailEntityUsingModIdStatic = new MocChecklistDetailRelations().MocDetailEntityUsingModId;

		/// <summary>CTor</summary>
		static StaticMocChecklistDetailRelations()
		{
		}
	}
}
