// Part of the Spire stand-ins (Spire.Pdf, also used by Spire.Doc): lets the served PDFsharp
// package find fonts. Any family resolves to a TrueType file from the machine's font folders: the
// family's own file where one is found by name, else a common sans-serif font.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PdfSharp.Fonts;

namespace Spire.Common
{
    internal sealed class SystemFontResolver : IFontResolver
    {
        private static readonly object Sync = new object();
        private static List<string> fontFiles;

        public static void Install()
        {
            lock (Sync)
            {
                if (GlobalFontSettings.FontResolver == null)
                {
                    GlobalFontSettings.FontResolver = new SystemFontResolver();
                }
            }
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            string file = FindFile(familyName, bold, italic);
            return file == null ? null : new FontResolverInfo(file);
        }

        public byte[] GetFont(string faceName)
        {
            return File.ReadAllBytes(faceName);
        }

        private static string FindFile(string familyName, bool bold, bool italic)
        {
            List<string> files = FontFiles();
            string family = (familyName ?? string.Empty).Replace(" ", string.Empty).ToLowerInvariant();
            string[] wanted = new[] { family, "arial", "dejavusans", "liberationsans" };
            foreach (string name in wanted)
            {
                var candidates = files.Where(f => Path.GetFileNameWithoutExtension(f).ToLowerInvariant().StartsWith(name)).ToList();
                if (candidates.Count == 0)
                {
                    continue;
                }
                string pick = candidates.FirstOrDefault(f => IsStyle(f, bold, italic))
                              ?? candidates.OrderBy(f => f.Length).First();
                return pick;
            }
            return files.FirstOrDefault();
        }

        private static bool IsStyle(string file, bool bold, bool italic)
        {
            string name = Path.GetFileNameWithoutExtension(file).ToLowerInvariant();
            bool isBold = name.Contains("bold") || name.EndsWith("bd") || name.EndsWith("bi") || name.EndsWith("z");
            bool isItalic = name.Contains("italic") || name.Contains("oblique") || name.EndsWith("i") || name.EndsWith("z");
            bool isPlain = !isBold && !isItalic && !name.Contains("condensed") && !name.Contains("light") && !name.Contains("mono");
            return bold == isBold && italic == isItalic && (bold || italic || isPlain);
        }

        private static List<string> FontFiles()
        {
            lock (Sync)
            {
                if (fontFiles == null)
                {
                    var folders = new List<string>
                    {
                        Environment.GetFolderPath(Environment.SpecialFolder.Fonts),
                        "/usr/share/fonts",
                        "/usr/local/share/fonts",
                        Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".fonts")
                    };
                    fontFiles = folders
                        .Where(f => !string.IsNullOrEmpty(f) && Directory.Exists(f))
                        .SelectMany(f => Directory.GetFiles(f, "*.ttf", SearchOption.AllDirectories))
                        .ToList();
                }
                return fontFiles;
            }
        }
    }
}
