/*
 * Lets an editor drive a collection through create, edit, update, validate and delete. BeginEdit
 * can refuse an edit by setting its ref cancel flag. Validate and CancelEdit both receive the
 * item's old values keyed by string.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace EvraTo.Framework.Common.Model
{
    public interface IEditableCollection
    {
        Action AddMethodAction { get; set; }

        void Delete(object item);
        void BeginEdit(object item, ref bool cancel);
        void EndEdit(object item);
        void Update(object item);
        bool Validate(object item, IDictionary<string, object> oldValues);

        object Create();

        void CancelEdit(object item, IDictionary<string, object> oldValues);
    }
}
