using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: GLReportDefinitionMasterOld. </summary>
	public class GLReportDefinitionMasterOldRelations
	{
		/// <summary>CTor</summary>
		public GLReportDefinitionMasterOldRelations()
		{
		}

		/// <summary>Gets all relations of the GLReportDefinitionMasterOldEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The master sits at the top of the report definition chain. It fans out 1:n to
			// headers and points m:1 to a report type.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()
{
				this.GLReportDefinitionHeaderOldEntityUsingRdmId,
				this.GeneralLedgerReportTypeEntityUsingRdmReportType};
		}
	
		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between GLReportDefinitionMasterOldEntity and GLReportDefinitionHeaderOldEntity over the 1:n relation they have, using the relation between the fields:
		/// GLReportDefinitionMasterOld.RdmId - GLReportDefinitionHeaderOld.RdmId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GLReportDefinitionHeaderOldEntityUsingRdmId
		{
			get
			{
				// "GLReportDefinitionHeaderOlds" names the collection on the master. True marks
				// the master as the starting side of this 1:n relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "GLReportDefinitionHeaderOlds", true);
				// The same fields as the header's m:1 relation, with the master's RdmId always on
				// the PK side.
				relation.AddEntityFieldPair(GLReportDefinitionMasterOldFields.RdmId, GLReportDefinitionHeaderOldFields.RdmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GLReportDefinitionMasterOldEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GLReportDefinitionHeaderOldEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between GLReportDefinitionMasterOldEntity and GeneralLedgerReportTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// GeneralLedgerReportType.RtdId - GLReportDefinitionMasterOld.RdmReportType
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerReportTypeEntityUsingRdmReportType
		{
			get
			{
				// The foreign key column is RdmReportType, not a field named after the PK. The
				// join therefore matches GeneralLedgerReportType.RtdId against RdmReportType, for
				// example RtdId 3 with RdmReportType 3.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "GeneralLedgerReportType", false);
				// The field names differ on each side, so this pair is the only place that ties
				// RtdId to RdmReportType. Renaming either field must be done here as well.
				relation.AddEntityFieldPair(GeneralLedgerReportTypeFields.RtdId, GLReportDefinitionMasterOldFields.RdmReportType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerReportTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GLReportDefinitionMasterOldEntity", true);
				return relation;
			}
		}
		
		#endregion

		/// <summary>Returns the relation to the sub type with the given name. GLReportDefinitionMasterOldEntity has no sub types.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>Always null.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the relation to the super type. GLReportDefinitionMasterOldEntity has no super type.</summary>
		/// <returns>Always null.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

	}
	
	
}
