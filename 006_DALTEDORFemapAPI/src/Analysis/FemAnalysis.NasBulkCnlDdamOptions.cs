/*
 * Exposes a block of analysis settings of the partial FemAnalysis class as public properties, each
 * a plain pass-through to its own private backing field with no validation, conversion or side
 * effect. Every property carries an AnalysisProperty attribute naming its matching AnalysisOptions
 * member, plus the ComponentModel attributes Browsable(true), a DisplayName repeating the property
 * name and an empty Description, which TypeDescriptor-based editors such as a property grid read
 * to list and label it. Every boolean property also names YesNoBooleanConverter as its
 * TypeConverter, so such editors use that converter instead of the default Boolean one. Because
 * each accessor touches only its own field, the properties share no state and can be set in any
 * order.
 */
using System;
using System.ComponentModel;
using SharedResources;
using DALTEDOR.FEMInterface;

namespace DALTEDOR.FemapAPI.Analysis
{
    public abstract partial class FemAnalysis : IAnalysisFem, ICloneable
    {
		/// <summary>
		/// A boolean option; a field never assigned starts at false, so the getter returns false
		/// until something sets it.
		/// </summary>
		[AnalysisProperty(AnalysisOptions.NasBulkQuadr)]
		[Description("")]
		[TypeConverter(typeof(YesNoBooleanConverter))]
		[Browsable(true)]
		[DisplayName("NasBulkQuadr")]
		public virtual bool NasBulkQuadr
		{
			get
			{
				// Reading has no side effect, so an editor may call this getter repeatedly while
				// refreshing its display.
				return this._NasBulkQuadr;
			}
			set
			{
				// Stores the value unchecked: setting true and reading back yields true, and no
				// other member of the object changes.
				this._NasBulkQuadr = value;
			}
		}
		/// <summary>
		/// Independent of NasBulkResVecOn below: setting one never alters the other, so this code
		/// couples the two names in no way.
		/// </summary>
		[AnalysisProperty(AnalysisOptions.NasBulkResVec)]
		[Browsable(true)]
		[DisplayName("NasBulkResVec")]
		[Description("")]
		[TypeConverter(typeof(YesNoBooleanConverter))]
		public virtual bool NasBulkResVec
		{
			get
			{
				return this._NasBulkResVec;
			}
			set
			{
				this._NasBulkResVec = value;
			}
		}
		/// <summary>
		/// Like every boolean here, it is editable through the converter named above, and the
		/// setter accepts whatever bool that conversion yields.
		/// </summary>
		[AnalysisProperty(AnalysisOptions.NasBulkResVecOn)]
		[Browsable(true)]
		[DisplayName("NasBulkResVecOn")]
		[Description("")]
		[TypeConverter(typeof(YesNoBooleanConverter))]
		public virtual bool NasBulkResVecOn
		{
			get
			{
				return this._NasBulkResVecOn;
			}
			set
			{
				this._NasBulkResVecOn = value;
			}
		}
		[AnalysisProperty(AnalysisOptions.NasBulkResViner)]
		[Browsable(true)]
		[DisplayName("NasBulkResViner")]
		[Description("")]
		[TypeConverter(typeof(YesNoBooleanConverter))]
		public virtual bool NasBulkResViner
		{
			get
			{
				return this._NasBulkResViner;
			}
			set
			{
				this._NasBulkResViner = value;
			}
		}
		/// <summary>
		/// A virtual property, so a derived analysis may override its accessors; code that reads it
		/// through the property then sees the override, not this field.
		/// </summary>
		[AnalysisProperty(AnalysisOptions.NasBulkRigidThermalExp)]
		[Browsable(true)]
		[DisplayName("NasBulkRigidThermalExp")]
		[Description("")]
		[TypeConverter(typeof(YesNoBooleanConverter))]
		public virtual bool NasBulkRigidThermalExp
		{
			get
			{
				return this._NasBulkRigidThermalExp;
			}
			set
			{
				this._NasBulkRigidThermalExp = value;
			}
		}
		[AnalysisProperty(AnalysisOptions.NasBulkSkipBeamShape)]
		[Browsable(true)]
		[DisplayName("NasBulkSkipBeamShape")]
		[Description("")]
		[TypeConverter(typeof(YesNoBooleanConverter))]
		public virtual bool NasBulkSkipBeamShape
		{
			get
			{
				return this._NasBulkSkipBeamShape;
			}
			set
			{
				this._NasBulkSkipBeamShape = value;
			}
		}
		/// <summary>
		/// The getter returns the field directly, so two reads with no set in between always agree.
		/// </summary>
		[AnalysisProperty(AnalysisOptions.NasBulkSkipStandard)]
		[Browsable(true)]
		[DisplayName("NasBulkSkipStandard")]
		[Description("")]
		[TypeConverter(typeof(YesNoBooleanConverter))]
		public virtual bool NasBulkSkipStandard
		{
			get
			{
				return this._NasBulkSkipStandard;
			}
			set
			{
				this._NasBulkSkipStandard = value;
			}
		}
		[AnalysisProperty(AnalysisOptions.NasBulkSrcomps)]
		[Browsable(true)]
		[DisplayName("NasBulkSrcomps")]
		[Description("")]
		[TypeConverter(typeof(YesNoBooleanConverter))]
		public virtual bool NasBulkSrcomps
		{
			get
			{
				return this._NasBulkSrcomps;
			}
			set
			{
				this._NasBulkSrcomps = value;
			}
		}
		/// <summary>
		/// An integer option with no TypeConverter attribute, so editors fall back to the default
		/// Int32 converter; any int, including zero or a negative number, is stored unchanged.
		/// </summary>
		[AnalysisProperty(AnalysisOptions.NasBulkStartText)]
		[Browsable(true)]
		[DisplayName("NasBulkStartText")]
		[Description("")]
		public virtual int NasBulkStartText
		{
			get
			{
				return this._NasBulkStartText;
			}
			set
			{
				// Any int is stored as given; nothing here limits the value to a range.
				this._NasBulkStartText = value;
			}
		}
		[AnalysisProperty(AnalysisOptions.NasBulkWriteAllLoadBCSets)]
		[Browsable(true)]
		[DisplayName("NasBulkWriteAllLoadBCSets")]
		[Description("")]
		[TypeConverter(typeof(YesNoBooleanConverter))]
		public virtual bool NasBulkWriteAllLoadBCSets
		{
			get
			{
				return this._NasBulkWriteAllLoadBCSets;
			}
			set
			{
				this._NasBulkWriteAllLoadBCSets = value;
			}
		}
		/// <summary>
		/// A flag whose name pairs it with NasBulkWtmassVal below; the two are separate fields and
		/// neither setter reads or writes the other.
		/// </summary>
		[AnalysisProperty(AnalysisOptions.NasBulkWtmass)]
		[Browsable(true)]
		[DisplayName("NasBulkWtmass")]
		[Description("")]
		[TypeConverter(typeof(YesNoBooleanConverter))]
		public virtual bool NasBulkWtmass
		{
			get
			{
				return this._NasBulkWtmass;
			}
			set
			{
				this._NasBulkWtmass = value;
			}
		}
		/// <summary>
		/// The double is kept even while NasBulkWtmass is false: setting 0.5 and then clearing the
		/// flag still leaves 0.5 here.
		/// </summary>
		[AnalysisProperty(AnalysisOptions.NasBulkWtmassVal)]
		[Browsable(true)]
		[DisplayName("NasBulkWtmassVal")]
		[Description("")]
		public virtual double NasBulkWtmassVal
		{
			get
			{
				return this._NasBulkWtmassVal;
			}
			set
			{
				// Any double is accepted, including zero, negative values, NaN and infinities,
				// since the setter performs no comparison.
				this._NasBulkWtmassVal = value;
			}
		}
		/// <summary>
		/// Held as a raw int rather than an enum, so editors show a plain number and nothing here
		/// restricts it to a set of values.
		/// </summary>
		[AnalysisProperty(AnalysisOptions.NasCnlArcConstraintType)]
		[Browsable(true)]
		[DisplayName("NasCnlArcConstraintType")]
		[Description("")]
		public virtual int NasCnlArcConstraintType
		{
			get
			{
				return this._NasCnlArcConstraintType;
			}
			set
			{
				this._NasCnlArcConstraintType = value;
			}
		}
		/// <summary>
		/// An integer count; a value of 0 or below is stored exactly like any other.
		/// </summary>
		[AnalysisProperty(AnalysisOptions.NasCnlArcDesiredIter)]
		[Browsable(true)]
		[DisplayName("NasCnlArcDesiredIter")]
		[Description("")]
		public virtual int NasCnlArcDesiredIter
		{
			get
			{
				return this._NasCnlArcDesiredIter;
			}
			set
			{
				this._NasCnlArcDesiredIter = value;
			}
		}
		[AnalysisProperty(AnalysisOptions.NasCnlArcLoadScale)]
		[Browsable(true)]
		[DisplayName("NasCnlArcLoadScale")]
		[Description("")]
		public virtual double NasCnlArcLoadScale
		{
			get
			{
				return this._NasCnlArcLoadScale;
			}
			set
			{
				this._NasCnlArcLoadScale = value;
			}
		}
		/// <summary>
		/// No ordering against NasCnlArcMinAdjust is enforced: setting this to 0.25 and the minimum
		/// to 4.0 both succeed and both are returned as set.
		/// </summary>
		[AnalysisProperty(AnalysisOptions.NasCnlArcMaxAdjust)]
		[Browsable(true)]
		[DisplayName("NasCnlArcMaxAdjust")]
		[Description("")]
		public virtual double NasCnlArcMaxAdjust
		{
			get
			{
				return this._NasCnlArcMaxAdjust;
			}
			set
			{
				this._NasCnlArcMaxAdjust = value;
			}
		}
		/// <summary>
		/// An integer setting with the same unchecked storage as its neighbours.
		/// </summary>
		[AnalysisProperty(AnalysisOptions.NasCnlArcMaxSteps)]
		[Browsable(true)]
		[DisplayName("NasCnlArcMaxSteps")]
		[Description("")]
		public virtual int NasCnlArcMaxSteps
		{
			get
			{
				return this._NasCnlArcMaxSteps;
			}
			set
			{
				this._NasCnlArcMaxSteps = value;
			}
		}
		[AnalysisProperty(AnalysisOptions.NasCnlArcMinAdjust)]
		[Browsable(true)]
		[DisplayName("NasCnlArcMinAdjust")]
		[Description("")]
		public virtual double NasCnlArcMinAdjust
		{
			get
			{
				return this._NasCnlArcMinAdjust;
			}
			set
			{
				this._NasCnlArcMinAdjust = value;
			}
		}
		/// <summary>
		/// A double option; like the other doubles it has no TypeConverter attribute and uses the
		/// editor's default Double conversion.
		/// </summary>
		[AnalysisProperty(AnalysisOptions.NasCnlBoundsRb)]
		[Browsable(true)]
		[DisplayName("NasCnlBoundsRb")]
		[Description("")]
		public virtual double NasCnlBoundsRb
		{
			get
			{
				return this._NasCnlBoundsRb;
			}
			set
			{
				this._NasCnlBoundsRb = value;
			}
		}
		/// <summary>
		/// A boolean option shown through the yes/no converter; clearing it leaves every other
		/// NasCnl value as it was.
		/// </summary>
		[AnalysisProperty(AnalysisOptions.NasCnlCreep)]
		[Browsable(true)]
		[DisplayName("NasCnlCreep")]
		[Description("")]
		[TypeConverter(typeof(YesNoBooleanConverter))]
		public virtual bool NasCnlCreep
		{
			get
			{
				return this._NasCnlCreep;
			}
			set
			{
				this._NasCnlCreep = value;
			}
		}
		/// <summary>
		/// Stored as an int with no bounds, so the value an editor accepts is the value the getter
		/// later returns.
		/// </summary>
		[AnalysisProperty(AnalysisOptions.NasCnlDivergenceLimit)]
		[Browsable(true)]
		[DisplayName("NasCnlDivergenceLimit")]
		[Description("")]
		public virtual int NasCnlDivergenceLimit
		{
			get
			{
				return this._NasCnlDivergenceLimit;
			}
			set
			{
				this._NasCnlDivergenceLimit = value;
			}
		}
		[AnalysisProperty(AnalysisOptions.NasCnlDominantPeriodSteps)]
		[Browsable(true)]
		[DisplayName("NasCnlDominantPeriodSteps")]
		[Description("")]
		public virtual int NasCnlDominantPeriodSteps
		{
			get
			{
				return this._NasCnlDominantPeriodSteps;
			}
			set
			{
				this._NasCnlDominantPeriodSteps = value;
			}
		}
		[AnalysisProperty(AnalysisOptions.NasCnlFstress)]
		[Browsable(true)]
		[DisplayName("NasCnlFstress")]
		[Description("")]
		public virtual double NasCnlFstress
		{
			get
			{
				return this._NasCnlFstress;
			}
			set
			{
				this._NasCnlFstress = value;
			}
		}
		/// <summary>
		/// An integer option; 0 or a negative count is kept verbatim because the setter only
		/// assigns.
		/// </summary>
		[AnalysisProperty(AnalysisOptions.NasCnlIncrements)]
		[Browsable(true)]
		[DisplayName("NasCnlIncrements")]
		[Description("")]
		public virtual int NasCnlIncrements
		{
			get
			{
				return this._NasCnlIncrements;
			}
			set
			{
				this._NasCnlIncrements = value;
			}
		}
		[AnalysisProperty(AnalysisOptions.NasCnlIntermediateOutput)]
		[Browsable(true)]
		[DisplayName("NasCnlIntermediateOutput")]
		[Description("")]
		public virtual int NasCnlIntermediateOutput
		{
			get
			{
				return this._NasCnlIntermediateOutput;
			}
			set
			{
				this._NasCnlIntermediateOutput = value;
			}
		}
		[AnalysisProperty(AnalysisOptions.NasCnlKstep)]
		[Browsable(true)]
		[DisplayName("NasCnlKstep")]
		[Description("")]
		public virtual int NasCnlKstep
		{
			get
			{
				return this._NasCnlKstep;
			}
			set
			{
				this._NasCnlKstep = value;
			}
		}
		/// <summary>
		/// A double kept as given; a value such as 1e-3 reads back as exactly the same double.
		/// </summary>
		[AnalysisProperty(AnalysisOptions.NasCnlLineSearchTolerance)]
		[Browsable(true)]
		[DisplayName("NasCnlLineSearchTolerance")]
		[Description("")]
		public virtual double NasCnlLineSearchTolerance
		{
			get
			{
				return this._NasCnlLineSearchTolerance;
			}
			set
			{
				this._NasCnlLineSearchTolerance = value;
			}
		}
		[AnalysisProperty(AnalysisOptions.NasCnlMaxAdjust)]
		[Browsable(true)]
		[DisplayName("NasCnlMaxAdjust")]
		[Description("")]
		public virtual double NasCnlMaxAdjust
		{
			get
			{
				return this._NasCnlMaxAdjust;
			}
			set
			{
				this._NasCnlMaxAdjust = value;
			}
		}
		/// <summary>
		/// An integer limit stored unchecked; how it is applied depends on whoever reads the
		/// property.
		/// </summary>
		[AnalysisProperty(AnalysisOptions.NasCnlMaxBisections)]
		[Browsable(true)]
		[DisplayName("NasCnlMaxBisections")]
		[Description("")]
		public virtual int NasCnlMaxBisections
		{
			get
			{
				return this._NasCnlMaxBisections;
			}
			set
			{
				this._NasCnlMaxBisections = value;
			}
		}
		[AnalysisProperty(AnalysisOptions.NasCnlMaxIter)]
		[Browsable(true)]
		[DisplayName("NasCnlMaxIter")]
		[Description("")]
		public virtual int NasCnlMaxIter
		{
			get
			{
				return this._NasCnlMaxIter;
			}
			set
			{
				this._NasCnlMaxIter = value;
			}
		}
		/// <summary>
		/// Held separately from NasCnlLineSearchTolerance and NasCnlModnewtonLineSearch; changing
		/// one leaves the others unchanged.
		/// </summary>
		[AnalysisProperty(AnalysisOptions.NasCnlMaxLineSearch)]
		[Browsable(true)]
		[DisplayName("NasCnlMaxLineSearch")]
		[Description("")]
		public virtual int NasCnlMaxLineSearch
		{
			get
			{
				return this._NasCnlMaxLineSearch;
			}
			set
			{
				this._NasCnlMaxLineSearch = value;
			}
		}
		[AnalysisProperty(AnalysisOptions.NasCnlMaxRotation)]
		[Browsable(true)]
		[DisplayName("NasCnlMaxRotation")]
		[Description("")]
		public virtual double NasCnlMaxRotation
		{
			get
			{
				return this._NasCnlMaxRotation;
			}
			set
			{
				this._NasCnlMaxRotation = value;
			}
		}
		/// <summary>
		/// One of three related-sounding boolean flags; each has its own field, so several can be
		/// true at once and nothing here makes them exclusive.
		/// </summary>
		[AnalysisProperty(AnalysisOptions.NasCnlModnewtonBisection)]
		[Browsable(true)]
		[DisplayName("NasCnlModnewtonBisection")]
		[Description("")]
		[TypeConverter(typeof(YesNoBooleanConverter))]
		public virtual bool NasCnlModnewtonBisection
		{
			get
			{
				return this._NasCnlModnewtonBisection;
			}
			set
			{
				this._NasCnlModnewtonBisection = value;
			}
		}
		[AnalysisProperty(AnalysisOptions.NasCnlModnewtonLineSearch)]
		[Browsable(true)]
		[DisplayName("NasCnlModnewtonLineSearch")]
		[Description("")]
		[TypeConverter(typeof(YesNoBooleanConverter))]
		public virtual bool NasCnlModnewtonLineSearch
		{
			get
			{
				return this._NasCnlModnewtonLineSearch;
			}
			set
			{
				this._NasCnlModnewtonLineSearch = value;
			}
		}
		[AnalysisProperty(AnalysisOptions.NasCnlModnewtonQuasiNewton)]
		[Browsable(true)]
		[DisplayName("NasCnlModnewtonQuasiNewton")]
		[Description("")]
		[TypeConverter(typeof(YesNoBooleanConverter))]
		public virtual bool NasCnlModnewtonQuasiNewton
		{
			get
			{
				return this._NasCnlModnewtonQuasiNewton;
			}
			set
			{
				this._NasCnlModnewtonQuasiNewton = value;
			}
		}
		/// <summary>
		/// Named as a switch for the NasCnl group, yet its setter touches only its own field, so
		/// every other NasCnl property keeps its value whether this is true or false.
		/// </summary>
		[AnalysisProperty(AnalysisOptions.NasCnlOn)]
		[Browsable(true)]
		[DisplayName("NasCnlOn")]
		[Description("")]
		[TypeConverter(typeof(YesNoBooleanConverter))]
		public virtual bool NasCnlOn
		{
			get
			{
				return this._NasCnlOn;
			}
			set
			{
				this._NasCnlOn = value;
			}
		}
		[AnalysisProperty(AnalysisOptions.NasCnlOutputInterval)]
		[Browsable(true)]
		[DisplayName("NasCnlOutputInterval")]
		[Description("")]
		public virtual int NasCnlOutputInterval
		{
			get
			{
				return this._NasCnlOutputInterval;
			}
			set
			{
				this._NasCnlOutputInterval = value;
			}
		}
		/// <summary>
		/// An integer count stored as given, with no link to NasCnlModnewtonQuasiNewton.
		/// </summary>
		[AnalysisProperty(AnalysisOptions.NasCnlQuasiNewtonVectors)]
		[Browsable(true)]
		[DisplayName("NasCnlQuasiNewtonVectors")]
		[Description("")]
		public virtual int NasCnlQuasiNewtonVectors
		{
			get
			{
				return this._NasCnlQuasiNewtonVectors;
			}
			set
			{
				this._NasCnlQuasiNewtonVectors = value;
			}
		}
		/// <summary>
		/// A boolean option; the abbreviation in its name is used as it stands in DisplayName too.
		/// </summary>
		[AnalysisProperty(AnalysisOptions.NasCnlSkipNLPARM)]
		[Browsable(true)]
		[DisplayName("NasCnlSkipNLPARM")]
		[Description("")]
		[TypeConverter(typeof(YesNoBooleanConverter))]
		public virtual bool NasCnlSkipNLPARM
		{
			get
			{
				return this._NasCnlSkipNLPARM;
			}
			set
			{
				this._NasCnlSkipNLPARM = value;
			}
		}
		/// <summary>
		/// Both this and NasCnlSolutionStrategy below are raw ints; neither setter looks at the
		/// other value.
		/// </summary>
		[AnalysisProperty(AnalysisOptions.NasCnlSolutionOverrides)]
		[Browsable(true)]
		[DisplayName("NasCnlSolutionOverrides")]
		[Description("")]
		public virtual int NasCnlSolutionOverrides
		{
			get
			{
				return this._NasCnlSolutionOverrides;
			}
			set
			{
				this._NasCnlSolutionOverrides = value;
			}
		}
		[AnalysisProperty(AnalysisOptions.NasCnlSolutionStrategy)]
		[Browsable(true)]
		[DisplayName("NasCnlSolutionStrategy")]
		[Description("")]
		public virtual int NasCnlSolutionStrategy
		{
			get
			{
				return this._NasCnlSolutionStrategy;
			}
			set
			{
				this._NasCnlSolutionStrategy = value;
			}
		}
		/// <summary>
		/// A double setting accepted unchecked, like the other tolerance-style values here.
		/// </summary>
		[AnalysisProperty(AnalysisOptions.NasCnlStabilityTolerance)]
		[Browsable(true)]
		[DisplayName("NasCnlStabilityTolerance")]
		[Description("")]
		public virtual double NasCnlStabilityTolerance
		{
			get
			{
				return this._NasCnlStabilityTolerance;
			}
			set
			{
				this._NasCnlStabilityTolerance = value;
			}
		}
		[AnalysisProperty(AnalysisOptions.NasCnlStiffnessMethod)]
		[Browsable(true)]
		[DisplayName("NasCnlStiffnessMethod")]
		[Description("")]
		public virtual int NasCnlStiffnessMethod
		{
			get
			{
				return this._NasCnlStiffnessMethod;
			}
			set
			{
				this._NasCnlStiffnessMethod = value;
			}
		}
		/// <summary>
		/// The underscore in the name is kept in DisplayName, so editors show NasCnlTime_Increment
		/// verbatim.
		/// </summary>
		[AnalysisProperty(AnalysisOptions.NasCnlTime_Increment)]
		[Browsable(true)]
		[DisplayName("NasCnlTime_Increment")]
		[Description("")]
		public virtual double NasCnlTime_Increment
		{
			get
			{
				return this._NasCnlTime_Increment;
			}
			set
			{
				this._NasCnlTime_Increment = value;
			}
		}
		/// <summary>
		/// An integer option stored without checks, independent of NasCnlTime_Increment above.
		/// </summary>
		[AnalysisProperty(AnalysisOptions.NasCnlTimeSkipAdjust)]
		[Browsable(true)]
		[DisplayName("NasCnlTimeSkipAdjust")]
		[Description("")]
		public virtual int NasCnlTimeSkipAdjust
		{
			get
			{
				return this._NasCnlTimeSkipAdjust;
			}
			set
			{
				this._NasCnlTimeSkipAdjust = value;
			}
		}
		/// <summary>
		/// A boolean option whose setter only records the flag; it reads no load set and touches no
		/// other field here.
		/// </summary>
		[AnalysisProperty(AnalysisOptions.NasCnlUseLoadSet)]
		[Browsable(true)]
		[DisplayName("NasCnlUseLoadSet")]
		[Description("")]
		[TypeConverter(typeof(YesNoBooleanConverter))]
		public virtual bool NasCnlUseLoadSet
		{
			get
			{
				return this._NasCnlUseLoadSet;
			}
			set
			{
				this._NasCnlUseLoadSet = value;
			}
		}
		/// <summary>
		/// A double that the setter stores unchanged; a value such as 386.1 reads back as exactly
		/// 386.1.
		/// </summary>
		[AnalysisProperty(AnalysisOptions.NasDdamAccelConversion)]
		[Browsable(true)]
		[DisplayName("NasDdamAccelConversion")]
		[Description("")]
		public virtual double NasDdamAccelConversion
		{
			get
			{
				return this._NasDdamAccelConversion;
			}
			set
			{
				this._NasDdamAccelConversion = value;
			}
		}
		/// <summary>
		/// Unlike most properties here this one is not virtual, so a derived analysis cannot
		/// override its accessors and every call reaches this field.
		/// </summary>
		[AnalysisProperty(AnalysisOptions.NasDdamDirectionSequence)]
		[Browsable(true)]
		[DisplayName("NasDdamDirectionSequence")]
		[Description("")]
		public int NasDdamDirectionSequence
		{
			get
			{
				return this._NasDdamDirectionSequence;
			}
			set
			{
				// Stores any int; nothing here splits or checks it as a sequence.
				this._NasDdamDirectionSequence = value;
			}
		}
		[AnalysisProperty(AnalysisOptions.NasDdamElasticPlastic)]
		[Browsable(true)]
		[DisplayName("NasDdamElasticPlastic")]
		[Description("")]
		public virtual int NasDdamElasticPlastic
		{
			get
			{
				return this._NasDdamElasticPlastic;
			}
			set
			{
				this._NasDdamElasticPlastic = value;
			}
		}
		/// <summary>
		/// Independent of NasDdamIsDDAM further down: each flag has its own field and neither
		/// setter updates the other.
		/// </summary>
		[AnalysisProperty(AnalysisOptions.NasDdamEnabled)]
		[Browsable(true)]
		[DisplayName("NasDdamEnabled")]
		[Description("")]
		[TypeConverter(typeof(YesNoBooleanConverter))]
		public virtual bool NasDdamEnabled
		{
			get
			{
				return this._NasDdamEnabled;
			}
			set
			{
				this._NasDdamEnabled = value;
			}
		}
		/// <summary>
		/// Another raw int setting with no range check in its setter.
		/// </summary>
		[AnalysisProperty(AnalysisOptions.NasDdamEquationType)]
		[Browsable(true)]
		[DisplayName("NasDdamEquationType")]
		[Description("")]
		public virtual int NasDdamEquationType
		{
			get
			{
				return this._NasDdamEquationType;
			}
			set
			{
				this._NasDdamEquationType = value;
			}
		}
		[AnalysisProperty(AnalysisOptions.NasDdamEquipmentLocation)]
		[Browsable(true)]
		[DisplayName("NasDdamEquipmentLocation")]
		[Description("")]
		public virtual int NasDdamEquipmentLocation
		{
			get
			{
				return this._NasDdamEquipmentLocation;
			}
			set
			{
				this._NasDdamEquipmentLocation = value;
			}
		}
		/// <summary>
		/// A double stored unchanged; zero and negative values are accepted like any other.
		/// </summary>
		[AnalysisProperty(AnalysisOptions.NasDdamForceConversion)]
		[Browsable(true)]
		[DisplayName("NasDdamForceConversion")]
		[Description("")]
		public virtual double NasDdamForceConversion
		{
			get
			{
				return this._NasDdamForceConversion;
			}
			set
			{
				this._NasDdamForceConversion = value;
			}
		}
		/// <summary>
		/// An int option, virtual like most properties here, so a derived class may redefine it.
		/// </summary>
		[AnalysisProperty(AnalysisOptions.NasDdamForeAftDirection)]
		[Browsable(true)]
		[DisplayName("NasDdamForeAftDirection")]
		[Description("")]
		public virtual int NasDdamForeAftDirection
		{
			get
			{
				return this._NasDdamForeAftDirection;
			}
			set
			{
				this._NasDdamForeAftDirection = value;
			}
		}
		/// <summary>
		/// A double threshold-style value; the setter performs no comparison, so any double is
		/// kept.
		/// </summary>
		[AnalysisProperty(AnalysisOptions.NasDdamGCutoff)]
		[Browsable(true)]
		[DisplayName("NasDdamGCutoff")]
		[Description("")]
		public virtual double NasDdamGCutoff
		{
			get
			{
				return this._NasDdamGCutoff;
			}
			set
			{
				this._NasDdamGCutoff = value;
			}
		}
		/// <summary>
		/// A non-virtual boolean like NasDdamDirectionSequence, so derived classes cannot override
		/// it; it still uses the yes/no converter in editors.
		/// </summary>
		[AnalysisProperty(AnalysisOptions.NasDdamIncludePath)]
		[Browsable(true)]
		[DisplayName("NasDdamIncludePath")]
		[Description("")]
		[TypeConverter(typeof(YesNoBooleanConverter))]
		public bool NasDdamIncludePath
		{
			get
			{
				return this._NasDdamIncludePath;
			}
			set
			{
				this._NasDdamIncludePath = value;
			}
		}
		/// <summary>
		/// Also non-virtual; setting it to true leaves NasDdamEnabled at whatever value it already
		/// held.
		/// </summary>
		[AnalysisProperty(AnalysisOptions.NasDdamIsDDAM)]
		[Browsable(true)]
		[DisplayName("NasDdamIsDDAM")]
		[Description("")]
		[TypeConverter(typeof(YesNoBooleanConverter))]
		public bool NasDdamIsDDAM
		{
			get
			{
				return this._NasDdamIsDDAM;
			}
			set
			{
				this._NasDdamIsDDAM = value;
			}
		}
		/// <summary>
		/// The last option in this group, a double stored and returned with no conversion, so a
		/// factor such as 0.5 reads back as exactly 0.5.
		/// </summary>
		[AnalysisProperty(AnalysisOptions.NasDdamMassToWeight)]
		[Browsable(true)]
		[DisplayName("NasDdamMassToWeight")]
		[Description("")]
		public virtual double NasDdamMassToWeight
		{
			get
			{
				return this._NasDdamMassToWeight;
			}
			set
			{
				this._NasDdamMassToWeight = value;
			}
		}
	}
}
