namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Gender. </summary>
	public class GenderRelations
	{
		/// <summary>CTor</summary>
		public GenderRelations()
		{
		}

		/// <summary>Gets all relations of the GenderEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. The return value is never null.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Gender is the primary key side for two collections, both keyed on CrgId.
			toReturn.Add(this.CrewNextOfKinEntityUsingNokGender);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwGender);
			return toReturn;
		}
		

		/// <summary>Returns the IEntityRelation object for the 1:n related collection of (sub) type CrewNextOfKin using Gender.CrgId - CrewNextOfKin.NokGender .</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewNextOfKinEntityUsingNokGender
		{
			get
			{
				// The true flag marks Gender as owning the one-to-many side toward next-of-kin
				// records.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewNextOfKins", true);

				// The key names differ: CrgId on Gender maps to NokGender on the next-of-kin
				// record.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.GenderFields.CrgId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewNextOfKinFields.NokGender);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GenderEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewNextOfKinEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object for the 1:n related collection of (sub) type CrewPersonalDetail using Gender.CrgId - CrewPersonalDetail.CrwGender .</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwGender
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPersonalDetails", true);

				// CrgId maps to CrwGender here, a different foreign key column from the
				// next-of-kin relation.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.GenderFields.CrgId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwGender);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GenderEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				return relation;
			}
		}
		#region Custom GenderRelations code

		/// <summary>Returns always null as GenderEntity is not a subtype of another entity type.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance hierarchy exists for this entity, so a null result is the only
			// outcome.
			return null;
		}

		/// <summary>Returns always null as GenderEntity is not a subtype of another entity type.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticGenderRelations
	{
		/// <summary>
		/// Shared instances made once at type initialisation; treat them as read-only.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewNextOfKinEntityUsingNokGenderStatic = new GenderRelations().CrewNextOfKinEntityUsingNokGender;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwGenderStatic = new GenderRelations().CrewPersonalDetailEntityUsingCrwGender;

		/// <summary>CTor</summary>
		static StaticGenderRelations()
		{
		}
	}
}
