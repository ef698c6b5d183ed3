using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PurchOrderTracking. </summary>
	public class PurchOrderTrackingRelations
	{
		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="PurchOrderTrackingRelations"/> class.</summary>
		public PurchOrderTrackingRelations()
		{
		}
		#endregion

		/// <summary>Returns all relations of this type, breaking them up into a list.</summary>
		/// <returns>List of all relations of this type.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list is built on every call, and each entry comes from a getter that itself
			// creates a fresh relation object.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PurchorderEntityUsingCoyIdOrdOrderno);
			return toReturn;
		}
		/// <summary>Gets the related entity relation for subtype Purchorder</summary>
		/// <returns>m:1 relation with Purchorder</returns>
		public virtual IEntityRelation PurchorderEntityUsingCoyIdOrdOrderno
		{
			get
			{
				// The final false argument marks this relation as not hidden from the related
				// side. The "Purchorder" name is the navigator this relation is bound to.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Purchorder", false);
				// The key is composite, so both pairs are needed and their order matches. Leaving
				// out OrdOrderNo would match tracking rows to every order of the same company.
				toReturn.AddEntityFieldPair(PurchorderFields.CoyId, PurchOrderTrackingFields.CoyId);
				toReturn.AddEntityFieldPair(PurchorderFields.OrdOrderNo, PurchOrderTrackingFields.OrdOrderno);

				// The order is the PK side and tracking is the FK side. The isFKSubtype flag is
				// set only on the FK side lookup.
				toReturn.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity");
				toReturn.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchOrderTrackingEntity", isFKSubtype: true);

				return toReturn;
			}
		}

		/// <summary>Gets the type of the related entity to a subtype, for TargetPerEntity entity inheritance</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation object for.</param>
		/// <returns>The related entity type, or null if subTypeEntityName is not a known sub type enity.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>Gets the related entity relation for the super type in the inheritance structure.</summary>
		/// <returns>relation to the super type of this type, or null if there is no super type.</returns>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPurchOrderTrackingRelations
	{
		/// <summary>
		/// This cached instance is the one shared for syncing, while the property builds a new
		/// object on every read.
		/// </summary>
		internal static readonly IEntityRelation PurchorderEntityUsingCoyIdOrdOrdernoStatic = new PurchOrderTrackingRelations().PurchorderEntityUsingCoyIdOrdOrderno;

		/// <summary>CTor</summary>
		static StaticPurchOrderTrackingRelations()
		{
		}
	}
}
