using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: GLReportDefinitionDetailOld. </summary>
	public class GLReportDefinitionDetailOldRelations
	{
		/// <summary>CTor</summary>
		public GLReportDefinitionDetailOldRelations()
		{
		}

		/// <summary>Gets all relations of the GLReportDefinitionDetailOldEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// This holds the single m:1 link to the header. The property getter builds a new
			// relation on each call, so the list never shares instances with other callers.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()
{
				this.GLReportDefinitionHeaderOldEntityUsingRdhId};
		}
	
		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between GLReportDefinitionDetailOldEntity and GLReportDefinitionHeaderOldEntity over the m:1 relation they have, using the relation between the fields:
		/// GLReportDefinitionHeaderOld.RdhId - GLReportDefinitionDetailOld.RdhId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GLReportDefinitionHeaderOldEntityUsingRdhId
		{
			get
			{
				// The final false marks this side as the non-"start" side of the pair. The header
				// is the PK side and this detail holds the foreign key. The name
				// "GLReportDefinitionHeaderOld" is the navigator property on the detail entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "GLReportDefinitionHeaderOld", false);
				// The PK field (header) must come first and the FK field (detail) second. Swapping
				// them would reverse the join direction in generated queries.
				relation.AddEntityFieldPair(GLReportDefinitionHeaderOldFields.RdhId, GLReportDefinitionDetailOldFields.RdhId);
				// The second argument is false for the PK side here and true for the FK side
				// below. It is the reverse of the flags in the header's matching 1:n relation.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GLReportDefinitionHeaderOldEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GLReportDefinitionDetailOldEntity", true);
				return relation;
			}
		}
		
		#endregion

		/// <summary>Returns the relation to the sub type with the given name. GLReportDefinitionDetailOldEntity has no sub types.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>Always null.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the relation to the super type. GLReportDefinitionDetailOldEntity has no super type.</summary>
		/// <returns>Always null.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

	}
	
	
}
