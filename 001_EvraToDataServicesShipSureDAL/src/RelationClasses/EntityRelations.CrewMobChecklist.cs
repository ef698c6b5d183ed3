namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used for Prefetch Path creation purposes, specificic to the CrewMobCheckListAnswerDetailEntity. </summary>
	/// <remarks>This class is used by the LLBLGen Pro runtime library, do not modify.</remarks>
	internal static class StaticCrewMobCheckListAnswerDetailRelations
	{
		/// <summary>
		/// Each static field runs a getter on a throwaway instance. The getters build a new
		/// EntityRelation on every call, so these fields are the only place one relation object is
		/// built once and then shared. Code that reads these fields shares that object, so it must
		/// not change it, or every later prefetch path that uses it will see the change.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMobCheckListHeaderTemplateMappingEntityUsingHtmIdStatic = new CrewMobCheckListAnswerDetailRelations().CrewMobCheckListHeaderTemplateMappingEntityUsingHtmId;
		/// <summary>
		/// Both fields start from a separate new CrewMobCheckListAnswerDetailRelations instance.
		/// The instance holds no state, so the result is the same as using one instance.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMobChecklistQuestionEntityUsingMcqIdStatic = new CrewMobCheckListAnswerDetailRelations().CrewMobChecklistQuestionEntityUsingMcqId;

		/// <summary>CTor</summary>
		static StaticCrewMobCheckListAnswerDetailRelations()
		{
		}
	}
	/// <summary>Implements the relations factory for the entity: CrewMobCheckListHeaderTemplateMapping. </summary>
	/// <remarks>This class is used by the LLBLGen Pro runtime library.</remarks>
	public class CrewMobCheckListHeaderTemplateMappingRelations
	{
		/// <summary>CTor</summary>
		public CrewMobCheckListHeaderTemplateMappingRelations()
		{
		}

		/// <summary>Gets all relations of the CrewMobCheckListHeaderTemplateMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list is built and filled with freshly made relation objects on every call.
			// Callers can change the list without affecting later calls.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The three relations are added in the same order their properties are declared. A new
			// relation property must also be added here, or GetAllRelations will not return it.
			toReturn.Add(this.CrewMobCheckListAnswerDetailEntityUsingHtmId);
			toReturn.Add(this.CrewMobChecklistTemplateEntityUsingMctId);
			toReturn.Add(this.CrewMobilisationCheckListHeaderEntityUsingMchId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewMobCheckListHeaderTemplateMappingEntity and CrewMobCheckListAnswerDetailEntity over the 1:n relation they have, using the relation between the fields: CrewMobCheckListHeaderTemplateMapping.HtmId - CrewMobCheckListAnswerDetail.HtmId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMobCheckListAnswerDetailEntityUsingHtmId
		{
			get
			{
				// The true flag here goes with a OneToMany type and the plural navigator name
				// "CrewMobCheckListAnswerDetails". Every m:1 relation in this file passes false
				// with a singular name. If the type changes, change the name and the flag with it.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewMobCheckListAnswerDetails", true);
				// The field pair is always given primary key side first and foreign key side
				// second. Here the mapping's HtmId is the PK and the answer detail's HtmId is the
				// FK.
				relation.AddEntityFieldPair (EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMobCheckListHeaderTemplateMappingFields.HtmId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMobCheckListAnswerDetailFields.HtmId);

				// The second argument is true only for the entity whose relations class this is.
				// This one is the PK side, so that is the mapping entity. The FK line below passes
				// false for the other entity.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobCheckListHeaderTemplateMappingEntity", true);
				// The entity name strings must match what InheritanceInfoProviderSingleton knows.
				// A misspelt name is not caught by the compiler, because it is only a string.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobCheckListAnswerDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewMobCheckListHeaderTemplateMappingEntity and CrewMobChecklistTemplateEntity over the m:1 relation they have, using the relation between the fields: CrewMobCheckListHeaderTemplateMapping.MctId - CrewMobChecklistTemplate.MctId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMobChecklistTemplateEntityUsingMctId
		{
			get
			{
				// A many-to-one relation leads to a single entity, so the navigator name is
				// singular and the flag is false.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewMobChecklistTemplate", false);
				// This is m:1 from the mapping's point of view, yet the template's MctId still
				// goes first because it is the PK side. Swapping the pair would join the keys the
				// wrong way round.
				relation.AddEntityFieldPair (EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMobChecklistTemplateFields.MctId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMobCheckListHeaderTemplateMappingFields.MctId);

				// The template is the PK side but is not the owning entity here, so it gets false.
				// The mapping on the FK side gets true.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobChecklistTemplateEntity", false);
				// The mapping entity owns this relations class, so it is passed true even though
				// it is on the FK side.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobCheckListHeaderTemplateMappingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewMobCheckListHeaderTemplateMappingEntity and CrewMobilisationCheckListHeaderEntity over the m:1 relation they have, using the relation between the fields: CrewMobCheckListHeaderTemplateMapping.MchId - CrewMobilisationCheckListHeader.MchId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMobilisationCheckListHeaderEntityUsingMchId
		{
			get
			{
				// There is one header per mapping row, joined over MchId. The singular navigator
				// "CrewMobilisationCheckListHeader" must match the property name on the mapping
				// entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewMobilisationCheckListHeader", false);
				// The header's MchId is the PK and goes first. The mapping's MchId is the FK and
				// goes second.
				relation.AddEntityFieldPair (EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMobilisationCheckListHeaderFields.MchId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMobCheckListHeaderTemplateMappingFields.MchId);

				// The header is not the owning entity, so it gets false. The owner flag follows
				// ownership, not PK or FK side.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobilisationCheckListHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobCheckListHeaderTemplateMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation instance for the subType side of the inheritance formed by the type hierarchy of which the entity represented by the passed in entityName parameter is part of. Is always null if the passed in
		/// entityName is part of the root entity of the type hierarchy.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity name to obtain the relation for.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No mapping entity takes part in a type hierarchy, so this returns null for any name,
			// including null or empty.
			return null;
		}
		
		/// <summary>Returns the IEntityRelation instance for the super-type side of the inheritance this entity is part of. Always null, as the entity is not part of a type hierarchy.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// The entity has no supertype, so there is never a supertype join to add.
			return null;
		}
	}
	/// <summary>Used for Prefetch Path creation purposes, specificic to the CrewMobCheckListHeaderTemplateMappingEntity. </summary>
	/// <remarks>This class is used by the LLBLGen Pro runtime library, do not modify.</remarks>
	internal static class StaticCrewMobCheckListHeaderTemplateMappingRelations
	{
		/// <summary>
		/// This static field builds and stores the same 1:n relation as
		/// CrewMobCheckListHeaderTemplateMappingRelations.CrewMobCheckListAnswerDetailEntityUsingHtmId,
		/// once. StaticCrewMobCheckListAnswerDetailRelations holds the mirror m:1 side over the
		/// same HtmId pair.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMobCheckListAnswerDetailEntityUsingHtmIdStatic = new CrewMobCheckListHeaderTemplateMappingRelations().CrewMobCheckListAnswerDetailEntityUsingHtmId;
		/// <summary>
		/// The explicit static constructor below keeps these initialisers from running early. They
		/// run on the first use of this class.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMobChecklistTemplateEntityUsingMctIdStatic = new CrewMobCheckListHeaderTemplateMappingRelations().CrewMobChecklistTemplateEntityUsingMctId;
		/// <summary>
		/// This one is built last in the class but does not depend on the other fields. Reordering
		/// these lines changes nothing.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMobilisationCheckListHeaderEntityUsingMchIdStatic = new CrewMobCheckListHeaderTemplateMappingRelations().CrewMobilisationCheckListHeaderEntityUsingMchId;

		/// <summary>CTor</summary>
		static StaticCrewMobCheckListHeaderTemplateMappingRelations()
		{
		}
	}
	/// <summary>Implements the relations factory for the entity: CrewMobChecklistQuestion. </summary>
	/// <remarks>This class is used by the LLBLGen Pro runtime library.</remarks>
	public class CrewMobChecklistQuestionRelations
	{
		/// <summary>CTor</summary>
		public CrewMobChecklistQuestionRelations()
		{
		}

		/// <summary>Gets all relations of the CrewMobChecklistQuestionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// This returns two relations, both one-to-many from the question over McqId: answer
			// details and template questions.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewMobCheckListAnswerDetailEntityUsingMcqId);
			toReturn.Add(this.CrewMobChecklistTemplateQuestionEntityUsingMcqId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewMobChecklistQuestionEntity and CrewMobCheckListAnswerDetailEntity over the 1:n relation they have, using the relation between the fields: CrewMobChecklistQuestion.McqId - CrewMobCheckListAnswerDetail.McqId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMobCheckListAnswerDetailEntityUsingMcqId
		{
			get
			{
				// Answer details link to a question over McqId and to a mapping over HtmId. This
				// relation covers only the McqId link.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewMobCheckListAnswerDetails", true);
				// This is the same field pair, in the same PK-then-FK order, as the template
				// question side's m:1 relation. A change to McqId must be made in both classes.
				relation.AddEntityFieldPair (EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMobChecklistQuestionFields.McqId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMobCheckListAnswerDetailFields.McqId);

				// The question owns this class, so it is passed true as the PK side.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobChecklistQuestionEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobCheckListAnswerDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewMobChecklistQuestionEntity and CrewMobChecklistTemplateQuestionEntity over the 1:n relation they have, using the relation between the fields: CrewMobChecklistQuestion.McqId - CrewMobChecklistTemplateQuestion.McqId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMobChecklistTemplateQuestionEntityUsingMcqId
		{
			get
			{
				// The plural navigator "CrewMobChecklistTemplateQuestions" must match the
				// collection property on the question entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewMobChecklistTemplateQuestions", true);
				// The question's McqId is the PK and the template question's McqId is the FK. This
				// matches the mirror relation in CrewMobChecklistTemplateQuestionRelations.
				relation.AddEntityFieldPair (EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMobChecklistQuestionFields.McqId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMobChecklistTemplateQuestionFields.McqId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobChecklistQuestionEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobChecklistTemplateQuestionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation instance for the subType side of the inheritance formed by the type hierarchy of which the entity represented by the passed in entityName parameter is part of. Is always null if the passed in
		/// entityName is part of the root entity of the type hierarchy.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity name to obtain the relation for.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The question entity has no subtypes, so this always returns null.
			return null;
		}
		
		/// <summary>Returns the IEntityRelation instance for the super-type side of the inheritance this entity is part of. Always null, as the entity is not part of a type hierarchy.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// The question entity has no supertype.
			return null;
		}
	}
	/// <summary>Used for Prefetch Path creation purposes, specificic to the CrewMobChecklistQuestionEntity. </summary>
	/// <remarks>This class is used by the LLBLGen Pro runtime library, do not modify.</remarks>
	internal static class StaticCrewMobChecklistQuestionRelations
	{
		/// <summary>
		/// These are built once, each from a new question relations instance, and are shared by
		/// every prefetch path that reads them.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMobCheckListAnswerDetailEntityUsingMcqIdStatic = new CrewMobChecklistQuestionRelations().CrewMobCheckListAnswerDetailEntityUsingMcqId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMobChecklistTemplateQuestionEntityUsingMcqIdStatic = new CrewMobChecklistQuestionRelations().CrewMobChecklistTemplateQuestionEntityUsingMcqId;

		/// <summary>CTor</summary>
		static StaticCrewMobChecklistQuestionRelations()
		{
		}
	}
	/// <summary>Implements the relations factory for the entity: CrewMobChecklistTemplateNatMap. </summary>
	/// <remarks>This class is used by the LLBLGen Pro runtime library.</remarks>
	public class CrewMobChecklistTemplateNatMapRelations
	{
		/// <summary>CTor</summary>
		public CrewMobChecklistTemplateNatMapRelations()
		{
		}

		/// <summary>Gets all relations of the CrewMobChecklistTemplateNatMapEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// This returns the two m:1 links of the nationality map: one to its template over
			// MctId and one to its nationality over NatId.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewMobChecklistTemplateEntityUsingMctId);
			toReturn.Add(this.NationalityEntityUsingNatId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewMobChecklistTemplateNatMapEntity and CrewMobChecklistTemplateEntity over the m:1 relation they have, using the relation between the fields: CrewMobChecklistTemplateNatMap.MctId - CrewMobChecklistTemplate.MctId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMobChecklistTemplateEntityUsingMctId
		{
			get
			{
				// Three relations classes use the navigator name "CrewMobChecklistTemplate". Each
				// name is looked up on its own entity, so the repetition is not a clash.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewMobChecklistTemplate", false);
				// The template's MctId is the PK and goes first, even though this class is for the
				// nationality map on the FK side.
				relation.AddEntityFieldPair (EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMobChecklistTemplateFields.MctId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMobChecklistTemplateNatMapFields.MctId);

				// The template is not the owning entity here, so it gets false.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobChecklistTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobChecklistTemplateNatMapEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewMobChecklistTemplateNatMapEntity and NationalityEntity over the m:1 relation they have, using the relation between the fields: CrewMobChecklistTemplateNatMap.NatId - Nationality.NatId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation NationalityEntityUsingNatId
		{
			get
			{
				// There is one nationality per map row. The singular navigator "Nationality" must
				// match the property on the map entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Nationality", false);
				// NationalityFields.NatId is the PK and goes first. The map's NatId is the FK.
				relation.AddEntityFieldPair (EvraTo.DataServices.ShipSure.DAL.HelperClasses.NationalityFields.NatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMobChecklistTemplateNatMapFields.NatId);

				// The nationality is the PK side and not the owner, so it gets false. The map on
				// the next line gets true.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobChecklistTemplateNatMapEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation instance for the subType side of the inheritance formed by the type hierarchy of which the entity represented by the passed in entityName parameter is part of. Is always null if the passed in
		/// entityName is part of the root entity of the type hierarchy.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity name to obtain the relation for.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The nationality map has no subtypes, so this always returns null.
			return null;
		}
		
		/// <summary>Returns the IEntityRelation instance for the super-type side of the inheritance this entity is part of. Always null, as the entity is not part of a type hierarchy.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// The nationality map has no supertype.
			return null;
		}
	}
	/// <summary>Used for Prefetch Path creation purposes, specificic to the CrewMobChecklistTemplateNatMapEntity. </summary>
	/// <remarks>This class is used by the LLBLGen Pro runtime library, do not modify.</remarks>
	internal static class StaticCrewMobChecklistTemplateNatMapRelations
	{
		/// <summary>
		/// This is the shared single instance of the map-to-template relation. The template class
		/// holds the 1:n mirror as CrewMobChecklistTemplateNatMapEntityUsingMctIdStatic.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMobChecklistTemplateEntityUsingMctIdStatic = new CrewMobChecklistTemplateNatMapRelations().CrewMobChecklistTemplateEntityUsingMctId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation NationalityEntityUsingNatIdStatic = new CrewMobChecklistTemplateNatMapRelations().NationalityEntityUsingNatId;

		/// <summary>CTor</summary>
		static StaticCrewMobChecklistTemplateNatMapRelations()
		{
		}
	}
	/// <summary>Implements the relations factory for the entity: CrewMobChecklistTemplateQuestion. </summary>
	/// <remarks>This class is used by the LLBLGen Pro runtime library.</remarks>
	public class CrewMobChecklistTemplateQuestionRelations
	{
		/// <summary>CTor</summary>
		public CrewMobChecklistTemplateQuestionRelations()
		{
		}

		/// <summary>Gets all relations of the CrewMobChecklistTemplateQuestionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The template question sits between a question and a template. It returns both m:1
			// sides, with the question first.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewMobChecklistQuestionEntityUsingMcqId);
			toReturn.Add(this.CrewMobChecklistTemplateEntityUsingMctId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewMobChecklistTemplateQuestionEntity and CrewMobChecklistQuestionEntity over the m:1 relation they have, using the relation between the fields: CrewMobChecklistTemplateQuestion.McqId - CrewMobChecklistQuestion.McqId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMobChecklistQuestionEntityUsingMcqId
		{
			get
			{
				// This mirrors
				// CrewMobChecklistQuestionRelations.CrewMobChecklistTemplateQuestionEntityUsingMcqId
				// from the other end, with ManyToOne, a singular name and false.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewMobChecklistQuestion", false);
				// The PK-then-FK order is kept, so the question's McqId goes first although this
				// class is for the template question.
				relation.AddEntityFieldPair (EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMobChecklistQuestionFields.McqId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMobChecklistTemplateQuestionFields.McqId);

				// In the question's own class the question gets true. Here it is the non-owner and
				// gets false.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobChecklistQuestionEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobChecklistTemplateQuestionEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewMobChecklistTemplateQuestionEntity and CrewMobChecklistTemplateEntity over the m:1 relation they have, using the relation between the fields: CrewMobChecklistTemplateQuestion.MctId - CrewMobChecklistTemplate.MctId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMobChecklistTemplateEntityUsingMctId
		{
			get
			{
				// The template is reached over MctId, the same key that links the header mappings,
				// nationality maps and vessel mappings.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewMobChecklistTemplate", false);
				// CrewMobChecklistTemplateFields.MctId is the PK. The template question's MctId is
				// the FK.
				relation.AddEntityFieldPair (EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMobChecklistTemplateFields.MctId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMobChecklistTemplateQuestionFields.MctId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobChecklistTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobChecklistTemplateQuestionEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation instance for the subType side of the inheritance formed by the type hierarchy of which the entity represented by the passed in entityName parameter is part of. Is always null if the passed in
		/// entityName is part of the root entity of the type hierarchy.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity name to obtain the relation for.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The template question has no subtypes, so this always returns null.
			return null;
		}
		
		/// <summary>Returns the IEntityRelation instance for the super-type side of the inheritance this entity is part of. Always null, as the entity is not part of a type hierarchy.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// The template question has no supertype.
			return null;
		}
	}
	/// <summary>Used for Prefetch Path creation purposes, specificic to the CrewMobChecklistTemplateQuestionEntity. </summary>
	/// <remarks>This class is used by the LLBLGen Pro runtime library, do not modify.</remarks>
	internal static class StaticCrewMobChecklistTemplateQuestionRelations
	{
		/// <summary>
		/// Both fields are built once from separate new instances. The explicit static constructor
		/// means they are built on the first use of this class.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMobChecklistQuestionEntityUsingMcqIdStatic = new CrewMobChecklistTemplateQuestionRelations().CrewMobChecklistQuestionEntityUsingMcqId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMobChecklistTemplateEntityUsingMctIdStatic = new CrewMobChecklistTemplateQuestionRelations().CrewMobChecklistTemplateEntityUsingMctId;

		/// <summary>CTor</summary>
		static StaticCrewMobChecklistTemplateQuestionRelations()
		{
		}
	}
	/// <summary>Implements the relations factory for the entity: CrewMobChecklistTemplate. </summary>
	/// <remarks>This class is used by the LLBLGen Pro runtime library.</remarks>
	public class CrewMobChecklistTemplateRelations
	{
		/// <summary>CTor</summary>
		public CrewMobChecklistTemplateRelations()
		{
		}

		/// <summary>Gets all relations of the CrewMobChecklistTemplateEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The template is the PK side of four 1:n relations, all over MctId. This is the
			// widest fan-out in this file.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The order of the Add calls here follows the property order below, not the order of
			// the Static fields.
			toReturn.Add(this.CrewMobCheckListHeaderTemplateMappingEntityUsingMctId);
			toReturn.Add(this.CrewMobChecklistTemplateNatMapEntityUsingMctId);
			toReturn.Add(this.CrewMobChecklistTemplateQuestionEntityUsingMctId);
			toReturn.Add(this.CrewMobCheckListVesselTemplateMappingEntityUsingMctId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewMobChecklistTemplateEntity and CrewMobCheckListHeaderTemplateMappingEntity over the 1:n relation they have, using the relation between the fields: CrewMobChecklistTemplate.MctId - CrewMobCheckListHeaderTemplateMapping.MctId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMobCheckListHeaderTemplateMappingEntityUsingMctId
		{
			get
			{
				// Every relation in this class is OneToMany with the true flag and a plural
				// navigator name. A new child relation added here should follow the same pattern.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewMobCheckListHeaderTemplateMappings", true);
				// The template's MctId is the PK here and in the three relations below. Only the
				// FK field class changes between them.
				relation.AddEntityFieldPair (EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMobChecklistTemplateFields.MctId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMobCheckListHeaderTemplateMappingFields.MctId);

				// The template owns this class, so it is passed true in all four relations. Each
				// child gets false.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobChecklistTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobCheckListHeaderTemplateMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewMobChecklistTemplateEntity and CrewMobChecklistTemplateNatMapEntity over the 1:n relation they have, using the relation between the fields: CrewMobChecklistTemplate.MctId - CrewMobChecklistTemplateNatMap.MctId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMobChecklistTemplateNatMapEntityUsingMctId
		{
			get
			{
				// The plural "CrewMobChecklistTemplateNatMaps" must match the collection property
				// on the template entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewMobChecklistTemplateNatMaps", true);
				relation.AddEntityFieldPair (EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMobChecklistTemplateFields.MctId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMobChecklistTemplateNatMapFields.MctId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobChecklistTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobChecklistTemplateNatMapEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewMobChecklistTemplateEntity and CrewMobChecklistTemplateQuestionEntity over the 1:n relation they have, using the relation between the fields: CrewMobChecklistTemplate.MctId - CrewMobChecklistTemplateQuestion.MctId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMobChecklistTemplateQuestionEntityUsingMctId
		{
			get
			{
				// This is the mirror of
				// CrewMobChecklistTemplateQuestionRelations.CrewMobChecklistTemplateEntityUsingMctId,
				// over the same field pair.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewMobChecklistTemplateQuestions", true);
				relation.AddEntityFieldPair (EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMobChecklistTemplateFields.MctId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMobChecklistTemplateQuestionFields.MctId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobChecklistTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobChecklistTemplateQuestionEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewMobChecklistTemplateEntity and CrewMobCheckListVesselTemplateMappingEntity over the 1:n relation they have, using the relation between the fields: CrewMobChecklistTemplate.MctId - CrewMobCheckListVesselTemplateMapping.MctId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMobCheckListVesselTemplateMappingEntityUsingMctId
		{
			get
			{
				// The name ends in "Mappings" and belongs to the vessel mapping collection. It is
				// a different property from "CrewMobCheckListHeaderTemplateMappings" above.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewMobCheckListVesselTemplateMappings", true);
				relation.AddEntityFieldPair (EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMobChecklistTemplateFields.MctId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMobCheckListVesselTemplateMappingFields.MctId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobChecklistTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobCheckListVesselTemplateMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation instance for the subType side of the inheritance formed by the type hierarchy of which the entity represented by the passed in entityName parameter is part of. Is always null if the passed in
		/// entityName is part of the root entity of the type hierarchy.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity name to obtain the relation for.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The template entity has no subtypes, so this always returns null.
			return null;
		}
		
		/// <summary>Returns the IEntityRelation instance for the super-type side of the inheritance this entity is part of. Always null, as the entity is not part of a type hierarchy.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// The template entity has no supertype.
			return null;
		}
	}
	/// <summary>Used for Prefetch Path creation purposes, specificic to the CrewMobChecklistTemplateEntity. </summary>
	/// <remarks>This class is used by the LLBLGen Pro runtime library, do not modify.</remarks>
	internal static class StaticCrewMobChecklistTemplateRelations
	{
		/// <summary>
		/// All four fields start from separate new template relations instances. Each stores its
		/// own relation object, built once when the class is first used.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMobCheckListHeaderTemplateMappingEntityUsingMctIdStatic = new CrewMobChecklistTemplateRelations().CrewMobCheckListHeaderTemplateMappingEntityUsingMctId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMobChecklistTemplateNatMapEntityUsingMctIdStatic = new CrewMobChecklistTemplateRelations().CrewMobChecklistTemplateNatMapEntityUsingMctId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMobChecklistTemplateQuestionEntityUsingMctIdStatic = new CrewMobChecklistTemplateRelations().CrewMobChecklistTemplateQuestionEntityUsingMctId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMobCheckListVesselTemplateMappingEntityUsingMctIdStatic = new CrewMobChecklistTemplateRelations().CrewMobCheckListVesselTemplateMappingEntityUsingMctId;

		/// <summary>CTor</summary>
		static StaticCrewMobChecklistTemplateRelations()
		{
		}
	}
	/// <summary>Implements the relations factory for the entity: CrewMobCheckListVesselTemplateMapping. </summary>
	/// <remarks>This class is used by the LLBLGen Pro runtime library.</remarks>
	public class CrewMobCheckListVesselTemplateMappingRelations
	{
		/// <summary>CTor</summary>
		public CrewMobCheckListVesselTemplateMappingRelations()
		{
		}

		/// <summary>Gets all relations of the CrewMobCheckListVesselTemplateMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The vessel mapping returns its two m:1 links: one to the template over MctId and one
			// to the vessel over VesId.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewMobChecklistTemplateEntityUsingMctId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewMobCheckListVesselTemplateMappingEntity and CrewMobChecklistTemplateEntity over the m:1 relation they have, using the relation between the fields: CrewMobCheckListVesselTemplateMapping.MctId - CrewMobChecklistTemplate.MctId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMobChecklistTemplateEntityUsingMctId
		{
			get
			{
				// The singular "CrewMobChecklistTemplate" is looked up on the vessel mapping
				// entity. It is not the same property as the one with that name on the other map
				// entities.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewMobChecklistTemplate", false);
				relation.AddEntityFieldPair (EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMobChecklistTemplateFields.MctId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMobCheckListVesselTemplateMappingFields.MctId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobChecklistTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobCheckListVesselTemplateMappingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewMobCheckListVesselTemplateMappingEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: CrewMobCheckListVesselTemplateMapping.VesId - Vessel.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// There is one vessel per mapping row. The singular navigator "Vessel" must match
				// the property on the mapping entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// VesselFields.VesId is the PK and goes first. The mapping's VesId is the FK.
				relation.AddEntityFieldPair (EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMobCheckListVesselTemplateMappingFields.VesId);

				// The vessel is not the owning entity, so it gets false. The vessel mapping gets
				// true on the next line.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobCheckListVesselTemplateMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation instance for the subType side of the inheritance formed by the type hierarchy of which the entity represented by the passed in entityName parameter is part of. Is always null if the passed in
		/// entityName is part of the root entity of the type hierarchy.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity name to obtain the relation for.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The vessel mapping has no subtypes, so this always returns null.
			return null;
		}
		
		/// <summary>Returns the IEntityRelation instance for the super-type side of the inheritance this entity is part of. Always null, as the entity is not part of a type hierarchy.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// The vessel mapping has no supertype.
			return null;
		}
	}
}
