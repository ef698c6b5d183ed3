using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: NavigationContextVariable. </summary>
	public class NavigationContextVariableRelations
	{
		/// <summary>CTor</summary>
		public NavigationContextVariableRelations() { }
		
		/// <summary>Gets all relations of the NavigationContextVariableEntity as a list of IEntityRelation objects.</summary>
		/// <returns>Ready to use list of relations, which can be used to construct prefetch paths and many more.</returns>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// The list holds just one relation, so prefetch paths from this entity can only reach
			// ReportParameter.
			System.Collections.Generic.List<IEntityRelation> toReturn = new System.Collections.Generic.List<IEntityRelation>();
			toReturn.Add(this.ReportParameterEntityUsingNcvId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between NavigationContextVariableEntity and ReportParameterEntity over the 1:1 relation they have, using the relation between the fields:
		/// NavigationContextVariable.NcvId - ReportParameter.NcvId
		/// </summary>
		public virtual IEntityRelation ReportParameterEntityUsingNcvId
		{
			get
			{
				// The navigator is plural, "ReportParameters", though the relation type is
				// OneToOne; the name must match the member on NavigationContextVariableEntity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ReportParameters", true);
				// NcvId is the PK on NavigationContextVariable and the FK on ReportParameter.
				relation.AddEntityFieldPair(NavigationContextVariableFields.NcvId, ReportParameterFields.NcvId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NavigationContextVariableEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportParameterEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, pointing to the 'NavigationContextVariable' sub-type.</summary>
		/// <returns>IEntityRelation</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is no inheritance hierarchy, so this always returns null.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object, pointing to the super-type of this type.</summary>
		/// <returns>IEntityRelation</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationships to instances of the classes for querying and prefetching.</summary>
	internal static class StaticNavigationContextVariableRelations
	{
		/// <summary>
		/// This is built once at type initialization and shared by every caller.
		/// </summary>
		internal static readonly IEntityRelation ReportParameterEntityUsingNcvIdStatic = new NavigationContextVariableRelations().ReportParameterEntityUsingNcvId;
	}
}
