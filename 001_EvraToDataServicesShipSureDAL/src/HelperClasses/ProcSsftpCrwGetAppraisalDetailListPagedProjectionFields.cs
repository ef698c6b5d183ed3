using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Factory for the Projection class: ProcSsftpCrwGetAppraisalDetailListPagedProjection</summary>
	public class ProcSsftpCrwGetAppraisalDetailListPagedProjectionFields
	{
		/// <summary>Creates a new ProcSsftpCrwGetAppraisalDetailListPagedProjectionFields class</summary>
		public ProcSsftpCrwGetAppraisalDetailListPagedProjectionFields()
		{
		}

		/// <summary>Gets the EntityField2 Instance which represents the Projection field: CreatedDate</summary>
		public static EntityField2 CreatedDate						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.CreatedDate);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: ReportedDate</summary>
		public static EntityField2 ReportedDate						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.ReportedDate);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: AppId</summary>
		public static EntityField2 AppId						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.AppId);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: CahId</summary>
		public static EntityField2 CahId						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.CahId);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: CrwId</summary>
		public static EntityField2 CrwId						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.CrwId);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: FirstName</summary>
		public static EntityField2 FirstName						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.FirstName);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: MiddleName</summary>
		public static EntityField2 MiddleName						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.MiddleName);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: SurName</summary>
		public static EntityField2 SurName						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.SurName);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: VesselName</summary>
		public static EntityField2 VesselName						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.VesselName);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: VesId</summary>
		public static EntityField2 VesId						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.VesId);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: Rank</summary>
		public static EntityField2 Rank						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.Rank);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: RankId</summary>
		public static EntityField2 RankId						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.RankId);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: AppType</summary>
		public static EntityField2 AppType						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.AppType);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: Reason</summary>
		public static EntityField2 Reason						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.Reason);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: ReviewFrom</summary>
		public static EntityField2 ReviewFrom						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.ReviewFrom);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: ReviewTo</summary>
		public static EntityField2 ReviewTo						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.ReviewTo);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: PromotedId</summary>
		public static EntityField2 PromotedId						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.PromotedId);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: AppraiserId</summary>
		public static EntityField2 AppraiserId						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.AppraiserId);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: AppraisalFormTemplate</summary>
		public static EntityField2 AppraisalFormTemplate						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.AppraisalFormTemplate);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: OnboardAppraisalType</summary>
		public static EntityField2 OnboardAppraisalType						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.OnboardAppraisalType);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: AppraiserDisplayName</summary>
		public static EntityField2 AppraiserDisplayName						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.AppraiserDisplayName);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: AppraiserRankShortCode</summary>
		public static EntityField2 AppraiserRankShortCode						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.AppraiserRankShortCode);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: AppraiserRankDesc</summary>
		public static EntityField2 AppraiserRankDesc						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.AppraiserRankDesc);}}
	}
}
