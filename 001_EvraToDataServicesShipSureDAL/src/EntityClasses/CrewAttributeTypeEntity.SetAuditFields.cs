/*
 * Stamps audit fields by name suffix, so the field AtgCreatedBy matches "CreatedBy". Created
 * fields are set only on insert, while updated fields are set on every save, inserts included. The
 * user comes from IContextUserService, and times come from local DateTime.Now.
 */
using EvraTo.DataServices.Shared.Interfaces;
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    public partial class CrewAttributeTypeEntity : CommonEntityBase
    {
        #region Auto Auditing

        /// <summary>
        /// Whether this instance is to be updated without updating its auditing fields,
        /// default behaviour is obviously to perform auditing
        /// 
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Called from OnBeforeEntitySave unless ByPassAutoAuditing is set.
        /// </summary>
        private void SetAuditFields()
        {
            var users = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (var field in Fields.GetFieldNames())
            {
                // The IsNew gate keeps the original creator and creation time unchanged on later
                // updates.
                if (IsNew) //to be inserted
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        //Set CreatedBy only for inserting

                        if (users.GetCurrentUser().UserId != null)
                        {
                            // When the current user has no id, the field keeps whatever value it
                            // already had.
                            Fields[field].CurrentValue = users.GetCurrentUser().UserId;
                        }
                    }

                    if (field.EndsWith("CreatedOn"))
                    {
                        //Set CreatedOn only for inserting

                        Fields[field].CurrentValue = DateTime.Now;
                    }
                }

                if (field.EndsWith("UpdatedBy"))
                {
                    if (users.GetCurrentUser().UserId != null)
                    {
                        Fields[field].CurrentValue = users.GetCurrentUser().UserId;
                    }
                }

                if (field.EndsWith("UpdatedOn"))
                {
                    // This is local time, not UTC.
                    Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }

        #endregion
    }
}
