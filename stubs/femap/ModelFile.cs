// Stand-in for FEMAP's automation API (namespace femap), written from this project's calls alone:
// only the members the project calls. Not the vendor's API.
//
// The model file: plain text, one entity a line: its kind (the class name in lower case), its
// ID, then its fields as name=value. Blank lines and lines starting with # are skipped (and not
// written back). Values: numbers (invariant culture), true/false, enum names or numbers, strings
// in double quotes when they hold spaces, arrays as comma-separated lists in which "i:v" puts v at
// index i. Group members are listed by data type: node=1,2 elem=3,4 (or t<code>=...).
//   app 1 version=1210
//   node 1 x=0 y=0 z=0
//   matl 1 title="Steel" mmat=49:7.85e-9
//   prop 1 title="Plate 10" matlID=1 type=FET_L_PLATE color=22 pval=10
//   elem 1 type=FET_L_PLATE topology=4 propID=1 color=22 node=1,2,3,4
//   group 1 title="Deck" elem=1,2
//   pick 1 type=8 ids=1,2          (answers the next selection of elements, data type 8)
//   pick 2 type=coord xyz=0,0,0    (also type=vector base=.. xyz=.. length=.., type=color color=..)
// Field names are those of the classes' fields (a trailing _ dropped). Comments are not kept
// when the model is written back.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace femap
{
    /// <summary>A `pick` line: the answer of the next selection dialog of its type.</summary>
    internal partial class Pick : Entity
    {
        /// <summary>A data-type code, or coord, vector or color.</summary>
        internal string type;
        internal int[] ids = new int[0];
        internal double[] xyz = new double[0];
        internal double[] @base = new double[0];
        internal double length;
        internal int color;
    }

    public partial class model
    {
        internal readonly HashSet<int> usedPicks = new HashSet<int>();

        /// <summary>The next unused pick line of the type, or null (a cancelled dialog).</summary>
        internal Pick NextPick(string type)
        {
            var pick = All<Pick>().FirstOrDefault(p => !usedPicks.Contains(p.ID) && string.Equals(p.type, type, StringComparison.OrdinalIgnoreCase));
            if (pick != null) usedPicks.Add(pick.ID);
            return pick;
        }

        /// <summary>Writes the model back after a change, when there is a current model file.</summary>
        internal void Changed()
        {
            if (fileName != null) Save();
        }

        internal static Type KindType(string kind)
        {
            foreach (var t in typeof(model).Assembly.GetTypes())
                if (t.IsSubclassOf(typeof(Entity)) && !t.IsAbstract && Entity.KindOf(t) == kind) return t;
            return null;
        }

        internal void Load(string path)
        {
            store.Clear();
            usedPicks.Clear();
            var lineNo = 0;
            foreach (var raw in File.ReadAllLines(path))
            {
                lineNo++;
                var line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                var tokens = Tokens(line);
                var type = KindType(tokens[0].ToLowerInvariant());
                if (type == null || tokens.Count < 2)
                    throw new FormatException(path + ":" + lineNo + ": unknown kind or no ID: " + line);
                var e = (Entity)Activator.CreateInstance(type, true);
                e.m = this;
                e.ID = int.Parse(tokens[1], CultureInfo.InvariantCulture);
                foreach (var token in tokens.Skip(2))
                {
                    var eq = token.IndexOf('=');
                    if (eq <= 0 || !e.ReadField(token.Substring(0, eq), Unquote(token.Substring(eq + 1))))
                        throw new FormatException(path + ":" + lineNo + ": unknown field " + token);
                }
                Table(e.Kind)[e.KeyOf(e.ID)] = e;
            }
            fileName = path;
            RecordBox();
        }

        internal void Save()
        {
            var sb = new StringBuilder();
            sb.AppendLine("# model file of the FEMAP stand-in: kind id field=value ...");
            var kinds = store.Keys.OrderBy(k => KindOrder(k)).ThenBy(k => k);
            foreach (var kind in kinds)
                foreach (var e in store[kind].Values)
                    sb.AppendLine(e.WriteLine());
            File.WriteAllText(fileName, sb.ToString());
        }

        private static int KindOrder(string kind)
        {
            if (kind == "app") return 0;
            var type = KindType(kind);
            var dt = type == null ? 0 : Entity.DataTypeOf(type);
            return dt == 0 ? 1000 : dt;
        }

        private static List<string> Tokens(string line)
        {
            var tokens = new List<string>();
            var sb = new StringBuilder();
            var quoted = false;
            for (var i = 0; i < line.Length; i++)
            {
                var c = line[i];
                if (c == '"') quoted = !quoted;
                if (c == '\\' && quoted && i + 1 < line.Length) { sb.Append(c).Append(line[++i]); continue; }
                if (char.IsWhiteSpace(c) && !quoted)
                {
                    if (sb.Length > 0) tokens.Add(sb.ToString());
                    sb.Clear();
                    continue;
                }
                sb.Append(c);
            }
            if (sb.Length > 0) tokens.Add(sb.ToString());
            return tokens;
        }

        private static string Unquote(string v)
        {
            if (v.Length < 2 || v[0] != '"' || v[v.Length - 1] != '"') return v;
            return v.Substring(1, v.Length - 2).Replace("\\\"", "\"").Replace("\\\\", "\\");
        }
    }

    public abstract partial class Entity
    {
        /// <summary>Sets a stored field from its text; false when there is no such field.</summary>
        internal virtual bool ReadField(string name, string value)
        {
            var f = Fields(GetType()).FirstOrDefault(x => FileName(x) == name);
            if (f == null) return false;
            f.SetValue(this, Parse(f.FieldType, value, f.GetValue(this)));
            return true;
        }

        /// <summary>A field's name in the file: a backing field mmat_ is written mmat.</summary>
        private static string FileName(FieldInfo f) { return f.Name.TrimEnd('_'); }

        /// <summary>The fields this entity writes besides the plain ones.</summary>
        internal virtual IEnumerable<string> ExtraFields() { yield break; }

        internal string WriteLine()
        {
            var sb = new StringBuilder(Kind).Append(' ').Append(ID.ToString(CultureInfo.InvariantCulture));
            var blank = Activator.CreateInstance(GetType(), true);
            foreach (var f in Fields(GetType()).Skip(1))
            {
                if (f.FieldType.IsGenericType && f.FieldType != typeof(List<int>)) continue; // written by ExtraFields
                var text = Format(f.GetValue(this), f.GetValue(blank) is Array d && d.Length == 0);
                if (text != null) sb.Append(' ').Append(FileName(f)).Append('=').Append(text);
            }
            foreach (var extra in ExtraFields()) sb.Append(' ').Append(extra);
            return sb.ToString();
        }

        private static string Num(double d) { return d.ToString("R", CultureInfo.InvariantCulture); }

        /// <summary>
        /// A value's text, or null for a default (0, false, empty) value, which is not written. An
        /// array that starts empty (whole) is written whole, so that it keeps its length.
        /// </summary>
        internal static string Format(object v, bool whole = false)
        {
            switch (v)
            {
                case null: return null;
                case string s: return s.Length == 0 ? null : (s.Any(char.IsWhiteSpace) || s.Contains("\"") || s.Contains("=")) ? "\"" + s.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"" : s;
                case bool b: return b ? "true" : null;
                case double d: return d == 0 ? null : Num(d);
                case Enum e: return Convert.ToInt64(e) == 0 ? null : e.ToString();
                case int i: return i == 0 ? null : i.ToString(CultureInfo.InvariantCulture);
                case Array a:
                    var items = a.Cast<object>().Select(x => x is double d2 ? Num(d2) : x is bool b2 ? (b2 ? "1" : "0") : Convert.ToString(x, CultureInfo.InvariantCulture)).ToList();
                    if (whole && items.Count > 0) return string.Join(",", items);
                    var nonDefault = items.Select((x, i) => new { x, i }).Where(p => p.x != "0" && p.x != "").ToList();
                    if (nonDefault.Count == 0) return null;
                    var last = nonDefault[nonDefault.Count - 1].i;
                    // Long arrays with few values are written sparse (i:v).
                    if (a.Length > 12 && nonDefault.Count * 2 < last + 1)
                        return string.Join(",", nonDefault.Select(p => p.i + ":" + p.x));
                    return string.Join(",", items.Take(last + 1));
                case IEnumerable<int> list: return list.Any() ? string.Join(",", list) : null;
            }
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        internal static object Parse(Type type, string text, object current)
        {
            if (type == typeof(string)) return text;
            if (type == typeof(int)) return int.Parse(text, CultureInfo.InvariantCulture);
            if (type == typeof(double)) return double.Parse(text, CultureInfo.InvariantCulture);
            if (type == typeof(bool)) return text == "1" || text.Equals("true", StringComparison.OrdinalIgnoreCase);
            if (type.IsEnum)
                return int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out var n) ? Enum.ToObject(type, n) : Enum.Parse(type, text, true);
            if (type.IsArray)
            {
                var elementType = type.GetElementType();
                var values = new List<object>();
                var index = 0;
                var items = text.Length == 0 ? new string[0] : text.Split(',');
                var result = current is Array cur ? new ArrayList(cur) : new ArrayList();
                foreach (var item in items)
                {
                    var v = item;
                    var colon = item.IndexOf(':');
                    if (colon > 0)
                    {
                        index = int.Parse(item.Substring(0, colon), CultureInfo.InvariantCulture);
                        v = item.Substring(colon + 1);
                    }
                    var value = Parse(elementType, v, null);
                    while (result.Count <= index) result.Add(Activator.CreateInstance(elementType));
                    result[index++] = value;
                }
                var arr = Array.CreateInstance(elementType, result.Count);
                result.CopyTo(arr);
                return arr;
            }
            if (type == typeof(List<int>))
                return text.Length == 0 ? new List<int>() : text.Split(',').Select(x => int.Parse(x, CultureInfo.InvariantCulture)).ToList();
            throw new FormatException("no reader for " + type.Name);
        }
    }

    public partial class Group
    {
        /// <summary>Member lists as kind=ids (node=1,2 elem=3), t&lt;code&gt;= for types without a class.</summary>
        internal override IEnumerable<string> ExtraFields()
        {
            foreach (var p in lists)
                if (p.Value.Count > 0)
                {
                    var type = TypeOf(p.Key);
                    yield return (type != null ? KindOf(type) : "t" + p.Key) + "=" + string.Join(",", p.Value);
                }
        }

        internal override bool ReadField(string name, string value)
        {
            if (base.ReadField(name, value)) return true;
            var type = KindType(name);
            int code;
            if (type != null) code = DataTypeOf(type);
            else if (!(name.StartsWith("t") && int.TryParse(name.Substring(1), out code))) return false;
            if (code == 0) return false;
            ListOf(code).UnionWith(value.Split(',').Select(x => int.Parse(x, CultureInfo.InvariantCulture)));
            return true;
        }

        private static Type KindType(string kind) { return model.KindType(kind); }
    }
}
