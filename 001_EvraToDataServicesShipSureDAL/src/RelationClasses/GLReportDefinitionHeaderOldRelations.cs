using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: GLReportDefinitionHeaderOld. </summary>
	public class GLReportDefinitionHeaderOldRelations
	{
		/// <summary>CTor</summary>
		public GLReportDefinitionHeaderOldRelations()
		{
		}

		/// <summary>Gets all relations of the GLReportDefinitionHeaderOldEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Two relations: 1:n down to details and m:1 up to the master. Together they place the
			// header in the middle of the Master→Header→Detail chain.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()
{
				this.GLReportDefinitionDetailOldEntityUsingRdhId,
				this.GLReportDefinitionMasterOldEntityUsingRdmId};
		}
	
		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between GLReportDefinitionHeaderOldEntity and GLReportDefinitionDetailOldEntity over the 1:n relation they have, using the relation between the fields:
		/// GLReportDefinitionHeaderOld.RdhId - GLReportDefinitionDetailOld.RdhId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GLReportDefinitionDetailOldEntityUsingRdhId
		{
			get
			{
				// "GLReportDefinitionDetailOlds" is the plural collection navigator on the header.
				// True marks the header as the starting side of this 1:n relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "GLReportDefinitionDetailOlds", true);
				// The field pair is the same as in the detail's m:1 relation, header RdhId first.
				// Only the relation type and side flags differ.
				relation.AddEntityFieldPair(GLReportDefinitionHeaderOldFields.RdhId, GLReportDefinitionDetailOldFields.RdhId);
				// The true/false flags are swapped compared with the detail-side relation. This
				// keeps the header as the starting entity when the relation is read from the
				// header.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GLReportDefinitionHeaderOldEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GLReportDefinitionDetailOldEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between GLReportDefinitionHeaderOldEntity and GLReportDefinitionMasterOldEntity over the m:1 relation they have, using the relation between the fields:
		/// GLReportDefinitionMasterOld.RdmId - GLReportDefinitionHeaderOld.RdmId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GLReportDefinitionMasterOldEntityUsingRdmId
		{
			get
			{
				// The master is the "one" side, so the header holds RdmId as its foreign key.
				// False marks the header as not the starting PK side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "GLReportDefinitionMasterOld", false);
				// Master RdmId (PK) is paired with header RdmId (FK). The order must stay PK first
				// for the join to be built correctly.
				relation.AddEntityFieldPair(GLReportDefinitionMasterOldFields.RdmId, GLReportDefinitionHeaderOldFields.RdmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GLReportDefinitionMasterOldEntity", false);
				// The header is the FK side here and is flagged true, matching the pattern of
				// every m:1 relation in these classes.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GLReportDefinitionHeaderOldEntity", true);
				return relation;
			}
		}
		
		#endregion

		/// <summary>Returns the relation to the sub type with the given name. GLReportDefinitionHeaderOldEntity has no sub types.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>Always null.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the relation to the super type. GLReportDefinitionHeaderOldEntity has no super type.</summary>
		/// <returns>Always null.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

	}
	
	
}
