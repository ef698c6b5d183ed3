using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PortServiceType. </summary>
	public class PortServiceTypeRelations
	{
		/// <summary>CTor</summary>
		public PortServiceTypeRelations()
		{
		}

		/// <summary>Gets all relations of the PortServiceTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// All three relations are returned, including both directions of the self-reference on
			// the type table.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PortServiceEntityUsingPstId);
			toReturn.Add(this.PortServiceTypeEntityUsingPstIdParent);
			toReturn.Add(this.PortServiceTypeEntityUsingPstIdPstIdParent);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns the relation object required to navigate from the entity PortServiceTypeEntity to the related entity, PortServiceEntity using the relation the caller specifies</summary>
		public virtual IEntityRelation PortServiceEntityUsingPstId
		{
			get
			{
				// One service type has many port services; true marks this side as the primary key
				// side, the mirror of the relation in PortServiceRelations.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PortServices", true);
				relation.AddEntityFieldPair(PortServiceTypeFields.PstId, PortServiceFields.PstId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortServiceTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortServiceEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation object required to navigate from the entity PortServiceTypeEntity to the related entity, PortServiceTypeEntity using the data members bound to the field: <see cref="PortServiceTypeFields.PstId"/> and <see cref="PortServiceTypeFields.PstIdParent"/></summary>
		public virtual IEntityRelation PortServiceTypeEntityUsingPstIdParent
		{
			get
			{
				// Self-reference from parent to children: the parent's PstId matches each child's
				// PstIdParent. The navigator "PortServiceTypes" holds the children.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PortServiceTypes", true);
				relation.AddEntityFieldPair(PortServiceTypeFields.PstId, PortServiceTypeFields.PstIdParent);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortServiceTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortServiceTypeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the relation object required to navigate from the entity PortServiceTypeEntity to the related entity, PortServiceTypeEntity using the data members bound to the field: <see cref="PortServiceTypeFields.PstIdParent"/> and <see cref="PortServiceTypeFields.PstId"/></summary>
		public virtual IEntityRelation PortServiceTypeEntityUsingPstIdPstIdParent
		{
			get
			{
				// Self-reference from child to parent using the same field pair as above, but as
				// many to one with the child on the foreign key side. A type with no parent value
				// has no related row here.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PortServiceType", false);
				// The field order is the same as in the parent-to-children relation; only the
				// relation type and the key side flags differ.
				relation.AddEntityFieldPair(PortServiceTypeFields.PstId, PortServiceTypeFields.PstIdParent);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortServiceTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortServiceTypeEntity", true);
				return relation;
			}
		}
		/// <summary>Returns the IEntityRelation object for the given sub type of the PortServiceTypeEntity. This entity has no sub types, so it returns null.</summary>
		/// <returns>The IEntityRelation object for the sub type or null if not applicable.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		/// <summary>Returns the IEntityRelation object for the super type in the inheritance hierarchy the PortServiceTypeEntity object is part of. If this entity object isn't in a hierarchy or isn't a subtype, it will return null.</summary>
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
	internal static class StaticPortServiceTypeRelations
	{
		/// <summary>
		/// Both self-reference directions are kept as separate shared instances because they have
		/// different relation types and key sides.
		/// </summary>
		internal static readonly IEntityRelation PortServiceEntityUsingPstIdStatic = new PortServiceTypeRelations().PortServiceEntityUsingPstId;
		internal static readonly IEntityRelation PortServiceTypeEntityUsingPstIdParentStatic = new PortServiceTypeRelations().PortServiceTypeEntityUsingPstIdParent;
		internal static readonly IEntityRelation PortServiceTypeEntityUsingPstIdPstIdParentStatic = new PortServiceTypeRelations().PortServiceTypeEntityUsingPstIdPstIdParent;

		/// <summary>CTor</summary>
		static StaticPortServiceTypeRelations()
		{
		}
	}
}
