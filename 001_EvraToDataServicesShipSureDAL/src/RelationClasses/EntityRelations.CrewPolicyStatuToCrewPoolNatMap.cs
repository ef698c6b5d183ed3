namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code generation.</summary>
	internal static class StaticCrewPolicyStatuRelations
	{
		/// <summary>
		/// The explicit static constructor stops the compiler from marking this type
		/// beforefieldinit. The static fields below are therefore created when the class is first
		/// used, not at some earlier point the runtime picks.
		/// </summary>
		static StaticCrewPolicyStatuRelations() { }
		/// <summary>
		/// This caches one instance of the relation, whose getter otherwise builds a new object on
		/// every read. Every caller shares this instance, so a change made to it is seen by all of
		/// them.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPolicyAssignmentEntityUsingSfsIdStatic = new CrewPolicyStatuRelations().CrewPolicyAssignmentEntityUsingSfsId;
	}

	/// <summary>Relation class which is used to navigate to and from related entities.</summary>
	public class CrewPolicyStatuRelations {
		/// <summary>CTor</summary>
		public CrewPolicyStatuRelations()
		{
		}

		#region Class Property Declarations

		/// <summary>Gets all relations of the CrewPolicyStatuEntity as a list of IEntityRelation objects.</summary>
		public virtual global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The list and the relation in it are new on every call. Callers may change either
			// without affecting later calls, unlike the cached static instances.
			relations.Add(this.CrewPolicyAssignmentEntityUsingSfsId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewPolicyStatuEntity and CrewPolicyAssignmentEntity over the 1:n relation they're related to each other.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPolicyAssignmentEntityUsingSfsId
		{
			get
			{
				// The boolean says the start entity, CrewPolicyStatu, is the primary key side. It
				// must agree with the field order below and the inheritance flags.
				// "CrewPolicyAssignments" is the member name used to navigate from a status to its
				// assignments.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPolicyAssignments", true);

				// The primary key side field comes first and the foreign key side field second.
				// Swapping them would invert the join, even for a one-to-many relation.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPolicyStatuFields.SfsId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPolicyAssignmentFields.SfsId);
				// The true flag marks the entity this relation starts from. Here that is the
				// primary key side.
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyStatuEntity", true);
				// The false flag marks the far end of the relation. Here that is the foreign key
				// side.
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyAssignmentEntity", false);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code generation.</summary>
	internal static class StaticCrewPolicyTemplateRelations
	{
		static StaticCrewPolicyTemplateRelations() { }
		/// <summary>
		/// This caches one shared instance of the template-to-header relation. The getter itself
		/// returns a new object each time.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMapTemplatePolicyHeaderEntityUsingSftIdStatic = new CrewPolicyTemplateRelations().CrewMapTemplatePolicyHeaderEntityUsingSftId;
	}

	/// <summary>Relation class which is used to navigate to and from related entities.</summary>
	public class CrewPolicyTemplateRelations {
		/// <summary>CTor</summary>
		public CrewPolicyTemplateRelations()
		{
		}

		#region Class Property Declarations

		/// <summary>Gets all relations of the CrewPolicyTemplateEntity as a list of IEntityRelation objects.</summary>
		public virtual global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.CrewMapTemplatePolicyHeaderEntityUsingSftId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewPolicyTemplateEntity and CrewMapTemplatePolicyHeaderEntity over the 1:n relation they're related to each other.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMapTemplatePolicyHeaderEntityUsingSftId
		{
			get
			{
				// The start entity, CrewPolicyTemplate, is the primary key side. Its headers are
				// reached through the "CrewMapTemplatePolicyHeaders" member.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewMapTemplatePolicyHeaders", true);

				// SftId on the template is paired with SftId on each header row, and the primary
				// key side is listed first.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPolicyTemplateFields.SftId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMapTemplatePolicyHeaderFields.SftId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMapTemplatePolicyHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code generation.</summary>
	internal static class StaticCrewPolicyTypeRelations
	{
		static StaticCrewPolicyTypeRelations() { }
		/// <summary>
		/// This caches one shared instance of the type-to-header relation. The getter itself
		/// returns a new object each time.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPolicyHeaderEntityUsingSfgIdStatic = new CrewPolicyTypeRelations().CrewPolicyHeaderEntityUsingSfgId;
	}

	/// <summary>Relation class which is used to navigate to and from related entities.</summary>
	public class CrewPolicyTypeRelations {
		/// <summary>CTor</summary>
		public CrewPolicyTypeRelations()
		{
		}

		#region Class Property Declarations

		/// <summary>Gets all relations of the CrewPolicyTypeEntity as a list of IEntityRelation objects.</summary>
		public virtual global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.CrewPolicyHeaderEntityUsingSfgId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewPolicyTypeEntity and CrewPolicyHeaderEntity over the 1:n relation they're related to each other.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPolicyHeaderEntityUsingSfgId
		{
			get
			{
				// The start entity, CrewPolicyType, is the primary key side. Its headers are
				// reached through the "CrewPolicyHeaders" member.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPolicyHeaders", true);

				// SfgId on the type is paired with SfgId on each header row, and the primary key
				// side is listed first.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPolicyTypeFields.SfgId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPolicyHeaderFields.SfgId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code generation.</summary>
	internal static class StaticCrewPoolNatMapRelations
	{
		static StaticCrewPoolNatMapRelations() { }
		/// <summary>
		/// Each static field builds its own relations instance. Only the relation read from it is
		/// kept, so the instances themselves are discarded.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPoolEntityUsingCplIdStatic = new CrewPoolNatMapRelations().CrewPoolEntityUsingCplId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation NationalityEntityUsingNatIdStatic = new CrewPoolNatMapRelations().NationalityEntityUsingNatId;
	}

	/// <summary>Relation class which is used to navigate to and from related entities.</summary>
	public class CrewPoolNatMapRelations {
		/// <summary>CTor</summary>
		public CrewPoolNatMapRelations()
		{
		}

		#region Class Property Declarations

		/// <summary>Gets all relations of the CrewPoolNatMapEntity as a list of IEntityRelation objects.</summary>
		public virtual global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The order here follows the property order: CrewPool first, then Nationality. Code
			// that walks this list sees them in that order.
			relations.Add(this.CrewPoolEntityUsingCplId);
			relations.Add(this.NationalityEntityUsingNatId);
			return relations;
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewPoolNatMapEntity and CrewPoolEntity over the m:1 relation they're related to each other using the relation between the containing fields: CrewPoolNatMap.CplId - CrewPool.CplId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPoolEntityUsingCplId
		{
			get	
			{
				// This is many-to-one, so the start entity, CrewPoolNatMap, holds the foreign key
				// and the boolean is false. "CrewPool" is the member name for the single parent
				// reached from a mapping row.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPool", false);

				// The CrewPool field is passed first even though the relation starts from
				// CrewPoolNatMap. The first argument is always the primary key side, whatever the
				// direction.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolNatMapFields.CplId);
				// CrewPool is the primary key side but not the start entity, so its flag is false.
				// Compare the one-to-many relations, where the primary key side gets true.
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", false);
				// The mapping entity is the start of this relation, so its flag is true.
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolNatMapEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewPoolNatMapEntity and NationalityEntity over the m:1 relation they're related to each other using the relation between the containing fields: CrewPoolNatMap.NatId - Nationality.NatId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation NationalityEntityUsingNatId
		{
			get	
			{
				// This has the same shape as the CrewPool relation. The mapping row holds NatId as
				// a foreign key to one Nationality record, so the start entity is not the primary
				// key side.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Nationality", false);

				// The Nationality key is given first because it is the primary key side.
				// CrewPoolNatMap.NatId is the referencing field.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.NationalityFields.NatId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolNatMapFields.NatId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolNatMapEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}

		#endregion
	}
}
