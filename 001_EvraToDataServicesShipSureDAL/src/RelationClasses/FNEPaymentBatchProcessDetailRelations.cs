using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FNEPaymentBatchProcessDetail. </summary>
	public partial class FNEPaymentBatchProcessDetailRelations
	{
		/// <summary>CTor</summary>
		public FNEPaymentBatchProcessDetailRelations()
		{
		}

		/// <summary>Gets all relations of the FNEPaymentBatchProcessDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list on each call; the company relation comes first and the batch request
			// relation second.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.AcccompanyEntityUsingCoyId);
			toReturn.Add(this.FNEPaymentBatchProcessRequestEntityUsingEbrId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between FNEPaymentBatchProcessDetailEntity and AcccompanyEntity over the n:1 relation they have, using the relation between the fields:
		/// Acccompany.CoyId - FNEPaymentBatchProcessDetail.CoyId
		/// </summary>
		public virtual IEntityRelation AcccompanyEntityUsingCoyId
		{
			get
			{
				// The false flag marks this detail as the foreign key side; it refers to a company
				// through CoyId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Acccompany", false);
				// Company CoyId is the primary key and the detail's CoyId is the foreign key.
				relation.AddEntityFieldPair(AcccompanyFields.CoyId, FNEPaymentBatchProcessDetailFields.CoyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNEPaymentBatchProcessDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FNEPaymentBatchProcessDetailEntity and FNEPaymentBatchProcessRequestEntity over the m:1 relation they have, using the relation between the fields:
		/// FNEPaymentBatchProcessRequest.EbrId - FNEPaymentBatchProcessDetail.EbrId
		/// </summary>
		public virtual IEntityRelation FNEPaymentBatchProcessRequestEntityUsingEbrId
		{
			get
			{
				// The detail holds EbrId as a foreign key to its batch request, so each detail
				// belongs to one request.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FNEPaymentBatchProcessRequest", false);
				// This mirrors the request's OneToMany relation over EbrId; both sides must keep
				// the same field pair.
				relation.AddEntityFieldPair(FNEPaymentBatchProcessRequestFields.EbrId, FNEPaymentBatchProcessDetailFields.EbrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNEPaymentBatchProcessRequestEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNEPaymentBatchProcessDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object for a sub type relation.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>a sub type IEntityRelation.<br/><br/>
		/// Will return null in case of an empty subTypeEntityName, or a non-existing subTypeEntityName for this type. </returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because this entity has no subtypes for any name passed.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object for the type it itself represents.</summary>
		/// <returns>a IEntityRelation for the type it self.<br/><br/>
		/// Will return null if the type itself is not in an inheritance hierarchy.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because this entity has no supertype.
			return null;
		}
		
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFNEPaymentBatchProcessDetailRelations
	{
		/// <summary>
		/// Built once on first use and shared for syncing.
		/// </summary>
		internal static readonly IEntityRelation AcccompanyEntityUsingCoyIdStatic = new FNEPaymentBatchProcessDetailRelations().AcccompanyEntityUsingCoyId;
		internal static readonly IEntityRelation FNEPaymentBatchProcessRequestEntityUsingEbrIdStatic = new FNEPaymentBatchProcessDetailRelations().FNEPaymentBatchProcessRequestEntityUsingEbrId;

		/// <summary>CTor</summary>
		static StaticFNEPaymentBatchProcessDetailRelations()
		{
		}
	}
}
