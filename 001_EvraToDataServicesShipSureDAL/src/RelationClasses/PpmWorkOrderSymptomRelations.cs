using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PpmWorkOrderSymptom. </summary>
	public class PpmWorkOrderSymptomRelations
	{
		/// <summary>CTor</summary>
		public PpmWorkOrderSymptomRelations()
		{
		}

		/// <summary>Gets all relations of the PpmWorkOrderSymptomEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list is returned on each call, holding the three 1:n relations below, in which
			// this symptom is always the PK side.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.DefectReportWorkOrderSymptomEntityUsingPwsId);
			toReturn.Add(this.HotelDefectReportWorkOrderSymptomEntityUsingPwsId);
			toReturn.Add(this.PpmWorkOrderHistorySymptomEntityUsingPwsId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between PpmWorkOrderSymptomEntity and DefectReportWorkOrderSymptomEntity over the 1:n relation they have, using the relation between the fields: PpmWorkOrderSymptom.PwsId - DefectReportWorkOrderSymptom.PwsId</summary>
		public virtual IEntityRelation DefectReportWorkOrderSymptomEntityUsingPwsId
		{
			get
			{
				// PwsId on the symptom feeds PwsId on each defect-report symptom row; the true
				// flag puts the symptom on the PK side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DefectReportWorkOrderSymptoms", true);
				relation.AddEntityFieldPair(PpmWorkOrderSymptomFields.PwsId, DefectReportWorkOrderSymptomFields.PwsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderSymptomEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectReportWorkOrderSymptomEntity", false);
				return relation;
			}
		}
		
/// <summary>Returns a new IEntityRelation object, between PpmWorkOrderSymptomEntity and HotelDefectReportWorkOrderSymptomEntity over the 1:n relation they have, using the relation between the fields: PpmWorkOrderSymptom.PwsId - HotelDefectReportWorkOrderSymptom.PwsId</summary>
		public virtual IEntityRelation HotelDefectReportWorkOrderSymptomEntityUsingPwsId
		{
			get
			{
				// The hotel defect-report symptom rows join on PwsId too; this relation is kept
				// apart from the plain defect-report one.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectReportWorkOrderSymptoms", true);
				relation.AddEntityFieldPair(PpmWorkOrderSymptomFields.PwsId, HotelDefectReportWorkOrderSymptomFields.PwsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderSymptomEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderSymptomEntity", false);
				return relation;
			}
		}
		
/// <summary>Returns a new IEntityRelation object, between PpmWorkOrderSymptomEntity and PpmWorkOrderHistorySymptomEntity over the 1:n relation they have, using the relation between the fields: PpmWorkOrderSymptom.PwsId - PpmWorkOrderHistorySymptom.PwsId</summary>
		public virtual IEntityRelation PpmWorkOrderHistorySymptomEntityUsingPwsId
		{
			get
			{
				// History symptom rows also refer to this symptom through PwsId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmWorkOrderHistorySymptoms", true);
				relation.AddEntityFieldPair(PpmWorkOrderSymptomFields.PwsId, PpmWorkOrderHistorySymptomFields.PwsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderSymptomEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderHistorySymptomEntity", false);
				return relation;
			}
		}
		/// <summary>Returns the IEntityRelation object for a subtype relation</summary>
		/// <param name="subTypeEntityName">Name of sub type entity.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so null comes back for any name.
			return null;
		}
		
		/// <summary>Returns the IEntityRelation object for the supertype of this type.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Null here means this entity has no supertype.
			return null;
		}
		
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmWorkOrderSymptomRelations
	{
		/// <summary>
		/// Each static relation is built once, when the class is first used, and shared by the sync
		/// code.
		/// </summary>
		internal static readonly IEntityRelation DefectReportWorkOrderSymptomEntityUsingPwsIdStatic = new PpmWorkOrderSymptomRelations().DefectReportWorkOrderSymptomEntityUsingPwsId;
		internal static readonly IEntityRelation HotelDefectReportWorkOrderSymptomEntityUsingPwsIdStatic = new PpmWorkOrderSymptomRelations().HotelDefectReportWorkOrderSymptomEntityUsingPwsId;
		internal static readonly IEntityRelation PpmWorkOrderHistorySymptomEntityUsingPwsIdStatic = new PpmWorkOrderSymptomRelations().PpmWorkOrderHistorySymptomEntityUsingPwsId;

		/// <summary>CTor</summary>
		static StaticPpmWorkOrderSymptomRelations()
		{
		}
	}
}
