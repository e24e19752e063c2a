// Stand-in for FEMAP's automation API (namespace femap), written from this project's calls alone:
// only the members the project calls. It holds the model in memory and mirrors it in a plain
// text model file (ModelFile.cs); nothing is drawn and no solver runs. Not the vendor's API.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace femap
{
    /// <summary>
    /// The application object. Created by ProgId ("femap.model"); loads the model file named by
    /// FEMAP_MODEL, if set (a file that does not exist yet starts an empty model written there),
    /// and writes every change back to the current model file.
    /// </summary>
    [ProgId("femap.model")]
    [ComVisible(true)]
    public partial class model
    {
        /// <summary>Stored entities by kind (the lower-case class name) and key.</summary>
        internal readonly Dictionary<string, SortedDictionary<long, Entity>> store =
            new Dictionary<string, SortedDictionary<long, Entity>>();

        /// <summary>Sets made by feSet/feSort, by ID (in memory only).</summary>
        internal readonly Dictionary<int, Set> sets = new Dictionary<int, Set>();
        internal int lastSetId;

        /// <summary>The current model file; null until one is opened or saved.</summary>
        internal string fileName;

        /// <summary>Active IDs by data type (active view, group, load set...).</summary>
        internal readonly Dictionary<int, int> active = new Dictionary<int, int>();

        /// <summary>Things the add-in registered (toolbars, commands, callbacks) and app state.</summary>
        internal readonly List<string> registered = new List<string>();
        internal bool visible, locked;

        public model()
        {
            var path = Environment.GetEnvironmentVariable("FEMAP_MODEL");
            if (string.IsNullOrEmpty(path)) return;
            if (System.IO.File.Exists(path)) Load(path);
            else fileName = path;
        }

        // ---- object getters: a new cursor object on this model each time ----
        internal T New<T>() where T : Entity, new() { return new T { m = this }; }

        public Set feSet { get { var s = new Set { m = this, ID = ++lastSetId }; sets[s.ID] = s; return s; } }
        public SortSet feSort { get { var s = new SortSet { m = this, SetID = ++lastSetId }; return s; } }
        public Point fePoint => New<Point>();
        public Curve feCurve => New<Curve>();
        public Surface feSurface => New<Surface>();
        public Solid feSolid => New<Solid>();
        public Node feNode => New<Node>();
        public Elem feElem => New<Elem>();
        public CSys feCSys => New<CSys>();
        public Matl feMatl => New<Matl>();
        public Prop feProp => New<Prop>();
        public Group feGroup => New<Group>();
        public View feView => New<View>();
        public text feText => New<Text>();
        public layer feLayer => New<layer>();
        public Var feVar => New<Var>();
        public LoadSet feLoadSet => New<LoadSet>();
        public LoadDefinition feLoadDefinition => New<LoadDefinition>();
        public LoadMesh feLoadMesh => New<LoadMesh>();
        public BCSet feBCSet => New<BCSet>();
        public BCDefinition feBCDefinition => New<BCDefinition>();
        public BCNode feBCNode => New<BCNode>();
        public BCGeom feBCGeom => New<BCGeom>();
        public BCEqn feBCEqn => New<BCEqn>();
        public OutputSet feOutputSet => New<OutputSet>();
        public Output feOutput => New<Output>();
        public AnalysisMgr feAnalysisMgr => New<AnalysisMgr>();
        public AnalysisMgr feAnalysisSet => New<AnalysisMgr>();
        public Connection feConnection => New<Connection>();
        public ConnectionProp feConnectionProp => New<ConnectionProp>();
        public IContact feConnectionRegion => New<ConnectionRegion>();
        public Contact feContact => New<Contact>();
        public DataSurf feDataSurf => New<DataSurf>();
        public Layup feLayup => New<Layup>();

        // ---- store access ----
        internal SortedDictionary<long, Entity> Table(string kind)
        {
            SortedDictionary<long, Entity> t;
            if (!store.TryGetValue(kind, out t))
                store[kind] = t = new SortedDictionary<long, Entity>();
            return t;
        }

        internal SortedDictionary<long, Entity> Table(int dataType)
        {
            var type = Entity.TypeOf(dataType);
            return type == null ? new SortedDictionary<long, Entity>() : Table(Entity.KindOf(type));
        }

        /// <summary>IDs of the stored entities of a data type, ascending.</summary>
        internal List<int> Ids(int dataType)
        {
            var ids = new List<int>();
            foreach (var e in Table(dataType).Values)
                ids.Add(e.ID);
            return ids;
        }

        internal T Find<T>(int id) where T : Entity
        {
            Entity e;
            return Table(Entity.KindOf(typeof(T))).TryGetValue(id, out e) ? (T)e : null;
        }

        internal IEnumerable<T> All<T>() where T : Entity
        {
            foreach (var e in Table(Entity.KindOf(typeof(T))).Values)
                yield return (T)e;
        }

        internal Set SetOf(int setId)
        {
            Set s;
            return sets.TryGetValue(setId, out s) ? s : new Set { m = this };
        }

        internal int Active(zDataType type)
        {
            int id;
            return active.TryGetValue((int)type, out id) ? id : 0;
        }

        // ---- application and file calls ----
        public int feAppVersion()
        {
            var app = Find<App>(1);
            // Without an app record, a fixed number is returned in this stub; FEMAP reports the
            // version of the running program.
            return app != null ? app.version : 1210;
        }

        /// <summary>
        /// Here there is only ever one model, with ID 1, so any other ID fails; the FEMAP
        /// application itself can hold several open models.
        /// </summary>
        public zReturnCode feAppCountModels(ref int count) { count = 1; return zReturnCode.FE_OK; }
        public zReturnCode feAppGetModel(ref long modelId) { modelId = 1; return zReturnCode.FE_OK; }
        public zReturnCode feAppSetModel(long modelId) { return modelId == 1 ? zReturnCode.FE_OK : zReturnCode.FE_FAIL; }

        public zReturnCode feAppGetModelName(long modelId, ref string name)
        {
            if (modelId != 1) return zReturnCode.FE_FAIL;
            name = fileName ?? "Untitled";
            return zReturnCode.FE_OK;
        }

        /// <summary>
        /// These only set or clear a flag here; FEMAP locks or unlocks its user interface against
        /// interactive input.
        /// </summary>
        public int feAppLock() { locked = true; return (int)zReturnCode.FE_OK; }
        public int feAppUnlock() { locked = false; return (int)zReturnCode.FE_OK; }

        public zReturnCode feAppMessage(zMessageType type, string message)
        {
            // Messages go to the console in this stub, and the type or color is ignored; FEMAP
            // shows them in its Messages window.
            Console.WriteLine(message);
            return zReturnCode.FE_OK;
        }

        public zReturnCode feAppMessage(zMessageColor color, string message)
        {
            Console.WriteLine(message);
            return zReturnCode.FE_OK;
        }

        public zReturnCode feAppRegisterAddInPane(bool register, int hWnd, int hWndFocus, bool rightSide,
            bool showTitle, int dockState, int width)
        {
            registered.Add("pane " + register);
            return zReturnCode.FE_OK;
        }

        public zReturnCode feAppVisible(bool show) { visible = show; return zReturnCode.FE_OK; }
        public zReturnCode feAppStatusRedraw() { return zReturnCode.FE_OK; }
        /// <summary>
        /// Does nothing here; FEMAP brings its main window to the front.
        /// </summary>
        public zReturnCode feAppBringToTop(bool onTop, int hWnd) { return zReturnCode.FE_OK; }

        public zReturnCode feAppGetActiveView(ref int viewId)
        {
            viewId = Active((zDataType)22);
            if (viewId == 0)
                foreach (var v in All<View>()) { viewId = v.ID; break; }
            return viewId != 0 ? zReturnCode.FE_OK : zReturnCode.FE_FAIL;
        }

        public zReturnCode feAppEventCallback(zEventCode code, string command)
        {
            registered.Add("callback " + (int)code + " " + command);
            return zReturnCode.FE_OK;
        }

        public zReturnCode feFileNew()
        {
            store.Clear();
            loadBox = new double[6];
            fileName = null;
            usedPicks.Clear();
            return zReturnCode.FE_OK;
        }

        public zReturnCode feFileOpen(bool check, string name)
        {
            if (!System.IO.File.Exists(name)) return zReturnCode.FE_FAIL;
            Load(name);
            return zReturnCode.FE_OK;
        }

        public zReturnCode feFileSave(bool check)
        {
            if (fileName == null) return zReturnCode.FE_FAIL;
            Save();
            return zReturnCode.FE_OK;
        }

        public zReturnCode feFileSaveAs(bool check, string name)
        {
            fileName = name;
            Save();
            return zReturnCode.FE_OK;
        }

        // ---- toolbars and user commands: recorded only ----
        public zReturnCode feAddToolbar(string name, int position) { registered.Add("toolbar " + name); return zReturnCode.FE_OK; }
        public zReturnCode feDeleteToolbar(string name) { return registered.Remove("toolbar " + name) ? zReturnCode.FE_OK : zReturnCode.FE_FAIL; }

        public zReturnCode feAddUserCommand(string name, string path, string arguments, string directory)
        {
            registered.Add("command " + name);
            return zReturnCode.FE_OK;
        }

        public zReturnCode feDeleteUserCommand(string name) { return registered.Remove("command " + name) ? zReturnCode.FE_OK : zReturnCode.FE_FAIL; }

        public zReturnCode feAddToolbarUserCommand(string toolbar, int position, string command, string bitmap, ref int index)
        {
            registered.Add("toolbarcommand " + toolbar + " " + command);
            index = registered.Count;
            return zReturnCode.FE_OK;
        }

        public zReturnCode feSetToolbarCommandTitle(string toolbar, int index, string title, string tooltip, string status)
        {
            // Ignores the title, tooltip and status text; FEMAP applies them to the toolbar
            // button.
            return zReturnCode.FE_OK;
        }

        // ---- view calls: nothing is drawn ----
        public zReturnCode feViewRegenerate(int viewId) { return zReturnCode.FE_OK; }

        /// <summary>Hidden entity IDs by visibility type.</summary>
        internal readonly Dictionary<int, HashSet<int>> hidden = new Dictionary<int, HashSet<int>>();

        /// <summary>Shows or hides the set's entities.</summary>
        public zReturnCode feEntityVisibility(zVisibilityType type, int setId, bool setOn, bool all)
        {
            HashSet<int> h;
            if (!hidden.TryGetValue((int)type, out h)) hidden[(int)type] = h = new HashSet<int>();
            if (setOn) h.ExceptWith(SetOf(setId).ids);
            else h.UnionWith(SetOf(setId).ids);
            return zReturnCode.FE_OK;
        }

        // ---- Info and preferences ----
        public Indexed<zDataType, int> Info_Count => new Indexed<zDataType, int>(t => Table((int)t).Count);
        public Indexed<zDataType, int> Info_MaxID => new Indexed<zDataType, int>(get_Info_MaxID);
        public Indexed<zDataType, int> Info_MinID => new Indexed<zDataType, int>(t => { var ids = Ids((int)t); return ids.Count > 0 ? ids[0] : 0; });
        public Indexed<zDataType, int> Info_NextID => new Indexed<zDataType, int>(t => get_Info_MaxID(t) + 1);
        public Indexed<zDataType, int> Info_ActiveID => new Indexed<zDataType, int>(Active, set_Info_ActiveID);

        public int get_Info_MaxID(zDataType type)
        {
            var ids = Ids((int)type);
            return ids.Count > 0 ? ids[ids.Count - 1] : 0;
        }

        public void set_Info_ActiveID(zDataType type, int id) { active[(int)type] = id; }

        /// <summary>Model box from the node coordinates: index 0 = min, 1 = max.</summary>
        public Indexed<int, double> Info_ModelSizeX => new Indexed<int, double>(i => ModelSize(0, i));
        public Indexed<int, double> Info_ModelSizeY => new Indexed<int, double>(i => ModelSize(1, i));
        public Indexed<int, double> Info_ModelSizeZ => new Indexed<int, double>(i => ModelSize(2, i));

        private double ModelSize(int axis, int minMax)
        {
            double min = 0, max = 0;
            var first = true;
            foreach (var n in All<Node>())
            {
                var c = n.Coord(axis);
                if (first || c < min) min = c;
                if (first || c > max) max = c;
                first = false;
            }
            return minMax == 0 ? min : max;
        }

        /// <summary>The geometry scale factor of the model (the app line's geometryScale, 1 by default).</summary>
        public double Info_GeometryScale
        {
            get
            {
                var app = Find<App>(1);
                return app != null ? app.geometryScale : 1;
            }
        }

        /// <summary>The model box when the model was loaded: min x, y, z, max x, y, z.</summary>
        internal double[] loadBox = new double[6];

        internal void RecordBox()
        {
            for (var a = 0; a < 3; a++)
            {
                loadBox[a] = ModelSize(a, 0);
                loadBox[3 + a] = ModelSize(a, 1);
            }
        }

        /// <summary>True when the model has grown out of the box it had when it was loaded.</summary>
        public bool Info_ModelNeedBox
        {
            get
            {
                for (var a = 0; a < 3; a++)
                    if (ModelSize(a, 0) < loadBox[a] || ModelSize(a, 1) > loadBox[3 + a]) return true;
                return false;
            }
        }

        public int Pref_FastOutputDelete;
        public bool Pref_AnalysisMonAutoLoad;
    }

    /// <summary>An indexed property value: Info_Count[type], Info_ModelSizeX[0]...</summary>
    public partial class Indexed<TKey, TValue>
    {
        private readonly Func<TKey, TValue> _get;
        private readonly Action<TKey, TValue> _set;

        internal Indexed(Func<TKey, TValue> get, Action<TKey, TValue> set = null)
        {
            _get = get;
            _set = set;
        }

        public TValue this[TKey key]
        {
            get { return _get(key); }
            set { _set(key, value); }
        }
    }
}
