using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ParameterValueSetMode. </summary>
	public class ParameterValueSetModeRelations
	{
		/// <summary>CTor</summary>
		public ParameterValueSetModeRelations()
		{
		}

		/// <summary>Gets all relations of the ParameterValueSetModeEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// Returns a fresh list holding the single one-to-many relation to ReportParameter.
			System.Collections.Generic.List<IEntityRelation> toReturn = new System.Collections.Generic.List<IEntityRelation>();
			toReturn.Add(this.ReportParameterEntityUsingPvmId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ParameterValueSetModeEntity and ReportParameterEntity over the 1:n relation they have, using the relation between the fields: ParameterValueSetMode.PvmId - ReportParameters.PvmId</summary>
		public virtual IEntityRelation ReportParameterEntityUsingPvmId
		{
			// Each read builds a new relation; for a shared instance use
			// StaticParameterValueSetModeRelations.
			get
			{
				// This uses the same "ReportParameters" name as the control-type relation, but
				// joins over PvmId instead of IctId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ReportParameters", true);
				// The primary key side comes first: PvmId on the mode matches PvmId on each report
				// parameter.
				relation.AddEntityFieldPair(ParameterValueSetModeFields.PvmId, ReportParameterFields.PvmId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ParameterValueSetModeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportParameterEntity", false);
				return relation;
			}
		}
		
		#endregion

		#region Custom Relation code
		/// <summary>
		/// No subtype relations exist, so this returns null.
		/// </summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>Gets the relation which creates the super type for this entity, if there is any. If there is no super type related with this entity, null is returned.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticParameterValueSetModeRelations
	{
		#region Class Constructor
		/// <summary>
		/// Initializes static members of the <see cref="StaticParameterValueSetModeRelations"/>
		/// class.
		/// </summary>
		static StaticParameterValueSetModeRelations()
		{
			// Runs once on first use of the class; the stored relation is shared by all callers.
			ReportParameterEntityUsingPvmIdStatic = new ParameterValueSetModeRelations().ReportParameterEntityUsingPvmId;
		}
		#endregion

		#region Static Class Members
		/// <summary>Returns the relation object which represents the relation from the entity 'ParameterValueSetMode' to the entity 'ReportParameter'. The instance returned is a singleton.</summary>
		internal static readonly IEntityRelation ReportParameterEntityUsingPvmIdStatic;
		#endregion
	}
}
