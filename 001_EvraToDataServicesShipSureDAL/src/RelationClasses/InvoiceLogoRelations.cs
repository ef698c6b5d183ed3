using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InvoiceLogo. </summary>
	public class InvoiceLogoRelations
	{
		/// <summary>CTor</summary>
		public InvoiceLogoRelations()
		{
		}

		/// <summary>Gets all relations of the InvoiceLogoEntity as a list of IEntityRelation objects.</summary>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() { return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { InvoiceCompanyLogoEntityUsingIlgId};	}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, for the relation between the entities: 'InvoiceLogo' and 'InvoiceCompanyLogo'.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceCompanyLogoEntityUsingIlgId
		{
			get
			{
				// This is a one-to-many relation that exposes the "InvoiceCompanyLogos"
				// collection. The true flag marks InvoiceLogo as the primary-key side of the
				// relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceCompanyLogos", true);
				// The pair is primary key first and foreign key second. IlgId on the logo matches
				// IlgId on each company logo row.
				relation.AddEntityFieldPair(InvoiceLogoFields.IlgId, InvoiceCompanyLogoFields.IlgId);

				// Here the inheritance info flag is true for the primary-key entity. In the
				// many-to-one and one-to-one relations elsewhere, the true flag goes on the
				// foreign-key entity instead.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceLogoEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceCompanyLogoEntity", false);
				return relation;
			}
		}

		/// <summary>Not used for this entity, as it has no subtypes.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>Not used for this entity, as it has no supertype.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code generation.</summary>
	internal static class StaticInvoiceLogoRelations
	{
		/// <summary>
		/// This is a single shared instance built once from a new factory object. The getter itself
		/// returns a fresh relation on every call.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceCompanyLogoEntityUsingIlgIdStatic = new InvoiceLogoRelations().InvoiceCompanyLogoEntityUsingIlgId;
	}
}
