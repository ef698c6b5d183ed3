namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;

	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


	/// <summary>Implements the relations factory for the entity: InvoiceDetailAuxiliary. </summary>
	public class InvoiceDetailAuxiliaryRelations
	{
		/// <summary>CTor</summary>
		public InvoiceDetailAuxiliaryRelations()
		{
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceDetailAuxiliaryEntity and InvoiceDetailTemporaryEntity over the m:1 relation they have, using the relation between the fields: InvoiceDetailTemporary.Rowguid - InvoiceDetailAuxiliary.InvdetailRowguid</summary>
		public virtual IEntityRelation InvoiceDetailTemporaryEntityUsingInvdetailRowguid
		{
			get
			{
				// This is many-to-one, so many auxiliary rows may point at the same detail row.
				// The relation exists only on this side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InvoiceDetailTemporary", false);
				// The join is on a rowguid column instead of a numeric id. Both fields have to
				// hold the same Guid value for the rows to link.
				relation.AddEntityFieldPair(InvoiceDetailTemporaryFields.Rowguid, InvoiceDetailAuxiliaryFields.InvdetailRowguid);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDetailTemporaryEntity", false);
				// The auxiliary entity holds the foreign key InvdetailRowguid, so it is the side
				// marked true.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDetailAuxiliaryEntity", true);
				
				return relation;
			}
		}
		

		/// <summary>Returns all related entities based on the relations in this object.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.InvoiceDetailTemporaryEntityUsingInvdetailRowguid);

			return toReturn;
		}

		/// <summary>Returns the relation to the given subtype. This entity has no subtypes, so null is returned.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the relation to the supertype. This entity has no supertype, so null is returned.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
		#region Included Code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticInvoiceDetailAuxiliaryRelations
	{
		/// <summary>
		/// There is a single shared instance for the only relation of this entity.
		/// </summary>
		internal static readonly IEntityRelation InvoiceDetailTemporaryEntityUsingInvdetailRowguidStatic = new InvoiceDetailAuxiliaryRelations().InvoiceDetailTemporaryEntityUsingInvdetailRowguid;
		
	}
}
