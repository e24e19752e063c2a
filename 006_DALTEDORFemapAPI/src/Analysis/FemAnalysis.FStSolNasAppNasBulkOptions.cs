/*
 * Holds one part of the FemAnalysis partial class: a set of analysis options, each a public
 * property that reads and writes its own backing field with no checks and no side effects. Every
 * property is Browsable, has a DisplayName equal to its own name, and carries an AnalysisProperty
 * attribute naming the AnalysisOptions member of the same name. Every bool, and only the bools,
 * uses YesNoBooleanConverter as its TypeConverter. No property reads or writes another, so options
 * can be set in any order, and a flag and its related value stay independent.
 */
namespace DALTEDOR.FemapAPI.Analysis
{
    using DALTEDOR.FEMInterface;
    using SharedResources;
    using System;
    using System.ComponentModel;

    public abstract partial class FemAnalysis : IAnalysisFem, ICloneable
    {
        /// <summary>
        /// Int option kept exactly as assigned. The setter does no bounds check, so zero or
        /// negative values are stored and read back unchanged. Because the property is virtual, a
        /// subclass of this abstract class may override either accessor, and a call made through a
        /// FemAnalysis reference then runs the override.
        /// </summary>
        [Browsable(true), AnalysisProperty(AnalysisOptions.FStSolIterMaxIter), Description(""), DisplayName("FStSolIterMaxIter")]
        public virtual int FStSolIterMaxIter
        {
            get
            {
                return this._FStSolIterMaxIter;
            }
            set
            {
                this._FStSolIterMaxIter = value;
            }
        }

        /// <summary>
        /// Plain int round trip: assigning 75 reads back 75. Nothing here links it to
        /// FStSolMemFortranPct, so the two are never adjusted to fit any combined total.
        /// </summary>
        [Description(""), Browsable(true), DisplayName("FStSolMemAppPct"), AnalysisProperty(AnalysisOptions.FStSolMemAppPct)]
        public virtual int FStSolMemAppPct
        {
            get
            {
                return this._FStSolMemAppPct;
            }
            set
            {
                this._FStSolMemAppPct = value;
            }
        }

        /// <summary>
        /// Independent of FStSolMemAppPct. Changing one never changes the other, so any
        /// relationship between the two is left to the code that sets them.
        /// </summary>
        [Browsable(true), AnalysisProperty(AnalysisOptions.FStSolMemFortranPct), DisplayName("FStSolMemFortranPct"), Description("")]
        public virtual int FStSolMemFortranPct
        {
            get
            {
                return this._FStSolMemFortranPct;
            }
            set
            {
                this._FStSolMemFortranPct = value;
            }
        }

        /// <summary>
        /// The DisplayName repeats the property identifier, so a property editor shows this raw
        /// name as the label. There is also no Category, so PropertyGrid files it under its default
        /// Misc group.
        /// </summary>
        [Browsable(true), Description(""), AnalysisProperty(AnalysisOptions.FStSolMemIterMax), DisplayName("FStSolMemIterMax")]
        public virtual int FStSolMemIterMax
        {
            get
            {
                return this._FStSolMemIterMax;
            }
            set
            {
                this._FStSolMemIterMax = value;
            }
        }

        /// <summary>
        /// Stored as an int, so the accepted range is int.MinValue to int.MaxValue. No scaling or
        /// conversion is applied on the way in or out.
        /// </summary>
        [DisplayName("FStSolMemVirtMax"), AnalysisProperty(AnalysisOptions.FStSolMemVirtMax), Description(""), Browsable(true)]
        public virtual int FStSolMemVirtMax
        {
            get
            {
                return this._FStSolMemVirtMax;
            }
            set
            {
                this._FStSolMemVirtMax = value;
            }
        }

        /// <summary>
        /// Kept as a bare number. The getter returns the int last assigned, not any object it may
        /// refer to, and the setter makes no existence lookup.
        /// </summary>
        [Description(""), AnalysisProperty(AnalysisOptions.FStSolNodeGroup), Browsable(true), DisplayName("FStSolNodeGroup")]
        public virtual int FStSolNodeGroup
        {
            get
            {
                return this._FStSolNodeGroup;
            }
            set
            {
                this._FStSolNodeGroup = value;
            }
        }

        /// <summary>
        /// Boolean switch. Because the TypeConverter attribute names YesNoBooleanConverter,
        /// designers such as PropertyGrid convert the value through that class rather than the
        /// default BooleanConverter. Setting the switch leaves every other FStSol value as it was.
        /// </summary>
        [AnalysisProperty(AnalysisOptions.FStSolOn), TypeConverter(typeof(YesNoBooleanConverter)), Description(""), Browsable(true), DisplayName("FStSolOn")]
        public virtual bool FStSolOn
        {
            get
            {
                return this._FStSolOn;
            }
            set
            {
                this._FStSolOn = value;
            }
        }

        /// <summary>
        /// Stored separately from FStSolShellAutoAng. For example, with the angle at 30.0, setting
        /// this to false and then back to true still reads 30.0.
        /// </summary>
        [AnalysisProperty(AnalysisOptions.FStSolShellAuto), TypeConverter(typeof(YesNoBooleanConverter)), DisplayName("FStSolShellAuto"), Description(""), Browsable(true)]
        public virtual bool FStSolShellAuto
        {
            get
            {
                return this._FStSolShellAuto;
            }
            set
            {
                this._FStSolShellAuto = value;
            }
        }

        /// <summary>
        /// Double stored without normalization, so 400.0 or -10.0 stay as given. NaN and infinity
        /// are also accepted and returned unchanged.
        /// </summary>
        [Description(""), DisplayName("FStSolShellAutoAng"), AnalysisProperty(AnalysisOptions.FStSolShellAutoAng), Browsable(true)]
        public virtual double FStSolShellAutoAng
        {
            get
            {
                return this._FStSolShellAutoAng;
            }
            set
            {
                this._FStSolShellAutoAng = value;
            }
        }

        /// <summary>
        /// Double kept as assigned, with no tolerance or rounding, so a value such as 1e-9 reads
        /// back exactly equal.
        /// </summary>
        [AnalysisProperty(AnalysisOptions.FStSolSingCriteria), DisplayName("FStSolSingCriteria"), Browsable(true), Description("")]
        public virtual double FStSolSingCriteria
        {
            get
            {
                return this._FStSolSingCriteria;
            }
            set
            {
                this._FStSolSingCriteria = value;
            }
        }

        /// <summary>
        /// This flag has no effect on FStSolSingCriteria. Each value is stored and returned on its
        /// own.
        /// </summary>
        [Description(""), DisplayName("FStSolSingularity"), AnalysisProperty(AnalysisOptions.FStSolSingularity), Browsable(true), TypeConverter(typeof(YesNoBooleanConverter))]
        public virtual bool FStSolSingularity
        {
            get
            {
                return this._FStSolSingularity;
            }
            set
            {
                this._FStSolSingularity = value;
            }
        }

        /// <summary>
        /// Bool round trip through its backing field. It is virtual, so a derived analysis type can
        /// change what reading or writing it does.
        /// </summary>
        [AnalysisProperty(AnalysisOptions.FStSolSpinSoft), TypeConverter(typeof(YesNoBooleanConverter)), DisplayName("FStSolSpinSoft"), Description(""), Browsable(true)]
        public virtual bool FStSolSpinSoft
        {
            get
            {
                return this._FStSolSpinSoft;
            }
            set
            {
                this._FStSolSpinSoft = value;
            }
        }

        /// <summary>
        /// Int with no enum behind it, so any integer is accepted and stored, including codes that
        /// no consumer recognizes.
        /// </summary>
        [AnalysisProperty(AnalysisOptions.FStSolStiffSoftLoad), Browsable(true), Description(""), DisplayName("FStSolStiffSoftLoad")]
        public virtual int FStSolStiffSoftLoad
        {
            get
            {
                return this._FStSolStiffSoftLoad;
            }
            set
            {
                this._FStSolStiffSoftLoad = value;
            }
        }

        /// <summary>
        /// Boolean option held in its own field. Toggling it changes no other option in this class.
        /// </summary>
        [Browsable(true), TypeConverter(typeof(YesNoBooleanConverter)), Description(""), DisplayName("FStSolStressStiff"), AnalysisProperty(AnalysisOptions.FStSolStressStiff)]
        public virtual bool FStSolStressStiff
        {
            get
            {
                return this._FStSolStressStiff;
            }
            set
            {
                this._FStSolStressStiff = value;
            }
        }

        /// <summary>
        /// Boolean option whose getter returns the last assigned value directly, with no
        /// computation or lookup.
        /// </summary>
        [Description(""), AnalysisProperty(AnalysisOptions.FStSolVerification), Browsable(true), TypeConverter(typeof(YesNoBooleanConverter)), DisplayName("FStSolVerification")]
        public virtual bool FStSolVerification
        {
            get
            {
                return this._FStSolVerification;
            }
            set
            {
                this._FStSolVerification = value;
            }
        }

        /// <summary>
        /// Has no FStSol or Nas prefix, yet the AnalysisProperty attribute links it to
        /// AnalysisOptions.Imaginary in the same way as the prefixed options.
        /// </summary>
        [AnalysisProperty(AnalysisOptions.Imaginary), Browsable(true), DisplayName("Imaginary"), Description("")]
        public virtual int Imaginary
        {
            get
            {
                return this._Imaginary;
            }
            set
            {
                this._Imaginary = value;
            }
        }

        /// <summary>
        /// Int option with no range check. Like Imaginary, its AnalysisOptions member matches the
        /// property name exactly, which keeps the attribute pairing consistent.
        /// </summary>
        [AnalysisProperty(AnalysisOptions.IntegrationOutput), DisplayName("IntegrationOutput"), Description(""), Browsable(true)]
        public virtual int IntegrationOutput
        {
            get
            {
                return this._IntegrationOutput;
            }
            set
            {
                this._IntegrationOutput = value;
            }
        }

        /// <summary>
        /// Boolean option shown through YesNoBooleanConverter. Its value is only stored here, and
        /// assigning it triggers nothing.
        /// </summary>
        [TypeConverter(typeof(YesNoBooleanConverter)), Browsable(true), DisplayName("LaunchWithVisQ"), Description(""), AnalysisProperty(AnalysisOptions.LaunchWithVisQ)]
        public virtual bool LaunchWithVisQ
        {
            get
            {
                return this._LaunchWithVisQ;
            }
            set
            {
                this._LaunchWithVisQ = value;
            }
        }

        /// <summary>
        /// Not virtual, so derived classes cannot override it, and every read returns the backing
        /// field directly. A derived member with the same name would only hide it, and callers
        /// using a FemAnalysis reference would still reach this one.
        /// </summary>
        [Browsable(true), AnalysisProperty(AnalysisOptions.NasAppSpecClose), Description(""), DisplayName("NasAppSpecClose")]
        public double NasAppSpecClose
        {
            get
            {
                return this._NasAppSpecClose;
            }
            set
            {
                this._NasAppSpecClose = value;
            }
        }

        /// <summary>
        /// Int option stored with no validation. It is independent of NasAppSpecOn, so its value
        /// survives while that switch is false.
        /// </summary>
        [AnalysisProperty(AnalysisOptions.NasAppSpecDamp), Description(""), DisplayName("NasAppSpecDamp"), Browsable(true)]
        public virtual int NasAppSpecDamp
        {
            get
            {
                return this._NasAppSpecDamp;
            }
            set
            {
                this._NasAppSpecDamp = value;
            }
        }

        /// <summary>
        /// Int option held in its own field. No conversion maps it to any other NasAppSpec value.
        /// </summary>
        [AnalysisProperty(AnalysisOptions.NasAppSpecFunction), Description(""), Browsable(true), DisplayName("NasAppSpecFunction")]
        public virtual int NasAppSpecFunction
        {
            get
            {
                return this._NasAppSpecFunction;
            }
            set
            {
                this._NasAppSpecFunction = value;
            }
        }

        /// <summary>
        /// Int option returned as assigned. Any integer, including negatives, is kept.
        /// </summary>
        [Browsable(true), DisplayName("NasAppSpecMethod"), Description(""), AnalysisProperty(AnalysisOptions.NasAppSpecMethod)]
        public virtual int NasAppSpecMethod
        {
            get
            {
                return this._NasAppSpecMethod;
            }
            set
            {
                this._NasAppSpecMethod = value;
            }
        }

        /// <summary>
        /// Turning this switch off neither clears nor resets NasAppSpecType, NasAppSpecMethod,
        /// NasAppSpecScale or the other NasAppSpec values. They keep their stored state.
        /// </summary>
        [DisplayName("NasAppSpecOn"), Browsable(true), Description(""), TypeConverter(typeof(YesNoBooleanConverter)), AnalysisProperty(AnalysisOptions.NasAppSpecOn)]
        public virtual bool NasAppSpecOn
        {
            get
            {
                return this._NasAppSpecOn;
            }
            set
            {
                this._NasAppSpecOn = value;
            }
        }

        /// <summary>
        /// Non-virtual double. Assigning 0.0 reads back 0.0, because nothing here guards against
        /// zero or negative factors.
        /// </summary>
        [DisplayName("NasAppSpecScale"), Description(""), Browsable(true), AnalysisProperty(AnalysisOptions.NasAppSpecScale)]
        public double NasAppSpecScale
        {
            get
            {
                return this._NasAppSpecScale;
            }
            set
            {
                this._NasAppSpecScale = value;
            }
        }

        /// <summary>
        /// The property name, its DisplayName and its AnalysisOptions member all use this same
        /// spelling. Renaming any one of them without the others breaks the match between them.
        /// </summary>
        [AnalysisProperty(AnalysisOptions.NasAppSpecSuport), Browsable(true), DisplayName("NasAppSpecSuport"), Description("")]
        public virtual int NasAppSpecSuport
        {
            get
            {
                return this._NasAppSpecSuport;
            }
            set
            {
                this._NasAppSpecSuport = value;
            }
        }

        /// <summary>
        /// Int option stored as given. No enum restricts its values.
        /// </summary>
        [AnalysisProperty(AnalysisOptions.NasAppSpecType), Browsable(true), Description(""), DisplayName("NasAppSpecType")]
        public virtual int NasAppSpecType
        {
            get
            {
                return this._NasAppSpecType;
            }
            set
            {
                this._NasAppSpecType = value;
            }
        }

        /// <summary>
        /// Boolean option with no Category, so PropertyGrid groups it under Misc, unlike
        /// NasBulkAutospc just below.
        /// </summary>
        [TypeConverter(typeof(YesNoBooleanConverter)), Description(""), DisplayName("NasBulkAutompc"), AnalysisProperty(AnalysisOptions.NasBulkAutompc), Browsable(true)]
        public virtual bool NasBulkAutompc
        {
            get
            {
                return this._NasBulkAutompc;
            }
            set
            {
                this._NasBulkAutompc = value;
            }
        }

        /// <summary>
        /// First property here with Category("General"). It is also non-virtual, so subclasses
        /// cannot override it.
        /// </summary>
        [Category("General"), Description(""), DisplayName("NasBulkAutospc"), AnalysisProperty(AnalysisOptions.NasBulkAutospc), TypeConverter(typeof(YesNoBooleanConverter)), Browsable(true)]
        public bool NasBulkAutospc
        {
            get
            {
                return this._NasBulkAutospc;
            }
            set
            {
                this._NasBulkAutospc = value;
            }
        }

        /// <summary>
        /// Typed as the AutospcType enum. A C# enum field accepts any value of its underlying type,
        /// so a cast value such as (AutospcType)99 is stored even when no member is defined for it.
        /// Unlike NasBulkAutospc it is virtual, though both sit in the General category.
        /// </summary>
        [AnalysisProperty(AnalysisOptions.NasBulkAutospcType), Browsable(true), Category("General"), Description(""), DisplayName("NasBulkAutospcType")]
        public virtual AutospcType NasBulkAutospcType
        {
            get
            {
                return this._NasBulkAutospcType;
            }
            set
            {
                this._NasBulkAutospcType = value;
            }
        }

        /// <summary>
        /// Flag stored apart from NasBulkBoltFactVal. Clearing it does not reset the value, so a
        /// later true reading sees the old factor again.
        /// </summary>
        [DisplayName("NasBulkBoltFact"), AnalysisProperty(AnalysisOptions.NasBulkBoltFact), TypeConverter(typeof(YesNoBooleanConverter)), Browsable(true), Description("")]
        public virtual bool NasBulkBoltFact
        {
            get
            {
                return this._NasBulkBoltFact;
            }
            set
            {
                this._NasBulkBoltFact = value;
            }
        }

        /// <summary>
        /// Double kept exactly as assigned, whatever the state of NasBulkBoltFact.
        /// </summary>
        [DisplayName("NasBulkBoltFactVal"), Browsable(true), Description(""), AnalysisProperty(AnalysisOptions.NasBulkBoltFactVal)]
        public virtual double NasBulkBoltFactVal
        {
            get
            {
                return this._NasBulkBoltFactVal;
            }
            set
            {
                this._NasBulkBoltFactVal = value;
            }
        }

        /// <summary>
        /// Returns the stored bool unchanged. No inversion happens here despite the Off suffix.
        /// </summary>
        [AnalysisProperty(AnalysisOptions.NasBulkDdrmmOff), DisplayName("NasBulkDdrmmOff"), Browsable(true), TypeConverter(typeof(YesNoBooleanConverter)), Description("")]
        public virtual bool NasBulkDdrmmOff
        {
            get
            {
                return this._NasBulkDdrmmOff;
            }
            set
            {
                this._NasBulkDdrmmOff = value;
            }
        }

        /// <summary>
        /// Boolean option kept in its own field and converted for editors through
        /// YesNoBooleanConverter.
        /// </summary>
        [Description(""), TypeConverter(typeof(YesNoBooleanConverter)), DisplayName("NasBulkDynLdAsLOADSET"), Browsable(true), AnalysisProperty(AnalysisOptions.NasBulkDynLdAsLOADSET)]
        public virtual bool NasBulkDynLdAsLOADSET
        {
            get
            {
                return this._NasBulkDynLdAsLOADSET;
            }
            set
            {
                this._NasBulkDynLdAsLOADSET = value;
            }
        }

        /// <summary>
        /// Typed int rather than string, so only a number is stored and returned here.
        /// </summary>
        [AnalysisProperty(AnalysisOptions.NasBulkEndText), Description(""), Browsable(true), DisplayName("NasBulkEndText")]
        public virtual int NasBulkEndText
        {
            get
            {
                return this._NasBulkEndText;
            }
            set
            {
                this._NasBulkEndText = value;
            }
        }

        /// <summary>
        /// Flag independent of NasBulkEnfmotnOpt. Changing one leaves the other as it was.
        /// </summary>
        [TypeConverter(typeof(YesNoBooleanConverter)), AnalysisProperty(AnalysisOptions.NasBulkEnfmotn), DisplayName("NasBulkEnfmotn"), Browsable(true), Description("")]
        public virtual bool NasBulkEnfmotn
        {
            get
            {
                return this._NasBulkEnfmotn;
            }
            set
            {
                this._NasBulkEnfmotn = value;
            }
        }

        /// <summary>
        /// Int option stored without a range check, whatever the state of NasBulkEnfmotn.
        /// </summary>
        [Browsable(true), Description(""), DisplayName("NasBulkEnfmotnOpt"), AnalysisProperty(AnalysisOptions.NasBulkEnfmotnOpt)]
        public virtual int NasBulkEnfmotnOpt
        {
            get
            {
                return this._NasBulkEnfmotnOpt;
            }
            set
            {
                this._NasBulkEnfmotnOpt = value;
            }
        }

        /// <summary>
        /// Boolean option. Setting it changes no other option in this class.
        /// </summary>
        [Browsable(true), TypeConverter(typeof(YesNoBooleanConverter)), Description(""), DisplayName("NasBulkGapsAsContact"), AnalysisProperty(AnalysisOptions.NasBulkGapsAsContact)]
        public virtual bool NasBulkGapsAsContact
        {
            get
            {
                return this._NasBulkGapsAsContact;
            }
            set
            {
                this._NasBulkGapsAsContact = value;
            }
        }

        /// <summary>
        /// Flag paired by name only with NasBulkGrdpntVal. The two fields are written separately
        /// and never synchronized.
        /// </summary>
        [Description(""), DisplayName("NasBulkGrdpnt"), Browsable(true), AnalysisProperty(AnalysisOptions.NasBulkGrdpnt), TypeConverter(typeof(YesNoBooleanConverter))]
        public virtual bool NasBulkGrdpnt
        {
            get
            {
                return this._NasBulkGrdpnt;
            }
            set
            {
                this._NasBulkGrdpnt = value;
            }
        }

        /// <summary>
        /// Int stored as given, including zero or negative numbers, whatever the state of
        /// NasBulkGrdpnt.
        /// </summary>
        [Description(""), DisplayName("NasBulkGrdpntVal"), AnalysisProperty(AnalysisOptions.NasBulkGrdpntVal), Browsable(true)]
        public virtual int NasBulkGrdpntVal
        {
            get
            {
                return this._NasBulkGrdpntVal;
            }
            set
            {
                this._NasBulkGrdpntVal = value;
            }
        }

        /// <summary>
        /// Bare int identifier. The setter makes no existence lookup, and the getter returns the
        /// number itself.
        /// </summary>
        [Description(""), DisplayName("NasBulkGroupID"), AnalysisProperty(AnalysisOptions.NasBulkGroupID), Browsable(true)]
        public virtual int NasBulkGroupID
        {
            get
            {
                return this._NasBulkGroupID;
            }
            set
            {
                this._NasBulkGroupID = value;
            }
        }

        /// <summary>
        /// Flag stored apart from NasBulkInrelVal. For example, with the value at 2, setting this
        /// to false leaves the value reading 2.
        /// </summary>
        [Description(""), DisplayName("NasBulkInrel"), TypeConverter(typeof(YesNoBooleanConverter)), Browsable(true), AnalysisProperty(AnalysisOptions.NasBulkInrel)]
        public virtual bool NasBulkInrel
        {
            get
            {
                return this._NasBulkInrel;
            }
            set
            {
                this._NasBulkInrel = value;
            }
        }

        /// <summary>
        /// Int option kept as assigned, whatever the state of NasBulkInrel.
        /// </summary>
        [Description(""), Browsable(true), AnalysisProperty(AnalysisOptions.NasBulkInrelVal), DisplayName("NasBulkInrelVal")]
        public virtual int NasBulkInrelVal
        {
            get
            {
                return this._NasBulkInrelVal;
            }
            set
            {
                this._NasBulkInrelVal = value;
            }
        }

        /// <summary>
        /// Non-virtual and in the General category, as is its partner NasBulkK6rotVal. Neither can
        /// be overridden by subclasses.
        /// </summary>
        [DisplayName("NasBulkK6rot"), AnalysisProperty(AnalysisOptions.NasBulkK6rot), Description(""), Browsable(true), Category("General"), TypeConverter(typeof(YesNoBooleanConverter))]
        public bool NasBulkK6rot
        {
            get
            {
                return this._NasBulkK6rot;
            }
            set
            {
                this._NasBulkK6rot = value;
            }
        }

        /// <summary>
        /// Non-virtual double, stored unchanged. NaN, negatives and zero are all accepted.
        /// </summary>
        [AnalysisProperty(AnalysisOptions.NasBulkK6rotVal), Description(""), Browsable(true), DisplayName("NasBulkK6rotVal"), Category("General")]
        public double NasBulkK6rotVal
        {
            get
            {
                return this._NasBulkK6rotVal;
            }
            set
            {
                this._NasBulkK6rotVal = value;
            }
        }

        /// <summary>
        /// Boolean option with plain storage. Being virtual, it can be redefined in a derived type.
        /// </summary>
        [Description(""), AnalysisProperty(AnalysisOptions.NasBulkLangle), DisplayName("NasBulkLangle"), Browsable(true), TypeConverter(typeof(YesNoBooleanConverter))]
        public virtual bool NasBulkLangle
        {
            get
            {
                return this._NasBulkLangle;
            }
            set
            {
                this._NasBulkLangle = value;
            }
        }

        /// <summary>
        /// Typed int rather than bool, so values other than 0 and 1 are accepted and kept.
        /// </summary>
        [AnalysisProperty(AnalysisOptions.NasBulkLargeField), Browsable(true), Description(""), DisplayName("NasBulkLargeField")]
        public virtual int NasBulkLargeField
        {
            get
            {
                return this._NasBulkLargeField;
            }
            set
            {
                this._NasBulkLargeField = value;
            }
        }

        /// <summary>
        /// Boolean option stored independently of NasBulkLgstrn.
        /// </summary>
        [Browsable(true), TypeConverter(typeof(YesNoBooleanConverter)), AnalysisProperty(AnalysisOptions.NasBulkLgdisp), Description(""), DisplayName("NasBulkLgdisp")]
        public virtual bool NasBulkLgdisp
        {
            get
            {
                return this._NasBulkLgdisp;
            }
            set
            {
                this._NasBulkLgdisp = value;
            }
        }

        /// <summary>
        /// Boolean option stored independently of NasBulkLgdisp. Neither setter touches the other
        /// field.
        /// </summary>
        [AnalysisProperty(AnalysisOptions.NasBulkLgstrn), Browsable(true), TypeConverter(typeof(YesNoBooleanConverter)), DisplayName("NasBulkLgstrn"), Description("")]
        public virtual bool NasBulkLgstrn
        {
            get
            {
                return this._NasBulkLgstrn;
            }
            set
            {
                this._NasBulkLgstrn = value;
            }
        }

        /// <summary>
        /// Non-virtual flag in the General category. It is stored separately from
        /// NasBulkMaxratioVal.
        /// </summary>
        [TypeConverter(typeof(YesNoBooleanConverter)), AnalysisProperty(AnalysisOptions.NasBulkMaxratio), DisplayName("NasBulkMaxratio"), Browsable(true), Category("General"), Description("")]
        public bool NasBulkMaxratio
        {
            get
            {
                return this._NasBulkMaxratio;
            }
            set
            {
                this._NasBulkMaxratio = value;
            }
        }

        /// <summary>
        /// Non-virtual double in the General category, kept as assigned even while NasBulkMaxratio
        /// is false.
        /// </summary>
        [Browsable(true), DisplayName("NasBulkMaxratioVal"), AnalysisProperty(AnalysisOptions.NasBulkMaxratioVal), Description(""), Category("General")]
        public double NasBulkMaxratioVal
        {
            get
            {
                return this._NasBulkMaxratioVal;
            }
            set
            {
                this._NasBulkMaxratioVal = value;
            }
        }

        /// <summary>
        /// Boolean option held in its own field. The value is only stored, and assigning it
        /// triggers nothing.
        /// </summary>
        [AnalysisProperty(AnalysisOptions.NasBulkModacc), TypeConverter(typeof(YesNoBooleanConverter)), DisplayName("NasBulkModacc"), Browsable(true), Description("")]
        public virtual bool NasBulkModacc
        {
            get
            {
                return this._NasBulkModacc;
            }
            set
            {
                this._NasBulkModacc = value;
            }
        }

        /// <summary>
        /// Flag independent of NasBulkNdampVal. Clearing it leaves the double as last set.
        /// </summary>
        [TypeConverter(typeof(YesNoBooleanConverter)), Browsable(true), Description(""), AnalysisProperty(AnalysisOptions.NasBulkNdamp), DisplayName("NasBulkNdamp")]
        public virtual bool NasBulkNdamp
        {
            get
            {
                return this._NasBulkNdamp;
            }
            set
            {
                this._NasBulkNdamp = value;
            }
        }

        /// <summary>
        /// Double stored with no range limit, whatever the state of NasBulkNdamp.
        /// </summary>
        [Browsable(true), DisplayName("NasBulkNdampVal"), Description(""), AnalysisProperty(AnalysisOptions.NasBulkNdampVal)]
        public virtual double NasBulkNdampVal
        {
            get
            {
                return this._NasBulkNdampVal;
            }
            set
            {
                this._NasBulkNdampVal = value;
            }
        }

        /// <summary>
        /// Boolean option returned exactly as last assigned.
        /// </summary>
        [Browsable(true), TypeConverter(typeof(YesNoBooleanConverter)), Description(""), AnalysisProperty(AnalysisOptions.NasBulkNofisr), DisplayName("NasBulkNofisr")]
        public virtual bool NasBulkNofisr
        {
            get
            {
                return this._NasBulkNofisr;
            }
            set
            {
                this._NasBulkNofisr = value;
            }
        }

        /// <summary>
        /// Boolean option converted for editors through YesNoBooleanConverter, with plain field
        /// storage.
        /// </summary>
        [TypeConverter(typeof(YesNoBooleanConverter)), DisplayName("NasBulkOgeom"), Browsable(true), AnalysisProperty(AnalysisOptions.NasBulkOgeom), Description("")]
        public virtual bool NasBulkOgeom
        {
            get
            {
                return this._NasBulkOgeom;
            }
            set
            {
                this._NasBulkOgeom = value;
            }
        }

        /// <summary>
        /// Switch kept apart from every other NasBulk option in this class. Toggling it leaves
        /// their values as they were.
        /// </summary>
        [DisplayName("NasBulkOn"), Browsable(true), Description(""), AnalysisProperty(AnalysisOptions.NasBulkOn), TypeConverter(typeof(YesNoBooleanConverter))]
        public virtual bool NasBulkOn
        {
            get
            {
                return this._NasBulkOn;
            }
            set
            {
                this._NasBulkOn = value;
            }
        }

        /// <summary>
        /// Last option in this part. It is a virtual bool with the same plain get and set pattern
        /// as the rest.
        /// </summary>
        [AnalysisProperty(AnalysisOptions.NasBulkPrgpst), TypeConverter(typeof(YesNoBooleanConverter)), Description(""), Browsable(true), DisplayName("NasBulkPrgpst")]
        public virtual bool NasBulkPrgpst
        {
            get
            {
                return this._NasBulkPrgpst;
            }
            set
            {
                this._NasBulkPrgpst = value;
            }
        }
    }
}
