using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PortService. </summary>
	public class PortServiceRelations
	{
		/// <summary>CTor</summary>
		public PortServiceRelations()
		{
		}

		/// <summary>Gets all relations of the PortServiceEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Order follows the property declarations: service type first, then port.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PortServiceTypeEntityUsingPstId);
			toReturn.Add(this.PortEntityUsingPrtId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns the relation object required to navigate from the entity PortServiceEntity to the related entity, PortServiceTypeEntity using the relation the caller specifies</summary>
		public virtual IEntityRelation PortServiceTypeEntityUsingPstId
		{
			// Each read builds a new relation object, so two reads never return the same instance;
			// shared code should use the static copy instead.
			get
			{
				// Many port services point to one service type; the name "PortServiceType" is the
				// navigator on the service side, and false marks this side as not the primary key
				// side.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PortServiceType", false);
				// The primary key side field comes first, then the foreign key field on
				// PortService, both named PstId.
				relation.AddEntityFieldPair(PortServiceTypeFields.PstId, PortServiceFields.PstId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortServiceTypeEntity", false);
				// The true flag marks PortService as the foreign key side, matching the field
				// order above.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortServiceEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation object required to navigate from the entity PortServiceEntity to the related entity, PortEntity using the relation the caller specifies</summary>
		public virtual IEntityRelation PortEntityUsingPrtId
		{
			get
			{
				// Many port services point to one port, joined on PrtId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Port", false);
				relation.AddEntityFieldPair(PortFields.PrtId, PortServiceFields.PrtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortServiceEntity", true);
				return relation;
			}
		}
		/// <summary>Returns the IEntityRelation object for the given sub type of the PortServiceEntity. This entity has no sub types, so it returns null.</summary>
		/// <returns>The IEntityRelation object for the sub type or null if not applicable.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This always returns null because PortService takes part in no inheritance hierarchy.
			return null;
		}
		/// <summary>Returns the IEntityRelation object for the super type in the inheritance hierarchy the PortServiceEntity object is part of. If this entity object isn't in a hierarchy or isn't a subtype, it will return null.</summary>
		/// <returns>The IEntityRelation object for the relation to a super type in the hierarchy or null if not applicable.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion

		#region Included Code

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPortServiceRelations
	{
		/// <summary>
		/// Static initializers run once, so each shared relation is built a single time and reused
		/// for syncing related entities.
		/// </summary>
		internal static readonly IEntityRelation PortServiceTypeEntityUsingPstIdStatic = new PortServiceRelations().PortServiceTypeEntityUsingPstId;
		internal static readonly IEntityRelation PortEntityUsingPrtIdStatic = new PortServiceRelations().PortEntityUsingPrtId;

		/// <summary>CTor</summary>
		static StaticPortServiceRelations()
		{
		}
	}
}
