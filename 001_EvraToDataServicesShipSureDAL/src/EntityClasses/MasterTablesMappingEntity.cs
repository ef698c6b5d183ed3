/*
 * Copies a budget master-table-mapping response onto this entity's mapped columns. The table name,
 * short code and module id are converted from the response's optional enum values through
 * EnumsHelper, while the identifier is copied directly. A null response changes nothing.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'MasterTablesMapping'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class MasterTablesMappingEntity : CommonEntityBase
	{
        public void SetSaveMasterTablesMappingProperties
			(EvraTo.Contracts.Custom.Budget.MasterTableMappingResponse masterTableMappingResponse)
        {
            if (masterTableMappingResponse != null)
            {
                if (masterTableMappingResponse.TableName != null)
                {
					// One TableName value feeds two columns, its description into MtmTableName and
					// its key value into MtmShortCode.
					MtmTableName = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetDescription(masterTableMappingResponse.TableName.GetValueOrDefault());
					MtmShortCode = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(masterTableMappingResponse.TableName
                        .GetValueOrDefault());
				}

                if (masterTableMappingResponse.ModuleName != null)
                {
					MtmModuleId =
						EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(
							masterTableMappingResponse.ModuleName
								.GetValueOrDefault());
				}

                // Assigned even when Identifier is null, so an earlier MtmIdentifier is
                // overwritten.
                MtmIdentifier = masterTableMappingResponse.Identifier;
               

            }
		}
	}
}
