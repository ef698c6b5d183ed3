// Stand-in for Telerik's CommandReference markup extension: names a rich text command as
// "Group.Command" and hands the button WPF's matching editing command, which the rich text box
// stand-in (a WPF RichTextBox) carries out when it has the focus.

using System;
using System.Collections.Generic;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Markup;

namespace Telerik.Windows.Controls
{
    public class CommandReference : MarkupExtension
    {
        private static readonly Dictionary<string, ICommand> EditingCommandsByName = new Dictionary<string, ICommand>
        {
            { "ToggleBold", EditingCommands.ToggleBold },
            { "ToggleItalic", EditingCommands.ToggleItalic },
            { "ToggleUnderline", EditingCommands.ToggleUnderline },
            { "ToggleParagraphAlignmentLeft", EditingCommands.AlignLeft },
            { "ToggleParagraphAlignmentCenter", EditingCommands.AlignCenter },
            { "ToggleParagraphAlignmentRight", EditingCommands.AlignRight },
            { "ToggleParagraphAlignmentJustify", EditingCommands.AlignJustify },
            { "DecreaseParagraphIndent", EditingCommands.DecreaseIndentation },
            { "IncreaseParagraphIndent", EditingCommands.IncreaseIndentation },
            { "ToggleBulletedList", EditingCommands.ToggleBullets },
            { "ToggleNumberedList", EditingCommands.ToggleNumbering },
        };

        /// <summary>The command as "Group.Command", e.g. TextFormattingCommands.ToggleBold.</summary>
        public string Command { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            string name = Command == null ? null : Command.Substring(Command.LastIndexOf('.') + 1);
            ICommand command;
            return name != null && EditingCommandsByName.TryGetValue(name, out command) ? command : null;
        }
    }
}
