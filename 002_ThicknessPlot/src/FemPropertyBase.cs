/*
 * Defines FemNode, a numbered point with coordinates, a joint classification and a load-order
 * index, and FemProperty, a base property that keeps raw field values and answers every section or
 * plate quantity with 0 unless a subclass overrides it. The full FemProperty constructor maps the
 * host element type to a topology and to a FemPropertyType, then stores the raw values in Fields;
 * T1 reads the first raw value only for plane properties. FemModel creates nodes and properties
 * through these constructors and Create, and JointFinder reads node coordinates and writes
 * JointType.
 */
using System;
using System.Linq;
using System.IO;
using DALTEDOR.FEM;
using DALTEDOR.FEMInterface.Enums;
using ElementType = DALTEDOR.FemapAPI.Enums.FemapElementType;

namespace ThicknessPlot {
    public class FemNode : Subject {
        /// <summary>
        /// Xyz returns this same array, so writes through it move the node.
        /// </summary>
        private readonly double[] _xyz = new double[3]; // Cartesian coordinate position
        public JointType JointType { get; set; }
        /// <summary>
        /// index 0, 1 and 2 give x, y and z; anything else throws.
        /// </summary>
        public double GetXyz(int index) {
            return _xyz[index];
        }

        public double[] Xyz {
            get { return _xyz; }
        }

        /// <summary>
        /// Returns a new array and leaves the node unchanged; offset needs at least three entries,
        /// e.g. (1, 2, 3) with (0.5, 0, -1) gives (1.5, 2, 2).
        /// </summary>
        public double[] GetXyzOffset(double[] offset) {
            var xyz = new double[3];
            xyz[0] = X + offset[0];
            xyz[1] = Y + offset[1];
            xyz[2] = Z + offset[2];
            return xyz;
        }

        public double X {
            get { return _xyz[0]; }
            set { _xyz[0] = value; }
        }

        public double Y {
            get { return _xyz[1]; }
            set { _xyz[1] = value; }
        }

        public double Z {
            get { return _xyz[2]; }
            set { _xyz[2] = value; }
        }

        /// <summary>
        /// Position of the node in load order, set from the read loop in FemModel; == and !=
        /// compare this, not ID.
        /// </summary>
        public int Index { get; private set; }

        /// <summary>
        /// Builds a new Vector on each read, so it does not follow later changes to the node.
        /// </summary>
        public Vector Vector {
            get { return new Vector(_xyz[0], _xyz[1], _xyz[2]); }
        }

        public FemNode(int id, double x, double y, double z, int index)
            : base(id) {
            _xyz[0] = x;
            _xyz[1] = y;
            _xyz[2] = z;
            Index = index;
        }

        /// <summary>
        /// Yields the ID; a null node throws.
        /// </summary>
        public static explicit operator int(FemNode variable) {
            return variable.ID;
        }

        public void SetIndex(int index) {
            Index = index;
        }

        /// <summary>
        /// Compares the three coordinates with exact double equality; ID and Index are not part of
        /// it, and a non-node subject throws on the cast.
        /// </summary>
        public override bool UpdateEquals(Subject subject) {
            var newNode = (FemNode)subject;
            return X == newNode.X && Y == newNode.Y && Z == newNode.Z;
        }

        /// <summary>
        /// Exactly one null gives false, both null gives true; otherwise nodes are equal when their
        /// Index values match, whatever their IDs or positions.
        /// </summary>
        public static bool operator ==(FemNode first, FemNode second) {
            if (ReferenceEquals(first, null) ^ ReferenceEquals(second, null)) return false;
            if (ReferenceEquals(first, null) & ReferenceEquals(second, null)) return true;
            return first.Index == second.Index;
        }

        /// <summary>
        /// Mirror of ==: exactly one null gives true, both null false, else true when Index values
        /// differ.
        /// </summary>
        public static bool operator !=(FemNode first, FemNode second) {
            if (ReferenceEquals(first, null) ^ ReferenceEquals(second, null)) return true;
            if (ReferenceEquals(first, null) & ReferenceEquals(second, null)) return false;
            return !(first.Index == second.Index);
        }
    }

    /// <summary>
    /// Base property: every virtual quantity returns 0 unless a subclass overrides it, and raw host
    /// values are kept in Fields.
    /// </summary>
    public class FemProperty : TitledSubject {
        private double _width, _height;
        public virtual double WebThickness { get { return 0; } }
        public virtual double WebWidth { get { return 0; } }
        public virtual double WebArea { get { return 0; } }
        public virtual double WebWidthNoFlanges { get { return 0; } }
        public virtual double FlangeTopThickness { get { return 0; } }
        public virtual double FlangeBottomThickness { get { return 0; } }
        public virtual double FlangeTopWidth { get { return 0; } }
        public virtual double FlangebottomWidth { get { return 0; } }

        public override string TypeDescription { get { return ""; } }
        public int Color { get; set; }
        public virtual int MaxPointOfInterest { get { return 0; } }
        public int FemapType { get; set; }
        /// <summary>
        /// Filled by ReadPropertyData from the host values; stays null for properties made with the
        /// two-argument constructor.
        /// </summary>
        public double[] Fields { get; set; }                // Saved field raw data
        public virtual string GetFieldName(int index) { return ""; }
        public virtual int GetFieldIndex(int index) { return 0; }
        public virtual int PointOfInterestCount(ElementTopology topology) { return 0; }
        public virtual int StressResultCount { get { return 0; } }


        /// <summary>
        /// Set only by the full constructor; the two-argument constructor leaves it None.
        /// </summary>
        private readonly FemPropertyType _type = FemPropertyType.None;

        public virtual FemPropertyType Type { get { return _type; } }

        public virtual bool HasMaterial {
            get { return true; }
        }
        public DaltedorElementTopology DaltedorTopology { get; set; }

        public virtual double Width {
            get { return _width; }
        }
        public virtual double Height {
            get { return _height; }
        }
        public virtual double Dim1 { get { return 0; } }
        public virtual double Dim2 { get { return 0; } }
        public virtual double Dim3 { get { return 0; } }
        public virtual double Dim4 { get { return 0; } }
        public virtual double Dim5 { get { return 0; } }
        public virtual double Dim6 { get { return 0; } }
        public virtual double Area { get { return 0; } }
        public virtual double Izz { get { return 0; } }
        public virtual double Iyy { get { return 0; } }
        public virtual double Izy { get { return 0; } }
        public virtual double Tortional { get { return 0; } }
        public virtual double Perimetr { get { return 0; } }
        public virtual double NonstructuralMass { get { return 0; } }
        public virtual double YShear { get { return 0; } }
        public virtual double ZShear { get { return 0; } }
        public virtual double Warping { get { return 0; } set { } }
        public virtual double YNeutral { get { return 0; } set { } }
        public virtual double ZNeutral { get { return 0; } set { } }
        public virtual double T1 {
            // For a plane topology this reads the first raw value and throws if Fields is empty;
            // every other topology gives 0.
            get { return DaltedorTopology == DaltedorElementTopology.Plane ? Fields[0] : 0; }
        }
        public virtual double T2 { get { return 0; } }
        public virtual double T3 { get { return 0; } }
        public virtual double T4 { get { return 0; } }

        public virtual double TopFiber { get { return 0; } }
        public virtual double BottomFiber { get { return 0; } }
        public virtual double BendStiffness { get { return 0; } }
        public virtual double Tshear { get { return 0; } }
        public virtual double InnerD { get { return 0; } }
        public virtual double OuterD { get { return 0; } }
        public virtual double InternalPressure { get { return 0; } }
        public virtual double CoeffForTorsionalStress { get { return 0; } }
        public virtual double InitialTension { get { return 0; } }
        public virtual double InitialSlack { get { return 0; } }
        public virtual double AllowableTensileStress { get { return 0; } }
        public virtual double AreaMomentOfInertia { get { return 0; } }

        //hydrodynamics:
        private double _dragCoefficient1 = 1.0;
        private double _dragCoefficient2 = 1.0;


        /// <summary>
        /// Sets DaltedorTopology, then Type, then reads data; shear, membrane and plate types
        /// become Plane, while bending and all other types become None.
        /// </summary>
        public FemProperty(int id, string title, ElementType type,
            double[] props, int[] flags, string description = "")
            : base(id, title, description) {
            switch (type) {
                case ElementType.LShear:
                case ElementType.PShear:
                case ElementType.LMembrane:
                case ElementType.PMembrane:
                case ElementType.LPlate:
                case ElementType.PPlate:
                    DaltedorTopology = DaltedorElementTopology.Plane;
                    break;
                case ElementType.LBending:
                case ElementType.PBending:
                default:
                    DaltedorTopology = DaltedorElementTopology.None;
                    break;
            }
            _type = GetPropertyType(type);
            // Runs after DaltedorTopology is set, so overrides of the readers can rely on it.
            ReadData(props, flags);
        }

        /// <summary>
        /// Used for the Fictive property given to rigid elements with no property: no Fields, Type
        /// None.
        /// </summary>
        public FemProperty(int id, string title) : base(id, title, "") {
        }

        /// <summary>
        /// The kind of the host's property type; types with no kind here give None.
        /// </summary>
        private static FemPropertyType GetPropertyType(ElementType type) {
            // Only the listed host types map; rod, bar, tube, spring, gap, curved beam, curved
            // tube, mass and rigid are listed only in their L form, so a type with no case here
            // gives None.
            switch (type) {
                case ElementType.LRod: return FemPropertyType.Rod;
                case ElementType.LBar: return FemPropertyType.Bar;
                case ElementType.LTube: return FemPropertyType.Tube;
                case ElementType.LBeam:
                case ElementType.PBeam: return FemPropertyType.Beam;
                case ElementType.LSpring: return FemPropertyType.Spring;
                case ElementType.LCurvedBeam: return FemPropertyType.CurvedBeam;
                case ElementType.LCurvedTube: return FemPropertyType.CurvedTube;
                case ElementType.LGap: return FemPropertyType.Gap;
                case ElementType.LShear:
                case ElementType.PShear: return FemPropertyType.ShearPanel;
                case ElementType.LMembrane:
                case ElementType.PMembrane: return FemPropertyType.Membrane;
                case ElementType.LBending:
                case ElementType.PBending: return FemPropertyType.Bending;
                case ElementType.LPlate:
                case ElementType.PPlate: return FemPropertyType.Plate;
                case ElementType.LPlaneStrain:
                case ElementType.PPlaneStrain: return FemPropertyType.PlaneStrain;
                case ElementType.LSolid:
                case ElementType.PSolid: return FemPropertyType.Solid;
                case ElementType.LMass: return FemPropertyType.Mass;
                case ElementType.LRigid: return FemPropertyType.Rigid;
                default: return FemPropertyType.None;
            }
        }

        /// <summary>
        /// Values are read before flags; both readers are virtual and run from the constructor.
        /// </summary>
        private void ReadData(double[] props, int[] flags) {
            ReadPropertyData(props);
            ReadPropFlags(flags);
        }

        public virtual bool IsPointOfInterestExist(ElementTopology topology, int pointOfInterest) {
            return false;
        }

        public virtual double CtopMajor() { return 0; }
        public virtual double CbotMajor() { return 0; }
        public virtual double CtopMinor() { return 0; }

        public virtual double CbotMinor() { return 0; }

        public virtual float DoubleSymmetric() {
            return default(float);
        }

        public virtual bool Save(BinaryWriter bWriter) {
            return true;
        }

        public virtual bool Load(BinaryReader binaryReader) {
            return true;
        }

        protected virtual void InitializeValuesArray() {
            Fields = new double[0];
        }

        /// <summary>
        /// Copies each value into a new array; null props throws before Fields is assigned, so it
        /// stays null, and the false result is not checked by ReadData.
        /// </summary>
        protected virtual bool ReadPropertyData(double[] props) {
            try {
                Fields = new double[props.Length];
                for (int i = 0; i < Fields.Length; i++) {
                    Fields[i] = props[i];
                }
            } catch (Exception) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The base reads no flags.
        /// </summary>
        protected virtual bool ReadPropFlags(int[] flags) {
            return true;
        }

        public static FemProperty Create(int id, ElementType type, string title,
            double[] props, int[] flags, double[] outline, int propColor,
            string description = "") {
            // Always returns a base FemProperty, with the colour set after construction.
            var property = new FemProperty(id, title, type, props, flags) { Color = propColor };
            return property;
        }

        /// <summary>
        /// Differing Type returns false. Fields are compared up to prop's length, which throws if it
        /// is longer than this Fields.
        /// </summary>
        public override bool UpdateEquals(Subject obj) {
            // A non-property subject throws on the cast; null obj returns false.
            var prop = (FemProperty)obj;
            if (prop == null) return false;
            if (prop.Type != Type) return false;
            // Checks each of prop's fields against this property's field at the same index.
            if (prop.Fields.Where((t, i) => t != Fields[i]).Any()) {
                return false;
            }
            // The base flags are four zeros, so without overrides this step is always true.
            return GetPropertyFlags().SequenceEqual(prop.GetPropertyFlags());
        }

        /// <summary>
        /// Returns a new array of four zeros each time.
        /// </summary>
        public virtual int[] GetPropertyFlags() {
            return new int[4];
        }
    }
}
