namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: EnvmanInadportrecord. </summary>
	public class EnvmanInadportrecordRelations
	{
		/// <summary>CTor</summary>
		public EnvmanInadportrecordRelations()
		{
		}

		/// <summary>Gets all relations of the EnvmanInadportrecordEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list always holds three relations, two of them to EnvironmentCategory, so a
			// caller that picks a relation by target entity alone will find more than one match.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Problem and type both point to EnvironmentCategory.EncId, so the two relations are
			// told apart only by their field and navigator names.
			toReturn.Add(this.EnvironmentCategoryEntityUsingEniProblem);
			toReturn.Add(this.EnvironmentCategoryEntityUsingEniType);
			toReturn.Add(this.EnvmanInadportheaderEntityUsingEnpId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between EnvmanInadportrecordEntity and EnvironmentCategoryEntity over the m:1 relation they have, using the relation between the fields:
		/// EnvironmentCategory.EncId - EnvmanInadportrecord.EniProblem
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvironmentCategoryEntityUsingEniProblem
		{
			get
			{
				// The navigator name "EnvironmentCategoryProblem" is distinct from
				// "EnvironmentCategoryType" below; both target the same entity, so sharing one
				// name would make the two navigators clash.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EnvironmentCategoryProblem", false);
				// The EncId value in the category table can match either column, so a join must
				// choose between EniProblem and EniType explicitly.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvironmentCategoryFields.EncId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanInadportrecordFields.EniProblem);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvironmentCategoryEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanInadportrecordEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanInadportrecordEntity and EnvironmentCategoryEntity over the m:1 relation they have, using the relation between the fields:
		/// EnvironmentCategory.EncId - EnvmanInadportrecord.EniType
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvironmentCategoryEntityUsingEniType
		{
			get
			{
				// This is the same relation as the one above with the field changed to EniType,
				// giving a second independent reference into the category table.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EnvironmentCategoryType", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvironmentCategoryFields.EncId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanInadportrecordFields.EniType);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvironmentCategoryEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanInadportrecordEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanInadportrecordEntity and EnvmanInadportheaderEntity over the m:1 relation they have, using the relation between the fields:
		/// EnvmanInadportheader.EnpId - EnvmanInadportrecord.EnpId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanInadportheaderEntityUsingEnpId
		{
			get
			{
				// This is the m:1 mirror of the header's 1:n "EnvmanInadportrecords" relation;
				// both pair EnvmanInadportheaderFields.EnpId with
				// EnvmanInadportrecordFields.EnpId, so changing the key on one side means changing
				// the other as well.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EnvmanInadportheader", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanInadportheaderFields.EnpId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanInadportrecordFields.EnpId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanInadportheaderEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanInadportrecordEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object for the relationship between the hierarchy in which EnvmanInadportrecordEntity participates and another subtype in that hierarchy, using the fields indicated.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The record is in no hierarchy, so this returns null whatever name is passed.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object for the relationship between the hierarchy in which EnvmanInadportrecordEntity participates and its supertype, using the fields indicated.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticEnvmanInadportrecordRelations
	{
		/// <summary>
		/// The two category relations are separate static instances, so syncing the problem
		/// category never touches the type category.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvironmentCategoryEntityUsingEniProblemStatic = new EnvmanInadportrecordRelations().EnvironmentCategoryEntityUsingEniProblem;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvironmentCategoryEntityUsingEniTypeStatic = new EnvmanInadportrecordRelations().EnvironmentCategoryEntityUsingEniType;
		/// <summary>
		/// This relation is shared when a record is attached to its header; together with the
		/// header's 1:n static relation it keeps both ends in step.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanInadportheaderEntityUsingEnpIdStatic = new EnvmanInadportrecordRelations().EnvmanInadportheaderEntityUsingEnpId;

		/// <summary>CTor</summary>
		static StaticEnvmanInadportrecordRelations()
		{
		}
	}
}
