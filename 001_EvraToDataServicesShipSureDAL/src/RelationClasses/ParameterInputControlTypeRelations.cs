using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ParameterInputControlType. </summary>
	public class ParameterInputControlTypeRelations
	{
		/// <summary>CTor</summary>
		public ParameterInputControlTypeRelations()
		{
		}

		/// <summary>Gets all relations of the ParameterInputControlTypeEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// Returns a fresh list holding the single one-to-many relation to ReportParameter.
			System.Collections.Generic.List<IEntityRelation> toReturn = new System.Collections.Generic.List<IEntityRelation>();
			toReturn.Add(this.ReportParameterEntityUsingIctId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ParameterInputControlTypeEntity and ReportParameterEntity over the 1:n relation they have, using the relation between the fields: ParameterInputControlType.IctId - ReportParameters.IctId</summary>
		public virtual IEntityRelation ReportParameterEntityUsingIctId
		{
			// Each read builds a new relation; use the Static class when one shared instance is
			// needed.
			get
			{
				// "ReportParameters" is the plural name of the related collection, while the
				// related entity is ReportParameterEntity.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ReportParameters", true);
				// The primary key side comes first: IctId on the control type matches IctId on
				// each report parameter.
				relation.AddEntityFieldPair(ParameterInputControlTypeFields.IctId, ReportParameterFields.IctId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ParameterInputControlTypeEntity", true);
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
	internal static class StaticParameterInputControlTypeRelations
	{
		#region Class Constructor
		/// <summary>
		/// Initializes static members of the <see cref="StaticParameterInputControlTypeRelations"/>
		/// class.
		/// </summary>
		static StaticParameterInputControlTypeRelations()
		{
			// Built once and shared after that, so later changes to the getter do not reach code
			// already holding this instance.
			ReportParameterEntityUsingIctIdStatic = new ParameterInputControlTypeRelations().ReportParameterEntityUsingIctId;
		}
		#endregion

		#region Static Class Members
		/// <summary>Returns the relation object which represents the relation from the entity 'ParameterInputControlType' to the entity 'ReportParameter'. The instance returned is a singleton.</summary>
		internal static readonly IEntityRelation ReportParameterEntityUsingIctIdStatic;
		#endregion
	}
}
