using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InvoiceTemporaryVoidReason. </summary>
	public class InvoiceTemporaryVoidReasonRelations
	{
		/// <summary>CTor</summary>
		public InvoiceTemporaryVoidReasonRelations()
		{
		}

		/// <summary>Gets all relations of the InvoiceTemporaryVoidReasonEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. The returned list is always browsable.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list on each call, with this entity's single relation in it.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.InvoiceHeaderTemporaryEntityUsingInvId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between InvoiceTemporaryVoidReasonEntity and InvoiceHeaderTemporaryEntity over the 1:1 relation they have, using the relation between the fields:
		/// InvoiceHeaderTemporary.InvId - InvoiceTemporaryVoidReason.InvId</summary>
		public virtual IEntityRelation InvoiceHeaderTemporaryEntityUsingInvId
		{
			get
			{
				// This is a one-to-one link to the temporary invoice header, so each header has at
				// most one void reason record.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "InvoiceHeaderTemporary", false);
				// The header's InvId is the primary key side and the void reason's InvId holds the
				// matching value.
				relation.AddEntityFieldPair(InvoiceHeaderTemporaryFields.InvId, InvoiceTemporaryVoidReasonFields.InvId);

				// The primary key side passes false and the foreign key side passes true,
				// consistent with every relation here.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceTemporaryVoidReasonEntity", true);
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
			// Always null, because this entity has no subtypes.
			return null;
		}
		
		/// <summary>Returns the IEntityRelation object which is used to walk a relation to a supertype in a type hierarchy.
		/// If not found, the method will return null. This method will always return the most top relation if there are multiple available</summary>
		/// <returns>the found IEntityRelation instance or null if not found</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because this entity has no supertype.
			return null;
		}
		#endregion
	}
	
	#region Static class to cache the relations so they're reusable, without the need to instantiate the factory class.		
	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for framework
	/// operations</summary>
	internal static class StaticInvoiceTemporaryVoidReasonRelations
	{
		/// <summary>
		/// One shared instance, created when the type initializes. It must not be changed, since
		/// every internal user sees it.
		/// </summary>
		internal static readonly IEntityRelation InvoiceHeaderTemporaryEntityUsingInvIdStatic = new InvoiceTemporaryVoidReasonRelations().InvoiceHeaderTemporaryEntityUsingInvId;
		/// <summary>CTor</summary>
		static StaticInvoiceTemporaryVoidReasonRelations()
		{
		}
	}
	#endregion
}
