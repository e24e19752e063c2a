// Stand-in for FEMAP's automation API (namespace femap), written from this project's calls alone:
// only the members the project calls. Not the vendor's API.
//
// The values the host computes are computed here from the model held in memory.
using System;
using System.Collections.Generic;
using System.Linq;

namespace femap
{
    public partial class model
    {
        // ---- geometry helpers ----
        internal double[] Xyz(int nodeId)
        {
            var n = Find<Node>(nodeId);
            return n == null ? new double[3] : new[] { n.x, n.y, n.z };
        }

        internal static double[] Sub(double[] a, double[] b) { return new[] { a[0] - b[0], a[1] - b[1], a[2] - b[2] }; }
        internal static double[] Cross(double[] a, double[] b) { return new[] { a[1] * b[2] - a[2] * b[1], a[2] * b[0] - a[0] * b[2], a[0] * b[1] - a[1] * b[0] }; }
        internal static double Dot(double[] a, double[] b) { return a[0] * b[0] + a[1] * b[1] + a[2] * b[2]; }
        internal static double Norm(double[] a) { return Math.Sqrt(Dot(a, a)); }

        /// <summary>Corner-node count by topology (line 0, tri 2/3, quad 4/5, point 9).</summary>
        internal static int Corners(zTopologyType topology)
        {
            switch ((int)topology)
            {
                case 0: return 2;
                case 2: case 3: return 3;
                case 4: case 5: return 4;
                case 9: return 1;
                default: return 0;
            }
        }

        internal double[][] CornerXyz(Elem e)
        {
            return e.node.Take(Corners(e.topology)).Where(n => n > 0).Select(Xyz).ToArray();
        }

        internal double[] Centroid(Elem e)
        {
            var pts = e.node.Where(n => n > 0).Select(Xyz).ToArray();
            if (pts.Length == 0) return new double[3];
            return new[] { pts.Average(p => p[0]), pts.Average(p => p[1]), pts.Average(p => p[2]) };
        }

        /// <summary>Area and area centroid of a tri or quad (as two triangles), with its normal.</summary>
        internal double Area(Elem e, out double[] centroid, out double[] normal)
        {
            var p = CornerXyz(e);
            centroid = new double[3];
            normal = new double[3];
            double area = 0;
            for (var t = 1; t + 1 < p.Length; t++)
            {
                var c = Cross(Sub(p[t], p[0]), Sub(p[t + 1], p[0]));
                var a = Norm(c) / 2;
                for (var k = 0; k < 3; k++)
                {
                    centroid[k] += a * (p[0][k] + p[t][k] + p[t + 1][k]) / 3;
                    normal[k] += c[k];
                }
                area += a;
            }
            if (area > 0)
                for (var k = 0; k < 3; k++) centroid[k] /= area;
            var len = Norm(normal);
            if (len > 0)
                for (var k = 0; k < 3; k++) normal[k] /= len;
            return area;
        }

        internal double Length(Elem e)
        {
            var p = CornerXyz(e);
            return p.Length == 2 ? Norm(Sub(p[1], p[0])) : 0;
        }

        // ---- selection rules ----
        /// <summary>
        /// Element code of the by-type rule (006 SelectElementsOfSupportedType): 1 spring, 2 mass,
        /// 5 tri plate, 6 bar, 8 quad plate, 9 rod, 11-20 solids by shape, 21 beam, 22 tube, 29 rigid.
        /// </summary>
        internal static int ByTypeCode(Elem e)
        {
            var type = (int)e.type;
            var topo = (int)e.topology;
            switch (type)
            {
                case 1: return 9;
                case 2: return 6;
                case 3: return 22;
                case 5: return 21;
                case 6: case 7: return 1;
                case 27: case 28: return 2;
                case 29: return 29;
                case 25: case 26:
                    switch (topo)
                    {
                        case 6: return 14;
                        case 10: return 13;
                        case 7: return 18;
                        case 11: return 17;
                        case 8: return 12;
                        case 12: return 11;
                    }
                    return 0;
            }
            if (type >= 11 && type <= 21)
                return topo == 2 || topo == 3 ? 5 : topo == 4 || topo == 5 ? 8 : 0;
            return 0;
        }

        /// <summary>The IDs a rule selects for a value.</summary>
        internal IEnumerable<int> Rule(int value, zGroupDefinitionType rule)
        {
            switch (rule)
            {
                case zGroupDefinitionType.FGD_ELEM_BYTYPE:
                    return All<Elem>().Where(e => ByTypeCode(e) == value).Select(e => e.ID);
                case zGroupDefinitionType.FGD_ELEM_TYPE:
                    return All<Elem>().Where(e => (int)e.type == value).Select(e => e.ID);
                case zGroupDefinitionType.FGD_ELEM_BYSHAPE:
                    return All<Elem>().Where(e => (int)e.topology == value).Select(e => e.ID);
                case zGroupDefinitionType.FGD_ELEM_BYMATL:
                    return All<Elem>().Where(e => Find<Prop>(e.propID)?.matlID == value).Select(e => e.ID);
                case zGroupDefinitionType.FGD_NODE_ATELEM:
                    var el = Find<Elem>(value);
                    return el == null ? new int[0] : el.node.Concat(el.nodeList).Where(n => n > 0).Distinct();
                case zGroupDefinitionType.FGD_LOAD_AT_SET:
                    return All<LoadMesh>().Where(l => l.meshID == value).Select(l => l.setID).Distinct();
            }
            // Rules on geometry (points, curves, surfaces) select nothing: no geometry is held.
            return new int[0];
        }

        // ---- picks ----
        public zReturnCode feCoordPick(string title, ref object xyz)
        {
            var pick = NextPick("coord");
            if (pick == null) return zReturnCode.FE_FAIL;
            xyz = pick.xyz.Clone();
            return zReturnCode.FE_OK;
        }

        /// <summary>The vector dialog: length, base point and direction of the next `pick type=vector` line.</summary>
        public zReturnCode feVectorPick(string title, bool onlyDirection, ref double length, ref object basePoint, ref object vector)
        {
            var pick = NextPick("vector");
            if (pick == null) return zReturnCode.FE_FAIL;
            length = pick.length;
            basePoint = pick.@base.Length == 3 ? pick.@base.Clone() : new double[3];
            vector = pick.xyz.Clone();
            return zReturnCode.FE_OK;
        }

        /// <summary>The colour dialog: the colour of the next `pick type=color` line.</summary>
        public zReturnCode feAppColorPalette(zColor initial, ref zColor color)
        {
            var pick = NextPick("color");
            if (pick == null) return zReturnCode.FE_FAIL;
            color = (zColor)pick.color;
            return zReturnCode.FE_OK;
        }

        // ---- vectors ----
        /// <summary>A vector in the beam's local axes (x along the beam, y from its orientation) given in global axes.</summary>
        public zReturnCode feVectorFromBeam(int elemId, double[] local, ref object global)
        {
            var e = Find<Elem>(elemId);
            if (e == null || Corners(e.topology) != 2) return zReturnCode.FE_FAIL;
            var p = CornerXyz(e);
            var x = Sub(p[1], p[0]);
            var lx = Norm(x);
            if (lx == 0) return zReturnCode.FE_FAIL;
            x = x.Select(c => c / lx).ToArray();
            var z = Cross(x, e.orient);
            var lz = Norm(z);
            if (lz == 0) return zReturnCode.FE_FAIL;
            z = z.Select(c => c / lz).ToArray();
            var y = Cross(z, x);
            global = new[]
            {
                local[0] * x[0] + local[1] * y[0] + local[2] * z[0],
                local[0] * x[1] + local[1] * y[1] + local[2] * z[1],
                local[0] * x[2] + local[1] * y[2] + local[2] * z[2]
            };
            return zReturnCode.FE_OK;
        }

        public zReturnCode feVectorCrossProduct(double[] a, double[] b, ref object result)
        {
            result = Cross(a, b);
            return zReturnCode.FE_OK;
        }

        // ---- mass ----
        /// <summary>
        /// Mass properties of the elements of a set: plates area x thickness (pval 0), line
        /// elements length x area (pval 0), both x density (mmat 49); mass elements their
        /// property's mass (pval 7) at their node. Slots: length, area, volume, structural mass,
        /// mass-element mass, total mass; centres of gravity (double[3]) of the structure, the
        /// mass elements and the total. Solids and inertias are not computed.
        /// </summary>
        public zReturnCode feMeasureMeshMassProp(int setId, int csys, bool unused1, bool unused2,
            ref double length, ref double area, ref double volume, ref double structuralMass,
            ref double nonStructuralMass, ref double totalMass, ref object structuralCG,
            ref object nonStructuralCG, ref object totalCG, ref object inertia, ref object principal)
        {
            // The csys argument is never read, so lengths and centres of gravity come out in
            // global axes, whereas FEMAP reports them in the coordinate system it is given.
            length = area = volume = structuralMass = nonStructuralMass = 0;
            var sCg = new double[3];
            var nCg = new double[3];
            foreach (var id in SetOf(setId).ids)
            {
                var e = Find<Elem>(id);
                if (e == null) continue;
                var prop = Find<Prop>(e.propID);
                if (prop == null) continue;
                if ((int)e.type == 27)
                {
                    var mass = prop.pval[7];
                    var at = Xyz(e.node[0]);
                    nonStructuralMass += mass;
                    for (var k = 0; k < 3; k++) nCg[k] += mass * at[k];
                    continue;
                }
                var matl = Find<Matl>(prop.matlID);
                var density = matl == null ? 0 : matl.mmat_[49];
                double v;
                double[] c;
                var corners = Corners(e.topology);
                if (corners == 2)
                {
                    var l = Length(e);
                    length += l;
                    v = l * prop.pval[0];
                    c = Centroid(e);
                }
                else if (corners == 3 || corners == 4)
                {
                    var a = Area(e, out c, out _);
                    area += a;
                    v = a * prop.pval[0];
                }
                else continue;
                volume += v;
                structuralMass += v * density;
                for (var k = 0; k < 3; k++) sCg[k] += v * density * c[k];
            }
            totalMass = structuralMass + nonStructuralMass;
            var tCg = new double[3];
            for (var k = 0; k < 3; k++)
            {
                tCg[k] = totalMass != 0 ? (sCg[k] + nCg[k]) / totalMass : 0;
                sCg[k] = structuralMass != 0 ? sCg[k] / structuralMass : 0;
                nCg[k] = nonStructuralMass != 0 ? nCg[k] / nonStructuralMass : 0;
            }
            structuralCG = sCg;
            nonStructuralCG = nCg;
            totalCG = tCg;
            return zReturnCode.FE_OK;
        }

        // ---- model checks ----
        /// <summary>Pairs of distinct nodes of the two sets within the tolerance: count pairs, ids a,b,a,b...</summary>
        public zReturnCode feCheckCoincidentNode(int setId1, int setId2, double tolerance, bool merge, bool list,
            ref int count, ref object ids)
        {
            // The merge and list flags are ignored: no nodes are merged or listed here, whereas
            // FEMAP merges the coincident nodes when merge is true.
            var pairs = new List<int>();
            var second = SetOf(setId2).ids;
            foreach (var a in SetOf(setId1).ids)
                foreach (var b in second)
                    if (a < b || (!second.Contains(a) && a != b))
                        if (Find<Node>(a) != null && Find<Node>(b) != null && Norm(Sub(Xyz(a), Xyz(b))) <= tolerance)
                            pairs.AddRange(new[] { a, b });
            count = pairs.Count / 2;
            if (count > 0) ids = pairs.ToArray();
            return zReturnCode.FE_OK;
        }

        /// <summary>Edges of the set's plates that no other plate of the set shares: element, node, node per edge.</summary>
        public zReturnCode feElementFreeEdge(int setId, bool unused1, bool unused2, ref int nodesPerEdge, ref object edges)
        {
            var list = new List<int[]>();
            var uses = new Dictionary<string, int>();
            foreach (var id in SetOf(setId).ids)
            {
                var e = Find<Elem>(id);
                if (e == null) continue;
                var n = Corners(e.topology);
                if (n < 3) continue;
                for (var i = 0; i < n; i++)
                {
                    var edge = new[] { e.ID, e.node[i], e.node[(i + 1) % n] };
                    list.Add(edge);
                    var key = Math.Min(edge[1], edge[2]) + "-" + Math.Max(edge[1], edge[2]);
                    uses[key] = uses.TryGetValue(key, out var u) ? u + 1 : 1;
                }
            }
            nodesPerEdge = 2;
            edges = list.Where(x => uses[Math.Min(x[1], x[2]) + "-" + Math.Max(x[1], x[2])] == 1).SelectMany(x => x).ToArray();
            return zReturnCode.FE_OK;
        }

        // ---- loads ----
        /// <summary>Force (0-2) and moment (3-5) about a point of one load.</summary>
        private double[] LoadResultant(LoadMesh l, double[] about)
        {
            var r = new double[6];
            var f = new double[3];
            double[] at;
            switch (l.type)
            {
                case zLoadType.FLT_NFORCE:
                case zLoadType.FLT_NMOMENT:
                    at = Xyz(l.meshID);
                    var v = new[] { l.XOn ? l.load[0] : 0, l.YOn ? l.load[1] : 0, l.ZOn ? l.load[2] : 0 };
                    if (l.type == zLoadType.FLT_NMOMENT)
                    {
                        Array.Copy(v, 0, r, 3, 3);
                        return r;
                    }
                    f = v;
                    break;
                case zLoadType.FLT_EPRESSURE:
                    var e = Find<Elem>(l.meshID);
                    if (e == null) return r;
                    var a = Area(e, out at, out var normal);
                    f = normal.Select(c => c * l.load[0] * a).ToArray();
                    break;
                case zLoadType.FLT_EDISTLOAD:
                    var beam = Find<Elem>(l.meshID);
                    if (beam == null) return r;
                    at = Centroid(beam);
                    var dir = l.dof[0] - 1;
                    if (dir < 0 || dir > 2) return r;
                    f[dir] = l.load[0] * Length(beam);
                    break;
                default:
                    return r;
            }
            Array.Copy(f, r, 3);
            var m = Cross(Sub(at, about), f);
            Array.Copy(m, 0, r, 3, 3);
            return r;
        }

        /// <summary>
        /// Sums the loads of the active load set (only those on the set's elements and their nodes
        /// when useSet): 0-2 nodal forces, 3-5 nodal moments, 6-8 element loads, 9-11 total force,
        /// 12-14 total moment about the point.
        /// </summary>
        public zReturnCode feCheckSumForces(bool useSet, bool unused1, bool unused2, int unused3, int setId,
            double[] about, int csys, ref object result)
        {
            // The csys argument is never read, so the sums come out in global axes, whereas FEMAP
            // reports them in the coordinate system it is given.
            var loadSet = Active(zDataType.FED_LOADSET);
            HashSet<int> elems = null, nodes = null;
            if (useSet)
            {
                elems = new HashSet<int>(SetOf(setId).ids);
                nodes = new HashSet<int>(elems.SelectMany(id => Rule(id, zGroupDefinitionType.FGD_NODE_ATELEM)));
            }
            var sum = new double[15];
            foreach (var l in All<LoadMesh>().Where(x => x.setID == loadSet))
            {
                var nodal = l.type == zLoadType.FLT_NFORCE || l.type == zLoadType.FLT_NMOMENT;
                if (useSet && !(nodal ? nodes.Contains(l.meshID) : elems.Contains(l.meshID))) continue;
                var r = LoadResultant(l, about ?? new double[3]);
                for (var k = 0; k < 3; k++)
                {
                    if (l.type == zLoadType.FLT_NFORCE) sum[k] += r[k];
                    else if (l.type == zLoadType.FLT_NMOMENT) sum[3 + k] += r[3 + k];
                    else sum[6 + k] += r[k];
                    sum[9 + k] += r[k];
                    sum[12 + k] += r[3 + k];
                }
            }
            result = sum;
            return zReturnCode.FE_OK;
        }

        /// <summary>The applied loads of the load sets of a set at the nodes of another, summed about a point (6 values).</summary>
        public zReturnCode feOutputForceBalance(int outputSetId, int nodeSetId, int loadSetSetId, int csys,
            object about, ref int count, ref object values)
        {
            var nodes = SetOf(nodeSetId).ids;
            var sets = SetOf(loadSetSetId).ids;
            var sum = new double[6];
            foreach (var l in All<LoadMesh>().Where(x => sets.Contains(x.setID) && nodes.Contains(x.meshID)
                && (x.type == zLoadType.FLT_NFORCE || x.type == zLoadType.FLT_NMOMENT)))
            {
                var r = LoadResultant(l, (double[])about ?? new double[3]);
                for (var k = 0; k < 6; k++) sum[k] += r[k];
            }
            count = 6;
            values = sum;
            return zReturnCode.FE_OK;
        }

        /// <summary>Adds the loads of one load set, scaled, into another.</summary>
        public zReturnCode feLoadCombine(int fromSetId, int toSetId, double factor)
        {
            if (Find<LoadSet>(fromSetId) == null || Find<LoadSet>(toSetId) == null) return zReturnCode.FE_FAIL;
            var table = Table("loadmesh");
            var next = table.Count == 0 ? 1 : (int)table.Keys.Max() + 1;
            var defMap = new Dictionary<int, int>();
            var defs = Table("loaddefinition");
            foreach (var l in All<LoadMesh>().Where(x => x.setID == fromSetId).ToList())
            {
                var c = (LoadMesh)l.Clone();
                c.ID = next++;
                c.setID = toSetId;
                c.load = l.load.Select(v => v * factor).ToArray();
                if (l.LoadDefinitionID > 0)
                {
                    if (!defMap.TryGetValue(l.LoadDefinitionID, out var defId))
                    {
                        var d = Find<LoadDefinition>(l.LoadDefinitionID);
                        defId = defs.Count == 0 ? 1 : (int)defs.Keys.Max() + 1;
                        if (d != null)
                        {
                            var dc = (LoadDefinition)d.Clone();
                            dc.ID = defId;
                            dc.setID = toSetId;
                            defs[defId] = dc;
                        }
                        defMap[l.LoadDefinitionID] = defId;
                    }
                    c.LoadDefinitionID = defId;
                }
                table[c.ID] = c;
            }
            Changed();
            return zReturnCode.FE_OK;
        }

        // ---- entity calls ----
        /// <summary>Whether an element refers to the node or property, or a property to the material.</summary>
        internal bool InUse(Type type, int id)
        {
            if (type == typeof(Node)) return All<Elem>().Any(e => e.node.Contains(id) || e.nodeList.Contains(id));
            if (type == typeof(Prop)) return All<Elem>().Any(e => e.propID == id);
            if (type == typeof(Matl)) return All<Prop>().Any(p => p.matlID == id);
            return false;
        }

        /// <summary>The set data type that a set member's setID names.</summary>
        private static readonly Dictionary<Type, Type> SetOwners = new Dictionary<Type, Type>
        {
            {typeof(LoadDefinition), typeof(LoadSet)}, {typeof(LoadMesh), typeof(LoadSet)}, {typeof(LoadGeom), typeof(LoadSet)},
            {typeof(LoadNTemp), typeof(LoadSet)}, {typeof(LoadETemp), typeof(LoadSet)}, {typeof(BCDefinition), typeof(BCSet)},
            {typeof(BCNode), typeof(BCSet)}, {typeof(BCGeom), typeof(BCSet)}, {typeof(Output), typeof(OutputSet)}
        };

        /// <summary>Removes an entity that is not in use; a load, constraint or output set with what it holds.</summary>
        internal bool Remove(Entity cursor, int id)
        {
            var type = cursor.GetType();
            if (InUse(type, id) || !cursor.Table.Remove(cursor.KeyOf(id))) return false;
            foreach (var owned in SetOwners.Where(p => p.Value == type).Select(p => p.Key))
            {
                var table = Table(Entity.KindOf(owned));
                var setField = owned.GetField("setID", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
                foreach (var key in table.Where(p => (int)setField.GetValue(p.Value) == id).Select(p => p.Key).ToList())
                    table.Remove(key);
            }
            return true;
        }

        /// <summary>Deletes one entity (a negative ID) or the entities of a set; entities in use stay.</summary>
        public zReturnCode feDelete(zDataType type, int setId)
        {
            var entityType = Entity.TypeOf((int)type);
            if (entityType == null) return zReturnCode.FE_FAIL;
            var cursor = (Entity)Activator.CreateInstance(entityType);
            cursor.m = this;
            var ids = setId < 0 ? new[] { -setId } : SetOf(setId).ids.ToArray();
            var removed = 0;
            foreach (var id in ids)
                if (Remove(cursor, id)) removed++;
            if (removed == 0) return zReturnCode.FE_FAIL;
            Changed();
            return zReturnCode.FE_OK;
        }

        /// <summary>Renumbers the set's entities from startId, in ID order, and the references to them.</summary>
        public zReturnCode feRenumber(zDataType type, int setId, int startId)
        {
            var code = (int)type;
            var table = Table(code);
            var old = SetOf(setId).ids.Where(id => table.ContainsKey(id)).ToList();
            if (old.Count == 0) return zReturnCode.FE_FAIL;
            var map = new Dictionary<int, int>();
            var next = startId;
            foreach (var id in old)
            {
                while (table.ContainsKey(next) && !old.Contains(next)) next++;
                map[id] = next++;
            }
            var moved = old.Select(id => table[id]).ToList();
            foreach (var id in old) table.Remove(id);
            foreach (var e in moved)
            {
                e.ID = map[e.ID];
                table[e.ID] = e;
            }
            Func<int, int> re = id => map.TryGetValue(id, out var n) ? n : id;
            foreach (var e in All<Elem>())
            {
                if (code == 7) { e.node = e.node.Select(re).ToArray(); e.nodeList = e.nodeList.Select(re).ToArray(); }
                if (code == 11) e.propID = re(e.propID);
            }
            if (code == 10)
                foreach (var p in All<Prop>()) p.matlID = re(p.matlID);
            if (code == 7 || code == 8)
                foreach (var l in All<LoadMesh>())
                    if ((l.type == zLoadType.FLT_NFORCE || l.type == zLoadType.FLT_NMOMENT) == (code == 7)) l.meshID = re(l.meshID);
            foreach (var g in All<Group>())
                if (g.lists.TryGetValue(code, out var list))
                    g.lists[code] = new SortedSet<int>(list.Select(re));
            Changed();
            return zReturnCode.FE_OK;
        }

        /// <summary>Turns the set's plates so that their normals point along the direction.</summary>
        public zReturnCode feModifyElemReverse(int setId, int mode, double[] direction)
        {
            foreach (var id in SetOf(setId).ids)
            {
                var e = Find<Elem>(id);
                if (e == null || Corners(e.topology) < 3) continue;
                Area(e, out _, out var normal);
                if (Dot(normal, direction) >= 0) continue;
                var n = Corners(e.topology);
                Array.Reverse(e.node, 1, n - 1);
            }
            Changed();
            return zReturnCode.FE_OK;
        }

        /// <summary>No solid geometry is held, so there is nothing to slice.</summary>
        public zReturnCode feSolidSlice(int setId, double[] basePoint, double[] normal, bool unused)
        {
            return zReturnCode.FE_FAIL;
        }

        // ---- texts ----
        private Text NewText(int id, bool allViews, bool drawBorder, bool drawPointer, int viewId, int font,
            zColor back, zColor border, zColor color, double[] position, double[] pointer, string value)
        {
            var t = New<Text>();
            t.ID = id;
            t.allViews = allViews;
            t.drawBorder = drawBorder;
            t.drawPointer = drawPointer;
            t.modelPosition = true;
            t.view = viewId;
            t.fontNumber = font;
            t.backColor = back;
            t.borderColor = border;
            t.textColor = color;
            t.position = position;
            t.pointer = pointer;
            t.value = value;
            return t;
        }

        /// <summary>Stores a text at a model position (3 coordinates), pointing at another.</summary>
        public zReturnCode feTextPut(int id, bool allViews, bool drawBorder, bool drawPointer, int horizontal,
            int vertical, int viewId, int layer, int font, zColor back, zColor border, zColor color,
            double[] position, double[] pointer, string value)
        {
            if (id <= 0) id = New<Text>().NextEmptyID();
            var t = NewText(id, allViews, drawBorder, drawPointer, viewId, font, back, border, color,
                position.Take(3).ToArray(), pointer.Take(3).ToArray(), value);
            Table("text")[id] = t;
            Changed();
            return zReturnCode.FE_OK;
        }

        /// <summary>Stores count texts with new IDs; positions and pointers three coordinates each.</summary>
        public zReturnCode feTextMultiPut(bool allViews, bool drawBorder, bool drawPointer, int horizontal,
            int vertical, int viewId, int layer, int font, zColor back, zColor border, zColor color, int count,
            double[] positions, double[] pointers, string[] values)
        {
            var next = New<Text>().NextEmptyID();
            var table = Table("text");
            for (var i = 0; i < count; i++)
                table[next] = NewText(next++, allViews, drawBorder, drawPointer, viewId, font, back, border, color,
                    positions.Skip(i * 3).Take(3).ToArray(), pointers.Skip(i * 3).Take(3).ToArray(), values[i]);
            Changed();
            return count > 0 ? zReturnCode.FE_OK : zReturnCode.FE_FAIL;
        }
    }
}
