// Stand-in for FEMAP's automation API (namespace femap), written from this project's calls alone:
// only the members the project calls. Not the vendor's API.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace femap
{
    /// <summary>
    /// Common part of the entity objects. Each object is a cursor: Get copies a stored entity into
    /// it, Put stores a copy of it (and writes the model file). Its stored fields are its instance
    /// fields, except those marked [NonSerialized].
    /// </summary>
    public abstract partial class Entity
    {
        [NonSerialized] internal model m;

        public int ID;

        /// <summary>Entity classes by data-type code (the project's EntityType numbers).</summary>
        internal static readonly Dictionary<int, Type> DataTypes = new Dictionary<int, Type>
        {
            {3, typeof(Point)}, {4, typeof(Curve)}, {5, typeof(Surface)}, {6, typeof(Solid)}, {7, typeof(Node)},
            {8, typeof(Elem)}, {9, typeof(CSys)}, {10, typeof(Matl)}, {11, typeof(Prop)}, {12, typeof(LoadSet)},
            {13, typeof(LoadMesh)}, {14, typeof(LoadGeom)}, {15, typeof(LoadNTemp)}, {16, typeof(LoadETemp)},
            {17, typeof(BCSet)}, {18, typeof(BCNode)}, {19, typeof(BCGeom)}, {20, typeof(BCEqn)}, {21, typeof(Text)},
            {22, typeof(View)}, {24, typeof(Group)}, {27, typeof(Var)}, {28, typeof(OutputSet)}, {30, typeof(Output)},
            {33, typeof(layer)}, {46, typeof(LoadDefinition)}, {58, typeof(Contact)}, {60, typeof(AnalysisMgr)},
            {69, typeof(DataSurf)}, {71, typeof(Connection)}, {72, typeof(ConnectionProp)}, {80, typeof(BCDefinition)},
            {81, typeof(Layup)}
        };

        internal static Type TypeOf(int dataType)
        {
            Type t;
            return DataTypes.TryGetValue(dataType, out t) ? t : null;
        }

        internal static int DataTypeOf(Type type)
        {
            foreach (var p in DataTypes)
                if (p.Value == type) return p.Key;
            return 0;
        }

        internal static string KindOf(Type type) { return type.Name.ToLowerInvariant(); }

        internal string Kind => KindOf(GetType());

        internal SortedDictionary<long, Entity> Table => m.Table(Kind);

        /// <summary>The store key of entity id seen from this object (outputs are keyed by set too).</summary>
        internal virtual long KeyOf(int id) { return id; }

        // ---- copying ----
        private static readonly Dictionary<Type, FieldInfo[]> fieldCache = new Dictionary<Type, FieldInfo[]>();

        /// <summary>The stored fields of a class: ID first, then its own fields.</summary>
        internal static FieldInfo[] Fields(Type type)
        {
            FieldInfo[] f;
            lock (fieldCache)
            {
                if (!fieldCache.TryGetValue(type, out f))
                {
                    var list = new List<FieldInfo>();
                    for (var t = type; t != typeof(Entity); t = t.BaseType)
                        list.InsertRange(0, t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                            .Where(x => !x.IsNotSerialized && !x.Name.Contains("<")));
                    list.Insert(0, typeof(Entity).GetField("ID"));
                    fieldCache[type] = f = list.ToArray();
                }
            }
            return f;
        }

        internal static object CopyValue(object v)
        {
            if (v is Array a) return a.Clone();
            if (v is SortedDictionary<int, SortedSet<int>> d)
            {
                var c = new SortedDictionary<int, SortedSet<int>>();
                foreach (var p in d) c[p.Key] = new SortedSet<int>(p.Value);
                return c;
            }
            if (v is IList l && v.GetType().IsGenericType)
                return Activator.CreateInstance(v.GetType(), l);
            return v;
        }

        internal void CopyFrom(Entity src)
        {
            foreach (var f in Fields(GetType()))
                f.SetValue(this, CopyValue(f.GetValue(src)));
            Loaded();
        }

        /// <summary>Called when an entity is loaded into this object: iterations over its contents start again.</summary>
        internal virtual void Loaded() { }

        internal Entity Clone()
        {
            var c = (Entity)MemberwiseClone();
            c.CopyFrom(this);
            return c;
        }

        internal Entity Stored(int id)
        {
            Entity e;
            return Table.TryGetValue(KeyOf(id), out e) ? e : null;
        }

        /// <summary>Stores a copy under its key and writes the model file.</summary>
        internal void Store()
        {
            Table[KeyOf(ID)] = Clone();
            m.Changed();
        }

        // ---- the common calls ----
        public zReturnCode Get(int id)
        {
            var e = Stored(id);
            if (e == null) return zReturnCode.FE_FAIL;
            CopyFrom(e);
            return zReturnCode.FE_OK;
        }

        public zReturnCode Put(int id)
        {
            if (id <= 0) return zReturnCode.FE_FAIL;
            ID = id;
            Store();
            return zReturnCode.FE_OK;
        }

        public zReturnCode Delete(int id)
        {
            if (!m.Remove(this, id)) return zReturnCode.FE_FAIL;
            m.Changed();
            return zReturnCode.FE_OK;
        }

        public zReturnCode Exist(int id) { return Stored(id) != null ? zReturnCode.FE_OK : zReturnCode.FE_FAIL; }

        public zReturnCode exist(int id) { return Exist(id); }

        /// <summary>An entity can be deleted when it exists and no element or property refers to it.</summary>
        public zReturnCode deletable(int id) { return Stored(id) != null && !m.InUse(GetType(), id) ? zReturnCode.FE_OK : zReturnCode.FE_FAIL; }

        /// <summary>Moves to the next stored entity after this one's ID and loads it.</summary>
        public zReturnCode Next()
        {
            var key = KeyOf(ID);
            foreach (var p in Table)
                if (p.Key > key && InScope(p.Key))
                {
                    CopyFrom(p.Value);
                    return zReturnCode.FE_OK;
                }
            return zReturnCode.FE_FAIL;
        }

        public zReturnCode Reset()
        {
            ID = 0;
            return zReturnCode.FE_OK;
        }

        public zReturnCode Last()
        {
            Entity last = null;
            foreach (var p in Table)
                if (InScope(p.Key)) last = p.Value;
            if (last == null) return zReturnCode.FE_FAIL;
            CopyFrom(last);
            return zReturnCode.FE_OK;
        }

        public int NextEmptyID()
        {
            var max = 0;
            foreach (var p in Table)
                if (InScope(p.Key) && p.Value.ID > max) max = p.Value.ID;
            return max + 1;
        }

        /// <summary>Whether a store key lies in this object's scope (all of it, or an output set's vectors).</summary>
        internal bool InScope(long key) { return key >= KeyOf(0) && key < KeyOf(0) + (1L << 32); }

        /// <summary>IDs and titles of the stored entities with minID &lt;= ID &lt;= maxID (0 = no bound).</summary>
        public zReturnCode GetTitleList(int minID, int maxID, ref int count, ref object ids, ref object titles)
        {
            var idList = new List<int>();
            var titleList = new List<string>();
            var titleField = GetType().GetField("title", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            foreach (var p in Table)
            {
                var e = p.Value;
                if (!InScope(p.Key)) continue;
                if ((minID > 0 && e.ID < minID) || (maxID > 0 && e.ID > maxID)) continue;
                idList.Add(e.ID);
                titleList.Add(titleField != null ? (string)titleField.GetValue(e) ?? "" : "");
            }
            count = idList.Count;
            if (count == 0) return zReturnCode.FE_FAIL;
            ids = idList.ToArray();
            titles = titleList.ToArray();
            return zReturnCode.FE_OK;
        }

        /// <summary>As GetTitleList; the first argument is not used.</summary>
        public zReturnCode GetTitleIDList(bool all, int minID, int maxID, ref int count, ref object ids, ref object titles)
        {
            return GetTitleList(minID, maxID, ref count, ref ids, ref titles);
        }
    }
}
