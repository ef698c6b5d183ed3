/*
 * Runs checks before PurchorderEntity is saved: it stamps audit fields, validates, and assigns a
 * primary key. OnBeforeEntitySave runs these steps in a fixed order. Audit stamping is skipped
 * when ByPassAutoAuditing is set. If ValidateThis fails, the save is aborted with an
 * ORMEntityValidationException that lists every field error. A new entity then gets its key from
 * an IPrimaryKeyGenerator resolved through the service locator. The class also lets callers attach
 * an error message to a named field, and holds string constants for its member names.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Text;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    public partial class PurchorderEntity : CommonEntityBase
    {
        protected override void OnBeforeEntitySave()
        {
            // The base pre-save logic runs first. Audit stamping comes before validation, so the
            // validation rules see the stamped audit values.
            base.OnBeforeEntitySave();
            if (ByPassAutoAuditing == false)
                SetAuditFields();

            // When validation fails, the throw stops the save before any key is generated, so
            // invalid entities never receive an identifier.
            if (ValidateThis() == false)
            {
                StringBuilder sb = new StringBuilder();
                // The null check allows the error dictionary to be absent. In that case the
                // exception message is only the fixed prefix and a newline.
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    // Each error message gets its own line. For example, two field errors produce
                    // the prefix followed by two messages, each after a newline.
                    foreach (KeyValuePair<string, string> item in this.DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(item.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. " +
                    "Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }            

            // Only new entities get a key here; existing rows keep the key they already have.
            if (this.IsNew)
            {
                // For a new entity, OrdId is always overwritten with a generated key. This happens
                // even if the caller set OrdId beforehand.
                GenerateCustomPrimaryKey();
                // This fallback acts only when there is a single string primary key column whose
                // value is still null after the step above.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            IPrimaryKeyGenerator _primaryKeyGenerationService = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator assigns a key only to entities it reports as using the
                            // standard identifier. For any other entity the key field stays null.
                            if (_primaryKeyGenerationService.IsEvraToStandardIdentifier(this))
                            {
                                var generatedKey = _primaryKeyGenerationService.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = generatedKey;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resolves the generator from the global ServiceLocator on every call, so
        /// ServiceLocator.Current must be configured before any new entity is saved.
        /// </summary>
        private void GenerateCustomPrimaryKey()
        {
            IPrimaryKeyGenerator _primaryKeyGenerationService = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
            this.OrdId = _primaryKeyGenerationService.GeneratePrimaryKey(this);
        }

        /// <summary>
        /// Lets callers, such as code validating related entities, attach a message to a named
        /// field of this entity.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            // Raises a property change for that field after the error is stored, so anything bound
            // to the field can show the new message.
            this.OnPropertyChanged(fieldname);
        }

        /// <summary>Member names class, which is link-able, and can be localized</summary>
        public static class MemberNames
        {
            /// <summary>Member name Acccompany</summary>
            public static readonly string Acccompany = "Acccompany";

            /// <summary>Member name AccountMaster</summary>
            public static readonly string AccountMaster = "AccountMaster";

            /// <summary>Member name CatalogHeader</summary>
            public static readonly string CatalogHeader = "CatalogHeader";

            /// <summary>Member name Cmpcurr</summary>
            public static readonly string Cmpcurr = "Cmpcurr";

            /// <summary>Member name Company</summary>
            public static readonly string Company = "Company";

            /// <summary>Member name Department</summary>
            public static readonly string Department = "Department";

            /// <summary>Member name CompanyRejectionReason</summary>
            public static readonly string CompanyRejectionReason = "CompanyRejectionReason";

            /// <summary>Member name OrderDelivery</summary>
            public static readonly string OrderDelivery = "OrderDelivery";

            /// <summary>Member name OrderFreightHeader</summary>
            public static readonly string OrderFreightHeader = "OrderFreightHeader";

            /// <summary>Member name Project</summary>
            public static readonly string Project = "Project";

            /// <summary>Member name PurchAttributeLookup</summary>
            public static readonly string PurchAttributeLookup = "PurchAttributeLookup";

            /// <summary>Member name PurchOrderPrioritySort</summary>
            public static readonly string PurchOrderPrioritySort = "PurchOrderPrioritySort";

            /// <summary>Member name Port</summary>
            public static readonly string Port = "Port";

            /// <summary>Member name Port1</summary>
            public static readonly string Port1 = "Port1";

            /// <summary>Member name Vesparticular</summary>
            public static readonly string Vesparticular = "Vesparticular";

            /// <summary>Member name Vessel</summary>
            public static readonly string Vessel = "Vessel";

            /// <summary>Member name VesselAttributeLookup</summary>
            public static readonly string VesselAttributeLookup = "VesselAttributeLookup";

            /// <summary>Member name InvoiceAuditLog</summary>
            public static readonly string InvoiceAuditLog = "InvoiceAuditLog";

            /// <summary>Member name OrderReceiptFeedbackRatings</summary>
            public static readonly string OrderReceiptFeedbackRatings = "OrderReceiptFeedbackRatings";

            /// <summary>Member name InvoiceComparator</summary>
            public static readonly string InvoiceComparator = "InvoiceComparator";

            /// <summary>Member name OrderAuditLogs</summary>
            public static readonly string OrderAuditLogs = "OrderAuditLogs";

            /// <summary>Member name OrderAuthorisations</summary>
            public static readonly string OrderAuthorisations = "OrderAuthorisations";

            /// <summary>Member name OrderLines</summary>
            public static readonly string OrderLines = "OrderLines";

            /// <summary>Member name OrderNotes</summary>
            public static readonly string OrderNotes = "OrderNotes";

            /// <summary>Member name SupOrders</summary>
            public static readonly string SupOrders = "SupOrders";

            /// <summary>Member name InvoiceHeader</summary>
            public static readonly string InvoiceHeader = "InvoiceHeader";

            /// <summary>Member name PurchaseOrderSplitInfo</summary>
            public static readonly string PurchaseOrderSplitInfo = "PurchaseOrderSplitInfo";

            /// <summary>Member name PurchOrderTracking</summary>
            public static readonly string PurchOrderTracking = "PurchOrderTracking";
        }
    }
}
