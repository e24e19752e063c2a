// Stand-in for FEMAP's automation API (namespace femap), written from this project's calls alone:
// only the members the project calls. Not the vendor's API.
using System;
using System.Collections.Generic;
using System.Linq;

namespace femap
{
    // ---- geometry and other entities reached only as objects ----
    public partial class Point : Entity { }
    public partial class Curve : Entity { }
    public partial class Surface : Entity { }
    public partial class Solid : Entity { }
    public partial class Var : Entity { }
    public partial class BCEqn : Entity { }
    public partial class Contact : Entity { }
    public partial class DataSurf : Entity { }
    public partial class Layup : Entity { }

    public partial class layer : Entity
    {
        internal string title;
    }

    public partial class Connection : Entity
    {
        internal string title;
    }

    public partial class ConnectionProp : Entity
    {
        internal string title;
    }

    public partial interface IContact
    {
        zReturnCode GetTitleIDList(bool all, int minID, int maxID, ref int count, ref object ids, ref object titles);
    }

    /// <summary>The connection regions (feConnectionRegion).</summary>
    public partial class ConnectionRegion : Entity, IContact
    {
        internal string title;
    }

    public partial class CSys : Entity
    {
        public string title;
        /// <summary>Origin and the three axis directions (rows), global.</summary>
        internal double[] origin = new double[3];
        internal double[] axes = { 1, 0, 0, 0, 1, 0, 0, 0, 1 };
    }

    public partial class Node : Entity
    {
        internal double x, y, z;

        /// <summary>The coordinates as double[3].</summary>
        public object xyz
        {
            get { return new[] { x, y, z }; }
            set { var a = (double[])value; x = a[0]; y = a[1]; z = a[2]; }
        }

        internal double Coord(int axis) { return axis == 0 ? x : axis == 1 ? y : z; }

        /// <summary>IDs and coordinates (x,y,z per node) of the nodes of a set (0 = all nodes).</summary>
        public zReturnCode GetCoordArray(int setID, ref int count, ref object ids, ref object xyz)
        {
            var list = setID == 0 ? m.All<Node>().ToList() : m.SetOf(setID).ids.Select(i => m.Find<Node>(i)).Where(n => n != null).ToList();
            count = list.Count;
            if (count == 0) return zReturnCode.FE_FAIL;
            ids = list.Select(n => n.ID).ToArray();
            xyz = list.SelectMany(n => new[] { n.x, n.y, n.z }).ToArray();
            return zReturnCode.FE_OK;
        }
    }

    public partial class Elem : Entity
    {
        public zElementType type;
        public zTopologyType topology;
        public int propID;
        internal int color;
        internal int layer = 1;
        internal int formulation;
        /// <summary>Node slots (20).</summary>
        internal int[] node = new int[20];
        /// <summary>Release flags: end A dof 0-5, end B dof 0-5.</summary>
        internal int[] release = new int[12];
        internal double[] orient = new double[3];
        internal int orientID;
        internal double[] offset = new double[6];
        public bool RigidInterpolate;
        /// <summary>Node list of rigid/interpolation elements, with its factors, weights and dof flags (6 a node).</summary>
        internal int[] nodeList = new int[0];
        internal int[] listFace = new int[0];
        internal double[] listWeight = new double[0];
        internal int[] listDof = new int[0];

        public void set_Node(int index, int nodeId) { node[index] = nodeId; }

        public void set_release(int end, int dof, bool released) { release[end * 6 + dof] = released ? 1 : 0; }

        public zReturnCode PutNodeList(int list, int count, int[] nodes, int[] faces, double[] weights, int[] dofs)
        {
            nodeList = nodes.Take(count).ToArray();
            listFace = faces.Take(count).ToArray();
            listWeight = weights.Take(count).ToArray();
            listDof = dofs.Take(count * 6).ToArray();
            return zReturnCode.FE_OK;
        }

        /// <summary>The data of the elements of a set, one array per item (strides: orient 3, offset 6, release 12, nodes 20).</summary>
        public zReturnCode GetAllArray(int setID, ref int count, ref object ids, ref object propIDs, ref object types,
            ref object topologies, ref object layers, ref object colors, ref object formulations, ref object orients,
            ref object offsets, ref object releases, ref object orientSets, ref object orientIds, ref object nodes,
            ref object connectTypes, ref object connectSegments)
        {
            var list = (setID == 0 ? m.Ids(8) : m.SetOf(setID).ids.ToList()).Select(i => m.Find<Elem>(i)).Where(e => e != null).ToList();
            count = list.Count;
            ids = list.Select(e => e.ID).ToArray();
            propIDs = list.Select(e => e.propID).ToArray();
            types = list.Select(e => (int)e.type).ToArray();
            topologies = list.Select(e => (int)e.topology).ToArray();
            layers = list.Select(e => e.layer).ToArray();
            colors = list.Select(e => e.color).ToArray();
            formulations = list.Select(e => e.formulation).ToArray();
            orients = list.SelectMany(e => e.orient).ToArray();
            offsets = list.SelectMany(e => e.offset).ToArray();
            releases = list.SelectMany(e => e.release).ToArray();
            orientSets = list.Select(e => 0).ToArray();
            orientIds = list.Select(e => e.orientID).ToArray();
            nodes = list.SelectMany(e => e.node).ToArray();
            connectTypes = list.Select(e => 0).ToArray();
            connectSegments = list.Select(e => 0).ToArray();
            return count > 0 ? zReturnCode.FE_OK : zReturnCode.FE_FAIL;
        }
    }

    public partial class Prop : Entity
    {
        public string title;
        public int matlID;
        public zElementType type;
        public zColor color;
        /// <summary>Values: plates keep the thickness in slot 0, line elements the area; mass properties the mass in slot 7.</summary>
        internal double[] pval = new double[100];
        internal int[] flag = new int[10];
        internal double[] outline_ = new double[0];

        public object vpval { get { return pval.Clone(); } set { pval = (double[])((double[])value).Clone(); } }
        public object vflagI { get { return flag.Clone(); } set { flag = (int[])((int[])value).Clone(); } }
        public object outline { get { return outline_.Clone(); } set { outline_ = (double[])((double[])value).Clone(); } }

        public double get_pval(int index) { return pval[index]; }
        public void set_pval(int index, double value) { pval[index] = value; }

        /// <summary>No cross-section shapes are held, so no section values can be computed.</summary>
        public zReturnCode ComputeShape(bool area, bool inertia, bool stress) { return zReturnCode.FE_FAIL; }
    }

    public partial class Matl : Entity
    {
        public string title;
        /// <summary>Values; slot 49 holds the density (006 PutMaterial).</summary>
        internal double[] mmat_ = new double[100];

        public object mmat { get { return mmat_.Clone(); } set { mmat_ = (double[])((double[])value).Clone(); } }
    }

    public partial class Group : Entity
    {
        public string title;
        public int CoordClipCSys;
        public int CoordClipDir;
        public int CoordClipMode;
        public int CoordClipOn;
        public double CoordClipMin;
        public double CoordClipMax;
        /// <summary>Member IDs by data-type code.</summary>
        internal SortedDictionary<int, SortedSet<int>> lists = new SortedDictionary<int, SortedSet<int>>();
        /// <summary>Ranges added by rule: rule, from, to, step, ... (five numbers each).</summary>
        internal List<int> ranges = new List<int>();

        /// <summary>Data-type code of each group list index (006 GroupEntityType).</summary>
        internal static readonly int[] ListDataTypes = { 9, 3, 4, 5, 6, 21, 0, 7, 8, 10, 11, 13, 13, 18, 20, 14, 14, 14, 19, 19, 19, 6, 58, 72, 71, 81, 14 };

        internal SortedSet<int> ListOf(int dataType)
        {
            SortedSet<int> s;
            if (!lists.TryGetValue(dataType, out s)) lists[dataType] = s = new SortedSet<int>();
            return s;
        }

        /// <summary>A new set holding the group's list of that index.</summary>
        public Set List(zGroupListType listType)
        {
            var set = m.feSet;
            var i = (int)listType;
            if (i >= 0 && i < ListDataTypes.Length)
                set.ids.UnionWith(ListOf(ListDataTypes[i]));
            return set;
        }

        public zReturnCode SetAdd(zDataType type, int setID)
        {
            ListOf((int)type).UnionWith(m.SetOf(setID).ids);
            return zReturnCode.FE_OK;
        }

        public zReturnCode SetAddOpt(zDataType type, int setID, int option) { return SetAdd(type, setID); }

        /// <summary>Adds the elements of the set and their nodes, properties and materials.</summary>
        public zReturnCode SelectMesh(int setID)
        {
            foreach (var id in m.SetOf(setID).ids)
            {
                var e = m.Find<Elem>(id);
                if (e == null) continue;
                ListOf(8).Add(id);
                foreach (var n in e.node.Concat(e.nodeList))
                    if (n > 0) ListOf(7).Add(n);
                if (e.propID > 0)
                {
                    ListOf(11).Add(e.propID);
                    var p = m.Find<Prop>(e.propID);
                    if (p != null && p.matlID > 0) ListOf(10).Add(p.matlID);
                }
            }
            return zReturnCode.FE_OK;
        }

        /// <summary>Adds every entity of the model.</summary>
        public zReturnCode SelectModel()
        {
            foreach (var dt in Entity.DataTypes.Keys)
                if (dt != 24 && dt != 22 && dt != 28 && dt != 30)
                    ListOf(dt).UnionWith(m.Ids(dt));
            return zReturnCode.FE_OK;
        }

        /// <summary>Records a range rule; the IDs it names are the stored entities in that range.</summary>
        public zReturnCode RangeAdd(zGroupDefinitionType rule, int from, int to, int step, int option)
        {
            ranges.AddRange(new[] { (int)rule, from, to, step, option });
            return zReturnCode.FE_OK;
        }
    }

    /// <summary>Group list indices (006 GroupEntityType).</summary>
    public enum zGroupListType { }

    public partial class View : Entity
    {
        public string title;
        public int Group;
        public int TransparencyPercent;
        public zColor WindowBackColor;
        public zColor WindowBackColor2;
        internal double[] rotation = new double[3];

        /// <summary>The active view's ID.</summary>
        public int Active
        {
            get { int id = 0; m.feAppGetActiveView(ref id); return id; }
            set { m.set_Info_ActiveID((zDataType)22, value); }
        }
        /// <summary>Draw flags and colour modes by view option number.</summary>
        internal bool[] draw = new bool[200];
        internal int[] colorMode = new int[200];

        public double get_rotation(int axis) { return rotation[axis]; }
        public void set_rotation(int axis, double angle) { rotation[axis] = angle; }

        public void set_ColorMode(zViewOptions option, int mode) { colorMode[(int)option] = mode; }

        public void set_Draw(zViewOptions option, bool on) { draw[(int)option] = on; }

        public zReturnCode Initialize() { return zReturnCode.FE_OK; }

        /// <summary>
        /// This stub draws nothing and always returns FE_OK, unlike FEMAP, where Regenerate redraws
        /// the view.
        /// </summary>
        public zReturnCode Regenerate() { return zReturnCode.FE_OK; }
    }

    public partial interface text
    {
        string text { get; set; }
        bool AllViews { get; set; }
        bool DrawBorder { get; set; }
        bool DrawPointer { get; set; }
        bool ModelPosition { get; set; }
        zColor BackColor { get; set; }
        zColor BorderColor { get; set; }
        zColor color { get; set; }
        int FontNumber { get; set; }
        object vTextPosition { get; set; }
        zReturnCode Put(int id);
        zReturnCode Delete(int id);
        int NextEmptyID();
        void set_PointerPosition(int axis, double value);
    }

    /// <summary>A text (feText gives it as the interface text).</summary>
    public partial class Text : Entity, text
    {
        internal string value;
        internal bool allViews, drawBorder, drawPointer, modelPosition;
        internal zColor backColor, borderColor, textColor;
        internal int fontNumber, view;
        internal double[] position = new double[3];
        internal double[] pointer = new double[3];

        string text.text { get { return value; } set { this.value = value; } }
        bool text.AllViews { get { return allViews; } set { allViews = value; } }
        bool text.DrawBorder { get { return drawBorder; } set { drawBorder = value; } }
        bool text.DrawPointer { get { return drawPointer; } set { drawPointer = value; } }
        bool text.ModelPosition { get { return modelPosition; } set { modelPosition = value; } }
        zColor text.BackColor { get { return backColor; } set { backColor = value; } }
        zColor text.BorderColor { get { return borderColor; } set { borderColor = value; } }
        zColor text.color { get { return textColor; } set { textColor = value; } }
        int text.FontNumber { get { return fontNumber; } set { fontNumber = value; } }
        object text.vTextPosition { get { return position.Clone(); } set { position = (double[])((double[])value).Clone(); } }

        void text.set_PointerPosition(int axis, double value) { pointer[axis] = value; }
    }

    /// <summary>Model-file line "app 1 version=...": the host version the model reports.</summary>
    internal partial class App : Entity
    {
        internal int version = 1210;
        internal double geometryScale = 1;
    }
}
