using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Budget.Model
{
    /// <summary>
    /// What a budget grid hands the add line items dialog: the posting account shown, its line
    /// items, and the save callback; the dialog gives back the action that closes it after save.
    /// </summary>
    public class AddLineItemsDialogParameter
    {
        public string PostingAccountDescWithCode { get; set; }
        public List<AddLineItem> ColumnsList { get; set; }
        public string ViewId { get; set; }
        public Action<AddLineItemsDialogParameter> SaveExecuted { get; set; }
        public Action CloseAfterSaveAction { get; set; }
    }
}
