/*
 * Exposes a block of solver option values on the abstract FemAnalysis as public properties that a
 * property grid can list and edit. Each one is a plain get/set pair over a private backing field
 * of the same type. Every property carries a DisplayName equal to its own name, Browsable(true) so
 * the grid lists it, an empty Description, and an AnalysisProperty attribute that names the
 * AnalysisOptions member of the same name. Every bool property also attaches
 * YesNoBooleanConverter, which the grid uses in place of the default BooleanConverter to turn the
 * value to and from text. No accessor checks a range or a relationship between values, so any
 * value a caller sets is stored and returned as is.
 */
using System;
using System.ComponentModel;

namespace DALTEDOR.FemapAPI.Analysis
{
  public abstract partial class FemAnalysis : DALTEDOR.FEMInterface.IAnalysisFem, ICloneable
  {
    /// <summary>
    /// The AnalysisProperty attribute carries the AnalysisOptions member, not the property name, so
    /// renaming either one leaves the other as it was; here both read NasMCheckWtUnits.
    /// </summary>
    [DisplayName("NasMCheckWtUnits"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasMCheckWtUnits)]
    public virtual int NasMCheckWtUnits
    {
      // Returns the backing field as it stands; nothing is computed or cached on read.
      get { return _NasMCheckWtUnits; }
      // Stores any int, including zero and negatives, since no range is checked here.
      set { _NasMCheckWtUnits = value; }
    }
    /// <summary>
    /// Double option: the setter accepts fractional values and also NaN or infinity without
    /// complaint.
    /// </summary>
    [DisplayName("NasModeDampOverall"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasModeDampOverall)]
    public virtual double NasModeDampOverall
    {
      get { return _NasModeDampOverall; }
      set { _NasModeDampOverall = value; }
    }
    /// <summary>
    /// Nothing in these accessors ties this value to NasModeEstRoots or NasModeEigrSet; each option
    /// is read and written on its own.
    /// </summary>
    [DisplayName("NasModeDesiredRoots"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasModeDesiredRoots)]
    public virtual int NasModeDesiredRoots
    {
      get { return _NasModeDesiredRoots; }
      set { _NasModeDesiredRoots = value; }
    }
    /// <summary>
    /// Virtual, like most options in this block, so a derived analysis class may override the
    /// accessors and add its own checks.
    /// </summary>
    [DisplayName("NasModeEigrSet"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasModeEigrSet)]
    public virtual int NasModeEigrSet
    {
      get { return _NasModeEigrSet; }
      set { _NasModeEigrSet = value; }
    }
    /// <summary>
    /// Same pass-through pattern; the grid lists it under its DisplayName because Browsable is
    /// true.
    /// </summary>
    [DisplayName("NasModeEstRoots"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasModeEstRoots)]
    public virtual int NasModeEstRoots
    {
      get { return _NasModeEstRoots; }
      set { _NasModeEstRoots = value; }
    }
    /// <summary>
    /// Description is empty, so a property grid shows no help text for this entry; the same is true
    /// for every option in the file.
    /// </summary>
    [DisplayName("NasModeMassForm"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasModeMassForm)]
    public virtual int NasModeMassForm
    {
      get { return _NasModeMassForm; }
      set { _NasModeMassForm = value; }
    }
    /// <summary>
    /// Any int is stored; turning a value into a meaning happens outside these accessors.
    /// </summary>
    [DisplayName("NasModeMethod"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasModeMethod)]
    public virtual int NasModeMethod
    {
      get { return _NasModeMethod; }
      set { _NasModeMethod = value; }
    }
    /// <summary>
    /// NasModeNormDOF, NasModeNormNode and NasModeNormOpt live in separate fields, so setting one
    /// never changes the others.
    /// </summary>
    [DisplayName("NasModeNormDOF"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasModeNormDOF)]
    public virtual int NasModeNormDOF
    {
      get { return _NasModeNormDOF; }
      set { _NasModeNormDOF = value; }
    }
    [DisplayName("NasModeNormNode"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasModeNormNode)]
    public virtual int NasModeNormNode
    {
      // A read returns whatever the backing field holds, whether set through this property or not.
      get { return _NasModeNormNode; }
      set { _NasModeNormNode = value; }
    }
    [DisplayName("NasModeNormOpt"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasModeNormOpt)]
    public virtual int NasModeNormOpt
    {
      get { return _NasModeNormOpt; }
      set { _NasModeNormOpt = value; }
    }
    /// <summary>
    /// The TypeConverter attribute makes the grid use YesNoBooleanConverter instead of the default
    /// BooleanConverter for display and parsing of this bool.
    /// </summary>
    [DisplayName("NasModeOn"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasModeOn),
     TypeConverter(typeof(SharedResources.YesNoBooleanConverter))]
    public virtual bool NasModeOn
    {
      get { return _NasModeOn; }
      // Setting false stores only the flag; this accessor does not clear or reset the related
      // NasMode options.
      set { _NasModeOn = value; }
    }
    /// <summary>
    /// Double option; no sign or magnitude is enforced when it is set.
    /// </summary>
    [DisplayName("NasModesComplexConverge"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasModesComplexConverge)]
    public virtual double NasModesComplexConverge
    {
      get { return _NasModesComplexConverge; }
      set { _NasModesComplexConverge = value; }
    }
    /// <summary>
    /// Also a double stored as given; this value and NasModesComplexConverge are not checked
    /// against each other.
    /// </summary>
    [DisplayName("NasModesComplexRegionWidth"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasModesComplexRegionWidth)]
    public virtual double NasModesComplexRegionWidth
    {
      get { return _NasModesComplexRegionWidth; }
      set { _NasModesComplexRegionWidth = value; }
    }
    /// <summary>
    /// Declared bool, so it holds just two states, edited through the same YesNoBooleanConverter as
    /// the other bool options.
    /// </summary>
    [DisplayName("NasModeSolutionType"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasModeSolutionType), 
     TypeConverter(typeof(SharedResources.YesNoBooleanConverter))]
    public virtual bool NasModeSolutionType
    {
      get { return _NasModeSolutionType; }
      set { _NasModeSolutionType = value; }
    }
    /// <summary>
    /// Bool option with the shared converter; nothing in these accessors reads it.
    /// </summary>
    [DisplayName("NasModesSkipEigr"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasModesSkipEigr),
     TypeConverter(typeof(SharedResources.YesNoBooleanConverter))]
    public virtual bool NasModesSkipEigr
    {
      get { return _NasModesSkipEigr; }
      set { _NasModesSkipEigr = value; }
    }
    /// <summary>
    /// NasModeXYOn and NasModeXYRefNode are separate bool fields, so turning one off leaves the
    /// other untouched.
    /// </summary>
    [DisplayName("NasModeXYOn"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasModeXYOn),
     TypeConverter(typeof(SharedResources.YesNoBooleanConverter))]
    public virtual bool NasModeXYOn
    {
      get { return _NasModeXYOn; }
      set { _NasModeXYOn = value; }
    }
    [DisplayName("NasModeXYRefNode"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasModeXYRefNode),
     TypeConverter(typeof(SharedResources.YesNoBooleanConverter))]
    public virtual bool NasModeXYRefNode
    {
      get { return _NasModeXYRefNode; }
      set { _NasModeXYRefNode = value; }
    }
    /// <summary>
    /// First of the NasNonlin options: a double stored without a positivity check, so zero is
    /// accepted.
    /// </summary>
    [DisplayName("NasNonlinDT"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNonlinDT)]
    public virtual double NasNonlinDT
    {
      get { return _NasNonlinDT; }
      set { _NasNonlinDT = value; }
    }
    /// <summary>
    /// Int held as given; a negative or zero value is not rejected here.
    /// </summary>
    [DisplayName("NasNonlinMaxIter"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNonlinMaxIter)]
    public virtual int NasNonlinMaxIter
    {
      get { return _NasNonlinMaxIter; }
      set { _NasNonlinMaxIter = value; }
    }
    /// <summary>
    /// NasNonlinNDT is an int while NasNonlinDT above is a double; they sit in separate fields with
    /// no link between them.
    /// </summary>
    [DisplayName("NasNonlinNDT"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNonlinNDT)]
    public virtual int NasNonlinNDT
    {
      get { return _NasNonlinNDT; }
      set { _NasNonlinNDT = value; }
    }
    [DisplayName("NasNonlinNO"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNonlinNO)]
    public virtual int NasNonlinNO
    {
      get { return _NasNonlinNO; }
      set { _NasNonlinNO = value; }
    }
    /// <summary>
    /// Bool for the NasNonlin group; like NasModeOn it only stores the flag and does not touch the
    /// group's other fields.
    /// </summary>
    [DisplayName("NasNonlinOn"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNonlinOn),
     TypeConverter(typeof(SharedResources.YesNoBooleanConverter))]
    public virtual bool NasNonlinOn
    {
      get { return _NasNonlinOn; }
      set { _NasNonlinOn = value; }
    }
    /// <summary>
    /// Not virtual, unlike most options above: a derived class cannot override these accessors,
    /// only hide them with new. The same holds for NasNXStratAtsdamp, Atsdfac, Atsmass, Atsmxdt,
    /// Atssubd and several later NasNXStrat properties.
    /// </summary>
    [DisplayName("NasNXStratAlpha"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratAlpha)]
    public double NasNXStratAlpha
    {
      get { return _NasNXStratAlpha; }
      set { _NasNXStratAlpha = value; }
    }
    /// <summary>
    /// Non-virtual double that stores the value exactly as given.
    /// </summary>
    [DisplayName("NasNXStratAtsdamp"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratAtsdamp)]
    public double NasNXStratAtsdamp
    {
      get { return _NasNXStratAtsdamp; }
      set { _NasNXStratAtsdamp = value; }
    }
    [DisplayName("NasNXStratAtsdfac"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratAtsdfac)]
    public double NasNXStratAtsdfac
    {
      get { return _NasNXStratAtsdfac; }
      set { _NasNXStratAtsdfac = value; }
    }
    /// <summary>
    /// Virtual bool with the shared converter, set among non-virtual neighbours; check the modifier
    /// on each property before relying on overriding.
    /// </summary>
    [DisplayName("NasNXStratAtslows"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratAtslows),
     TypeConverter(typeof(SharedResources.YesNoBooleanConverter))]
    public virtual bool NasNXStratAtslows
    {
      get { return _NasNXStratAtslows; }
      set { _NasNXStratAtslows = value; }
    }
    /// <summary>
    /// Non-virtual int; zero, negative and large values all pass straight to the backing field.
    /// </summary>
    [DisplayName("NasNXStratAtsmass"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratAtsmass)]
    public int NasNXStratAtsmass
    {
      get { return _NasNXStratAtsmass; }
      set { _NasNXStratAtsmass = value; }
    }
    [DisplayName("NasNXStratAtsmxdt"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratAtsmxdt)]
    public double NasNXStratAtsmxdt
    {
      get { return _NasNXStratAtsmxdt; }
      set { _NasNXStratAtsmxdt = value; }
    }
    /// <summary>
    /// Virtual int; an override in a derived class changes what the grid and every other caller
    /// see, since all reads go through the property.
    /// </summary>
    [DisplayName("NasNXStratAtsnext"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratAtsnext)]
    public virtual int NasNXStratAtsnext
    {
      get { return _NasNXStratAtsnext; }
      set { _NasNXStratAtsnext = value; }
    }
    [DisplayName("NasNXStratAtssubd"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratAtssubd)]
    public int NasNXStratAtssubd
    {
      get { return _NasNXStratAtssubd; }
      set { _NasNXStratAtssubd = value; }
    }
    /// <summary>
    /// Stored as an int, not a bool, so it can hold more than two states and gets no
    /// YesNoBooleanConverter.
    /// </summary>
    [DisplayName("NasNXStratAuto"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratAuto)]
    public virtual int NasNXStratAuto
    {
      get { return _NasNXStratAuto; }
      set { _NasNXStratAuto = value; }
    }
    /// <summary>
    /// NasNXStratBeama and NasNXStratBeame are separate virtual doubles with no shared validation.
    /// </summary>
    [DisplayName("NasNXStratBeama"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratBeama)]
    public virtual double NasNXStratBeama
    {
      get { return _NasNXStratBeama; }
      set { _NasNXStratBeama = value; }
    }
    [DisplayName("NasNXStratBeame"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratBeame)]
    public virtual double NasNXStratBeame
    {
      get { return _NasNXStratBeame; }
      set { _NasNXStratBeame = value; }
    }
    /// <summary>
    /// Non-virtual int; any value is kept.
    /// </summary>
    [DisplayName("NasNXStratBoltstp"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratBoltstp)]
    public int NasNXStratBoltstp
    {
      get { return _NasNXStratBoltstp; }
      set { _NasNXStratBoltstp = value; }
    }
    /// <summary>
    /// Int option; nothing here compares it with NasNXStratDtol, NasNXStratEtol or the
    /// NasNXStratEpsi values.
    /// </summary>
    [DisplayName("NasNXStratConvcri"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratConvcri)]
    public virtual int NasNXStratConvcri
    {
      get { return _NasNXStratConvcri; }
      set { _NasNXStratConvcri = value; }
    }
    [DisplayName("NasNXStratCstype"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratCstype)]
    public virtual int NasNXStratCstype
    {
      get { return _NasNXStratCstype; }
      set { _NasNXStratCstype = value; }
    }
    /// <summary>
    /// Bool option converted through YesNoBooleanConverter when edited in the grid.
    /// </summary>
    [DisplayName("NasNXStratCvssval"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratCvssval),
     TypeConverter(typeof(SharedResources.YesNoBooleanConverter))]
    public virtual bool NasNXStratCvssval
    {
      get { return _NasNXStratCvssval; }
      set { _NasNXStratCvssval = value; }
    }
    /// <summary>
    /// Non-virtual double stored without a range check.
    /// </summary>
    [DisplayName("NasNXStratDelta"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratDelta)]
    public double NasNXStratDelta
    {
      get { return _NasNXStratDelta; }
      set { _NasNXStratDelta = value; }
    }
    /// <summary>
    /// Virtual bool; only the flag is stored, and no other option changes with it.
    /// </summary>
    [DisplayName("NasNXStratDispopt"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratDispopt),
     TypeConverter(typeof(SharedResources.YesNoBooleanConverter))]
    public virtual bool NasNXStratDispopt
    {
      get { return _NasNXStratDispopt; }
      set { _NasNXStratDispopt = value; }
    }
    /// <summary>
    /// NasNXStratDmnorm and NasNXStratDnorm are independent virtual doubles; setting one does not
    /// scale or reset the other.
    /// </summary>
    [DisplayName("NasNXStratDmnorm"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratDmnorm)]
    public virtual double NasNXStratDmnorm
    {
      get { return _NasNXStratDmnorm; }
      set { _NasNXStratDmnorm = value; }
    }
    [DisplayName("NasNXStratDnorm"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratDnorm)]
    public virtual double NasNXStratDnorm
    {
      get { return _NasNXStratDnorm; }
      set { _NasNXStratDnorm = value; }
    }
    /// <summary>
    /// Non-virtual double; with no TypeConverter attached, the grid edits it through the standard
    /// double conversion.
    /// </summary>
    [DisplayName("NasNXStratDrillkf"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratDrillkf)]
    public double NasNXStratDrillkf
    {
      get { return _NasNXStratDrillkf; }
      set { _NasNXStratDrillkf = value; }
    }
    [DisplayName("NasNXStratDtdelay"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratDtdelay)]
    public virtual double NasNXStratDtdelay
    {
      get { return _NasNXStratDtdelay; }
      set { _NasNXStratDtdelay = value; }
    }
    /// <summary>
    /// Non-virtual double, close in name to NasNXStratEtol further down but held in its own field.
    /// </summary>
    [DisplayName("NasNXStratDtol"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratDtol)]
    public double NasNXStratDtol
    {
      get { return _NasNXStratDtol; }
      set { _NasNXStratDtol = value; }
    }
    /// <summary>
    /// Virtual bool using the shared converter.
    /// </summary>
    [DisplayName("NasNXStratElcv"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratElcv),
     TypeConverter(typeof(SharedResources.YesNoBooleanConverter))]
    public virtual bool NasNXStratElcv
    {
      get { return _NasNXStratElcv; }
      set { _NasNXStratElcv = value; }
    }
    /// <summary>
    /// The only bool option in the file that is not virtual, so its accessors cannot be overridden
    /// the way the other bool options can.
    /// </summary>
    [DisplayName("NasNXStratElrescs"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratElrescs),
     TypeConverter(typeof(SharedResources.YesNoBooleanConverter))]
    public bool NasNXStratElrescs
    {
      get { return _NasNXStratElrescs; }
      set { _NasNXStratElrescs = value; }
    }
    /// <summary>
    /// Virtual double with pass-through accessors.
    /// </summary>
    [DisplayName("NasNXStratEnlsth"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratEnlsth)]
    public virtual double NasNXStratEnlsth
    {
      get { return _NasNXStratEnlsth; }
      set { _NasNXStratEnlsth = value; }
    }
    /// <summary>
    /// NasNXStratEpsia, NasNXStratEpsib and NasNXStratEpsii are three non-virtual doubles with no
    /// ordering or ratio enforced among them.
    /// </summary>
    [DisplayName("NasNXStratEpsia"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratEpsia)]
    public double NasNXStratEpsia
    {
      get { return _NasNXStratEpsia; }
      set { _NasNXStratEpsia = value; }
    }
    [DisplayName("NasNXStratEpsib"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratEpsib)]
    public double NasNXStratEpsib
    {
      get { return _NasNXStratEpsib; }
      set { _NasNXStratEpsib = value; }
    }
    [DisplayName("NasNXStratEpsii"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratEpsii)]
    public double NasNXStratEpsii
    {
      get { return _NasNXStratEpsii; }
      set { _NasNXStratEpsii = value; }
    }
    /// <summary>
    /// NasNXStratEqrbar and NasNXStratEqrbe2 are ints stored independently of each other.
    /// </summary>
    [DisplayName("NasNXStratEqrbar"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratEqrbar)]
    public virtual int NasNXStratEqrbar
    {
      get { return _NasNXStratEqrbar; }
      set { _NasNXStratEqrbar = value; }
    }
    [DisplayName("NasNXStratEqrbe2"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratEqrbe2)]
    public virtual int NasNXStratEqrbe2
    {
      get { return _NasNXStratEqrbe2; }
      set { _NasNXStratEqrbe2 = value; }
    }
    /// <summary>
    /// Non-virtual double, set without any check.
    /// </summary>
    [DisplayName("NasNXStratEtol"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratEtol)]
    public double NasNXStratEtol
    {
      get { return _NasNXStratEtol; }
      set { _NasNXStratEtol = value; }
    }
    /// <summary>
    /// Virtual int option with pass-through accessors.
    /// </summary>
    [DisplayName("NasNXStratIcmode"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratIcmode)]
    public virtual int NasNXStratIcmode
    {
      get { return _NasNXStratIcmode; }
      set { _NasNXStratIcmode = value; }
    }
    [DisplayName("NasNXStratImpact"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratImpact)]
    public virtual int NasNXStratImpact
    {
      get { return _NasNXStratImpact; }
      set { _NasNXStratImpact = value; }
    }
    [DisplayName("NasNXStratIrint"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratIrint)]
    public virtual int NasNXStratIrint
    {
      get { return _NasNXStratIrint; }
      set { _NasNXStratIrint = value; }
    }
    /// <summary>
    /// Non-virtual int; NasNonlinMaxIter earlier is a separate int field, so setting either leaves
    /// the other unchanged.
    /// </summary>
    [DisplayName("NasNXStratItemax"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratItemax)]
    public int NasNXStratItemax
    {
      get { return _NasNXStratItemax; }
      set { _NasNXStratItemax = value; }
    }
    /// <summary>
    /// Stores only its own flag; it does not enable, disable or reset the other NasNXStratLdc
    /// properties that follow.
    /// </summary>
    [DisplayName("NasNXStratLdccont"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratLdccont),
     TypeConverter(typeof(SharedResources.YesNoBooleanConverter))]
    public virtual bool NasNXStratLdccont
    {
      get { return _NasNXStratLdccont; }
      set { _NasNXStratLdccont = value; }
    }
    /// <summary>
    /// NasNXStratLdcdisp and NasNXStratLdcdmax are independent virtual doubles, and the accessors
    /// compare neither with the other.
    /// </summary>
    [DisplayName("NasNXStratLdcdisp"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratLdcdisp)]
    public virtual double NasNXStratLdcdisp
    {
      get { return _NasNXStratLdcdisp; }
      set { _NasNXStratLdcdisp = value; }
    }
    [DisplayName("NasNXStratLdcdmax"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratLdcdmax)]
    public virtual double NasNXStratLdcdmax
    {
      get { return _NasNXStratLdcdmax; }
      set { _NasNXStratLdcdmax = value; }
    }
    /// <summary>
    /// Non-virtual int; any value, including zero, is stored.
    /// </summary>
    [DisplayName("NasNXStratLdcdof"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratLdcdof)]
    public int NasNXStratLdcdof
    {
      get { return _NasNXStratLdcdof; }
      set { _NasNXStratLdcdof = value; }
    }
    /// <summary>
    /// Virtual int stored as given.
    /// </summary>
    [DisplayName("NasNXStratLdcgrid"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratLdcgrid)]
    public virtual int NasNXStratLdcgrid
    {
      get { return _NasNXStratLdcgrid; }
      set { _NasNXStratLdcgrid = value; }
    }
    /// <summary>
    /// Declared double, though its neighbour NasNXStratLdcdof is an int; it is non-virtual and,
    /// like every property here, stores the value without validation.
    /// </summary>
    [DisplayName("NasNXStratLdcimax"), Browsable(true), Description(""),
     AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratLdcimax)]
    public double NasNXStratLdcimax
    {
      get { return _NasNXStratLdcimax; }
      set { _NasNXStratLdcimax = value; }
    }
  }
}
