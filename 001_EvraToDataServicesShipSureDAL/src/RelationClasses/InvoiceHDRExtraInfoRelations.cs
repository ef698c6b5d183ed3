using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations in the InvoiceHDRExtraInfo table.</summary>
	public class InvoiceHDRExtraInfoRelations
	{
		/// <summary>Construct a new InvoiceHDRExtraInfoRelations object.</summary>
		public InvoiceHDRExtraInfoRelations()
		{
		}

		/// <summary>Gets all relations of the InvoiceHDRExtraInfoEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for the entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// This is the only relation, and it uses a two-column key.
			toReturn.Add(this.InvoiceHeaderEntityUsingIheCoyIdIheVoucher);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceHDRExtraInfoEntity and InvoiceHeaderEntity over the m:1 relation they have, using the relation between the fields: InvoiceHDRExtraInfo.IheCoyId - InvoiceHeader.CoyId. InvoiceHDRExtraInfo.IheVoucher - InvoiceHeader.InhVoucher</summary>
		public virtual IEntityRelation InvoiceHeaderEntityUsingIheCoyIdIheVoucher
		{
			get
			{
				// This is a composite m:1 relation: both pairs must match, so a row with the right
				// voucher but a different company links to no header.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "InvoiceHeader", false);
				// Pair order has to stay aligned: CoyId with IheCoyId and InhVoucher with
				// IheVoucher, since each pair becomes one join condition.
				relation.AddEntityFieldPair(InvoiceHeaderFields.CoyId, InvoiceHDRExtraInfoFields.IheCoyId);
				// With the example IheCoyId 5 and IheVoucher 100, the join matches only the header
				// where CoyId is 5 and InhVoucher is 100.
				relation.AddEntityFieldPair(InvoiceHeaderFields.InhVoucher, InvoiceHDRExtraInfoFields.IheVoucher);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHDRExtraInfoEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InvoiceHDRExtraInfoEntity and a related entity, with a sub type of type "entityName"</summary>
		/// <returns>A null value as this overload will only return relations for non sub type entities. Override this function in a sub class and supply the relation there</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the IEntityRelation object for the InvoiceHDRExtraInfoEntity's type hierarchy relation with it's supertype.</summary>
		/// <returns>A null value as this entity doesn't have a supertype</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticInvoiceHDRExtraInfoRelations
	{
		/// <summary>
		/// The static copy carries both field pairs, so syncing sets both IheCoyId and IheVoucher
		/// from the related header.
		/// </summary>
		internal static readonly IEntityRelation InvoiceHeaderEntityUsingIheCoyIdIheVoucherStatic = new InvoiceHDRExtraInfoRelations().InvoiceHeaderEntityUsingIheCoyIdIheVoucher;

		/// <summary>CTor</summary>
		static StaticInvoiceHDRExtraInfoRelations()
		{
		}
	}
}
