using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Factory for the Projection class: ProcSsftpCrwGetClientUserMappingProjection</summary>
	public class ProcSsftpCrwGetClientUserMappingProjectionFields
	{
		/// <summary>Creates a new ProcSsftpCrwGetClientUserMappingProjectionFields class</summary>
		public ProcSsftpCrwGetClientUserMappingProjectionFields()
		{
		}

		/// <summary>Gets the EntityField2 Instance which represents the Projection field: CmpId</summary>
		public static EntityField2 CmpId						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetClientUserMappingProjectionFieldIndex.CmpId);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: CmpName</summary>
		public static EntityField2 CmpName						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetClientUserMappingProjectionFieldIndex.CmpName);}}
	}
}
