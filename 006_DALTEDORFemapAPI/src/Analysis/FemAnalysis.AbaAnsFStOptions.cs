/*
 * Exposes a flat set of analysis settings on the abstract FemAnalysis class as public properties,
 * each a plain get/set that stores straight into its own underscore-prefixed field with no
 * validation or side effect. Every property is tagged with an AnalysisOptions member through
 * AnalysisProperty, which links the property to an option. DisplayName, Browsable, Description
 * and, for bool values, YesNoBooleanConverter shape how a property grid shows each one. Because
 * setters only assign, values can be set in any order and read back unchanged, and no setting here
 * depends on another.
 */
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
      [TypeConverter(typeof(YesNoBooleanConverter))]
      [Description("")]
      [DisplayName("AbaModSkipStandard")]
      [Browsable(false)]
      [AnalysisProperty(AnalysisOptions.AbaModSkipStandard)]
      public virtual bool AbaModSkipStandard { set => _AbaModSkipStandard = value; get => _AbaModSkipStandard; }
      /// <summary>
      /// AbaModStartText is an int, not text: the setter stores any value, including zero or a
      /// negative number, and the getter returns it as given.
      /// </summary>
      [AnalysisProperty(AnalysisOptions.AbaModStartText)]
      [Browsable(false)]
      [DisplayName("AbaModStartText")]
      [Description("")]
      public virtual int AbaModStartText { set => _AbaModStartText = value; get => _AbaModStartText; }
      [TypeConverter(typeof(YesNoBooleanConverter))]
      [Browsable(false)]
      [AnalysisProperty(AnalysisOptions.AbaModTitleSetNames)]
      [Description("")]
      [DisplayName("AbaModTitleSetNames")]
      public virtual bool AbaModTitleSetNames { set => _AbaModTitleSetNames = value; get => _AbaModTitleSetNames; }
      [Browsable(false)]
      [Description("")]
      [DisplayName("AbaModVersion")]
      [AnalysisProperty(AnalysisOptions.AbaModVersion)]
      public virtual int AbaModVersion { set => _AbaModVersion = value; get => _AbaModVersion; }
      /// <summary>
      /// Explicit implementation of IAnalysisFem.AnalysisType that forwards both reads and writes
      /// to the class's own AnalysisType member, so a value set through the interface is the one
      /// read through the class, and the other way round. Being explicit, it is reachable only
      /// through an IAnalysisFem reference, and Type.GetProperties() with its default binding flags
      /// does not return it, so a scan of public properties for AnalysisProperty will not find this
      /// one.
      /// </summary>
      [Browsable(false)]
      [AnalysisProperty(AnalysisOptions.AnalysisType)]
      [Description("")]
      [DisplayName("AnalysisType")]
      AnalysisType IAnalysisFem.AnalysisType { set => AnalysisType = value; get => AnalysisType; }
      /// <summary>
      /// From here the Ans-prefixed settings are Browsable(true) and so appear in a property grid;
      /// since only CornerOutput sets a Category, they fall into the grid's default category.
      /// </summary>
      [Browsable(true)]
      [AnalysisProperty(AnalysisOptions.AnsModEndText)]
      [DisplayName("AnsModEndText")]
      [Description("")]
      public virtual int AnsModEndText { set => _AnsModEndText = value; get => _AnsModEndText; }
      /// <summary>
      /// Bool settings such as this one carry YesNoBooleanConverter, which a PropertyGrid consults
      /// for the text it shows and parses in place of the default BooleanConverter; the stored
      /// value is still a plain bool.
      /// </summary>
      [Browsable(true)]
      [DisplayName("AnsModGroupsAsSets")]
      [Description("")]
      [TypeConverter(typeof(YesNoBooleanConverter))]
      [AnalysisProperty(AnalysisOptions.AnsModGroupsAsSets)]
      public virtual bool AnsModGroupsAsSets { set => _AnsModGroupsAsSets = value; get => _AnsModGroupsAsSets; }
      /// <summary>
      /// The int is stored without bounds or unit checks, so zero or a negative value passes
      /// straight through to whatever reads the option.
      /// </summary>
      [AnalysisProperty(AnalysisOptions.AnsModMemory)]
      [Browsable(true)]
      [DisplayName("AnsModMemory")]
      [Description("")]
      public virtual int AnsModMemory { set => _AnsModMemory = value; get => _AnsModMemory; }
      [TypeConverter(typeof(YesNoBooleanConverter))]
      [Browsable(true)]
      [DisplayName("AnsModOn")]
      [Description("")]
      [AnalysisProperty(AnalysisOptions.AnsModOn)]
      public virtual bool AnsModOn { set => _AnsModOn = value; get => _AnsModOn; }
      [Browsable(true)]
      [Description("")]
      [TypeConverter(typeof(YesNoBooleanConverter))]
      [AnalysisProperty(AnalysisOptions.AnsModSkipStandard)]
      [DisplayName("AnsModSkipStandard")]
      public virtual bool AnsModSkipStandard { set => _AnsModSkipStandard = value; get => _AnsModSkipStandard; }
      [DisplayName("AnsModStartText")]
      [Description("")]
      [Browsable(true)]
      [AnalysisProperty(AnalysisOptions.AnsModStartText)]
      public virtual int AnsModStartText { set => _AnsModStartText = value; get => _AnsModStartText; }
      /// <summary>
      /// String settings like AnsModTitle are not virtual, unlike most members here, so a derived
      /// analysis class cannot override them; null is accepted and returned as is.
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
      public virtual bool AnsModTitleSetNames { set => _AnsModTitleSetNames = value; get => _AnsModTitleSetNames; }
      [Browsable(true)]
      [AnalysisProperty(AnalysisOptions.AnsModVersion)]
      [DisplayName("AnsModVersion")]
      [Description("")]
      public virtual int AnsModVersion { set => _AnsModVersion = value; get => _AnsModVersion; }
      [Browsable(true)]
      [AnalysisProperty(AnalysisOptions.AnsModWriteIter)]
      [Description("")]
      [DisplayName("AnsModWriteIter")]
      [TypeConverter(typeof(YesNoBooleanConverter))]
      public virtual bool AnsModWriteIter { set => _AnsModWriteIter = value; get => _AnsModWriteIter; }
      [TypeConverter(typeof(YesNoBooleanConverter))]
      [AnalysisProperty(AnalysisOptions.AnsModWriteLargeDef)]
      [Browsable(true)]
      [DisplayName("AnsModWriteLargeDef")]
      [Description("")]
      public virtual bool AnsModWriteLargeDef { set => _AnsModWriteLargeDef = value; get => _AnsModWriteLargeDef; }
      [AnalysisProperty(AnalysisOptions.AnsModWriteSolCmd)]
      [Browsable(true)]
      [DisplayName("AnsModWriteSolCmd")]
      [Description("")]
      [TypeConverter(typeof(YesNoBooleanConverter))]
      public virtual bool AnsModWriteSolCmd { set => _AnsModWriteSolCmd = value; get => _AnsModWriteSolCmd; }
      /// <summary>
      /// The AnsRand flags are independent bools: setting a Relative flag neither sets nor requires
      /// its base flag. For example, AnsRandAccelRelative true with AnsRandAccel false is stored
      /// exactly so, and any pairing rule has to be applied by the code that consumes them.
      /// </summary>
      [AnalysisProperty(AnalysisOptions.AnsRandAccel)]
      [Browsable(true)]
      [TypeConverter(typeof(YesNoBooleanConverter))]
      [DisplayName("AnsRandAccel")]
      [Description("")]
      public virtual bool AnsRandAccel { set => _AnsRandAccel = value; get => _AnsRandAccel; }
      [TypeConverter(typeof(YesNoBooleanConverter))]
      [DisplayName("AnsRandAccelRelative")]
      [Description("")]
      [Browsable(true)]
      [AnalysisProperty(AnalysisOptions.AnsRandAccelRelative)]
      public virtual bool AnsRandAccelRelative { set => _AnsRandAccelRelative = value; get => _AnsRandAccelRelative; }
      [AnalysisProperty(AnalysisOptions.AnsRandDisp)]
      [Browsable(true)]
      [DisplayName("AnsRandDisp")]
      [Description("")]
      [TypeConverter(typeof(YesNoBooleanConverter))]
      public virtual bool AnsRandDisp { set => _AnsRandDisp = value; get => _AnsRandDisp; }
      [DisplayName("AnsRandDispRelative")]
      [Description("")]
      [Browsable(true)]
      [TypeConverter(typeof(YesNoBooleanConverter))]
      [AnalysisProperty(AnalysisOptions.AnsRandDispRelative)]
      public virtual bool AnsRandDispRelative { set => _AnsRandDispRelative = value; get => _AnsRandDispRelative; }
      [TypeConverter(typeof(YesNoBooleanConverter))]
      [Description("")]
      [AnalysisProperty(AnalysisOptions.AnsRandOn)]
      [Browsable(true)]
      [DisplayName("AnsRandOn")]
      public virtual bool AnsRandOn { set => _AnsRandOn = value; get => _AnsRandOn; }
      [Browsable(true)]
      [DisplayName("AnsRandVel")]
      [AnalysisProperty(AnalysisOptions.AnsRandVel)]
      [TypeConverter(typeof(YesNoBooleanConverter))]
      [Description("")]
      public virtual bool AnsRandVel { set => _AnsRandVel = value; get => _AnsRandVel; }
      [Description("")]
      [TypeConverter(typeof(YesNoBooleanConverter))]
      [AnalysisProperty(AnalysisOptions.AnsRandVelRelative)]
      [Browsable(true)]
      [DisplayName("AnsRandVelRelative")]
      public virtual bool AnsRandVelRelative { set => _AnsRandVelRelative = value; get => _AnsRandVelRelative; }
      [Browsable(true)]
      [DisplayName("CaseTitle")]
      [Description("")]
      [AnalysisProperty(AnalysisOptions.CaseTitle)]
      public string CaseTitle { set => _CaseTitle = value; get => _CaseTitle; }
      /// <summary>
      /// CaseType is a bare int rather than an enum, so the setter cannot reject an out-of-range
      /// code; for example, assigning 99 stores 99.
      /// </summary>
      [Description("")]
      [AnalysisProperty(AnalysisOptions.CaseType)]
      [DisplayName("CaseType")]
      [Browsable(true)]
      public virtual int CaseType { set => _CaseType = value; get => _CaseType; }
      /// <summary>
      /// CornerOutput is the only setting here with a Category, which places it under General in a
      /// categorized grid. It is also the only non-virtual bool, so subclasses cannot override it.
      /// </summary>
      [DisplayName("CornerOutput")]
      [Description("")]
      [Category("General")]
      [AnalysisProperty(AnalysisOptions.CornerOutput)]
      [TypeConverter(typeof(YesNoBooleanConverter))]
      [Browsable(true)]
      public bool CornerOutput { set => _CornerOutput = value; get => _CornerOutput; }
      /// <summary>
      /// Destination is an int code with no validation; its meaning is left to the code that reads
      /// the AnalysisOptions.Destination option.
      /// </summary>
      [DisplayName("Destination")]
      [Browsable(true)]
      [Description("")]
      [AnalysisProperty(AnalysisOptions.Destination)]
      public virtual int Destination { set => _Destination = value; get => _Destination; }
      /// <summary>
      /// Echo holds a string, not a flag, so no YesNoBooleanConverter applies, and any text, null
      /// included, is stored unchanged.
      /// </summary>
      [Description("")]
      [DisplayName("Echo")]
      [AnalysisProperty(AnalysisOptions.Echo)]
      [Browsable(true)]
      public string Echo { set => _Echo = value; get => _Echo; }
      /// <summary>
      /// EndText has no Ans or Aba prefix and maps to AnalysisOptions.EndText, apart from
      /// AnsModEndText; the two values live in different fields and are never synchronized.
      /// </summary>
      [AnalysisProperty(AnalysisOptions.EndText)]
      [Browsable(true)]
      [DisplayName("EndText")]
      [Description("")]
      public virtual int EndText { set => _EndText = value; get => _EndText; }
      /// <summary>
      /// From here the FSt dynamic settings map to AnalysisOptions keys without the FSt prefix; for
      /// example, FStDynFreqMethod uses AnalysisOptions.DynFreqMethod. When you add or rename one
      /// of these, the key and the property name have to be matched by hand.
      /// </summary>
      [Description("")]
      [AnalysisProperty(AnalysisOptions.DynFreqMethod)]
      [Browsable(true)]
      [DisplayName("FStDynFreqMethod")]
      public virtual int FStDynFreqMethod { set => _FStDynFreqMethod = value; get => _FStDynFreqMethod; }
      [AnalysisProperty(AnalysisOptions.DynIterVec)]
      [DisplayName("FStDynIterVec")]
      [Description("")]
      [Browsable(true)]
      public virtual int FStDynIterVec { set => _FStDynIterVec = value; get => _FStDynIterVec; }
      [DisplayName("FStDynMassDir")]
      [Browsable(true)]
      [Description("")]
      [AnalysisProperty(AnalysisOptions.DynMassDir)]
      public virtual int FStDynMassDir { set => _FStDynMassDir = value; get => _FStDynMassDir; }
      [TypeConverter(typeof(YesNoBooleanConverter))]
      [Description("")]
      [AnalysisProperty(AnalysisOptions.DynMassForm)]
      [DisplayName("FStDynMassForm")]
      [Browsable(true)]
      public virtual bool FStDynMassForm { set => _FStDynMassForm = value; get => _FStDynMassForm; }
      /// <summary>
      /// The tolerance is a double with no range check: zero, negative, NaN or infinity are all
      /// stored as given, so any limit must be applied where the value is consumed.
      /// </summary>
      [DisplayName("FStDynMassTol")]
      [Description("")]
      [Browsable(true)]
      [AnalysisProperty(AnalysisOptions.DynMassTol)]
      public virtual double FStDynMassTol { set => _FStDynMassTol = value; get => _FStDynMassTol; }
      [AnalysisProperty(AnalysisOptions.DynMaxIter)]
      [Browsable(true)]
      [DisplayName("FStDynMaxIter")]
      [Description("")]
      public virtual int FStDynMaxIter { set => _FStDynMaxIter = value; get => _FStDynMaxIter; }
      [Browsable(true)]
      [AnalysisProperty(AnalysisOptions.DynModalDamp)]
      [DisplayName("FStDynModalDamp")]
      [TypeConverter(typeof(YesNoBooleanConverter))]
      [Description("")]
      public virtual bool FStDynModalDamp { set => _FStDynModalDamp = value; get => _FStDynModalDamp; }
      [TypeConverter(typeof(YesNoBooleanConverter))]
      [Browsable(true)]
      [DisplayName("FStDynModalNorm")]
      [Description("")]
      [AnalysisProperty(AnalysisOptions.DynModalNorm)]
      public virtual bool FStDynModalNorm { set => _FStDynModalNorm = value; get => _FStDynModalNorm; }
      /// <summary>
      /// FStDynNumModes and FStDynRigidModes are set independently, and nothing here checks one
      /// against the other; for example, 5 modes with 10 rigid modes is kept as is.
      /// </summary>
      [Browsable(true)]
      [DisplayName("FStDynNumModes")]
      [AnalysisProperty(AnalysisOptions.DynNumModes)]
      [Description("")]
      public virtual int FStDynNumModes { set => _FStDynNumModes = value; get => _FStDynNumModes; }
      /// <summary>
      /// FStDynOn neither clears nor gates the other FStDyn values; they keep their stored values
      /// whichever way this flag is set.
      /// </summary>
      [Description("")]
      [DisplayName("FStDynOn")]
      [AnalysisProperty(AnalysisOptions.DynOn)]
      [Browsable(true)]
      [TypeConverter(typeof(YesNoBooleanConverter))]
      public virtual bool FStDynOn { set => _FStDynOn = value; get => _FStDynOn; }
      [AnalysisProperty(AnalysisOptions.DynRigidModes)]
      [DisplayName("FStDynRigidModes")]
      [Description("")]
      [Browsable(true)]
      public virtual int FStDynRigidModes { set => _FStDynRigidModes = value; get => _FStDynRigidModes; }
      [AnalysisProperty(AnalysisOptions.DynSigDigits)]
      [Description("")]
      [Browsable(true)]
      [DisplayName("FStDynSigDigits")]
      public virtual int FStDynSigDigits { set => _FStDynSigDigits = value; get => _FStDynSigDigits; }
      [Description("")]
      [AnalysisProperty(AnalysisOptions.DynSolMethod)]
      [Browsable(true)]
      [DisplayName("FStDynSolMethod")]
      public virtual int FStDynSolMethod { set => _FStDynSolMethod = value; get => _FStDynSolMethod; }
      /// <summary>
      /// The FStFil settings keep the FSt prefix in their AnalysisOptions key, unlike the Dyn and
      /// Heat groups, so FStFilEchoLogFile maps to AnalysisOptions.FStFilEchoLogFile.
      /// </summary>
      [AnalysisProperty(AnalysisOptions.FStFilEchoLogFile)]
      [DisplayName("FStFilEchoLogFile")]
      [Description("")]
      [TypeConverter(typeof(YesNoBooleanConverter))]
      [Browsable(true)]
      public virtual bool FStFilEchoLogFile { set => _FStFilEchoLogFile = value; get => _FStFilEchoLogFile; }
      /// <summary>
      /// FStFilHyper1 and FStFilHyper2 are non-virtual strings stored without path checks; null, or
      /// text that is not a valid path, is kept and returned unchanged.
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
      public virtual bool FStFilKeepHyper { set => _FStFilKeepHyper = value; get => _FStFilKeepHyper; }
      [Browsable(true)]
      [AnalysisProperty(AnalysisOptions.FStFilKeepLogFile)]
      [TypeConverter(typeof(YesNoBooleanConverter))]
      [DisplayName("FStFilKeepLogFile")]
      [Description("")]
      public virtual bool FStFilKeepLogFile { set => _FStFilKeepLogFile = value; get => _FStFilKeepLogFile; }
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
      public virtual bool FStFilOn { set => _FStFilOn = value; get => _FStFilOn; }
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
      /// The heat settings again drop FSt from their keys: FStHeatConvergeType maps to
      /// AnalysisOptions.HeatConvergeType.
      /// </summary>
      [Browsable(true)]
      [Description("")]
      [DisplayName("FStHeatConvergeType")]
      [AnalysisProperty(AnalysisOptions.HeatConvergeType)]
      public virtual int FStHeatConvergeType { set => _FStHeatConvergeType = value; get => _FStHeatConvergeType; }
      [Browsable(true)]
      [AnalysisProperty(AnalysisOptions.HeatMaxIter)]
      [Description("")]
      [DisplayName("FStHeatMaxIter")]
      public virtual int FStHeatMaxIter { set => _FStHeatMaxIter = value; get => _FStHeatMaxIter; }
      [DisplayName("FStHeatOn")]
      [Browsable(true)]
      [Description("")]
      [AnalysisProperty(AnalysisOptions.HeatOn)]
      [TypeConverter(typeof(YesNoBooleanConverter))]
      public virtual bool FStHeatOn { set => _FStHeatOn = value; get => _FStHeatOn; }
      [AnalysisProperty(AnalysisOptions.HeatTempTol)]
      [Description("")]
      [Browsable(true)]
      [DisplayName("FStHeatTempTol")]
      public virtual double FStHeatTempTol { set => _FStHeatTempTol = value; get => _FStHeatTempTol; }
      /// <summary>
      /// The solver settings keep the FSt prefix in their keys; for example, FStSolElemGroup maps
      /// to AnalysisOptions.FStSolElemGroup.
      /// </summary>
      [AnalysisProperty(AnalysisOptions.FStSolElemGroup)]
      [Browsable(true)]
      [Description("")]
      [DisplayName("FStSolElemGroup")]
      public virtual int FStSolElemGroup { set => _FStSolElemGroup = value; get => _FStSolElemGroup; }
      [AnalysisProperty(AnalysisOptions.FStSolIter)]
      [Description("")]
      [Browsable(true)]
      [DisplayName("FStSolIter")]
      [TypeConverter(typeof(YesNoBooleanConverter))]
      public virtual bool FStSolIter { set => _FStSolIter = value; get => _FStSolIter; }
      /// <summary>
      /// FStSolIterConvTol is stored independently of FStSolIter, so the tolerance keeps its value
      /// while FStSolIter is false.
      /// </summary>
      [AnalysisProperty(AnalysisOptions.FStSolIterConvTol)]
      [Browsable(true)]
      [DisplayName("FStSolIterConvTol")]
      [Description("")]
      public virtual double FStSolIterConvTol { set => _FStSolIterConvTol = value; get => _FStSolIterConvTol; }
   }
#pragma warning restore 108

}
