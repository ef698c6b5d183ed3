using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewAppraisalQuestionAnswerDetail. </summary>
	public class CrewAppraisalQuestionAnswerDetailRelations
	{
		/// <summary>CTor</summary>
		public CrewAppraisalQuestionAnswerDetailRelations()
		{
		}

		/// <summary>Gets all relations of the CrewAppraisalQuestionAnswerDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// One 1:n child link comes first and then four m:1 lookups; every entry is a new
			// relation built by its getter.
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewAppraisalQuestionAnswerListEntityUsingQadId);
			toReturn.Add(this.CrewAppraisalAttributeLookupEntityUsingAalIdAnswerType);
			toReturn.Add(this.CrewAppraisalQuestionnaireLibraryEntityUsingAqlId);
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.VesselAttributeLookupEntityUsingVlkIdSource);
			return toReturn;
		}

		#region Class Property Declarations



		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalQuestionAnswerDetailEntity and CrewAppraisalQuestionAnswerListEntity over the 1:n relation they have, using the relation between the fields: CrewAppraisalQuestionAnswerDetail.QadId - CrewAppraisalQuestionAnswerList.QadId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalQuestionAnswerListEntityUsingQadId
		{
			get
			{
				// The answer detail is the parent here: many answer list rows share its QadId.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAppraisalQuestionAnswerLists", true);
				relation.AddEntityFieldPair(CrewAppraisalQuestionAnswerDetailFields.QadId, CrewAppraisalQuestionAnswerListFields.QadId);

				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalQuestionAnswerDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalQuestionAnswerListEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalQuestionAnswerDetailEntity and CrewAppraisalAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: CrewAppraisalAttributeLookup.AalId - CrewAppraisalQuestionAnswerDetail.AalIdAnswerType</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalAttributeLookupEntityUsingAalIdAnswerType
		{
			get
			{
				// AalIdAnswerType is a foreign key whose name differs from the key it points to,
				// AalId, so the field pair has to be spelled out rather than matched by name.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewAppraisalAttributeLookup", false);
				relation.AddEntityFieldPair(CrewAppraisalAttributeLookupFields.AalId, CrewAppraisalQuestionAnswerDetailFields.AalIdAnswerType);

				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalQuestionAnswerDetailEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalQuestionAnswerDetailEntity and CrewAppraisalQuestionnaireLibraryEntity over the m:1 relation they have, using the relation between the fields: CrewAppraisalQuestionnaireLibrary.AqlId - CrewAppraisalQuestionAnswerDetail.AqlId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalQuestionnaireLibraryEntityUsingAqlId
		{
			get
			{
				// The questionnaire library link uses AqlId on both ends, with this entity on the
				// foreign key side as the false flag shows.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewAppraisalQuestionnaireLibrary", false);
				relation.AddEntityFieldPair(CrewAppraisalQuestionnaireLibraryFields.AqlId, CrewAppraisalQuestionAnswerDetailFields.AqlId);

				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalQuestionnaireLibraryEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalQuestionAnswerDetailEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalQuestionAnswerDetailEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: Vessel.VesId - CrewAppraisalQuestionAnswerDetail.VesId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// Each answer detail points at one vessel through VesId; the navigator is named
				// "Vessel".
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, CrewAppraisalQuestionAnswerDetailFields.VesId);

				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalQuestionAnswerDetailEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalQuestionAnswerDetailEntity and VesselAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: VesselAttributeLookup.VlkId - CrewAppraisalQuestionAnswerDetail.VlkIdSource</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselAttributeLookupEntityUsingVlkIdSource
		{
			get
			{
				// VlkIdSource points at the VlkId key of VesselAttributeLookup, so this is another
				// link where the field names differ.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselAttributeLookup", false);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, CrewAppraisalQuestionAnswerDetailFields.VlkIdSource);

				// The lookup is the primary key side and gets false, and the answer detail is the
				// foreign key side and gets true, as in the other m:1 getters of this class.
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalQuestionAnswerDetailEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion
	}



	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewAppraisalQuestionAnswerDetailRelations
	{
		/// <summary>
		/// Each static keeps one relation from the factory so sync code can reuse it; adding a
		/// relation means adding both a field here and an assignment below.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalQuestionAnswerListEntityUsingQadIdStatic;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalAttributeLookupEntityUsingAalIdAnswerTypeStatic;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalQuestionnaireLibraryEntityUsingAqlIdStatic;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselAttributeLookupEntityUsingVlkIdSourceStatic;

		/// <summary>CTor</summary>
		static StaticCrewAppraisalQuestionAnswerDetailRelations()
		{
			CrewAppraisalQuestionAnswerListEntityUsingQadIdStatic = new CrewAppraisalQuestionAnswerDetailRelations().CrewAppraisalQuestionAnswerListEntityUsingQadId;
			CrewAppraisalAttributeLookupEntityUsingAalIdAnswerTypeStatic = new CrewAppraisalQuestionAnswerDetailRelations().CrewAppraisalAttributeLookupEntityUsingAalIdAnswerType;
			CrewAppraisalQuestionnaireLibraryEntityUsingAqlIdStatic = new CrewAppraisalQuestionAnswerDetailRelations().CrewAppraisalQuestionnaireLibraryEntityUsingAqlId;
			VesselEntityUsingVesIdStatic = new CrewAppraisalQuestionAnswerDetailRelations().VesselEntityUsingVesId;
			VesselAttributeLookupEntityUsingVlkIdSourceStatic = new CrewAppraisalQuestionAnswerDetailRelations().VesselAttributeLookupEntityUsingVlkIdSource;
		}
	}
}
