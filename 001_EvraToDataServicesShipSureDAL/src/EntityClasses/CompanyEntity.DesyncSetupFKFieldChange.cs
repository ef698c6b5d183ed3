using System;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Company'.<br/><br/></summary>
	public partial class CompanyEntity : CommonEntityBase
	{
		/// <summary>Performs the desync setup for a foreign key field.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// The int index is cast to CompanyFieldIndex, so only the account-company and country
			// keys get special handling here; every other field goes to the base class.
			switch((CompanyFieldIndex)fieldIndex)
			{
				case CompanyFieldIndex.CmpCoyId:
					// Drops the Acccompany reference that no longer matches the changed key.
					DesetupSyncAcccompany(true, false);
					break;
				case CompanyFieldIndex.CntId:
					DesetupSyncCountry(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
	}
}
