using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: DepreciationType. </summary>
	public class DepreciationTypeRelations
	{
		/// <summary>CTor</summary>
		public DepreciationTypeRelations()
		{
		}

		/// <summary>Gets all relations of the DepreciationTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A fresh list is built on every call and each property getter creates a new relation,
			// so callers may modify the returned list or its items without touching other callers.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Order matches the property declarations below; code that indexes into this list
			// relies on ChartDetail coming first and ChartMasterDetail second.
			toReturn.Add(this.ChartDetailEntityUsingChdDeprecType);
			toReturn.Add(this.ChartMasterDetailEntityUsingCmdDeprecType);
			return toReturn;
		}

#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity DepreciationType and the entity ChartDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// DepreciationType.DprId - ChartDetail.ChdDeprecType
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartDetailEntityUsingChdDeprecType
		{
			get
			{
				// OneToMany with DepreciationType on the primary-key side; "ChartDetails" is the
				// navigator name on this entity, and the final true marks the PK side as the start
				// entity of the relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ChartDetails", true);
				// Pairs DprId with ChdDeprecType; the PK field must be passed first, matching the
				// OneToMany direction given above.
				relation.AddEntityFieldPair(DepreciationTypeFields.DprId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartDetailFields.ChdDeprecType);

				// true here and false on the next line follow the same side flags as the
				// constructor, so the PK side is the start entity and the FK side is the target.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepreciationTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity DepreciationType and the entity ChartMasterDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// DepreciationType.DprId - ChartMasterDetail.CmdDeprecType
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartMasterDetailEntityUsingCmdDeprecType
		{
			get
			{
				// Same shape as the ChartDetail relation but through CmdDeprecType, giving the
				// "ChartMasterDetails" navigator; both relations share DprId as the PK field.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ChartMasterDetails", true);
				relation.AddEntityFieldPair(DepreciationTypeFields.DprId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ChartMasterDetailFields.CmdDeprecType);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepreciationTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ChartMasterDetailEntity", false);
				return relation;
			}
		}
		
#endregion

		/// <summary>Gets the IEntityRelation object which represents the relation with the sub type specified.</summary>
		/// <param name="subTypeEntityName">String value which should contain the name of the sub type entity which exposes the IEntityRelation to this entity.</param>
		/// <returns>An IEntityRelation instance if the passed in type is a subtype and the relation exists, otherwise null.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null: nothing shown derives from DepreciationType, so no subtype name
			// produces a relation.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = null;
			return toReturn;
		}

		/// <summary>Gets the super-type relation. This relation exposes and refers to the parent type of this type.</summary>
		/// <returns>An IEntityRelation ready for use.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null because DepreciationType has no parent type in the inheritance info used
			// here.
			return null;
		}
	}
}
