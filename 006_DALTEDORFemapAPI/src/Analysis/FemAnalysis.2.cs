using DALTEDOR.FEMInterface;
using SharedResources;
using System;
using System.ComponentModel;
using System.Drawing.Design;
namespace DALTEDOR.FemapAPI.Analysis
{
#pragma warning disable 108
   public abstract partial class FemAnalysis : IAnalysisFem, ICloneable
   {
      /// <summary>
      /// Every property in this part pairs a field with an AnalysisProperty attribute that ties it
      /// to one AnalysisOptions entry; the option, not the display name, is the key used to match a
      /// property to a solver setting, so renaming a property leaves that link intact while
      /// changing the enum argument rebinds it.
      /// </summary>
      [TypeConverter(typeof(YesNoBooleanConverter))]
      [Description("")]
      [DisplayName("AbaModSkipStandard")]
      [Browsable(false)]
      [AnalysisProperty(AnalysisOptions.AbaModSkipStandard)]
      public virtual bool AbaModSkipStandard { set => an = value; get => an; }
      /// <summary>
      /// Browsable(false) hides this and the other AbaMod options from a property grid, but they
      /// stay readable and writable through code and keep their AnalysisProperty tag.
      /// </summary>
      [AnalysisProperty(AnalysisOptions.AbaModStartText)]
      [Browsable(false)]
      [DisplayName("AbaModStartText")]
      [Description("")]
      public virtual int AbaModStartText { set => ao = value; get => ao; }
      [TypeConverter(typeof(YesNoBooleanConverter))]
      [Browsable(false)]
      [AnalysisProperty(AnalysisOptions.AbaModTitleSetNames)]
      [Description("")]
      [DisplayName("AbaModTitleSetNames")]
      public virtual bool AbaModTitleSetNames { set => ap = value; get => ap; }
      [Browsable(false)]
      [Description("")]
      [DisplayName("AbaModVersion")]
      [AnalysisProperty(AnalysisOptions.AbaModVersion)]
      public virtual int AbaModVersion { set => aq = value; get => aq; }
      /// <summary>
      /// This explicit interface member only forwards to AnalysisType, so IAnalysisFem callers and
      /// the class share one stored value; it carries its own AnalysisProperty tag, so any scan
      /// that includes non-public or explicit members may meet AnalysisType twice.
      /// </summary>
      [Browsable(false)]
      [AnalysisProperty(AnalysisOptions.AnalysisType)]
      [Description("")]
      [DisplayName("AnalysisType")]
      AnalysisType IAnalysisFem.AnalysisType { set => AnalysisType = value; get => AnalysisType; }
      /// <summary>
      /// From here on the options are Browsable(true) and show in a property grid; booleans carry
      /// YesNoBooleanConverter so they display as yes/no rather than True/False.
      /// </summary>
      [Browsable(true)]
      [AnalysisProperty(AnalysisOptions.AnsModEndText)]
      [DisplayName("AnsModEndText")]
      [Description("")]
      public virtual int AnsModEndText { set => ar = value; get => ar; }
      [Browsable(true)]
      [DisplayName("AnsModGroupsAsSets")]
      [Description("")]
      [TypeConverter(typeof(YesNoBooleanConverter))]
      [AnalysisProperty(AnalysisOptions.AnsModGroupsAsSets)]
      public virtual bool AnsModGroupsAsSets { set => at = value; get => at; }
      [AnalysisProperty(AnalysisOptions.AnsModMemory)]
      [Browsable(true)]
      [DisplayName("AnsModMemory")]
      [Description("")]
      public virtual int AnsModMemory { set => au = value; get => au; }
      [TypeConverter(typeof(YesNoBooleanConverter))]
      [Browsable(true)]
      [DisplayName("AnsModOn")]
      [Description("")]
      [AnalysisProperty(AnalysisOptions.AnsModOn)]
      public virtual bool AnsModOn { set => av = value; get => av; }
      [Browsable(true)]
      [Description("")]
      [TypeConverter(typeof(YesNoBooleanConverter))]
      [AnalysisProperty(AnalysisOptions.AnsModSkipStandard)]
      [DisplayName("AnsModSkipStandard")]
      public virtual bool AnsModSkipStandard { set => aw = value; get => aw; }
      [DisplayName("AnsModStartText")]
      [Description("")]
      [Browsable(true)]
      [AnalysisProperty(AnalysisOptions.AnsModStartText)]
      public virtual int AnsModStartText { set => ba = value; get => ba; }
      /// <summary>
      /// Unlike the virtual properties around it, this string property is not virtual, so a derived
      /// class cannot override it; the same holds for CaseTitle, CornerOutput, Echo and the FStFil
      /// string paths.
      /// </summary>
      [AnalysisProperty(AnalysisOptions.AnsModTitle)]
      [Browsable(true)]
      [Description("")]
      [DisplayName("AnsModTitle")]
      public string AnsModTitle { set => _AnsModTitle = value; get => _AnsModTitle; }
      [DisplayName("AnsModTitleSetNames")]
      [Description("")]
      [Browsable(true)]
      [AnalysisProperty(AnalysisOptions.AnsModTitleSetNames)]
      [TypeConverter(typeof(YesNoBooleanConverter))]
      public virtual bool AnsModTitleSetNames { set => bb = value; get => bb; }
      [Browsable(true)]
      [AnalysisProperty(AnalysisOptions.AnsModVersion)]
      [DisplayName("AnsModVersion")]
      [Description("")]
      public virtual int AnsModVersion { set => bc = value; get => bc; }
      [Browsable(true)]
      [AnalysisProperty(AnalysisOptions.AnsModWriteIter)]
      [Description("")]
      [DisplayName("AnsModWriteIter")]
      [TypeConverter(typeof(YesNoBooleanConverter))]
      public virtual bool AnsModWriteIter { set => bd = value; get => bd; }
      [TypeConverter(typeof(YesNoBooleanConverter))]
      [AnalysisProperty(AnalysisOptions.AnsModWriteLargeDef)]
      [Browsable(true)]
      [DisplayName("AnsModWriteLargeDef")]
      [Description("")]
      public virtual bool AnsModWriteLargeDef { set => be = value; get => be; }
      [AnalysisProperty(AnalysisOptions.AnsModWriteSolCmd)]
      [Browsable(true)]
      [DisplayName("AnsModWriteSolCmd")]
      [Description("")]
      [TypeConverter(typeof(YesNoBooleanConverter))]
      public virtual bool AnsModWriteSolCmd { set => bf = value; get => bf; }
      [AnalysisProperty(AnalysisOptions.AnsRandAccel)]
      [Browsable(true)]
      [TypeConverter(typeof(YesNoBooleanConverter))]
      [DisplayName("AnsRandAccel")]
      [Description("")]
      public virtual bool AnsRandAccel { set => bg = value; get => bg; }
      [TypeConverter(typeof(YesNoBooleanConverter))]
      [DisplayName("AnsRandAccelRelative")]
      [Description("")]
      [Browsable(true)]
      [AnalysisProperty(AnalysisOptions.AnsRandAccelRelative)]
      public virtual bool AnsRandAccelRelative { set => bh = value; get => bh; }
      [AnalysisProperty(AnalysisOptions.AnsRandDisp)]
      [Browsable(true)]
      [DisplayName("AnsRandDisp")]
      [Description("")]
      [TypeConverter(typeof(YesNoBooleanConverter))]
      public virtual bool AnsRandDisp { set => bi = value; get => bi; }
      [DisplayName("AnsRandDispRelative")]
      [Description("")]
      [Browsable(true)]
      [TypeConverter(typeof(YesNoBooleanConverter))]
      [AnalysisProperty(AnalysisOptions.AnsRandDispRelative)]
      public virtual bool AnsRandDispRelative { set => bj = value; get => bj; }
      [TypeConverter(typeof(YesNoBooleanConverter))]
      [Description("")]
      [AnalysisProperty(AnalysisOptions.AnsRandOn)]
      [Browsable(true)]
      [DisplayName("AnsRandOn")]
      public virtual bool AnsRandOn { set => bk = value; get => bk; }
      [Browsable(true)]
      [DisplayName("AnsRandVel")]
      [AnalysisProperty(AnalysisOptions.AnsRandVel)]
      [TypeConverter(typeof(YesNoBooleanConverter))]
      [Description("")]
      public virtual bool AnsRandVel { set => bl = value; get => bl; }
      [Description("")]
      [TypeConverter(typeof(YesNoBooleanConverter))]
      [AnalysisProperty(AnalysisOptions.AnsRandVelRelative)]
      [Browsable(true)]
      [DisplayName("AnsRandVelRelative")]
      public virtual bool AnsRandVelRelative { set => bm = value; get => bm; }
      [Browsable(true)]
      [DisplayName("CaseTitle")]
      [Description("")]
      [AnalysisProperty(AnalysisOptions.CaseTitle)]
      public string CaseTitle { set => _CaseTitle = value; get => _CaseTitle; }
      [Description("")]
      [AnalysisProperty(AnalysisOptions.CaseType)]
      [DisplayName("CaseType")]
      [Browsable(true)]
      public virtual int CaseType { set => bn = value; get => bn; }
      /// <summary>
      /// This is the only property here with a Category, so a categorized grid places it under
      /// General while the rest fall into the default group.
      /// </summary>
      [DisplayName("CornerOutput")]
      [Description("")]
      [Category("General")]
      [AnalysisProperty(AnalysisOptions.CornerOutput)]
      [TypeConverter(typeof(YesNoBooleanConverter))]
      [Browsable(true)]
      public bool CornerOutput { set => bo = value; get => bo; }
      [DisplayName("Destination")]
      [Browsable(true)]
      [Description("")]
      [AnalysisProperty(AnalysisOptions.Destination)]
      public virtual int Destination { set => bp = value; get => bp; }
      [Description("")]
      [DisplayName("Echo")]
      [AnalysisProperty(AnalysisOptions.Echo)]
      [Browsable(true)]
      public string Echo { set => _Echo = value; get => _Echo; }
      [AnalysisProperty(AnalysisOptions.EndText)]
      [Browsable(true)]
      [DisplayName("EndText")]
      [Description("")]
      public virtual int EndText { set => bq = value; get => bq; }
      /// <summary>
      /// The FStDyn display names keep the FSt prefix while the bound options are the unprefixed
      /// Dyn entries; the attribute argument decides which option is written, so edit the two
      /// together with care.
      /// </summary>
      [Description("")]
      [AnalysisProperty(AnalysisOptions.DynFreqMethod)]
      [Browsable(true)]
      [DisplayName("FStDynFreqMethod")]
      public virtual int FStDynFreqMethod { set => br = value; get => br; }
      [AnalysisProperty(AnalysisOptions.DynIterVec)]
      [DisplayName("FStDynIterVec")]
      [Description("")]
      [Browsable(true)]
      public virtual int FStDynIterVec { set => bs = value; get => bs; }
      [DisplayName("FStDynMassDir")]
      [Browsable(true)]
      [Description("")]
      [AnalysisProperty(AnalysisOptions.DynMassDir)]
      public virtual int FStDynMassDir { set => bt = value; get => bt; }
      [TypeConverter(typeof(YesNoBooleanConverter))]
      [Description("")]
      [AnalysisProperty(AnalysisOptions.DynMassForm)]
      [DisplayName("FStDynMassForm")]
      [Browsable(true)]
      public virtual bool FStDynMassForm { set => bu = value; get => bu; }
      /// <summary>
      /// Tolerances are plain doubles with no range check in the setter; any value, including zero
      /// or negative, is stored as given.
      /// </summary>
      [DisplayName("FStDynMassTol")]
      [Description("")]
      [Browsable(true)]
      [AnalysisProperty(AnalysisOptions.DynMassTol)]
      public virtual double FStDynMassTol { set => bv = value; get => bv; }
      /// <summary>
      /// Integer counts such as iteration limits and mode numbers are stored without validation;
      /// zero or negative values pass straight through.
      /// </summary>
      [AnalysisProperty(AnalysisOptions.DynMaxIter)]
      [Browsable(true)]
      [DisplayName("FStDynMaxIter")]
      [Description("")]
      public virtual int FStDynMaxIter { set => bw = value; get => bw; }
      [Browsable(true)]
      [AnalysisProperty(AnalysisOptions.DynModalDamp)]
      [DisplayName("FStDynModalDamp")]
      [TypeConverter(typeof(YesNoBooleanConverter))]
      [Description("")]
      public virtual bool FStDynModalDamp { set => bx = value; get => bx; }
      [TypeConverter(typeof(YesNoBooleanConverter))]
      [Browsable(true)]
      [DisplayName("FStDynModalNorm")]
      [Description("")]
      [AnalysisProperty(AnalysisOptions.DynModalNorm)]
      public virtual bool FStDynModalNorm { set => bz = value; get => bz; }
      [Browsable(true)]
      [DisplayName("FStDynNumModes")]
      [AnalysisProperty(AnalysisOptions.DynNumModes)]
      [Description("")]
      public virtual int FStDynNumModes { set => ca = value; get => ca; }
      [Description("")]
      [DisplayName("FStDynOn")]
      [AnalysisProperty(AnalysisOptions.DynOn)]
      [Browsable(true)]
      [TypeConverter(typeof(YesNoBooleanConverter))]
      public virtual bool FStDynOn { set => cb = value; get => cb; }
      [AnalysisProperty(AnalysisOptions.DynRigidModes)]
      [DisplayName("FStDynRigidModes")]
      [Description("")]
      [Browsable(true)]
      public virtual int FStDynRigidModes { set => cc = value; get => cc; }
      [AnalysisProperty(AnalysisOptions.DynSigDigits)]
      [Description("")]
      [Browsable(true)]
      [DisplayName("FStDynSigDigits")]
      public virtual int FStDynSigDigits { set => cd = value; get => cd; }
      [Description("")]
      [AnalysisProperty(AnalysisOptions.DynSolMethod)]
      [Browsable(true)]
      [DisplayName("FStDynSolMethod")]
      public virtual int FStDynSolMethod { set => ce = value; get => ce; }
      [AnalysisProperty(AnalysisOptions.FStFilEchoLogFile)]
      [DisplayName("FStFilEchoLogFile")]
      [Description("")]
      [TypeConverter(typeof(YesNoBooleanConverter))]
      [Browsable(true)]
      public virtual bool FStFilEchoLogFile { set => cf = value; get => cf; }
      /// <summary>
      /// The two hyper file paths and two scratch paths are separate options; setting one never
      /// changes the other.
      /// </summary>
      [DisplayName("FStFilHyper1")]
      [AnalysisProperty(AnalysisOptions.FStFilHyper1)]
      [Description("")]
      [Browsable(true)]
      public string FStFilHyper1 { set => _FStFilHyper1 = value; get => _FStFilHyper1; }
      [AnalysisProperty(AnalysisOptions.FStFilHyper2)]
      [Browsable(true)]
      [Description("")]
      [DisplayName("FStFilHyper2")]
      public string FStFilHyper2 { set => _FStFilHyper2 = value; get => _FStFilHyper2; }
      [TypeConverter(typeof(YesNoBooleanConverter))]
      [Browsable(true)]
      [DisplayName("FStFilKeepHyper")]
      [Description("")]
      [AnalysisProperty(AnalysisOptions.FStFilKeepHyper)]
      public virtual bool FStFilKeepHyper { set => cg = value; get => cg; }
      [Browsable(true)]
      [AnalysisProperty(AnalysisOptions.FStFilKeepLogFile)]
      [TypeConverter(typeof(YesNoBooleanConverter))]
      [DisplayName("FStFilKeepLogFile")]
      [Description("")]
      public virtual bool FStFilKeepLogFile { set => ch = value; get => ch; }
      [DisplayName("FStFilLogFile")]
      [Description("")]
      [AnalysisProperty(AnalysisOptions.FStFilLogFile)]
      [Browsable(true)]
      public string FStFilLogFile { set => _FStFilLogFile = value; get => _FStFilLogFile; }
      [TypeConverter(typeof(YesNoBooleanConverter))]
      [Browsable(true)]
      [DisplayName("FStFilOn")]
      [Description("")]
      [AnalysisProperty(AnalysisOptions.FStFilOn)]
      public virtual bool FStFilOn { set => ci = value; get => ci; }
      [DisplayName("FStFilScratch1")]
      [Browsable(true)]
      [Description("")]
      [AnalysisProperty(AnalysisOptions.FStFilScratch1)]
      public string FStFilScratch1 { set => _FStFilScratch1 = value; get => _FStFilScratch1; }
      [Description("")]
      [DisplayName("FStFilScratch2")]
      [Browsable(true)]
      [AnalysisProperty(AnalysisOptions.FStFilScratch2)]
      public string FStFilScratch2 { set => _FStFilScratch2 = value; get => _FStFilScratch2; }
      /// <summary>
      /// FStHeat options likewise bind to the unprefixed Heat entries of AnalysisOptions, not to
      /// names with the FSt prefix.
      /// </summary>
      [Browsable(true)]
      [Description("")]
      [DisplayName("FStHeatConvergeType")]
      [AnalysisProperty(AnalysisOptions.HeatConvergeType)]
      public virtual int FStHeatConvergeType { set => cj = value; get => cj; }
      [Browsable(true)]
      [AnalysisProperty(AnalysisOptions.HeatMaxIter)]
      [Description("")]
      [DisplayName("FStHeatMaxIter")]
      public virtual int FStHeatMaxIter { set => ck = value; get => ck; }
      [DisplayName("FStHeatOn")]
      [Browsable(true)]
      [Description("")]
      [AnalysisProperty(AnalysisOptions.HeatOn)]
      [TypeConverter(typeof(YesNoBooleanConverter))]
      public virtual bool FStHeatOn { set => cl = value; get => cl; }
      [AnalysisProperty(AnalysisOptions.HeatTempTol)]
      [Description("")]
      [Browsable(true)]
      [DisplayName("FStHeatTempTol")]
      public virtual double FStHeatTempTol { set => cm = value; get => cm; }
      [AnalysisProperty(AnalysisOptions.FStSolElemGroup)]
      [Browsable(true)]
      [Description("")]
      [DisplayName("FStSolElemGroup")]
      public virtual int FStSolElemGroup { set => cn = value; get => cn; }
      [AnalysisProperty(AnalysisOptions.FStSolIter)]
      [Description("")]
      [Browsable(true)]
      [DisplayName("FStSolIter")]
      [TypeConverter(typeof(YesNoBooleanConverter))]
      public virtual bool FStSolIter { set => co = value; get => co; }
      [AnalysisProperty(AnalysisOptions.FStSolIterConvTol)]
      [Browsable(true)]
      [DisplayName("FStSolIterConvTol")]
      [Description("")]
      public virtual double FStSolIterConvTol { set => cp = value; get => cp; }
   }
#pragma warning restore 108

}
