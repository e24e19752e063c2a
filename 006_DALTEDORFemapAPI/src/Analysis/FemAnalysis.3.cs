namespace DALTEDOR.FemapAPI.Analysis
{
    using DALTEDOR.FEMInterface;
    using SharedResources;
    using System;
    using System.ComponentModel;

    public abstract partial class FemAnalysis : IAnalysisFem, ICloneable
    {
        /// <summary>
        /// Each setting is a pass-through property: the getter returns the backing field as stored
        /// and the setter stores any value with no range check, so negative or zero limits reach
        /// the solver options unchanged. The AnalysisProperty tag pairs the property with its
        /// option identifier, and DisplayName keeps the identifier's spelling visible in the
        /// property grid.
        /// </summary>
        [Browsable(true), AnalysisProperty(AnalysisOptions.FStSolIterMaxIter), Description(""), DisplayName("FStSolIterMaxIter")]
        public virtual int FStSolIterMaxIter
        {
            get
            {
                int num = this.cq;
                return num;
            }
            set
            {
                this.cq = value;
            }
        }

        /// <summary>
        /// The empty Description leaves the property grid's help pane blank for this row, as it
        /// does for every setting in this class.
        /// </summary>
        [Description(""), Browsable(true), DisplayName("FStSolMemAppPct"), AnalysisProperty(AnalysisOptions.FStSolMemAppPct)]
        public virtual int FStSolMemAppPct
        {
            get
            {
                int num = this.cr;
                return num;
            }
            set
            {
                this.cr = value;
            }
        }

        [Browsable(true), AnalysisProperty(AnalysisOptions.FStSolMemFortranPct), DisplayName("FStSolMemFortranPct"), Description("")]
        public virtual int FStSolMemFortranPct
        {
            get
            {
                int num = this.cs;
                return num;
            }
            set
            {
                this.cs = value;
            }
        }

        [Browsable(true), Description(""), AnalysisProperty(AnalysisOptions.FStSolMemIterMax), DisplayName("FStSolMemIterMax")]
        public virtual int FStSolMemIterMax
        {
            get
            {
                int num = this.ct;
                return num;
            }
            set
            {
                this.ct = value;
            }
        }

        [DisplayName("FStSolMemVirtMax"), AnalysisProperty(AnalysisOptions.FStSolMemVirtMax), Description(""), Browsable(true)]
        public virtual int FStSolMemVirtMax
        {
            get
            {
                int num = this.cu;
                return num;
            }
            set
            {
                this.cu = value;
            }
        }

        [Description(""), AnalysisProperty(AnalysisOptions.FStSolNodeGroup), Browsable(true), DisplayName("FStSolNodeGroup")]
        public virtual int FStSolNodeGroup
        {
            get
            {
                int num = this.cv;
                return num;
            }
            set
            {
                this.cv = value;
            }
        }

        /// <summary>
        /// YesNoBooleanConverter makes the grid show this flag as yes/no rather than True/False.
        /// Every bool here that carries the converter behaves this way.
        /// </summary>
        [AnalysisProperty(AnalysisOptions.FStSolOn), TypeConverter(typeof(YesNoBooleanConverter)), Description(""), Browsable(true), DisplayName("FStSolOn")]
        public virtual bool FStSolOn
        {
            get
            {
                bool flag = this.cw;
                return flag;
            }
            set
            {
                this.cw = value;
            }
        }

        /// <summary>
        /// This flag and FStSolShellAutoAng are stored separately. Turning the flag off leaves the
        /// angle as it was, and setting the angle never changes the flag.
        /// </summary>
        [AnalysisProperty(AnalysisOptions.FStSolShellAuto), TypeConverter(typeof(YesNoBooleanConverter)), DisplayName("FStSolShellAuto"), Description(""), Browsable(true)]
        public virtual bool FStSolShellAuto
        {
            get
            {
                bool flag = this.da;
                return flag;
            }
            set
            {
                this.da = value;
            }
        }

        /// <summary>
        /// There is no unit conversion or bounds check, so the double is stored exactly as the grid
        /// or a caller supplies it.
        /// </summary>
        [Description(""), DisplayName("FStSolShellAutoAng"), AnalysisProperty(AnalysisOptions.FStSolShellAutoAng), Browsable(true)]
        public virtual double FStSolShellAutoAng
        {
            get
            {
                double num = this.db;
                return num;
            }
            set
            {
                this.db = value;
            }
        }

        /// <summary>
        /// Any double is accepted, including zero, negative values and NaN.
        /// </summary>
        [AnalysisProperty(AnalysisOptions.FStSolSingCriteria), DisplayName("FStSolSingCriteria"), Browsable(true), Description("")]
        public virtual double FStSolSingCriteria
        {
            get
            {
                double num = this.dc;
                return num;
            }
            set
            {
                this.dc = value;
            }
        }

        [Description(""), DisplayName("FStSolSingularity"), AnalysisProperty(AnalysisOptions.FStSolSingularity), Browsable(true), TypeConverter(typeof(YesNoBooleanConverter))]
        public virtual bool FStSolSingularity
        {
            get
            {
                bool flag = this.dd;
                return flag;
            }
            set
            {
                this.dd = value;
            }
        }

        [AnalysisProperty(AnalysisOptions.FStSolSpinSoft), TypeConverter(typeof(YesNoBooleanConverter)), DisplayName("FStSolSpinSoft"), Description(""), Browsable(true)]
        public virtual bool FStSolSpinSoft
        {
            get
            {
                bool flag = this.de;
                return flag;
            }
            set
            {
                this.de = value;
            }
        }

        [AnalysisProperty(AnalysisOptions.FStSolStiffSoftLoad), Browsable(true), Description(""), DisplayName("FStSolStiffSoftLoad")]
        public virtual int FStSolStiffSoftLoad
        {
            get
            {
                int num = this.df;
                return num;
            }
            set
            {
                this.df = value;
            }
        }

        [Browsable(true), TypeConverter(typeof(YesNoBooleanConverter)), Description(""), DisplayName("FStSolStressStiff"), AnalysisProperty(AnalysisOptions.FStSolStressStiff)]
        public virtual bool FStSolStressStiff
        {
            get
            {
                bool flag = this.dg;
                return flag;
            }
            set
            {
                this.dg = value;
            }
        }

        [Description(""), AnalysisProperty(AnalysisOptions.FStSolVerification), Browsable(true), TypeConverter(typeof(YesNoBooleanConverter)), DisplayName("FStSolVerification")]
        public virtual bool FStSolVerification
        {
            get
            {
                bool flag = this.dh;
                return flag;
            }
            set
            {
                this.dh = value;
            }
        }

        /// <summary>
        /// Only the Imaginary and IntegrationOutput integers in this group lack an FStSol or Nas
        /// prefix. Their option identifiers still come from the AnalysisProperty tag, not from the
        /// property name.
        /// </summary>
        [AnalysisProperty(AnalysisOptions.Imaginary), Browsable(true), DisplayName("Imaginary"), Description("")]
        public virtual int Imaginary
        {
            get
            {
                int num = this.di;
                return num;
            }
            set
            {
                this.di = value;
            }
        }

        [AnalysisProperty(AnalysisOptions.IntegrationOutput), DisplayName("IntegrationOutput"), Description(""), Browsable(true)]
        public virtual int IntegrationOutput
        {
            get
            {
                int num = this.dj;
                return num;
            }
            set
            {
                this.dj = value;
            }
        }

        [TypeConverter(typeof(YesNoBooleanConverter)), Browsable(true), DisplayName("LaunchWithVisQ"), Description(""), AnalysisProperty(AnalysisOptions.LaunchWithVisQ)]
        public virtual bool LaunchWithVisQ
        {
            get
            {
                bool flag = this.dk;
                return flag;
            }
            set
            {
                this.dk = value;
            }
        }

        /// <summary>
        /// Unlike most members of this class, this property is not virtual, so a derived analysis
        /// cannot override how it is read or written. It also uses an underscore-named backing
        /// field.
        /// </summary>
        [Browsable(true), AnalysisProperty(AnalysisOptions.NasAppSpecClose), Description(""), DisplayName("NasAppSpecClose")]
        public double NasAppSpecClose
        {
            get
            {
                double num = this._NasAppSpecClose;
                return num;
            }
            set
            {
                this._NasAppSpecClose = value;
            }
        }

        /// <summary>
        /// Integer settings in the response-spectrum group are displayed as plain numbers in the
        /// grid, with no converter mapping them to names.
        /// </summary>
        [AnalysisProperty(AnalysisOptions.NasAppSpecDamp), Description(""), DisplayName("NasAppSpecDamp"), Browsable(true)]
        public virtual int NasAppSpecDamp
        {
            get
            {
                int num = this.dl;
                return num;
            }
            set
            {
                this.dl = value;
            }
        }

        [AnalysisProperty(AnalysisOptions.NasAppSpecFunction), Description(""), Browsable(true), DisplayName("NasAppSpecFunction")]
        public virtual int NasAppSpecFunction
        {
            get
            {
                int num = this.dm;
                return num;
            }
            set
            {
                this.dm = value;
            }
        }

        [Browsable(true), DisplayName("NasAppSpecMethod"), Description(""), AnalysisProperty(AnalysisOptions.NasAppSpecMethod)]
        public virtual int NasAppSpecMethod
        {
            get
            {
                int num = this.dn;
                return num;
            }
            set
            {
                this.dn = value;
            }
        }

        /// <summary>
        /// This flag is stored independently of the other NasAppSpec values. Turning it off does
        /// not clear the method, type, damping, function, scale or close values.
        /// </summary>
        [DisplayName("NasAppSpecOn"), Browsable(true), Description(""), TypeConverter(typeof(YesNoBooleanConverter)), AnalysisProperty(AnalysisOptions.NasAppSpecOn)]
        public virtual bool NasAppSpecOn
        {
            get
            {
                bool flag = this.dp;
                return flag;
            }
            set
            {
                this.dp = value;
            }
        }

        /// <summary>
        /// This property is non-virtual like NasAppSpecClose, so derived classes inherit its
        /// storage behaviour as is.
        /// </summary>
        [DisplayName("NasAppSpecScale"), Description(""), Browsable(true), AnalysisProperty(AnalysisOptions.NasAppSpecScale)]
        public double NasAppSpecScale
        {
            get
            {
                double num = this.dq;
                return num;
            }
            set
            {
                this.dq = value;
            }
        }

        /// <summary>
        /// The property name, display name and option identifier all use the "Suport" spelling.
        /// Renaming any one of them alone would break the match to AnalysisOptions.
        /// </summary>
        [AnalysisProperty(AnalysisOptions.NasAppSpecSuport), Browsable(true), DisplayName("NasAppSpecSuport"), Description("")]
        public virtual int NasAppSpecSuport
        {
            get
            {
                int num = this.dr;
                return num;
            }
            set
            {
                this.dr = value;
            }
        }

        [AnalysisProperty(AnalysisOptions.NasAppSpecType), Browsable(true), Description(""), DisplayName("NasAppSpecType")]
        public virtual int NasAppSpecType
        {
            get
            {
                int num = this.ds;
                return num;
            }
            set
            {
                this.ds = value;
            }
        }

        [TypeConverter(typeof(YesNoBooleanConverter)), Description(""), DisplayName("NasBulkAutompc"), AnalysisProperty(AnalysisOptions.NasBulkAutompc), Browsable(true)]
        public virtual bool NasBulkAutompc
        {
            get
            {
                bool flag = this.dt;
                return flag;
            }
            set
            {
                this.dt = value;
            }
        }

        /// <summary>
        /// This property carries Category("General"), so the grid groups it under General. Settings
        /// without a Category fall into the grid's default group instead. It is also non-virtual.
        /// </summary>
        [Category("General"), Description(""), DisplayName("NasBulkAutospc"), AnalysisProperty(AnalysisOptions.NasBulkAutospc), TypeConverter(typeof(YesNoBooleanConverter)), Browsable(true)]
        public bool NasBulkAutospc
        {
            get
            {
                bool flag = this.du;
                return flag;
            }
            set
            {
                this.du = value;
            }
        }

        /// <summary>
        /// The enum-typed setting is shown by the grid's standard enum editor, and it sits in
        /// General beside the NasBulkAutospc flag. The type is stored independently of that flag.
        /// </summary>
        [AnalysisProperty(AnalysisOptions.NasBulkAutospcType), Browsable(true), Category("General"), Description(""), DisplayName("NasBulkAutospcType")]
        public virtual AutospcType NasBulkAutospcType
        {
            get
            {
                AutospcType type = this.dv;
                return type;
            }
            set
            {
                this.dv = value;
            }
        }

        /// <summary>
        /// The flag and NasBulkBoltFactVal are kept in separate fields, so the value persists while
        /// the flag is off.
        /// </summary>
        [DisplayName("NasBulkBoltFact"), AnalysisProperty(AnalysisOptions.NasBulkBoltFact), TypeConverter(typeof(YesNoBooleanConverter)), Browsable(true), Description("")]
        public virtual bool NasBulkBoltFact
        {
            get
            {
                bool flag = this.dw;
                return flag;
            }
            set
            {
                this.dw = value;
            }
        }

        [DisplayName("NasBulkBoltFactVal"), Browsable(true), Description(""), AnalysisProperty(AnalysisOptions.NasBulkBoltFactVal)]
        public virtual double NasBulkBoltFactVal
        {
            get
            {
                double num = this.dx;
                return num;
            }
            set
            {
                this.dx = value;
            }
        }

        [AnalysisProperty(AnalysisOptions.NasBulkDdrmmOff), DisplayName("NasBulkDdrmmOff"), Browsable(true), TypeConverter(typeof(YesNoBooleanConverter)), Description("")]
        public virtual bool NasBulkDdrmmOff
        {
            get
            {
                bool flag = this.dy;
                return flag;
            }
            set
            {
                this.dy = value;
            }
        }

        /// <summary>
        /// The display name keeps the mixed-case identifier so that it matches the AnalysisOptions
        /// member exactly.
        /// </summary>
        [Description(""), TypeConverter(typeof(YesNoBooleanConverter)), DisplayName("NasBulkDynLdAsLOADSET"), Browsable(true), AnalysisProperty(AnalysisOptions.NasBulkDynLdAsLOADSET)]
        public virtual bool NasBulkDynLdAsLOADSET
        {
            get
            {
                bool flag = this.dz;
                return flag;
            }
            set
            {
                this.dz = value;
            }
        }

        [AnalysisProperty(AnalysisOptions.NasBulkEndText), Description(""), Browsable(true), DisplayName("NasBulkEndText")]
        public virtual int NasBulkEndText
        {
            get
            {
                int num = this.ea;
                return num;
            }
            set
            {
                this.ea = value;
            }
        }

        /// <summary>
        /// NasBulkEnfmotnOpt is stored separately and is not reset when this flag changes.
        /// </summary>
        [TypeConverter(typeof(YesNoBooleanConverter)), AnalysisProperty(AnalysisOptions.NasBulkEnfmotn), DisplayName("NasBulkEnfmotn"), Browsable(true), Description("")]
        public virtual bool NasBulkEnfmotn
        {
            get
            {
                bool flag = this.eb;
                return flag;
            }
            set
            {
                this.eb = value;
            }
        }

        [Browsable(true), Description(""), DisplayName("NasBulkEnfmotnOpt"), AnalysisProperty(AnalysisOptions.NasBulkEnfmotnOpt)]
        public virtual int NasBulkEnfmotnOpt
        {
            get
            {
                int num = this.ec;
                return num;
            }
            set
            {
                this.ec = value;
            }
        }

        [Browsable(true), TypeConverter(typeof(YesNoBooleanConverter)), Description(""), DisplayName("NasBulkGapsAsContact"), AnalysisProperty(AnalysisOptions.NasBulkGapsAsContact)]
        public virtual bool NasBulkGapsAsContact
        {
            get
            {
                bool flag = this.ed;
                return flag;
            }
            set
            {
                this.ed = value;
            }
        }

        /// <summary>
        /// This flag and NasBulkGrdpntVal are independent fields, so setting one never changes the
        /// other.
        /// </summary>
        [Description(""), DisplayName("NasBulkGrdpnt"), Browsable(true), AnalysisProperty(AnalysisOptions.NasBulkGrdpnt), TypeConverter(typeof(YesNoBooleanConverter))]
        public virtual bool NasBulkGrdpnt
        {
            get
            {
                bool flag = this.ee;
                return flag;
            }
            set
            {
                this.ee = value;
            }
        }

        [Description(""), DisplayName("NasBulkGrdpntVal"), AnalysisProperty(AnalysisOptions.NasBulkGrdpntVal), Browsable(true)]
        public virtual int NasBulkGrdpntVal
        {
            get
            {
                int num = this.ef;
                return num;
            }
            set
            {
                this.ef = value;
            }
        }

        [Description(""), DisplayName("NasBulkGroupID"), AnalysisProperty(AnalysisOptions.NasBulkGroupID), Browsable(true)]
        public virtual int NasBulkGroupID
        {
            get
            {
                int num = this.eg;
                return num;
            }
            set
            {
                this.eg = value;
            }
        }

        /// <summary>
        /// As with the other flag/value pairs, NasBulkInrelVal keeps its value whether or not this
        /// flag is on.
        /// </summary>
        [Description(""), DisplayName("NasBulkInrel"), TypeConverter(typeof(YesNoBooleanConverter)), Browsable(true), AnalysisProperty(AnalysisOptions.NasBulkInrel)]
        public virtual bool NasBulkInrel
        {
            get
            {
                bool flag = this.eh;
                return flag;
            }
            set
            {
                this.eh = value;
            }
        }

        [Description(""), Browsable(true), AnalysisProperty(AnalysisOptions.NasBulkInrelVal), DisplayName("NasBulkInrelVal")]
        public virtual int NasBulkInrelVal
        {
            get
            {
                int num = this.ei;
                return num;
            }
            set
            {
                this.ei = value;
            }
        }

        /// <summary>
        /// This property is non-virtual and in the General category, and it uses an
        /// underscore-named backing field. NasBulkK6rotVal follows the same pattern.
        /// </summary>
        [DisplayName("NasBulkK6rot"), AnalysisProperty(AnalysisOptions.NasBulkK6rot), Description(""), Browsable(true), Category("General"), TypeConverter(typeof(YesNoBooleanConverter))]
        public bool NasBulkK6rot
        {
            get
            {
                bool flag = this._NasBulkK6rot;
                return flag;
            }
            set
            {
                this._NasBulkK6rot = value;
            }
        }

        /// <summary>
        /// The double is stored unchecked and kept when NasBulkK6rot is false.
        /// </summary>
        [AnalysisProperty(AnalysisOptions.NasBulkK6rotVal), Description(""), Browsable(true), DisplayName("NasBulkK6rotVal"), Category("General")]
        public double NasBulkK6rotVal
        {
            get
            {
                double num = this._NasBulkK6rotVal;
                return num;
            }
            set
            {
                this._NasBulkK6rotVal = value;
            }
        }

        [Description(""), AnalysisProperty(AnalysisOptions.NasBulkLangle), DisplayName("NasBulkLangle"), Browsable(true), TypeConverter(typeof(YesNoBooleanConverter))]
        public virtual bool NasBulkLangle
        {
            get
            {
                bool flag = this.ej;
                return flag;
            }
            set
            {
                this.ej = value;
            }
        }

        /// <summary>
        /// This is an integer option rather than a bool, so the grid shows it as a number without
        /// the yes/no converter.
        /// </summary>
        [AnalysisProperty(AnalysisOptions.NasBulkLargeField), Browsable(true), Description(""), DisplayName("NasBulkLargeField")]
        public virtual int NasBulkLargeField
        {
            get
            {
                int num = this.ek;
                return num;
            }
            set
            {
                this.ek = value;
            }
        }

        [Browsable(true), TypeConverter(typeof(YesNoBooleanConverter)), AnalysisProperty(AnalysisOptions.NasBulkLgdisp), Description(""), DisplayName("NasBulkLgdisp")]
        public virtual bool NasBulkLgdisp
        {
            get
            {
                bool flag = this.el;
                return flag;
            }
            set
            {
                this.el = value;
            }
        }

        [AnalysisProperty(AnalysisOptions.NasBulkLgstrn), Browsable(true), TypeConverter(typeof(YesNoBooleanConverter)), DisplayName("NasBulkLgstrn"), Description("")]
        public virtual bool NasBulkLgstrn
        {
            get
            {
                bool flag = this.em;
                return flag;
            }
            set
            {
                this.em = value;
            }
        }

        /// <summary>
        /// This property is non-virtual, in the General category and backed by an underscore-named
        /// field, matching NasBulkMaxratioVal.
        /// </summary>
        [TypeConverter(typeof(YesNoBooleanConverter)), AnalysisProperty(AnalysisOptions.NasBulkMaxratio), DisplayName("NasBulkMaxratio"), Browsable(true), Category("General"), Description("")]
        public bool NasBulkMaxratio
        {
            get
            {
                bool flag = this._NasBulkMaxratio;
                return flag;
            }
            set
            {
                this._NasBulkMaxratio = value;
            }
        }

        /// <summary>
        /// The value persists independently of the NasBulkMaxratio flag.
        /// </summary>
        [Browsable(true), DisplayName("NasBulkMaxratioVal"), AnalysisProperty(AnalysisOptions.NasBulkMaxratioVal), Description(""), Category("General")]
        public double NasBulkMaxratioVal
        {
            get
            {
                double num = this._NasBulkMaxratioVal;
                return num;
            }
            set
            {
                this._NasBulkMaxratioVal = value;
            }
        }

        [AnalysisProperty(AnalysisOptions.NasBulkModacc), TypeConverter(typeof(YesNoBooleanConverter)), DisplayName("NasBulkModacc"), Browsable(true), Description("")]
        public virtual bool NasBulkModacc
        {
            get
            {
                bool flag = this.en;
                return flag;
            }
            set
            {
                this.en = value;
            }
        }

        /// <summary>
        /// The flag and NasBulkNdampVal are stored in separate fields, with no coupling between
        /// them.
        /// </summary>
        [TypeConverter(typeof(YesNoBooleanConverter)), Browsable(true), Description(""), AnalysisProperty(AnalysisOptions.NasBulkNdamp), DisplayName("NasBulkNdamp")]
        public virtual bool NasBulkNdamp
        {
            get
            {
                bool flag = this.eo;
                return flag;
            }
            set
            {
                this.eo = value;
            }
        }

        [Browsable(true), DisplayName("NasBulkNdampVal"), Description(""), AnalysisProperty(AnalysisOptions.NasBulkNdampVal)]
        public virtual double NasBulkNdampVal
        {
            get
            {
                double num = this.ep;
                return num;
            }
            set
            {
                this.ep = value;
            }
        }

        [Browsable(true), TypeConverter(typeof(YesNoBooleanConverter)), Description(""), AnalysisProperty(AnalysisOptions.NasBulkNofisr), DisplayName("NasBulkNofisr")]
        public virtual bool NasBulkNofisr
        {
            get
            {
                bool flag = this.eq;
                return flag;
            }
            set
            {
                this.eq = value;
            }
        }

        [TypeConverter(typeof(YesNoBooleanConverter)), DisplayName("NasBulkOgeom"), Browsable(true), AnalysisProperty(AnalysisOptions.NasBulkOgeom), Description("")]
        public virtual bool NasBulkOgeom
        {
            get
            {
                bool flag = this.er;
                return flag;
            }
            set
            {
                this.er = value;
            }
        }

        /// <summary>
        /// This master flag does not gate the other NasBulk properties here. Each one can still be
        /// read and written while it is off.
        /// </summary>
        [DisplayName("NasBulkOn"), Browsable(true), Description(""), AnalysisProperty(AnalysisOptions.NasBulkOn), TypeConverter(typeof(YesNoBooleanConverter))]
        public virtual bool NasBulkOn
        {
            get
            {
                bool flag = this.es;
                return flag;
            }
            set
            {
                this.es = value;
            }
        }

        [AnalysisProperty(AnalysisOptions.NasBulkPrgpst), TypeConverter(typeof(YesNoBooleanConverter)), Description(""), Browsable(true), DisplayName("NasBulkPrgpst")]
        public virtual bool NasBulkPrgpst
        {
            get
            {
                bool flag = this.et;
                return flag;
            }
            set
            {
                this.et = value;
            }
        }
    }
}
