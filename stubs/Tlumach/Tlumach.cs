// Stand-in for the Tlumach translation library (Tlumach, Tlumach.Base, Tlumach.Avalonia), which no registry serves.
// Written from QuadaRen's callers only: TOML translation files (a base file plus <Base>_<culture>.toml per culture),
// looked up on disk in <exe folder>/<DirectoryHint>/ first, then as embedded resources of the configured assembly.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using Tlumach.Base;

namespace Tlumach.Base
{
    public enum TextFormat { NestedSectionsAndArrays, ICU }

    public class TranslationConfiguration
    {
        public TranslationConfiguration(Assembly assembly, string defaultFile, string? defaultFileLocale, TextFormat format)
        {
            Assembly = assembly; DefaultFile = defaultFile; DefaultFileLocale = defaultFileLocale; Format = format;
        }
        public Assembly Assembly { get; }
        public string DefaultFile { get; }
        public string? DefaultFileLocale { get; }
        public TextFormat Format { get; }
        public string? DirectoryHint { get; set; }
    }
}

namespace Tlumach
{
    public class TranslationManager
    {
        private readonly TranslationConfiguration _config;
        private readonly Dictionary<string, Dictionary<string, string>?> _files = new();
        private CultureInfo _culture = CultureInfo.InvariantCulture;

        public TranslationManager(TranslationConfiguration configuration) => _config = configuration;

        internal event Action? CultureChanged;

        // Setting the culture refreshes every unit made from this manager.
        public CultureInfo CurrentCulture
        {
            get => _culture;
            set { _culture = value ?? CultureInfo.InvariantCulture; CultureChanged?.Invoke(); }
        }

        private string Folder => Path.Combine(AppContext.BaseDirectory, _config.DirectoryHint ?? "");

        // Text of a key: the culture's file, then its parents' files, then the base file; null when none has it.
        internal string? GetText(string key, CultureInfo culture)
        {
            for (var c = culture; !string.IsNullOrEmpty(c.Name); c = c.Parent)
                if (Load(c.Name) is { } d && d.TryGetValue(key, out var s)) return s;
            return Load("") is { } b && b.TryGetValue(key, out var t) ? t : null;
        }

        private Dictionary<string, string>? Load(string culture)
        {
            lock (_files)
            {
                if (_files.TryGetValue(culture, out var d)) return d;
                var name = culture.Length == 0 ? _config.DefaultFile
                    : Path.GetFileNameWithoutExtension(_config.DefaultFile) + "_" + culture + Path.GetExtension(_config.DefaultFile);
                return _files[culture] = Read(name) is { } text ? TomlParser.Parse(text) : null;
            }
        }

        private string? Read(string file)
        {
            var path = Path.Combine(Folder, file);
            if (File.Exists(path)) return File.ReadAllText(path);
            var res = _config.Assembly.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith("." + file, StringComparison.OrdinalIgnoreCase));
            if (res == null) return null;
            using var r = new StreamReader(_config.Assembly.GetManifestResourceStream(res)!);
            return r.ReadToEnd();
        }

        // File names of the per-culture files (<baseName>_<culture>.toml) in the assembly and in the folder on disk.
        public IList<string> ListTranslationFiles(Assembly assembly, string baseName)
        {
            var re = new Regex("(^|\\.)(" + Regex.Escape(baseName) + "_[^._]+\\.toml)$", RegexOptions.IgnoreCase);
            var names = assembly.GetManifestResourceNames().AsEnumerable();
            if (Directory.Exists(Folder)) names = names.Concat(Directory.GetFiles(Folder).Select(Path.GetFileName)!);
            return names.Select(n => re.Match(n)).Where(m => m.Success).Select(m => m.Groups[2].Value)
                .Distinct(StringComparer.OrdinalIgnoreCase).ToList();
        }

        public static IList<CultureInfo> ListCultures(IList<string> files)
        {
            var list = new List<CultureInfo>();
            foreach (var f in files)
            {
                var n = Path.GetFileNameWithoutExtension(f);
                try { var c = CultureInfo.GetCultureInfo(n.Substring(n.LastIndexOf('_') + 1)); if (!list.Contains(c)) list.Add(c); }
                catch (CultureNotFoundException) { }
            }
            return list;
        }
    }

    // Reads the TOML the translation files need: comments, [section] / [a.b] tables (keys become "a.b.key"),
    // bare or quoted keys, basic "..." (with escapes), literal '...', multi-line """...""" / '''...''' strings,
    // and arrays of strings (joined with ",").
    public static class TomlParser
    {
        public static void Use() { }

        internal static Dictionary<string, string> Parse(string text)
        {
            var d = new Dictionary<string, string>();
            string prefix = "";
            int i = 0;
            while (i < text.Length)
            {
                SkipWs(text, ref i, true);
                if (i >= text.Length) break;
                if (text[i] == '[')
                {
                    int e = text.IndexOf(']', i);
                    prefix = string.Join(".", text.Substring(i + 1, e - i - 1).Split('.').Select(p => p.Trim().Trim('"', '\''))) + ".";
                    i = e + 1;
                    continue;
                }
                int eq = text.IndexOf('=', i);
                var key = text.Substring(i, eq - i).Trim().Trim('"', '\'');
                i = eq + 1;
                SkipWs(text, ref i, false);
                d[prefix + key] = ReadValue(text, ref i);
            }
            return d;
        }

        private static void SkipWs(string t, ref int i, bool lines)
        {
            while (i < t.Length)
            {
                if (t[i] == '#') { while (i < t.Length && t[i] != '\n') i++; }
                else if (t[i] == ' ' || t[i] == '\t' || (lines || t[i] == ',') && (t[i] == '\r' || t[i] == '\n' || t[i] == ',')) i++;
                else break;
            }
        }

        private static string ReadValue(string t, ref int i)
        {
            if (t[i] == '[')
            {
                var items = new List<string>();
                i++;
                for (SkipArr(t, ref i); t[i] != ']'; SkipArr(t, ref i)) items.Add(ReadValue(t, ref i));
                i++;
                return string.Join(",", items);
            }
            char q = t[i];
            if (q != '"' && q != '\'')
            {
                int s = i;
                while (i < t.Length && t[i] != '\n' && t[i] != '#' && t[i] != ',' && t[i] != ']') i++;
                return t.Substring(s, i - s).Trim();
            }
            bool multi = i + 2 < t.Length && t[i + 1] == q && t[i + 2] == q;
            i += multi ? 3 : 1;
            if (multi && t[i] == '\r') i++;
            if (multi && t[i] == '\n') i++;
            var sb = new StringBuilder();
            while (!(multi ? string.CompareOrdinal(t, i, new string(q, 3), 0, 3) == 0 : t[i] == q))
            {
                char c = t[i++];
                if (c != '\\' || q == '\'') { sb.Append(c); continue; }
                c = t[i++];
                switch (c)
                {
                    case 'n': sb.Append('\n'); break;
                    case 't': sb.Append('\t'); break;
                    case 'r': sb.Append('\r'); break;
                    case 'u': sb.Append((char)Convert.ToInt32(t.Substring(i, 4), 16)); i += 4; break;
                    case '\r': case '\n': while (char.IsWhiteSpace(t[i])) i++; break;
                    default: sb.Append(c); break;
                }
            }
            i += multi ? 3 : 1;
            return sb.ToString();
        }

        private static void SkipArr(string t, ref int i)
        {
            while (i < t.Length && (char.IsWhiteSpace(t[i]) || t[i] == ',' || t[i] == '#'))
                if (t[i] == '#') while (t[i] != '\n') i++; else i++;
        }
    }

    // A translated text for one key. Placeholders {name} and {0} are filled from cached values and GetValue arguments;
    // a placeholder with no value stays as it is.
    public class BaseTranslationUnit : INotifyPropertyChanged
    {
        private static readonly Regex Placeholder = new(@"\{([A-Za-z_]\w*|\d+)\}");
        private readonly Dictionary<string, object?> _cached = new(StringComparer.OrdinalIgnoreCase);

        public BaseTranslationUnit(TranslationManager manager, TranslationConfiguration configuration, string key, bool isTemplated = false)
        {
            Manager = manager; Key = key; IsTemplated = isTemplated;
            manager.CultureChanged += () => OnPropertyChanged(nameof(CurrentValue));
        }

        protected TranslationManager Manager { get; }
        public string Key { get; }
        public bool IsTemplated { get; }

        public event PropertyChangedEventHandler? PropertyChanged;

        protected void OnPropertyChanged(string name) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));

        protected virtual string GetText(CultureInfo culture) => Manager.GetText(Key, culture) ?? Key;

        public string CurrentValue => Fill(GetText(Manager.CurrentCulture), Array.Empty<object?>());

        public string GetValue(CultureInfo culture) => Fill(GetText(culture), Array.Empty<object?>());

        // Arguments fill {0}, {1}... by position; an anonymous object also fills {Name} by (case-insensitive) property name,
        // and a {name} no argument has takes the argument at the position of its first appearance among the names.
        public string GetValue(params object?[] args) => Fill(GetText(Manager.CurrentCulture), args ?? new object?[] { null });

        public void CachePlaceholderValue(string name, object value)
        {
            lock (_cached) _cached[name] = value;
            OnPropertyChanged(nameof(CurrentValue));
        }

        public void NotifyPlaceholdersUpdated() => OnPropertyChanged(nameof(CurrentValue));

        private string Fill(string text, object?[] args)
        {
            var named = new Dictionary<string, object?>(StringComparer.OrdinalIgnoreCase);
            var pos = new List<object?>();
            foreach (var a in args)
                if (a != null && a.GetType().IsDefined(typeof(CompilerGeneratedAttribute)))
                    foreach (var p in a.GetType().GetProperties()) pos.Add(named[p.Name] = p.GetValue(a));
                else pos.Add(a);
            var names = Placeholder.Matches(text).Select(m => m.Groups[1].Value).Where(n => !char.IsDigit(n[0]))
                .Distinct(StringComparer.OrdinalIgnoreCase).ToList();
            lock (_cached)
                return Placeholder.Replace(text, m =>
                {
                    var n = m.Groups[1].Value;
                    if (int.TryParse(n, out var i)) return i < pos.Count ? Str(pos[i]) : m.Value;
                    if (named.TryGetValue(n, out var v) || _cached.TryGetValue(n, out v)) return Str(v);
                    i = names.FindIndex(x => string.Equals(x, n, StringComparison.OrdinalIgnoreCase));
                    return i < pos.Count ? Str(pos[i]) : m.Value; // a name the arguments lack: by position
                });
        }

        private static string Str(object? v) => Convert.ToString(v, CultureInfo.CurrentCulture) ?? "";

        public override string ToString() => CurrentValue;

        public static implicit operator string(BaseTranslationUnit unit) => unit.CurrentValue;
    }
}

namespace Tlumach.Avalonia
{
    public class TranslationUnit : BaseTranslationUnit
    {
        public TranslationUnit(TranslationManager manager, TranslationConfiguration configuration, string key, bool isTemplated = false)
            : base(manager, configuration, key, isTemplated) { }
    }

    // Literal text (e.g. a user function's doc comment) that is shown as is in every culture.
    public class UntranslatedUnit : TranslationUnit
    {
        private readonly string _text;

        public UntranslatedUnit(string text, TranslationManager manager, TranslationConfiguration configuration)
            : base(manager, configuration, "", false) => _text = text ?? "";

        protected override string GetText(CultureInfo culture) => _text;
    }

    // {tl:Translate {x:Static tr:Strings.key}}: a one-way binding to the unit's CurrentValue, so the text follows culture changes.
    public class TranslateExtension : global::Avalonia.Markup.Xaml.MarkupExtension
    {
        public TranslateExtension(TranslationUnit unit) => Unit = unit;

        public TranslationUnit Unit { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider) =>
            new global::Avalonia.Data.Binding(nameof(TranslationUnit.CurrentValue)) { Source = Unit, Mode = global::Avalonia.Data.BindingMode.OneWay };
    }
}
