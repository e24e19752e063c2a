/*
 * Exposes the analysis-set options of the abstract FemAnalysis partial class as properties that
 * read and write one backing field each, with no checks, and answers the IAnalysisFem members that
 * describe the kind of analysis. Each option carries an AnalysisProperty attribute naming one
 * AnalysisOptions member, plus Browsable, DisplayName and an empty Description for a property
 * grid; some bool options also name YesNoBooleanConverter. Linear, Type and the type name are not
 * stored: they read the AnalysisAttribute on the concrete subclass through reflection each time
 * they are read. No option property reads or writes another, so they may be set in any order.
 */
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
        /// Unlike most options here this one is not virtual, so a subclass cannot override it, and
        /// it has no TypeConverter, so a property grid edits it as plain text. The
        /// expression-bodied accessors pass the string straight to and from its field, null and
        /// empty strings included.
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
    /// Virtual bool option tagged NasRotor1. Its TypeConverter attribute tells a property grid to
    /// use YesNoBooleanConverter from SharedResources to turn the bool to and from text, instead of
    /// the default bool conversion used by the untagged bools further down.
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
        // The getter adds no default logic, so before any set it returns whatever the field
        // already holds.
        return this._NasRotorOn;
      }
      set
      {
        this._NasRotorOn = value;
      }
    }

    /// <summary>
    /// Integer option tagged NasRotor12. The setter stores any int, zero and negatives included, so
    /// nothing in this class keeps the value inside a range.
    /// </summary>
    [Description("")]
    [DisplayName("NasRotorOutputUnits")]
    [AnalysisProperty(AnalysisOptions.NasRotor12)]
    [Browsable(true)]
    public virtual int NasRotorOutputUnits
    {
      get
      {
        return this._NasRotorOutputUnits;
      }
      set
      {
        this._NasRotorOutputUnits = value;
      }
    }

    /// <summary>
    /// Its attributes are listed in a different order from its neighbours'. The order has no
    /// effect, because lookups such as Attribute.GetCustomAttribute find an attribute by its type,
    /// not by its position.
    /// </summary>
    [DisplayName("NasRotorPrintedOutput")]
    [Description("")]
    [Browsable(true)]
    [AnalysisProperty(AnalysisOptions.NasRotor13)]
    public virtual int NasRotorPrintedOutput
    {
      get
      {
        return this._NasRotorPrintedOutput;
      }
      set
      {
        this._NasRotorPrintedOutput = value;
      }
    }

    /// <summary>
    /// Yes/no option tagged NasRotor4. Like NasRotorOn it names YesNoBooleanConverter, so both are
    /// shown and parsed by the grid in the same way.
    /// </summary>
    [TypeConverter(typeof(SharedResources.YesNoBooleanConverter))]
    [AnalysisProperty(AnalysisOptions.NasRotor4)]
    [Browsable(true)]
    [Description("")]
    [DisplayName("NasRotorSingleRotor")]
    public virtual bool NasRotorSingleRotor
    {
      get
      {
        return this._NasRotorSingleRotor;
      }
      set
      {
        this._NasRotorSingleRotor = value;
      }
    }

    /// <summary>
    /// Integer option tagged NasRotor14. It is stored apart from NasRotorSpeedStart and
    /// NasRotorSpeedStep below, and no code here checks the three against each other, so each may
    /// be changed alone.
    /// </summary>
    [DisplayName("NasRotorSpeedNumSteps")]
    [AnalysisProperty(AnalysisOptions.NasRotor14)]
    [Description("")]
    [Browsable(true)]
    public virtual int NasRotorSpeedNumSteps
    {
      get
      {
        return this._NasRotorSpeedNumSteps;
      }
      set
      {
        this._NasRotorSpeedNumSteps = value;
      }
    }

    /// <summary>
    /// Double option tagged NasRotor18. The setter keeps NaN, infinity or negative values exactly
    /// as given.
    /// </summary>
    [AnalysisProperty(AnalysisOptions.NasRotor18)]
    [Browsable(true)]
    [DisplayName("NasRotorSpeedStart")]
    [Description("")]
    public virtual double NasRotorSpeedStart
    {
      get
      {
        return this._NasRotorSpeedStart;
      }
      set
      {
        this._NasRotorSpeedStart = value;
      }
    }

    /// <summary>
    /// Double option tagged NasRotor19, held in its own field with no rule linking it to any other
    /// option.
    /// </summary>
    [DisplayName("NasRotorSpeedStep")]
    [Description("")]
    [Browsable(true)]
    [AnalysisProperty(AnalysisOptions.NasRotor19)]
    public virtual double NasRotorSpeedStep
    {
      get
      {
        return this._NasRotorSpeedStep;
      }
      set
      {
        this._NasRotorSpeedStep = value;
      }
    }

    /// <summary>
    /// Yes/no option tagged NasRotor7 that uses the same YesNoBooleanConverter as the other yes/no
    /// rotor flags.
    /// </summary>
    [DisplayName("NasRotorSteinerInertia")]
    [TypeConverter(typeof(SharedResources.YesNoBooleanConverter))]
    [Description("")]
    [Browsable(true)]
    [AnalysisProperty(AnalysisOptions.NasRotor7)]
    public virtual bool NasRotorSteinerInertia
    {
      get
      {
        return this._NasRotorSteinerInertia;
      }
      set
      {
        this._NasRotorSteinerInertia = value;
      }
    }

    /// <summary>
    /// Double option tagged NasRotor16, stored without any bound.
    /// </summary>
    [Browsable(true)]
    [AnalysisProperty(AnalysisOptions.NasRotor16)]
    [Description("")]
    [DisplayName("NasRotorWhirlThreshold")]
    public virtual double NasRotorWhirlThreshold
    {
      get
      {
        return this._NasRotorWhirlThreshold;
      }
      set
      {
        this._NasRotorWhirlThreshold = value;
      }
    }

    /// <summary>
    /// Tagged with AnalysisOptions.AnalysisJob rather than a numbered option, it still goes through
    /// YesNoBooleanConverter in a property grid.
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
        return this._SkipStandard;
      }
      set
      {
        this._SkipStandard = value;
      }
    }

    /// <summary>
    /// ReadOnly(true) only makes a property grid show this value locked. Code can still change it
    /// through the public setter. It is not virtual, so subclasses share this exact behaviour.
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

    /// <summary>
    /// Integer option tagged AnalysisOptions.StartText, stored as given.
    /// </summary>
    [AnalysisProperty(AnalysisOptions.StartText)]
    [Description("")]
    [Browsable(true)]
    [DisplayName("StartText")]
    public virtual int StartText
    {
      get
      {
        return this._StartText;
      }
      set
      {
        this._StartText = value;
      }
    }

    /// <summary>
    /// First of the array options. The getter returns the stored array itself and the setter keeps
    /// the caller's array, so a change to an element made through either reference is seen through
    /// the other. Null is stored as is and no length is enforced.
    /// </summary>
    [Browsable(true)]
    [Description("")]
    [DisplayName("vBCSet")]
    [AnalysisProperty(AnalysisOptions.BCSet)]
    public virtual int[] vBCSet
    {
      get
      {
        return this._vBCSet;
      }
      set
      {
        this._vBCSet = value;
      }
    }

    /// <summary>
    /// Double array tagged FStDyn2. Any length, including zero or null, is accepted.
    /// </summary>
    [Description("")]
    [Browsable(true)]
    [DisplayName("vFStDynFreqRange")]
    [AnalysisProperty(AnalysisOptions.FStDyn2)]
    public virtual double[] vFStDynFreqRange
    {
      get
      {
        return this._vFStDynFreqRange;
      }
      set
      {
        this._vFStDynFreqRange = value;
      }
    }

    /// <summary>
    /// Bool array tagged Nasc2. Nothing here checks that its length matches vNasCnlConvergenceValue
    /// below, so a caller that pairs them by index must check this itself.
    /// </summary>
    [Description("")]
    [DisplayName("vNasCnlConvergenceFlags")]
    [Browsable(true)]
    [AnalysisProperty(AnalysisOptions.Nasc2)]
    public virtual bool[] vNasCnlConvergenceFlags
    {
      get
      {
        return this._vNasCnlConvergenceFlags;
      }
      set
      {
        this._vNasCnlConvergenceFlags = value;
      }
    }

    /// <summary>
    /// Double array tagged Nasc3. Like every array option it shares its reference with whoever set
    /// or read it.
    /// </summary>
    [AnalysisProperty(AnalysisOptions.Nasc3)]
    [Description("")]
    [DisplayName("vNasCnlConvergenceValue")]
    [Browsable(true)]
    public virtual double[] vNasCnlConvergenceValue
    {
      get
      {
        return this._vNasCnlConvergenceValue;
      }
      set
      {
        this._vNasCnlConvergenceValue = value;
      }
    }

    /// <summary>
    /// Bool array tagged NasDdamCoeffOn. Its length is not tied to vNasDdamCoeffVal, which is set
    /// separately.
    /// </summary>
    [AnalysisProperty(AnalysisOptions.NasDdamCoeffOn)]
    [DisplayName("vNasDdamCoeffOn")]
    [Description("")]
    [Browsable(true)]
    public virtual bool[] vNasDdamCoeffOn
    {
      get
      {
        return this._vNasDdamCoeffOn;
      }
      set
      {
        this._vNasDdamCoeffOn = value;
      }
    }

    /// <summary>
    /// Double array tagged NasDdamCoeffVal, stored by reference without checks.
    /// </summary>
    [AnalysisProperty(AnalysisOptions.NasDdamCoeffVal)]
    [Description("")]
    [DisplayName("vNasDdamCoeffVal")]
    [Browsable(true)]
    public virtual double[] vNasDdamCoeffVal
    {
      get
      {
        return this._vNasDdamCoeffVal;
      }
      set
      {
        this._vNasDdamCoeffVal = value;
      }
    }

    /// <summary>
    /// Declared as double[] and tagged NasModes13. The setter accepts any double array.
    /// </summary>
    [DisplayName("vNasDynFreqType")]
    [Browsable(true)]
    [Description("")]
    [AnalysisProperty(AnalysisOptions.NasModes13)]
    public virtual double[] vNasDynFreqType
    {
      get
      {
        return this._vNasDynFreqType;
      }
      set
      {
        this._vNasDynFreqType = value;
      }
    }

    /// <summary>
    /// Double array tagged NasModes2.
    /// </summary>
    [AnalysisProperty(AnalysisOptions.NasModes2)]
    [DisplayName("vNasDynKeepFreq")]
    [Description("")]
    [Browsable(true)]
    public virtual double[] vNasDynKeepFreq
    {
      get
      {
        return this._vNasDynKeepFreq;
      }
      set
      {
        this._vNasDynKeepFreq = value;
      }
    }

    /// <summary>
    /// Bool array tagged NasModes12.
    /// </summary>
    [Browsable(true)]
    [AnalysisProperty(AnalysisOptions.NasModes12)]
    [Description("")]
    [DisplayName("vNasDynLogInterp")]
    public virtual bool[] vNasDynLogInterp
    {
      get
      {
        return this._vNasDynLogInterp;
      }
      set
      {
        this._vNasDynLogInterp = value;
      }
    }

    /// <summary>
    /// Double array tagged NasModes14. No ordering between its values and those of other frequency
    /// arrays is checked.
    /// </summary>
    [AnalysisProperty(AnalysisOptions.NasModes14)]
    [DisplayName("vNasDynMaxFreq")]
    [Description("")]
    [Browsable(true)]
    public virtual double[] vNasDynMaxFreq
    {
      get
      {
        return this._vNasDynMaxFreq;
      }
      set
      {
        this._vNasDynMaxFreq = value;
      }
    }

    /// <summary>
    /// Integer array tagged NasModes11. Element values are not limited.
    /// </summary>
    [Description("")]
    [DisplayName("vNasDynNoFreq")]
    [Browsable(true)]
    [AnalysisProperty(AnalysisOptions.NasModes11)]
    public virtual int[] vNasDynNoFreq
    {
      get
      {
        return this._vNasDynNoFreq;
      }
      set
      {
        this._vNasDynNoFreq = value;
      }
    }

    /// <summary>
    /// Double array tagged NasModes15.
    /// </summary>
    [AnalysisProperty(AnalysisOptions.NasModes15)]
    [Description("")]
    [DisplayName("vNasDynSpreadCluster")]
    [Browsable(true)]
    public virtual double[] vNasDynSpreadCluster
    {
      get
      {
        return this._vNasDynSpreadCluster;
      }
      set
      {
        this._vNasDynSpreadCluster = value;
      }
    }

    /// <summary>
    /// Integer array tagged NasMCheck1. The NasMCheck options 1 to 5 are spread over five separate
    /// properties, each with its own field.
    /// </summary>
    [AnalysisProperty(AnalysisOptions.NasMCheck1)]
    [Browsable(true)]
    [DisplayName("vNasGCheckMsg")]
    [Description("")]
    public virtual int[] vNasGCheckMsg
    {
      get
      {
        return this._vNasGCheckMsg;
      }
      set
      {
        this._vNasGCheckMsg = value;
      }
    }

    /// <summary>
    /// Bool array tagged NasMCheck3.
    /// </summary>
    [AnalysisProperty(AnalysisOptions.NasMCheck3)]
    [DisplayName("vNasGCheckTest")]
    [Browsable(true)]
    [Description("")]
    public virtual bool[] vNasGCheckTest
    {
      get
      {
        return this._vNasGCheckTest;
      }
      set
      {
        this._vNasGCheckTest = value;
      }
    }

    /// <summary>
    /// Double array tagged NasMCheck2.
    /// </summary>
    [DisplayName("vNasGCheckTol")]
    [Description("")]
    [Browsable(true)]
    [AnalysisProperty(AnalysisOptions.NasMCheck2)]
    public virtual double[] vNasGCheckTol
    {
      get
      {
        return this._vNasGCheckTol;
      }
      set
      {
        this._vNasGCheckTol = value;
      }
    }

    /// <summary>
    /// Bool array tagged NasModes30.
    /// </summary>
    [AnalysisProperty(AnalysisOptions.NasModes30)]
    [DisplayName("vNasGenSpecRequest")]
    [Description("")]
    [Browsable(true)]
    public virtual bool[] vNasGenSpecRequest
    {
      get
      {
        return this._vNasGenSpecRequest;
      }
      set
      {
        this._vNasGenSpecRequest = value;
      }
    }

    /// <summary>
    /// Bool array tagged NasMCheck5.
    /// </summary>
    [Description("")]
    [DisplayName("vNasMCheckGrndDOFSet")]
    [Browsable(true)]
    [AnalysisProperty(AnalysisOptions.NasMCheck5)]
    public virtual bool[] vNasMCheckGrndDOFSet
    {
      get
      {
        return this._vNasMCheckGrndDOFSet;
      }
      set
      {
        this._vNasMCheckGrndDOFSet = value;
      }
    }

    /// <summary>
    /// Bool array tagged NasMCheck4.
    /// </summary>
    [AnalysisProperty(AnalysisOptions.NasMCheck4)]
    [Browsable(true)]
    [Description("")]
    [DisplayName("vNasMCheckWtDOFSet")]
    public virtual bool[] vNasMCheckWtDOFSet
    {
      get
      {
        return this._vNasMCheckWtDOFSet;
      }
      set
      {
        this._vNasMCheckWtDOFSet = value;
      }
    }

    /// <summary>
    /// Double array tagged NasModeFreqRange. Nothing here requires a particular length or ascending
    /// values.
    /// </summary>
    [Browsable(true)]
    [AnalysisProperty(AnalysisOptions.NasModeFreqRange)]
    [Description("")]
    [DisplayName("vNasModeFreqRange")]
    public virtual double[] vNasModeFreqRange
    {
      get
      {
        return this._vNasModeFreqRange;
      }
      set
      {
        this._vNasModeFreqRange = value;
      }
    }

    /// <summary>
    /// Double array tagged NasModeImagFreqRange, with the same lack of checks as vNasModeFreqRange.
    /// </summary>
    [DisplayName("vNasModeImagFreqRange")]
    [Description("")]
    [AnalysisProperty(AnalysisOptions.NasModeImagFreqRange)]
    [Browsable(true)]
    public virtual double[] vNasModeImagFreqRange
    {
      get
      {
        return this._vNasModeImagFreqRange;
      }
      set
      {
        this._vNasModeImagFreqRange = value;
      }
    }

    /// <summary>
    /// Bool array tagged NasModes22.
    /// </summary>
    [AnalysisProperty(AnalysisOptions.NasModes22)]
    [Browsable(true)]
    [DisplayName("vNasModeXYRequest")]
    [Description("")]
    public virtual bool[] vNasModeXYRequest
    {
      get
      {
        return this._vNasModeXYRequest;
      }
      set
      {
        this._vNasModeXYRequest = value;
      }
    }

    /// <summary>
    /// Double array tagged NasNonlinEps. Its length is not matched against vNasNonlinEpsFlag.
    /// </summary>
    [DisplayName("vNasNonlinEps")]
    [AnalysisProperty(AnalysisOptions.NasNonlinEps)]
    [Browsable(true)]
    [Description("")]
    public virtual double[] vNasNonlinEps
    {
      get
      {
        return this._vNasNonlinEps;
      }
      set
      {
        this._vNasNonlinEps = value;
      }
    }

    /// <summary>
    /// Bool array tagged NasNonlinEpsFlag.
    /// </summary>
    [DisplayName("vNasNonlinEpsFlag")]
    [AnalysisProperty(AnalysisOptions.NasNonlinEpsFlag)]
    [Browsable(true)]
    [Description("")]
    public virtual bool[] vNasNonlinEpsFlag
    {
      get
      {
        return this._vNasNonlinEpsFlag;
      }
      set
      {
        this._vNasNonlinEpsFlag = value;
      }
    }

    /// <summary>
    /// Integer array tagged NasModes20.
    /// </summary>
    [Description("")]
    [AnalysisProperty(AnalysisOptions.NasModes20)]
    [Browsable(true)]
    [DisplayName("vNasRandomRequest")]
    public virtual int[] vNasRandomRequest
    {
      get
      {
        return this._vNasRandomRequest;
      }
      set
      {
        this._vNasRandomRequest = value;
      }
    }

    /// <summary>
    /// Bool array tagged NasModes25.
    /// </summary>
    [AnalysisProperty(AnalysisOptions.NasModes25)]
    [DisplayName("vNasRandXYRequest")]
    [Browsable(true)]
    [Description("")]
    public virtual bool[] vNasRandXYRequest
    {
      get
      {
        return this._vNasRandXYRequest;
      }
      set
      {
        this._vNasRandXYRequest = value;
      }
    }

    /// <summary>
    /// Integer array tagged OutputRequestSet, kept by reference like the other arrays.
    /// </summary>
    [AnalysisProperty(AnalysisOptions.OutputRequestSet)]
    [Description("")]
    [Browsable(true)]
    [DisplayName("vOutput")]
    public virtual int[] vOutput
    {
      get
      {
        return this._vOutput;
      }
      set
      {
        this._vOutput = value;
      }
    }

    /// <summary>
    /// First of the Ans options, which are tagged with AnalysisOptions.NasThermal and then
    /// NasThermal2 to NasThermal20 in order. These bools name no TypeConverter, so a property grid
    /// uses the default bool conversion for them.
    /// </summary>
    [AnalysisProperty(AnalysisOptions.NasThermal)]
    [Browsable(true)]
    [DisplayName("AnsDOFOn")]
    [Description("")]
    public virtual bool AnsDOFOn
    {
      get
      {
        return this._AnsDOFOn;
      }
      set
      {
        this._AnsDOFOn = value;
      }
    }

    /// <summary>
    /// Bool option tagged NasThermal2. Nothing here makes it depend on AnsDOFOn.
    /// </summary>
    [DisplayName("AnsDOFDoSet")]
    [Description("")]
    [AnalysisProperty(AnalysisOptions.NasThermal2)]
    [Browsable(true)]
    public virtual bool AnsDOFDoSet
    {
      get
      {
        return this._AnsDOFDoSet;
      }
      set
      {
        this._AnsDOFDoSet = value;
      }
    }

    /// <summary>
    /// Bool option tagged NasThermal3.
    /// </summary>
    [AnalysisProperty(AnalysisOptions.NasThermal3)]
    [Description("")]
    [DisplayName("AnsDOFAutomatic")]
    [Browsable(true)]
    public virtual bool AnsDOFAutomatic
    {
      get
      {
        return this._AnsDOFAutomatic;
      }
      set
      {
        this._AnsDOFAutomatic = value;
      }
    }

    /// <summary>
    /// Bool option tagged NasThermal4.
    /// </summary>
    [Description("")]
    [DisplayName("AnsDOFNoRotation")]
    [Browsable(true)]
    [AnalysisProperty(AnalysisOptions.NasThermal4)]
    public virtual bool AnsDOFNoRotation
    {
      get
      {
        return this._AnsDOFNoRotation;
      }
      set
      {
        this._AnsDOFNoRotation = value;
      }
    }

    /// <summary>
    /// Integer option tagged NasThermal5. Any value is accepted, and nothing here checks that it
    /// refers to an existing set.
    /// </summary>
    [AnalysisProperty(AnalysisOptions.NasThermal5)]
    [Browsable(true)]
    [DisplayName("AnsDOFSetID")]
    [Description("")]
    public virtual int AnsDOFSetID
    {
      get
      {
        return this._AnsDOFSetID;
      }
      set
      {
        this._AnsDOFSetID = value;
      }
    }

    /// <summary>
    /// Integer option tagged NasThermal6.
    /// </summary>
    [AnalysisProperty(AnalysisOptions.NasThermal6)]
    [Browsable(true)]
    [DisplayName("AnsDOFNumber")]
    [Description("")]
    public virtual int AnsDOFNumber
    {
      get
      {
        return this._AnsDOFNumber;
      }
      set
      {
        this._AnsDOFNumber = value;
      }
    }

    /// <summary>
    /// Bool option tagged NasThermal7.
    /// </summary>
    [Description("")]
    [DisplayName("AnsModesOn")]
    [Browsable(true)]
    [AnalysisProperty(AnalysisOptions.NasThermal7)]
    public virtual bool AnsModesOn
    {
      get
      {
        return this._AnsModesOn;
      }
      set
      {
        this._AnsModesOn = value;
      }
    }

    /// <summary>
    /// Integer option tagged NasThermal8. Zero or negative counts are stored unchanged.
    /// </summary>
    [DisplayName("AnsModesNumModes")]
    [Browsable(true)]
    [AnalysisProperty(AnalysisOptions.NasThermal8)]
    [Description("")]
    public virtual int AnsModesNumModes
    {
      get
      {
        return this._AnsModesNumModes;
      }
      set
      {
        this._AnsModesNumModes = value;
      }
    }

    /// <summary>
    /// Double option tagged NasThermal9. Nothing here keeps it at or below AnsModesMaxFreq.
    /// </summary>
    [DisplayName("AnsModesMinFreq")]
    [Browsable(true)]
    [AnalysisProperty(AnalysisOptions.NasThermal9)]
    [Description("")]
    public virtual double AnsModesMinFreq
    {
      get
      {
        return this._AnsModesMinFreq;
      }
      set
      {
        this._AnsModesMinFreq = value;
      }
    }

    /// <summary>
    /// Double option tagged NasThermal10.
    /// </summary>
    [Browsable(true)]
    [DisplayName("AnsModesMaxFreq")]
    [AnalysisProperty(AnalysisOptions.NasThermal10)]
    [Description("")]
    public virtual double AnsModesMaxFreq
    {
      get
      {
        return this._AnsModesMaxFreq;
      }
      set
      {
        this._AnsModesMaxFreq = value;
      }
    }

    /// <summary>
    /// Declared as a double although it is tagged like the integer options. The setter stores any
    /// double.
    /// </summary>
    [DisplayName("AnsModesModalMethod")]
    [AnalysisProperty(AnalysisOptions.NasThermal11)]
    [Description("")]
    [Browsable(true)]
    public virtual double AnsModesModalMethod
    {
      get
      {
        return this._AnsModesModalMethod;
      }
      set
      {
        this._AnsModesModalMethod = value;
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
        return this._AnsModesElemResults;
      }
      set
      {
        this._AnsModesElemResults = value;
      }
    }

    /// <summary>
    /// Bool option tagged NasThermal13.
    /// </summary>
    [AnalysisProperty(AnalysisOptions.NasThermal13)]
    [Browsable(true)]
    [DisplayName("AnsHeatOn")]
    [Description("")]
    public virtual bool AnsHeatOn
    {
      get
      {
        return this._AnsHeatOn;
      }
      set
      {
        this._AnsHeatOn = value;
      }
    }

    /// <summary>
    /// Double option tagged NasThermal14. It is not checked against AnsHeatTimeStep.
    /// </summary>
    [Browsable(true)]
    [DisplayName("AnsHeatEndTime")]
    [Description("")]
    [AnalysisProperty(AnalysisOptions.NasThermal14)]
    public virtual double AnsHeatEndTime
    {
      get
      {
        return this._AnsHeatEndTime;
      }
      set
      {
        this._AnsHeatEndTime = value;
      }
    }

    /// <summary>
    /// Double option tagged NasThermal15. Zero or negative steps are stored as given.
    /// </summary>
    [AnalysisProperty(AnalysisOptions.NasThermal15)]
    [DisplayName("AnsHeatTimeStep")]
    [Description("")]
    [Browsable(true)]
    public virtual double AnsHeatTimeStep
    {
      get
      {
        return this._AnsHeatTimeStep;
      }
      set
      {
        this._AnsHeatTimeStep = value;
      }
    }

    /// <summary>
    /// Integer option tagged NasThermal16.
    /// </summary>
    [AnalysisProperty(AnalysisOptions.NasThermal16)]
    [Description("")]
    [Browsable(true)]
    [DisplayName("AnsHeatOutputFreq")]
    public virtual int AnsHeatOutputFreq
    {
      get
      {
        return this._AnsHeatOutputFreq;
      }
      set
      {
        this._AnsHeatOutputFreq = value;
      }
    }

    /// <summary>
    /// Browsable(false) hides this option from a property grid, but it keeps its NasThermal17 tag
    /// and can still be read and written in code.
    /// </summary>
    [AnalysisProperty(AnalysisOptions.NasThermal17)]
    [Description("")]
    [DisplayName("MaxIterPerStep")]
    [Browsable(false)]
    public virtual int MaxIterPerStep
    {
      get
      {
        return this._MaxIterPerStep;
      }
      set
      {
        this._MaxIterPerStep = value;
      }
    }

    /// <summary>
    /// Hidden from a property grid like MaxIterPerStep, and tagged NasThermal18.
    /// </summary>
    [Description("")]
    [Browsable(false)]
    [DisplayName("IncrementsNumber")]
    [AnalysisProperty(AnalysisOptions.NasThermal18)]
    public virtual int IncrementsNumber
    {
      get
      {
        return this._IncrementsNumber;
      }
      set
      {
        this._IncrementsNumber = value;
      }
    }

    /// <summary>
    /// Hidden integer option tagged NasThermal19.
    /// </summary>
    [Browsable(false)]
    [Description("")]
    [DisplayName("StiffnessIterNum")]
    [AnalysisProperty(AnalysisOptions.NasThermal19)]
    public virtual int StiffnessIterNum
    {
      get
      {
        return this._StiffnessIterNum;
      }
      set
      {
        this._StiffnessIterNum = value;
      }
    }

    /// <summary>
    /// Hidden from the grid, yet it still names YesNoBooleanConverter. Besides the grid, any other
    /// caller that asks for this property's TypeConverter can also use it.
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
        return this._ArcLengthMethod;
      }
      set
      {
        this._ArcLengthMethod = value;
      }
    }
        #endregion
        #region IAnalysisFem

        /// <summary>
        /// Explicit interface implementation that forwards to the class's own HasOptions member, so
        /// callers through IAnalysisFem and callers on the class see the same value.
        /// </summary>
        [Browsable(false)]
        bool IAnalysisFem.HasOptions => HasOptions;

        /// <summary>
        /// Reads the AnalysisAttribute on every call, with no caching. Attribute.GetCustomAttribute
        /// with a Type searches inherited attributes, so a subclass without its own attribute gets
        /// the nearest base class's. If none is found the cast yields null and reading Linear
        /// throws NullReferenceException.
        /// </summary>
        [Browsable(false)]
        public bool Linear => ((AnalysisAttribute)Attribute.GetCustomAttribute(GetType(), typeof(AnalysisAttribute))).Linear;

        /// <summary>
        /// Same reflection lookup as Linear, returning the attribute's int Type. It needs the same
        /// precondition: the concrete class or one of its bases must carry AnalysisAttribute.
        /// </summary>
        [Browsable(false)]
        public int Type => ((AnalysisAttribute)Attribute.GetCustomAttribute(GetType(), typeof(AnalysisAttribute))).Type;

        /// <summary>
        /// Explicit interface member that forwards to the public AnalysisTypeName, so both names
        /// always return the same string.
        /// </summary>
        [Browsable(false)]
        string IAnalysisFem.TypeName => AnalysisTypeName;

        /// <summary>
        /// Unlike the interface members above it has no Browsable(false), and because it has only a
        /// getter, a property grid lists it as read-only.
        /// </summary>
        public string AnalysisTypeName
        {
            get
            {
                // GetType() returns the runtime subclass, not FemAnalysis. For example, an
                // instance of a subclass whose AnalysisAttribute has Name "Modal" returns "Modal"
                // even when it is held as a FemAnalysis or an IAnalysisFem.
                AnalysisAttribute custom_attribute = (AnalysisAttribute)Attribute.GetCustomAttribute(GetType(), typeof(AnalysisAttribute));
                return custom_attribute.Name;
            }
        }


        #endregion
    }
}
