using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PrlClientExcludeStatus. </summary>
	public class PrlClientExcludeStatusRelations
	{
		/// <summary>CTor</summary>
		public PrlClientExcludeStatusRelations()
		{
		}
		#region Class Property Declarations
		/// <summary>Returns all defined relations in this factory.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Builds a fresh list on every call, so callers may add to or remove from it without
			// touching other callers; the order is the lookup relation first, then the client
			// relation.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PRLAttributeLookupEntityUsingPalId);
			toReturn.Add(this.PRLClientEntityUsingCliId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between PrlClientExcludeStatusEntity and PRLAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// PrlClientExcludeStatus.PalId - PRLAttributeLookup.PalId
		/// </summary>
		public virtual IEntityRelation PRLAttributeLookupEntityUsingPalId
		{
			get
			{
				// Each get creates a new relation object, so a caller may change one without
				// touching another; the false flag and the name "PRLAttributeLookup" are passed
				// straight to EntityRelation.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PRLAttributeLookup", false);
				// The primary key side comes first and the foreign key side second; swapping them
				// would flip which entity the m:1 join treats as the parent.
				relation.AddEntityFieldPair(PRLAttributeLookupFields.PalId, PrlClientExcludeStatusFields.PalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLAttributeLookupEntity", false);
				// The true flag here, against false on the primary key side, is the only
				// difference between the two inheritance lookups, so the two calls are not
				// interchangeable.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlClientExcludeStatusEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PrlClientExcludeStatusEntity and PRLClientEntity over the m:1 relation they have, using the relation between the fields:
		/// PrlClientExcludeStatus.CliId - PRLClient.CliId
		/// </summary>
		public virtual IEntityRelation PRLClientEntityUsingCliId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PRLClient", false);
				// Pairs PRLClient.CliId as the primary key with PrlClientExcludeStatus.CliId as
				// the foreign key, the same order as the lookup relation above.
				relation.AddEntityFieldPair(PRLClientFields.CliId, PrlClientExcludeStatusFields.CliId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlClientExcludeStatusEntity", true);

				return relation;
			}
		}
		
		#endregion
		/// <summary>Returns the relation belonging to the targeted sub type name passed in. If there's no relation
		/// defined, null is returned, for example, asking for a relation to EmployeeEntity from a OrderEntity entity
		/// where Employee is not a subtype of Order will return null for the relation.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype relation exists for this entity, so every name, including null, gets null
			// back.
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
	internal static class StaticPrlClientExcludeStatusRelations
	{
		/// <summary>
		/// Built once per application domain and shared by every caller, so these instances must
		/// not be changed after creation, since syncing code elsewhere reuses them.
		/// </summary>
		internal static readonly IEntityRelation PRLAttributeLookupEntityUsingPalIdStatic = new PrlClientExcludeStatusRelations().PRLAttributeLookupEntityUsingPalId;
		internal static readonly IEntityRelation PRLClientEntityUsingCliIdStatic = new PrlClientExcludeStatusRelations().PRLClientEntityUsingCliId;

		/// <summary>CTor</summary>
		static StaticPrlClientExcludeStatusRelations()
		{
		}
	}
}
