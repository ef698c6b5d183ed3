using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InvRateSchedule. </summary>
	public class InvRateScheduleRelations
	{
		/// <summary>CTor</summary>
		public InvRateScheduleRelations()
		{
		}

		/// <summary>Gets all relations of the InvRateScheduleEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. The returned list is always browsable.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list on each call, holding only the Acccompany link.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.AcccompanyEntityUsingCoyId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between InvRateScheduleEntity and AcccompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// Acccompany.CoyId - InvRateSchedule.CoyId</summary>
		public virtual IEntityRelation AcccompanyEntityUsingCoyId
		{
			get
			{
				// "Acccompany" is spelled as the entity is named. The join name has to match how
				// callers refer to the relation.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Acccompany", false);
				// Many rate schedules may point to one Acccompany row through CoyId. Both sides
				// use the field name CoyId.
				relation.AddEntityFieldPair(AcccompanyFields.CoyId, InvRateScheduleFields.CoyId);

				// The primary key side passes false and the foreign key side passes true.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvRateScheduleEntity", true);
				return relation;
			}
		}

				#endregion
		#region Subtype/Supertype relation related methods. These have to be here as they're used by the DAO classes and they have to be public.
		/// <summary>Returns the IEntityRelation object which is used to walk a relation to a subtype in a type hierarchy, based on the name
		/// of the subtype. If not found, the method will return null. This method will only return subtype relations, recursively.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>the found IEntityRelation instance or null if not found</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because there is no type hierarchy.
			return null;
		}
		
		/// <summary>Returns the IEntityRelation object which is used to walk a relation to a supertype in a type hierarchy.
		/// If not found, the method will return null. This method will always return the most top relation if there are multiple available</summary>
		/// <returns>the found IEntityRelation instance or null if not found</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because there is no supertype.
			return null;
		}
		#endregion
	}
	
	#region Static class to cache the relations so they're reusable, without the need to instantiate the factory class.		
	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for framework
	/// operations</summary>
	internal static class StaticInvRateScheduleRelations
	{
		/// <summary>
		/// Created once, when the type initializes, and shared. Reading the public property gives a
		/// separate new object.
		/// </summary>
		internal static readonly IEntityRelation AcccompanyEntityUsingCoyIdStatic = new InvRateScheduleRelations().AcccompanyEntityUsingCoyId;
		/// <summary>CTor</summary>
		static StaticInvRateScheduleRelations()
		{
		}
	}
	#endregion
}
