namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewPersonalNote. </summary>
	public class CrewPersonalNoteRelations
	{
		/// <summary>CTor</summary>
		public CrewPersonalNoteRelations()
		{
		}

		/// <summary>Gets all relations of the CrewPersonalNoteEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() 
		{
			// A fresh list is returned each time, so editing it has no effect on later calls.
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The list order matches the property order here: company, then personal detail, then
			// updating user.
			toReturn.Add(this.CompanyEntityUsingCrnOffice);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.UserDetailEntityUsingCrnUpdatedBy);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between CrewPersonalNoteEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPersonalNote.CrnOffice - Company.CmpId (m:1)
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCrnOffice
		{
			// Every read builds a new relation. Use CompanyEntityUsingCrnOfficeStatic where one
			// shared instance is enough.
			get
			{
				// The related end is named "Company" here. The same entity type can appear under a
				// different name when it is reached through another field.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				// CrnOffice holds a company's CmpId, so the office column of a note points at a
				// Company row. The company's key goes first and the note's column second.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalNoteFields.CrnOffice);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalNoteEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewPersonalNoteEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPersonalNote.CrwId - CrewPersonalDetail.CrwId (m:1)
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			// Every read builds a new object. The cached copy is
			// CrewPersonalDetailEntityUsingCrwIdStatic.
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				// The note's CrwId must match a CrewPersonalDetail CrwId. The key side goes first
				// and the note side second.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalNoteFields.CrwId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalNoteEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewPersonalNoteEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPersonalNote.CrnUpdatedBy - UserDetail.UsrId (m:1)
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingCrnUpdatedBy
		{
			// Every read builds a new relation. The cached copy is
			// UserDetailEntityUsingCrnUpdatedByStatic.
			get
			{
				// The related end is named "UserDetailUpdatedBy" and not "UserDetail". This name
				// tells this link apart from any other link to UserDetail, so renaming it changes
				// how this side is identified.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserDetailUpdatedBy", false);
				// CrnUpdatedBy stores a UsrId. The user's key goes first and the note's column
				// second.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserDetailFields.UsrId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalNoteFields.CrnUpdatedBy);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalNoteEntity", true);
				return relation;
			}
		}

		/// <summary>
		/// Returns a new IEntityRelation object which represents the sub type / type-of relation to the given subTypeEntityName.
		/// </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>if the passed in subtype is a known subtype of the type represented by this class, the IEntityRelation for it, otherwise null</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// CrewPersonalNote has no subtypes, so this returns null for any argument.
			return null;
		}

		/// <summary>
		/// Returns a new IEntityRelation object which represents the relation to the super type / base type.
		/// </summary>
		/// <returns>IEntityRelation instance if there is a super/base type for this type, otherwise null.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so this is always null.
			return null;
		}
		#endregion
	}
	
	/// <summary>Used to cache all statics Relation collections instances in this library, to avoid constant recreation of these static elements by user code.</summary>
	internal static class StaticCrewPersonalNoteRelations
	{
		/// <summary>
		/// The empty static constructor delays building the three cached relations until this class
		/// is first touched.
		/// </summary>
		static StaticCrewPersonalNoteRelations()
		{
		}

		/// <summary>Relation static accessor container class for CrewPersonalNote.CrnOffice - Company.CmpId (m:1)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCrnOfficeStatic = new CrewPersonalNoteRelations().CompanyEntityUsingCrnOffice;

		/// <summary>Relation static accessor container class for CrewPersonalNote.CrwId - CrewPersonalDetail.CrwId (m:1)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CrewPersonalNoteRelations().CrewPersonalDetailEntityUsingCrwId;

		/// <summary>Relation static accessor container class for CrewPersonalNote.CrnUpdatedBy - UserDetail.UsrId (m:1)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingCrnUpdatedByStatic = new CrewPersonalNoteRelations().UserDetailEntityUsingCrnUpdatedBy;
	}
}
