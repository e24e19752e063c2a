using System;
using DALTEDOR.FEMInterface;
using System.Resources;
using System.Reflection;
using femap;
using SharedResources;
using System.ComponentModel;

namespace DALTEDOR.FemapAPI.Analysis
{
    /// <summary>
    /// Base class for Femap Analysis Sets
    /// </summary>
    public abstract partial class FemAnalysis : IAnalysisFem, ICloneable
    {
        #region Custom Parameterset Methods
        /// <summary>
        /// Each property here is tied to a solver option through AnalysisProperty, and that tag is
        /// what links it to an AnalysisOptions entry. Changing the enum member on a property
        /// rebinds it to a different option even if the property name stays the same.
        /// </summary>
        [Browsable(true)]
        [Description("")]
        [AnalysisProperty(AnalysisOptions.NasRotor20)]
        [DisplayName("NasRotorModeSelection")]
        public string NasRotorModeSelection
        {
            get => _NasRotorModeSelection;
            set => _NasRotorModeSelection = value;
        }
    /// <summary>
    /// YesNoBooleanConverter changes how the grid shows and edits this bool; the stored value is
    /// still a plain bool.
    /// </summary>
    [Description("")]
    [AnalysisProperty(AnalysisOptions.NasRotor1)]
    [DisplayName("NasRotorOn")]
    [TypeConverter(typeof(SharedResources.YesNoBooleanConverter))]
    [Browsable(true)]
    public virtual bool NasRotorOn
    {
      get
      {
        return this.mj;
      }
      set
      {
        this.mj = value;
      }
    }

    [Description("")]
    [DisplayName("NasRotorOutputUnits")]
    [AnalysisProperty(AnalysisOptions.NasRotor12)]
    [Browsable(true)]
    public virtual int NasRotorOutputUnits
    {
      get
      {
        return this.mk;
      }
      set
      {
        this.mk = value;
      }
    }

    [DisplayName("NasRotorPrintedOutput")]
    [Description("")]
    [Browsable(true)]
    [AnalysisProperty(AnalysisOptions.NasRotor13)]
    public virtual int NasRotorPrintedOutput
    {
      get
      {
        return this.ml;
      }
      set
      {
        this.ml = value;
      }
    }

    [TypeConverter(typeof(SharedResources.YesNoBooleanConverter))]
    [AnalysisProperty(AnalysisOptions.NasRotor4)]
    [Browsable(true)]
    [Description("")]
    [DisplayName("NasRotorSingleRotor")]
    public virtual bool NasRotorSingleRotor
    {
      get
      {
        return this.mm;
      }
      set
      {
        this.mm = value;
      }
    }

    /// <summary>
    /// NasRotorSpeedNumSteps, NasRotorSpeedStart and NasRotorSpeedStep are separate values, and no
    /// range or sign is enforced here. Zero or negative steps reach the solver options unchanged.
    /// </summary>
    [DisplayName("NasRotorSpeedNumSteps")]
    [AnalysisProperty(AnalysisOptions.NasRotor14)]
    [Description("")]
    [Browsable(true)]
    public virtual int NasRotorSpeedNumSteps
    {
      get
      {
        return this.mn;
      }
      set
      {
        this.mn = value;
      }
    }

    [AnalysisProperty(AnalysisOptions.NasRotor18)]
    [Browsable(true)]
    [DisplayName("NasRotorSpeedStart")]
    [Description("")]
    public virtual double NasRotorSpeedStart
    {
      get
      {
        return this.mo;
      }
      set
      {
        this.mo = value;
      }
    }

    [DisplayName("NasRotorSpeedStep")]
    [Description("")]
    [Browsable(true)]
    [AnalysisProperty(AnalysisOptions.NasRotor19)]
    public virtual double NasRotorSpeedStep
    {
      get
      {
        return this.mp;
      }
      set
      {
        this.mp = value;
      }
    }

    [DisplayName("NasRotorSteinerInertia")]
    [TypeConverter(typeof(SharedResources.YesNoBooleanConverter))]
    [Description("")]
    [Browsable(true)]
    [AnalysisProperty(AnalysisOptions.NasRotor7)]
    public virtual bool NasRotorSteinerInertia
    {
      get
      {
        return this.mq;
      }
      set
      {
        this.mq = value;
      }
    }

    [Browsable(true)]
    [AnalysisProperty(AnalysisOptions.NasRotor16)]
    [Description("")]
    [DisplayName("NasRotorWhirlThreshold")]
    public virtual double NasRotorWhirlThreshold
    {
      get
      {
        return this.mr;
      }
      set
      {
        this.mr = value;
      }
    }

    /// <summary>
    /// SkipStandard is tagged with AnalysisOptions.AnalysisJob rather than a solver-specific
    /// option, so it belongs with the job-level settings, not the rotor group above it.
    /// </summary>
    [TypeConverter(typeof(SharedResources.YesNoBooleanConverter))]
    [DisplayName("SkipStandard")]
    [AnalysisProperty(AnalysisOptions.AnalysisJob)]
    [Browsable(true)]
    [Description("")]
    public virtual bool SkipStandard
    {
      get
      {
        return this.ms;
      }
      set
      {
        this.ms = value;
      }
    }

    /// <summary>
    /// Solver carries ReadOnly(true), so the property grid shows it but will not edit it. Code can
    /// still assign it through the public setter.
    /// </summary>
    [AnalysisProperty(AnalysisOptions.Solver)]
    [DisplayName("Solver")]
    [Browsable(true)]
    [ReadOnly(true)]
    [Description("")]
    public int Solver
    {
      get
      {
        return this._Solver;
      }
      set
      {
        this._Solver = value;
      }
    }

    [AnalysisProperty(AnalysisOptions.StartText)]
    [Description("")]
    [Browsable(true)]
    [DisplayName("StartText")]
    public virtual int StartText
    {
      get
      {
        return this.mt;
      }
      set
      {
        this.mt = value;
      }
    }

    /// <summary>
    /// The array properties from here on return and store the array reference itself. A caller that
    /// changes elements of the returned array changes this object's state with no setter call.
    /// </summary>
    [Browsable(true)]
    [Description("")]
    [DisplayName("vBCSet")]
    [AnalysisProperty(AnalysisOptions.BCSet)]
    public virtual int[] vBCSet
    {
      get
      {
        return this.mu;
      }
      set
      {
        this.mu = value;
      }
    }

    [Description("")]
    [Browsable(true)]
    [DisplayName("vFStDynFreqRange")]
    [AnalysisProperty(AnalysisOptions.FStDyn2)]
    public virtual double[] vFStDynFreqRange
    {
      get
      {
        return this.mv;
      }
      set
      {
        this.mv = value;
      }
    }

    /// <summary>
    /// The flag and value arrays come in pairs, such as ConvergenceFlags with ConvergenceValue,
    /// DdamCoeffOn with DdamCoeffVal, and NonlinEpsFlag with NonlinEps. Nothing here keeps the two
    /// lengths in step, so index-wise use must check both.
    /// </summary>
    [Description("")]
    [DisplayName("vNasCnlConvergenceFlags")]
    [Browsable(true)]
    [AnalysisProperty(AnalysisOptions.Nasc2)]
    public virtual bool[] vNasCnlConvergenceFlags
    {
      get
      {
        return this.mw;
      }
      set
      {
        this.mw = value;
      }
    }

    [AnalysisProperty(AnalysisOptions.Nasc3)]
    [Description("")]
    [DisplayName("vNasCnlConvergenceValue")]
    [Browsable(true)]
    public virtual double[] vNasCnlConvergenceValue
    {
      get
      {
        return this.mx;
      }
      set
      {
        this.mx = value;
      }
    }

    [AnalysisProperty(AnalysisOptions.NasDdamCoeffOn)]
    [DisplayName("vNasDdamCoeffOn")]
    [Description("")]
    [Browsable(true)]
    public virtual bool[] vNasDdamCoeffOn
    {
      get
      {
        return this.my;
      }
      set
      {
        this.my = value;
      }
    }

    [AnalysisProperty(AnalysisOptions.NasDdamCoeffVal)]
    [Description("")]
    [DisplayName("vNasDdamCoeffVal")]
    [Browsable(true)]
    public virtual double[] vNasDdamCoeffVal
    {
      get
      {
        return this.mz;
      }
      set
      {
        this.mz = value;
      }
    }

    /// <summary>
    /// vNasDynFreqType is tagged NasModes13 but is typed double[] rather than int[]. Values must
    /// keep that element type for the option binding to line up.
    /// </summary>
    [DisplayName("vNasDynFreqType")]
    [Browsable(true)]
    [Description("")]
    [AnalysisProperty(AnalysisOptions.NasModes13)]
    public virtual double[] vNasDynFreqType
    {
      get
      {
        return this.na;
      }
      set
      {
        this.na = value;
      }
    }

    [AnalysisProperty(AnalysisOptions.NasModes2)]
    [DisplayName("vNasDynKeepFreq")]
    [Description("")]
    [Browsable(true)]
    public virtual double[] vNasDynKeepFreq
    {
      get
      {
        return this.nb;
      }
      set
      {
        this.nb = value;
      }
    }

    [Browsable(true)]
    [AnalysisProperty(AnalysisOptions.NasModes12)]
    [Description("")]
    [DisplayName("vNasDynLogInterp")]
    public virtual bool[] vNasDynLogInterp
    {
      get
      {
        return this.nc;
      }
      set
      {
        this.nc = value;
      }
    }

    [AnalysisProperty(AnalysisOptions.NasModes14)]
    [DisplayName("vNasDynMaxFreq")]
    [Description("")]
    [Browsable(true)]
    public virtual double[] vNasDynMaxFreq
    {
      get
      {
        return this.nd;
      }
      set
      {
        this.nd = value;
      }
    }

    [Description("")]
    [DisplayName("vNasDynNoFreq")]
    [Browsable(true)]
    [AnalysisProperty(AnalysisOptions.NasModes11)]
    public virtual int[] vNasDynNoFreq
    {
      get
      {
        return this.ne;
      }
      set
      {
        this.ne = value;
      }
    }

    [AnalysisProperty(AnalysisOptions.NasModes15)]
    [Description("")]
    [DisplayName("vNasDynSpreadCluster")]
    [Browsable(true)]
    public virtual double[] vNasDynSpreadCluster
    {
      get
      {
        return this.nf;
      }
      set
      {
        this.nf = value;
      }
    }

    [AnalysisProperty(AnalysisOptions.NasMCheck1)]
    [Browsable(true)]
    [DisplayName("vNasGCheckMsg")]
    [Description("")]
    public virtual int[] vNasGCheckMsg
    {
      get
      {
        return this.ng;
      }
      set
      {
        this.ng = value;
      }
    }

    [AnalysisProperty(AnalysisOptions.NasMCheck3)]
    [DisplayName("vNasGCheckTest")]
    [Browsable(true)]
    [Description("")]
    public virtual bool[] vNasGCheckTest
    {
      get
      {
        return this.nh;
      }
      set
      {
        this.nh = value;
      }
    }

    [DisplayName("vNasGCheckTol")]
    [Description("")]
    [Browsable(true)]
    [AnalysisProperty(AnalysisOptions.NasMCheck2)]
    public virtual double[] vNasGCheckTol
    {
      get
      {
        return this.ni;
      }
      set
      {
        this.ni = value;
      }
    }

    [AnalysisProperty(AnalysisOptions.NasModes30)]
    [DisplayName("vNasGenSpecRequest")]
    [Description("")]
    [Browsable(true)]
    public virtual bool[] vNasGenSpecRequest
    {
      get
      {
        return this.nj;
      }
      set
      {
        this.nj = value;
      }
    }

    [Description("")]
    [DisplayName("vNasMCheckGrndDOFSet")]
    [Browsable(true)]
    [AnalysisProperty(AnalysisOptions.NasMCheck5)]
    public virtual bool[] vNasMCheckGrndDOFSet
    {
      get
      {
        return this.nk;
      }
      set
      {
        this.nk = value;
      }
    }

    [AnalysisProperty(AnalysisOptions.NasMCheck4)]
    [Browsable(true)]
    [Description("")]
    [DisplayName("vNasMCheckWtDOFSet")]
    public virtual bool[] vNasMCheckWtDOFSet
    {
      get
      {
        return this.nl;
      }
      set
      {
        this.nl = value;
      }
    }

    [Browsable(true)]
    [AnalysisProperty(AnalysisOptions.NasModeFreqRange)]
    [Description("")]
    [DisplayName("vNasModeFreqRange")]
    public virtual double[] vNasModeFreqRange
    {
      get
      {
        return this.nm;
      }
      set
      {
        this.nm = value;
      }
    }

    [DisplayName("vNasModeImagFreqRange")]
    [Description("")]
    [AnalysisProperty(AnalysisOptions.NasModeImagFreqRange)]
    [Browsable(true)]
    public virtual double[] vNasModeImagFreqRange
    {
      get
      {
        return this.nn;
      }
      set
      {
        this.nn = value;
      }
    }

    [AnalysisProperty(AnalysisOptions.NasModes22)]
    [Browsable(true)]
    [DisplayName("vNasModeXYRequest")]
    [Description("")]
    public virtual bool[] vNasModeXYRequest
    {
      get
      {
        return this.no;
      }
      set
      {
        this.no = value;
      }
    }

    [DisplayName("vNasNonlinEps")]
    [AnalysisProperty(AnalysisOptions.NasNonlinEps)]
    [Browsable(true)]
    [Description("")]
    public virtual double[] vNasNonlinEps
    {
      get
      {
        return this.np;
      }
      set
      {
        this.np = value;
      }
    }

    [DisplayName("vNasNonlinEpsFlag")]
    [AnalysisProperty(AnalysisOptions.NasNonlinEpsFlag)]
    [Browsable(true)]
    [Description("")]
    public virtual bool[] vNasNonlinEpsFlag
    {
      get
      {
        return this.nq;
      }
      set
      {
        this.nq = value;
      }
    }

    [Description("")]
    [AnalysisProperty(AnalysisOptions.NasModes20)]
    [Browsable(true)]
    [DisplayName("vNasRandomRequest")]
    public virtual int[] vNasRandomRequest
    {
      get
      {
        return this.nr;
      }
      set
      {
        this.nr = value;
      }
    }

    [AnalysisProperty(AnalysisOptions.NasModes25)]
    [DisplayName("vNasRandXYRequest")]
    [Browsable(true)]
    [Description("")]
    public virtual bool[] vNasRandXYRequest
    {
      get
      {
        return this.ns;
      }
      set
      {
        this.ns = value;
      }
    }

    [AnalysisProperty(AnalysisOptions.OutputRequestSet)]
    [Description("")]
    [Browsable(true)]
    [DisplayName("vOutput")]
    public virtual int[] vOutput
    {
      get
      {
        return this.nt;
      }
      set
      {
        this.nt = value;
      }
    }

    /// <summary>
    /// The Ans* properties are tagged with the NasThermal group, NasThermal through NasThermal16,
    /// not with a separate group of their own. Their AnalysisOptions members set the order and
    /// binding, not their names.
    /// </summary>
    [AnalysisProperty(AnalysisOptions.NasThermal)]
    [Browsable(true)]
    [DisplayName("AnsDOFOn")]
    [Description("")]
    public virtual bool AnsDOFOn
    {
      get
      {
        return this.nu;
      }
      set
      {
        this.nu = value;
      }
    }

    [DisplayName("AnsDOFDoSet")]
    [Description("")]
    [AnalysisProperty(AnalysisOptions.NasThermal2)]
    [Browsable(true)]
    public virtual bool AnsDOFDoSet
    {
      get
      {
        return this.nv;
      }
      set
      {
        this.nv = value;
      }
    }

    [AnalysisProperty(AnalysisOptions.NasThermal3)]
    [Description("")]
    [DisplayName("AnsDOFAutomatic")]
    [Browsable(true)]
    public virtual bool AnsDOFAutomatic
    {
      get
      {
        return this.nw;
      }
      set
      {
        this.nw = value;
      }
    }

    [Description("")]
    [DisplayName("AnsDOFNoRotation")]
    [Browsable(true)]
    [AnalysisProperty(AnalysisOptions.NasThermal4)]
    public virtual bool AnsDOFNoRotation
    {
      get
      {
        return this.nx;
      }
      set
      {
        this.nx = value;
      }
    }

    [AnalysisProperty(AnalysisOptions.NasThermal5)]
    [Browsable(true)]
    [DisplayName("AnsDOFSetID")]
    [Description("")]
    public virtual int AnsDOFSetID
    {
      get
      {
        return this.ny;
      }
      set
      {
        this.ny = value;
      }
    }

    [AnalysisProperty(AnalysisOptions.NasThermal6)]
    [Browsable(true)]
    [DisplayName("AnsDOFNumber")]
    [Description("")]
    public virtual int AnsDOFNumber
    {
      get
      {
        return this.nz;
      }
      set
      {
        this.nz = value;
      }
    }

    [Description("")]
    [DisplayName("AnsModesOn")]
    [Browsable(true)]
    [AnalysisProperty(AnalysisOptions.NasThermal7)]
    public virtual bool AnsModesOn
    {
      get
      {
        return this.oa;
      }
      set
      {
        this.oa = value;
      }
    }

    [DisplayName("AnsModesNumModes")]
    [Browsable(true)]
    [AnalysisProperty(AnalysisOptions.NasThermal8)]
    [Description("")]
    public virtual int AnsModesNumModes
    {
      get
      {
        return this.ob;
      }
      set
      {
        this.ob = value;
      }
    }

    [DisplayName("AnsModesMinFreq")]
    [Browsable(true)]
    [AnalysisProperty(AnalysisOptions.NasThermal9)]
    [Description("")]
    public virtual double AnsModesMinFreq
    {
      get
      {
        return this.oc;
      }
      set
      {
        this.oc = value;
      }
    }

    [Browsable(true)]
    [DisplayName("AnsModesMaxFreq")]
    [AnalysisProperty(AnalysisOptions.NasThermal10)]
    [Description("")]
    public virtual double AnsModesMaxFreq
    {
      get
      {
        return this.od;
      }
      set
      {
        this.od = value;
      }
    }

    /// <summary>
    /// AnsModesModalMethod is typed double even though its name suggests a choice of method. Keep
    /// the type as it is, because the option binding goes by the declared property.
    /// </summary>
    [DisplayName("AnsModesModalMethod")]
    [AnalysisProperty(AnalysisOptions.NasThermal11)]
    [Description("")]
    [Browsable(true)]
    public virtual double AnsModesModalMethod
    {
      get
      {
        return this.oe;
      }
      set
      {
        this.oe = value;
      }
    }

    [Browsable(true)]
    [DisplayName("AnsModesElemResults")]
    [Description("")]
    [AnalysisProperty(AnalysisOptions.NasThermal12)]
    public virtual bool AnsModesElemResults
    {
      get
      {
        return this.of;
      }
      set
      {
        this.of = value;
      }
    }

    [AnalysisProperty(AnalysisOptions.NasThermal13)]
    [Browsable(true)]
    [DisplayName("AnsHeatOn")]
    [Description("")]
    public virtual bool AnsHeatOn
    {
      get
      {
        return this.og;
      }
      set
      {
        this.og = value;
      }
    }

    /// <summary>
    /// AnsHeatEndTime, AnsHeatTimeStep and AnsHeatOutputFreq take any value. Zero or negative
    /// values are stored without a check.
    /// </summary>
    [Browsable(true)]
    [DisplayName("AnsHeatEndTime")]
    [Description("")]
    [AnalysisProperty(AnalysisOptions.NasThermal14)]
    public virtual double AnsHeatEndTime
    {
      get
      {
        return this.oh;
      }
      set
      {
        this.oh = value;
      }
    }

    [AnalysisProperty(AnalysisOptions.NasThermal15)]
    [DisplayName("AnsHeatTimeStep")]
    [Description("")]
    [Browsable(true)]
    public virtual double AnsHeatTimeStep
    {
      get
      {
        return this.oi;
      }
      set
      {
        this.oi = value;
      }
    }

    [AnalysisProperty(AnalysisOptions.NasThermal16)]
    [Description("")]
    [Browsable(true)]
    [DisplayName("AnsHeatOutputFreq")]
    public virtual int AnsHeatOutputFreq
    {
      get
      {
        return this.oj;
      }
      set
      {
        this.oj = value;
      }
    }

    /// <summary>
    /// MaxIterPerStep and the three properties after it are Browsable(false). They stay tagged as
    /// analysis options but are hidden from the settings grid, so they can only be changed in code.
    /// </summary>
    [AnalysisProperty(AnalysisOptions.NasThermal17)]
    [Description("")]
    [DisplayName("MaxIterPerStep")]
    [Browsable(false)]
    public virtual int MaxIterPerStep
    {
      get
      {
        return this.ok;
      }
      set
      {
        this.ok = value;
      }
    }

    [Description("")]
    [Browsable(false)]
    [DisplayName("IncrementsNumber")]
    [AnalysisProperty(AnalysisOptions.NasThermal18)]
    public virtual int IncrementsNumber
    {
      get
      {
        return this.ol;
      }
      set
      {
        this.ol = value;
      }
    }

    [Browsable(false)]
    [Description("")]
    [DisplayName("StiffnessIterNum")]
    [AnalysisProperty(AnalysisOptions.NasThermal19)]
    public virtual int StiffnessIterNum
    {
      get
      {
        return this.om;
      }
      set
      {
        this.om = value;
      }
    }

    /// <summary>
    /// ArcLengthMethod is hidden from the grid yet still has the Yes/No converter. The converter
    /// only matters if Browsable is later turned on.
    /// </summary>
    [Browsable(false)]
    [DisplayName("ArcLengthMethod")]
    [AnalysisProperty(AnalysisOptions.NasThermal20)]
    [Description("")]
    [TypeConverter(typeof(SharedResources.YesNoBooleanConverter))]
    public virtual bool ArcLengthMethod
    {
      get
      {
        return this.oo;
      }
      set
      {
        this.oo = value;
      }
    }
        #endregion
        #region IAnalysisFem

        /// <summary>
        /// Explicit interface implementation that forwards to HasOptions. Browsable(false) keeps it
        /// out of the settings grid, which only shows the option properties above.
        /// </summary>
        [Browsable(false)]
        bool IAnalysisFem.HasOptions => HasOptions;

        /// <summary>
        /// Linear comes from the AnalysisAttribute on the concrete subclass, not from any field, so
        /// it cannot be set per instance. It is looked up by reflection on every read, and it
        /// throws NullReferenceException if the subclass carries no AnalysisAttribute.
        /// </summary>
        [Browsable(false)]
        public bool Linear => ((AnalysisAttribute)Attribute.GetCustomAttribute(GetType(), typeof(AnalysisAttribute))).Linear;

        /// <summary>
        /// Type is read the same way as Linear, from the AnalysisAttribute on GetType(). Every
        /// instance of one subclass therefore reports the same Type, and a subclass without the
        /// attribute makes this getter throw.
        /// </summary>
        [Browsable(false)]
        public int Type => ((AnalysisAttribute)Attribute.GetCustomAttribute(GetType(), typeof(AnalysisAttribute))).Type;

        /// <summary>
        /// Explicit interface implementation that forwards to AnalysisTypeName, so callers using
        /// IAnalysisFem and callers using the class get the same attribute-derived name.
        /// </summary>
        [Browsable(false)]
        string IAnalysisFem.TypeName => AnalysisTypeName;

        /// <summary>
        /// Reads the Name of the AnalysisAttribute on the runtime type, so a subclass reports its
        /// own name rather than the base class's. A concrete subclass without that attribute makes
        /// GetCustomAttribute return null, and the property access then throws
        /// NullReferenceException.
        /// </summary>
        public string AnalysisTypeName
        {
            get
            {
                AnalysisAttribute custom_attribute = (AnalysisAttribute)Attribute.GetCustomAttribute(GetType(), typeof(AnalysisAttribute));
                return custom_attribute.Name;
            }
        }


        #endregion
    }
}
