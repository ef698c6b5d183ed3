/*
 * Gives an image editor a file path and a callback that takes a string.
 */
using System;

namespace EvraTo.Framework.Common.ModuleNavigation.Crew
{
    public class ImageEditorNavParam
    {
        public string FilePath { get; set; }
        public Action<string> FileSaved { get; set; }
    }
}
