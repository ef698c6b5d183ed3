using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: SecMenuNavigationType. </summary>
	public class SecMenuNavigationTypeRelations
	{
		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="SecMenuNavigationTypeRelations"/> class.</summary>
		public SecMenuNavigationTypeRelations()
		{
		}

		#endregion

		#region Class Property Declarations
		/// <summary>Returns all IEntityRelation objects, which belong to this instance and which have to be used for deleting.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// SecMenu is the only relation, and it is 1:n with the navigation type as the primary
			// key side.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.SecMenuEntityUsingMntId);
			return toReturn;
		}



		/// <summary>Returns the IEntityRelation object which represents the relation between the entity: SecMenuNavigationType and the entity: SecMenu over the 1:n relation they have, using the relation between the fields: SecMenuNavigationType.MntId - SecMenu.MntId</summary>
		public virtual IEntityRelation SecMenuEntityUsingMntId
		{
			get
			{

				// "SecMenus" has to match the collection property on the navigation type entity,
				// and true marks this entity as the primary key side.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "SecMenus", true);

				// MntId from the navigation type goes first; SecMenu.MntId is the foreign key.
				relation.AddEntityFieldPair(SecMenuNavigationTypeFields.MntId, SecMenuFields.MntId);
				// True goes to the start entity, the navigation type, and false to SecMenu.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecMenuNavigationTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecMenuEntity", false);
				return relation;
			}
		}

		/// <summary>Gets the related sub type relation for the specified sub type name. If not found, null is returned</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// With no subtypes, every name gives null.
			return null;
		}
		/// <summary>Returns the related super type entity for this instance</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// With no supertype, the result is always null.
			return null;
		}
		#endregion
	}
}
