using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Factory for the Projection class: ProcSsftpCrwGetAppraisalsCountByMobilisationIdResult</summary>
	public class ProcSsftpCrwGetAppraisalsCountByMobilisationIdResultFields
	{
		/// <summary>Creates a new ProcSsftpCrwGetAppraisalsCountByMobilisationIdResultFields class</summary>
		public ProcSsftpCrwGetAppraisalsCountByMobilisationIdResultFields()
		{
		}

		/// <summary>Gets the EntityField2 Instance which represents the Projection field: DueCount</summary>
		public static EntityField2 DueCount						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetAppraisalsCountByMobilisationIdResultFieldIndex.DueCount);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: OverdueCount</summary>
		public static EntityField2 OverdueCount						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetAppraisalsCountByMobilisationIdResultFieldIndex.OverdueCount);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: SigningOffCount</summary>
		public static EntityField2 SigningOffCount						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetAppraisalsCountByMobilisationIdResultFieldIndex.SigningOffCount);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: SignedOffCount</summary>
		public static EntityField2 SignedOffCount						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetAppraisalsCountByMobilisationIdResultFieldIndex.SignedOffCount);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: NotSubmittedCount</summary>
		public static EntityField2 NotSubmittedCount						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetAppraisalsCountByMobilisationIdResultFieldIndex.NotSubmittedCount);}}
	}
}
