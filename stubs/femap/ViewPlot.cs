// Stand-in for FEMAP's automation API (namespace femap), written from this project's calls alone:
// only the members the project calls. Not the vendor's API.
//
// The members only 006 FemapViewManager and FemapPlotter call: view settings, plotting state,
// highlighting, colours and the graphics capture. Nothing is drawn: the settings stay on the View
// entities (saved with the model), and a capture writes a blank picture.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;

namespace femap
{
    public partial class model
    {
        /// <summary>Whether new entities are added to the active group.</summary>
        public bool Pref_GroupAutoAdd;

        /// <summary>Width and height of the picture a capture writes.</summary>
        internal const int PictureWidth = 800, PictureHeight = 600;

        /// <summary>The stored view, or null.</summary>
        private View StoredView(int viewId)
        {
            if (viewId < 1) feAppGetActiveView(ref viewId);
            return Find<View>(viewId);
        }

        /// <summary>Centres the stored view on the box of the nodes (of the elements) of the set.</summary>
        private zReturnCode Autoscale(int viewId, zDataType type, int setId)
        {
            var view = StoredView(viewId);
            if (view == null) return zReturnCode.FE_FAIL;
            var nodes = setId == 0 ? Ids(7)
                : (int)type == 7 ? SetOf(setId).ids.ToList()
                : SetOf(setId).ids.Select(Find<Elem>).Where(e => e != null).SelectMany(e => e.node.Concat(e.nodeList)).Where(n => n > 0).ToList();
            var points = nodes.Where(n => Find<Node>(n) != null).Select(Xyz).ToList();
            if (points.Count == 0) return zReturnCode.FE_FAIL;
            for (var k = 0; k < 3; k++)
                view.center[k] = (points.Min(p => p[k]) + points.Max(p => p[k])) / 2;
            Changed();
            return zReturnCode.FE_OK;
        }

        /// <summary>Fits the view to the whole model.</summary>
        public zReturnCode feViewAutoscaleAll(int viewId, bool visibleOnly) { return Autoscale(viewId, zDataType.FT_NODE, 0); }

        /// <summary>Fits the view to the entities (nodes or elements) of the set.</summary>
        public zReturnCode feViewAutoscaleSet(int viewId, zDataType type, int setId) { return Autoscale(viewId, type, setId); }

        /// <summary>Highlights the entities of the set in the active view (kept as the view's shown entities).</summary>
        public zReturnCode feViewShow(zDataType type, int setId)
        {
            var view = StoredView(0);
            if (view == null) return zReturnCode.FE_FAIL;
            view.shownType = (int)type;
            view.shown = SetOf(setId).ids.ToArray();
            Changed();
            return zReturnCode.FE_OK;
        }

        /// <summary>Gives the entities of the set the colour.</summary>
        public zReturnCode feModifyColor(zDataType type, int setId, zColor color, bool random)
        {
            var table = Table((int)type);
            foreach (var id in SetOf(setId).ids)
            {
                Entity e;
                if (!table.TryGetValue(id, out e)) continue;
                var field = e.GetType().GetField("color");
                if (field == null) return zReturnCode.FE_FAIL;
                field.SetValue(e, field.FieldType.IsEnum ? Enum.ToObject(field.FieldType, (int)color) : (object)(int)color);
            }
            Changed();
            return zReturnCode.FE_OK;
        }

        /// <summary>Saves the graphics window as a picture file: a blank white bitmap (format 0 = BMP).</summary>
        public zReturnCode feFilePictureSave(bool entireScreen, int format, string fileName)
        {
            if (format != 0) return zReturnCode.FE_FAIL;
            using (var picture = new Bitmap(PictureWidth, PictureHeight))
            {
                using (var g = Graphics.FromImage(picture))
                    g.Clear(Color.White);
                picture.Save(fileName, ImageFormat.Bmp);
            }
            return zReturnCode.FE_OK;
        }
    }

    public partial class View
    {
        /// <summary>Colours and label modes by view option number.</summary>
        internal int[] color = new int[200];
        internal int[] label = new int[200];
        internal int[] contourColor = new int[0];

        /// <summary>Deformed style (0 none, 1 deformed...) and contour style (0 none, 1 contour, 2 criteria).</summary>
        public int Deformed;
        public int Contour;
        public int OutputSet;
        public int ContourData;
        public int DeformData;
        public int ContourData2;
        public bool ContourDoubleSided;
        public int ContourPalette;
        public int ContourLevelMode;
        public int ContourLevels;
        public double ContourMin;
        public double ContourMax;
        public int ContourConversion;
        public bool ContourNoAveraging;
        public bool ContourUseCorner;
        public int CriteriaLimits;
        public double CriteriaMin;
        public double CriteriaMax;
        public bool CriteriaAbsolute;
        public double DeformScale;
        public double DeformActual;
        public int LabelDigits;
        public zColor WindowBackColor3;
        public bool WindowShadeBack;
        public bool WindowEraseBack;
        public int WindowShadeHorizon;
        public int WindowShadeBackOpt;
        public double Magnification = 1;
        internal double[] center = new double[3];

        /// <summary>View mode (XY plot modes 6-9) and the nine XY curves' vector, entity and output-set range.</summary>
        public int Mode;
        internal int[] xyVector = new int[9];
        internal int[] xyEntity = new int[9];
        internal int[] xyFirstSet = new int[9];
        internal int[] xyLastSet = new int[9];

        /// <summary>The entities feViewShow highlighted: data type and IDs.</summary>
        internal int shownType;
        internal int[] shown = new int[0];

        public bool get_Draw(zViewOptions option) { return draw[(int)option]; }
        public int get_ColorMode(zViewOptions option) { return colorMode[(int)option]; }
        public int get_Color(zViewOptions option) { return color[(int)option]; }
        public void set_Color(zViewOptions option, int value) { color[(int)option] = value; }
        public int get_Label(zViewOptions option) { return label[(int)option]; }
        public void set_Label(zViewOptions option, int value) { label[(int)option] = value; }

        /// <summary>The contour level colours as int[].</summary>
        public object vContourColor { get { return contourColor.Clone(); } set { contourColor = Set.Ints(value); } }

        public double get_center(int axis) { return center[axis]; }
        public void set_center(int axis, double value) { center[axis] = value; }

        public void set_XYCurveVector(int curve, int vectorId) { xyVector[curve] = vectorId; }
        public void set_XYCurveEntity(int curve, int entityId) { xyEntity[curve] = entityId; }

        public void set_XYCurveSets(int curve, int firstSet, int lastSet)
        {
            xyFirstSet[curve] = firstSet;
            xyLastSet[curve] = lastSet;
        }
    }

    public partial class Matl
    {
        public zColor color;
    }

    public partial class Output
    {
        /// <summary>Starts an empty nodal scalar vector (Put stores it).</summary>
        public zReturnCode InitScalarAtNode(int outputSetID, int vectorID, string vectorTitle, zOutputType type, bool unused)
        {
            var result = InitScalarAtElem(outputSetID, vectorID, vectorTitle, type, unused);
            location = zDataType.FT_NODE;
            return result;
        }

        public zReturnCode PutScalarAtNode(int count, int[] ids, double[] vals) { return PutScalarAtElem(count, ids, vals); }
    }

    public partial interface text
    {
        /// <summary>Horizontal and vertical justification.</summary>
        int HorzJust { get; set; }
        int VertJust { get; set; }
    }

    public partial class Text
    {
        internal int horzJust, vertJust;

        int text.HorzJust { get { return horzJust; } set { horzJust = value; } }
        int text.VertJust { get { return vertJust; } set { vertJust = value; } }
    }
}
