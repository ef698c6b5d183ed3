using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InvoiceAccCompanyAPInhOrigin. </summary>
	public class InvoiceAccCompanyAPInhOriginRelations
	{
		/// <summary>CTor</summary>
		public InvoiceAccCompanyAPInhOriginRelations()
		{
		}

		/// <summary>Gets all relations of the InvoiceAccCompanyAPInhOriginEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			// Two relations are listed, one to Acccompany and one to Department. Their order here
			// is the order the getters appear in.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.AcccompanyEntityUsingCoyId);
			toReturn.Add(this.DepartmentEntityUsingDepId);
			return toReturn;
		}
		
		/// <summary>Returns a new IEntityRelation object, between InvoiceAccCompanyAPInhOriginEntity and AcccompanyEntity over the 1:1 relation they have, using the relation between the fields:
		/// InvoiceAccCompanyAPInhOrigin.CoyId - Acccompany.CoyId
		/// </summary>
		public virtual IEntityRelation AcccompanyEntityUsingCoyId
		{
			// This is one-to-one. Each company key matches at most one origin row, not many.
			get	
			{
				// Even in a one-to-one relation, the origin entity holds the foreign key, so the
				// start-is-primary-key flag is false.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Acccompany", false);
				// Acccompany.CoyId is the key. The origin's CoyId refers to it one-to-one.
				relation.AddEntityFieldPair(AcccompanyFields.CoyId, InvoiceAccCompanyAPInhOriginFields.CoyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceAccCompanyAPInhOriginEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InvoiceAccCompanyAPInhOriginEntity and DepartmentEntity over the m:1 relation they have, using the relation between the fields:
		/// InvoiceAccCompanyAPInhOrigin.DepId - Department.DepId
		/// </summary>
		public virtual IEntityRelation DepartmentEntityUsingDepId
		{
			get	
			{
				// Unlike the company link, this is many-to-one. Several origin rows may name the
				// same department through DepId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Department", false);
				relation.AddEntityFieldPair(DepartmentFields.DepId, InvoiceAccCompanyAPInhOriginFields.DepId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceAccCompanyAPInhOriginEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}

	#region Included Code

	#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticInvoiceAccCompanyAPInhOriginRelations
	{
		/// <summary>
		/// These are built once when the type is first used and then shared for syncing.
		/// </summary>
		internal static readonly IEntityRelation AcccompanyEntityUsingCoyIdStatic = new InvoiceAccCompanyAPInhOriginRelations().AcccompanyEntityUsingCoyId;
		internal static readonly IEntityRelation DepartmentEntityUsingDepIdStatic = new InvoiceAccCompanyAPInhOriginRelations().DepartmentEntityUsingDepId;

		/// <summary>CTor</summary>
		static StaticInvoiceAccCompanyAPInhOriginRelations()
		{
		}
	}
}
