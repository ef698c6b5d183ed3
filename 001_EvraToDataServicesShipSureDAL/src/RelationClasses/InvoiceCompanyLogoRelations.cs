namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;

	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


	/// <summary>Implements the relations factory for the entity: InvoiceCompanyLogo. </summary>
	public class InvoiceCompanyLogoRelations
	{
		/// <summary>CTor</summary>
		public InvoiceCompanyLogoRelations()
		{
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceCompanyLogoEntity and InvoiceLogoEntity over the 1:1 relation they have, using the relation between the fields: InvoiceLogo.IlgId - InvoiceCompanyLogo.IlgId</summary>
		public virtual IEntityRelation InvoiceLogoEntityUsingIlgId
		{
			get
			{
				// Each read of this property allocates a new relation. Code that needs a shared
				// instance should use StaticInvoiceCompanyLogoRelations instead. The name
				// "InvoiceLogo" is the navigator the relation maps onto, so it has to match the
				// entity's property name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "InvoiceLogo", false);
				// The primary key side comes first and the foreign key side second. If the two are
				// swapped, the relation joins and syncs in the wrong direction.
				relation.AddEntityFieldPair(InvoiceLogoFields.IlgId, InvoiceCompanyLogoFields.IlgId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceLogoEntity", false);
				// The final argument is true only for the side that holds the foreign key, which
				// is InvoiceCompanyLogo. It has to agree with the order of the field pair above.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceCompanyLogoEntity", true);
				
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InvoiceCompanyLogoEntity and CompanyEntity over the 1:1 relation they have, using the relation between the fields: Company.CmpId - InvoiceCompanyLogo.CmpId</summary>
		public virtual IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Company", false);
				relation.AddEntityFieldPair(CompanyFields.CmpId, InvoiceCompanyLogoFields.CmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceCompanyLogoEntity", true);
				
				return relation;
			}
		}
		

		/// <summary>Returns all related entities based on the relations in this object.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The order of this list follows the property declarations. Callers that index into
			// the result depend on that order.
			toReturn.Add(this.InvoiceLogoEntityUsingIlgId);
			toReturn.Add(this.CompanyEntityUsingCmpId);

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
	internal static class StaticInvoiceCompanyLogoRelations
	{
		/// <summary>
		/// Both fields come from separate throwaway instances. Mutating one of them changes the
		/// behaviour of every entity that shares it.
		/// </summary>
		internal static readonly IEntityRelation InvoiceLogoEntityUsingIlgIdStatic = new InvoiceCompanyLogoRelations().InvoiceLogoEntityUsingIlgId;
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdStatic = new InvoiceCompanyLogoRelations().CompanyEntityUsingCmpId;
		
	}
}
