using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Factory for the Projection class: ProcSsftpCrwgetApsvalidationsFromCrewIdResult</summary>
	public class ProcSsftpCrwgetApsvalidationsFromCrewIdResultFields
	{
		/// <summary>Creates a new ProcSsftpCrwgetApsvalidationsFromCrewIdResultFields class</summary>
		public ProcSsftpCrwgetApsvalidationsFromCrewIdResultFields()
		{
		}

		/// <summary>Gets the EntityField2 Instance which represents the Projection field: CrwId</summary>
		public static EntityField2 CrwId						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetApsvalidationsFromCrewIdResultFieldIndex.CrwId);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: SetId</summary>
		public static EntityField2 SetId						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetApsvalidationsFromCrewIdResultFieldIndex.SetId);}}
		/// <summary>Gets the EntityField2 Instance which represents the Projection field: ErrorDesc</summary>
		public static EntityField2 ErrorDesc						{ get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetApsvalidationsFromCrewIdResultFieldIndex.ErrorDesc);}}
	}
}
