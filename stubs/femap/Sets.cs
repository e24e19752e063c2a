// Stand-in for FEMAP's automation API (namespace femap), written from this project's calls alone:
// only the members the project calls. Not the vendor's API.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace femap
{
    /// <summary>A set of IDs (feSet), known to the model by its ID while the model lives.</summary>
    public partial class Set
    {
        internal model m;
        public int ID;
        internal SortedSet<int> ids = new SortedSet<int>();

        /// <summary>An int[], List&lt;int&gt; or other sequence of ints as int[].</summary>
        internal static int[] Ints(object value)
        {
            if (value == null) return new int[0];
            if (value is int[] a) return (int[])a.Clone();
            return ((IEnumerable)value).Cast<object>().Select(Convert.ToInt32).ToArray();
        }

        public zReturnCode Add(int id) { ids.Add(id); return zReturnCode.FE_OK; }

        public zReturnCode clear() { ids.Clear(); return zReturnCode.FE_OK; }

        public zReturnCode AddAll(zDataType type) { ids.UnionWith(m.Ids((int)type)); return zReturnCode.FE_OK; }

        public zReturnCode AddAllExcept(zDataType type, int setID)
        {
            var except = m.SetOf(setID).ids;
            ids.UnionWith(m.Ids((int)type).Where(i => !except.Contains(i)));
            return zReturnCode.FE_OK;
        }

        public zReturnCode AddArray(int count, object values)
        {
            ids.UnionWith(Ints(values).Take(count));
            return zReturnCode.FE_OK;
        }

        public zReturnCode RemoveArray(int count, object values)
        {
            ids.ExceptWith(Ints(values).Take(count));
            return zReturnCode.FE_OK;
        }

        public zReturnCode AddRange(int from, int to, int step)
        {
            for (var i = from; step > 0 ? i <= to : i >= to; i += step == 0 ? 1 : step) ids.Add(i);
            return zReturnCode.FE_OK;
        }

        public zReturnCode RemoveSet(int setID)
        {
            ids.ExceptWith(m.SetOf(setID).ids);
            return zReturnCode.FE_OK;
        }

        /// <summary>Adds the group's members of that data type.</summary>
        public zReturnCode AddGroup(zDataType type, int groupID)
        {
            var g = m.Find<Group>(groupID);
            if (g == null) return zReturnCode.FE_FAIL;
            ids.UnionWith(g.ListOf((int)type));
            return zReturnCode.FE_OK;
        }

        /// <summary>
        /// Adds the nodes (or elements, by their centroid) whose coordinate on each tested axis lies
        /// within the tolerance of the given value. Only global coordinates are held.
        /// </summary>
        public zReturnCode AddCoordinate(zDataType type, int csys, bool[] tests, int[] tolTests, double[] coords, double[] tols)
        {
            Func<double[], bool> inside = p =>
            {
                for (var a = 0; a < 3; a++)
                    if (tests[a] && Math.Abs(p[a] - coords[a]) > tols[a]) return false;
                return true;
            };
            if ((int)type == 7)
                ids.UnionWith(m.All<Node>().Where(n => inside((double[])n.xyz)).Select(n => n.ID));
            else if ((int)type == 8)
                ids.UnionWith(m.All<Elem>().Where(e => inside(m.Centroid(e))).Select(e => e.ID));
            return zReturnCode.FE_OK;
        }

        /// <summary>Adds the entities that the rule selects for the value.</summary>
        public zReturnCode AddRule(int value, zGroupDefinitionType rule)
        {
            ids.UnionWith(m.Rule(value, rule));
            return zReturnCode.FE_OK;
        }

        /// <summary>Adds the entities that the rule selects for each ID of the set.</summary>
        public zReturnCode AddSetRule(int setID, zGroupDefinitionType rule)
        {
            foreach (var v in m.SetOf(setID).ids.ToList())
                ids.UnionWith(m.Rule(v, rule));
            return zReturnCode.FE_OK;
        }

        /// <summary>The IDs, ascending; a count of 0 leaves the variant as it is.</summary>
        public zReturnCode GetArray(ref int count, ref object values)
        {
            count = ids.Count;
            if (count == 0) return zReturnCode.FE_FAIL;
            values = ids.ToArray();
            return zReturnCode.FE_OK;
        }

        /// <summary>
        /// The selection dialog: the IDs of the next `pick` line of that data type join the set
        /// (what it held is the dialog's preselection); cancelled (FE_FAIL) without such a line.
        /// </summary>
        public zReturnCode Select(zDataType type, bool clearFirst, string title)
        {
            var pick = m.NextPick(((int)type).ToString());
            if (pick == null) return zReturnCode.FE_FAIL;
            ids.UnionWith(pick.ids);
            return zReturnCode.FE_OK;
        }

        /// <summary>The single-entity dialog: the first ID of the next `pick` line of that data type.</summary>
        public zReturnCode SelectID(zDataType type, string title, ref int id)
        {
            var pick = m.NextPick(((int)type).ToString());
            if (pick == null || pick.ids.Length == 0) return zReturnCode.FE_FAIL;
            id = pick.ids[0];
            return zReturnCode.FE_OK;
        }
    }

    /// <summary>An ordered list of IDs (feSort) with a cursor: ID is the current entry.</summary>
    public partial class SortSet
    {
        internal model m;
        internal int SetID;
        internal List<int> list = new List<int>();
        internal int cursor = -1;
        public int ID;

        public zReturnCode Add(int id)
        {
            if (!list.Contains(id)) list.Add(id);
            return zReturnCode.FE_OK;
        }

        public int Count() { return list.Count; }

        public int First()
        {
            cursor = 0;
            ID = list.Count > 0 ? list[0] : 0;
            return ID;
        }

        /// <summary>The next entry, or 0 at the end.</summary>
        public int Next()
        {
            cursor++;
            ID = cursor < list.Count ? list[cursor] : 0;
            return ID;
        }

        public zReturnCode Select(zDataType type, bool clearFirst, string title)
        {
            var pick = m.NextPick(((int)type).ToString());
            if (pick == null) return zReturnCode.FE_FAIL;
            foreach (var id in pick.ids) Add(id);
            return zReturnCode.FE_OK;
        }
    }
}
