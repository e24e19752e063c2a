/*
 * Exposes a block of analysis settings on FemAnalysis as public properties, each a plain get/set
 * pass-through to a private backing field whose name is the property name with an underscore
 * prefix. Every property carries an AnalysisPropertyAttribute naming the AnalysisOptions member of
 * the same name, and System.ComponentModel attributes that a property grid reads for its label,
 * description and visibility. Bool properties are shown and parsed through YesNoBooleanConverter.
 * No accessor validates, derives, or links values, so the properties are independent: writing one
 * never changes another, and values can be set and read in any order.
 */
namespace DALTEDOR.FemapAPI.Analysis
{
    using System;
    using femap;
    using System.ComponentModel;
    using DALTEDOR.FEMInterface;
	using SharedResources;
    
    
    /// <summary>
    ///A class to hold information about a Femap Analysis.
    /// </summary>
	public abstract partial class FemAnalysis : IAnalysisFem, ICloneable
	{
		/// <summary>
		/// Bool options carry TypeConverter(YesNoBooleanConverter), so a property grid displays and
		/// parses them through that converter instead of the default bool converter, while the
		/// stored value stays an ordinary bool.
		/// </summary>
		[AnalysisPropertyAttribute(AnalysisOptions.NasDdamOn)]
		[DisplayName("NasDdamOn"), 
		Description(""),
		TypeConverter(typeof(YesNoBooleanConverter)),
		Browsable(true)]
		public virtual bool NasDdamOn
		{
			get
			{
				// The getter does no computation; it returns whatever was last assigned, or the
				// backing field's initial value if nothing was assigned.
				return this._NasDdamOn;
			}
			set
			{
				// The setter has no range check, no validation and no change notification. Because
				// the property is Browsable(true), an edit in a property grid writes straight
				// through to the field here.
				this._NasDdamOn = value;
			}
		}

		/// <summary>
		/// String options accept null, empty or any text unchanged. This property and every other
		/// string property here is not virtual, so a derived class cannot override it, unlike
		/// NasDdamOn. Putting AnalysisPropertyAttribute inside the same bracket as the other
		/// attributes has no effect compared with a separate bracket.
		/// </summary>
		[DisplayName("NasDdamSpecCoeffFile"), 
		Description(""),
		AnalysisPropertyAttribute(AnalysisOptions.NasDdamSpecCoeffFile),
		Browsable(true)]
		public string NasDdamSpecCoeffFile
		{
			get
			{
				return this._NasDdamSpecCoeffFile;
			}
			set
			{
				this._NasDdamSpecCoeffFile = value;
			}
		}

		/// <summary>
		/// Int options have no range check: assigning -1 stores -1, and the getter returns -1.
		/// </summary>
		[AnalysisPropertyAttribute(AnalysisOptions.NasDdamSurfaceShip)]
		[DisplayName("NasDdamSurfaceShip"), 
		Description(""),
		Browsable(true)]
		public virtual int NasDdamSurfaceShip
		{
			get
			{
				return this._NasDdamSurfaceShip;
			}
			set
			{
				this._NasDdamSurfaceShip = value;
			}
		}

		/// <summary>
		/// This option is an int rather than a bool, so it has no Yes/No converter and a grid edits
		/// it as a number. It is stored separately from NasDdamSpecCoeffFile, so setting one never
		/// clears or changes the other.
		/// </summary>
		[AnalysisPropertyAttribute(AnalysisOptions.NasDdamUseBuiltInCoeff)]
		[DisplayName("NasDdamUseBuiltInCoeff"), 
		Description(""),
		Browsable(true)]
		public int NasDdamUseBuiltInCoeff
		{
			get
			{
				return this._NasDdamUseBuiltInCoeff;
			}
			set
			{
				this._NasDdamUseBuiltInCoeff = value;
			}
		}

		/// <summary>
		/// Like NasDdamUseBuiltInCoeff, this int is not virtual, so derived classes inherit this
		/// exact pass-through.
		/// </summary>
		[AnalysisPropertyAttribute(AnalysisOptions.NasDdamVerticalDirection)]
		[DisplayName("NasDdamVerticalDirection"), 
		Description(""),
		Browsable(true)]
		public int NasDdamVerticalDirection
		{
			get
			{
				return this._NasDdamVerticalDirection;
			}
			set
			{
				this._NasDdamVerticalDirection = value;
			}
		}

		/// <summary>
		/// Double options are stored without clamping; NaN, infinities and negative values are kept
		/// as given.
		/// </summary>
		[AnalysisPropertyAttribute(AnalysisOptions.NasDdamWeightCutoffPct)]
		[DisplayName("NasDdamWeightCutoffPct"), 
		Description(""),
		Browsable(true)]
		public virtual double NasDdamWeightCutoffPct
		{
			get
			{
				return this._NasDdamWeightCutoffPct;
			}
			set
			{
				this._NasDdamWeightCutoffPct = value;
			}
		}

		/// <summary>
		/// NasDynDampModalMethod and NasDynDampModalTbl are separate fields. Turning the bool off
		/// leaves the table value untouched, so anything that reads them must decide which one
		/// applies.
		/// </summary>
		[AnalysisPropertyAttribute(AnalysisOptions.NasDynDampModalMethod)]
		[DisplayName("NasDynDampModalMethod"), 
		Description(""),
		TypeConverter(typeof(YesNoBooleanConverter)),
		Browsable(true)]
		public virtual bool NasDynDampModalMethod
		{
			get
			{
				return this._NasDynDampModalMethod;
			}
			set
			{
				this._NasDynDampModalMethod = value;
			}
		}

		[AnalysisPropertyAttribute(AnalysisOptions.NasDynDampModalTbl)]
		[DisplayName("NasDynDampModalTbl"), 
		Description(""),
		Browsable(true)]
		public virtual int NasDynDampModalTbl
		{
			get
			{
				return this._NasDynDampModalTbl;
			}
			set
			{
				this._NasDynDampModalTbl = value;
			}
		}

		/// <summary>
		/// NasDynDampOverall, NasDynDampW3 and NasDynDampW4 are three unrelated doubles; no total
		/// or ratio is derived from them here.
		/// </summary>
		[AnalysisPropertyAttribute(AnalysisOptions.NasDynDampOverall)]
		[DisplayName("NasDynDampOverall"), 
		Description(""),
		Browsable(true)]
		public virtual double NasDynDampOverall
		{
			get
			{
				return this._NasDynDampOverall;
			}
			set
			{
				this._NasDynDampOverall = value;
			}
		}

		[AnalysisPropertyAttribute(AnalysisOptions.NasDynDampW3)]
		[DisplayName("NasDynDampW3"), 
		Description(""),
		Browsable(true)]
		public virtual double NasDynDampW3
		{
			get
			{
				return this._NasDynDampW3;
			}
			set
			{
				this._NasDynDampW3 = value;
			}
		}

		[AnalysisPropertyAttribute(AnalysisOptions.NasDynDampW4)]
		[DisplayName("NasDynDampW4"), 
		Description(""),
		Browsable(true)]
		public virtual double NasDynDampW4
		{
			get
			{
				return this._NasDynDampW4;
			}
			set
			{
				this._NasDynDampW4 = value;
			}
		}

		/// <summary>
		/// NasDynFreqTbl is kept as a raw int; this accessor does not look it up or check that it
		/// exists.
		/// </summary>
		[AnalysisPropertyAttribute(AnalysisOptions.NasDynFreqTbl)]
		[DisplayName("NasDynFreqTbl"), 
		Description(""),
		Browsable(true)]
		public virtual int NasDynFreqTbl
		{
			get
			{
				return this._NasDynFreqTbl;
			}
			set
			{
				this._NasDynFreqTbl = value;
			}
		}

		/// <summary>
		/// NasDynFzero and NasDynFzeroVal are stored independently. Setting the bool to false does
		/// not reset the value, and assigning a value does not set the bool.
		/// </summary>
		[AnalysisPropertyAttribute(AnalysisOptions.NasDynFzero)]
		[DisplayName("NasDynFzero"), 
		Description(""),
		TypeConverter(typeof(YesNoBooleanConverter)),
		Browsable(true)]
		public virtual bool NasDynFzero
		{
			get
			{
				return this._NasDynFzero;
			}
			set
			{
				this._NasDynFzero = value;
			}
		}

		/// <summary>
		/// NasDynFzeroVal is not virtual, unlike its companion bool NasDynFzero.
		/// </summary>
		[AnalysisPropertyAttribute(AnalysisOptions.NasDynFzeroVal)]
		[DisplayName("NasDynFzeroVal"), 
		Description(""),
		Browsable(true)]
		public double NasDynFzeroVal
		{
			get
			{
				return this._NasDynFzeroVal;
			}
			set
			{
				this._NasDynFzeroVal = value;
			}
		}

		/// <summary>
		/// NasDynKeepModes accepts zero or negative counts unchanged.
		/// </summary>
		[AnalysisPropertyAttribute(AnalysisOptions.NasDynKeepModes)]
		[DisplayName("NasDynKeepModes"), 
		Description(""),
		Browsable(true)]
		public virtual int NasDynKeepModes
		{
			get
			{
				return this._NasDynKeepModes;
			}
			set
			{
				this._NasDynKeepModes = value;
			}
		}

		/// <summary>
		/// NasDynOn does not gate the other NasDyn properties. They stay readable and writable
		/// whatever this flag holds.
		/// </summary>
		[AnalysisPropertyAttribute(AnalysisOptions.NasDynOn)]
		[DisplayName("NasDynOn"), 
		Description(""),
		TypeConverter(typeof(YesNoBooleanConverter)),
		Browsable(true)]
		public virtual bool NasDynOn
		{
			get
			{
				return this._NasDynOn;
			}
			set
			{
				this._NasDynOn = value;
			}
		}

		[AnalysisPropertyAttribute(AnalysisOptions.NasDynRespSpect)]
		[DisplayName("NasDynRespSpect"), 
		Description(""),
		Browsable(true)]
		public virtual int NasDynRespSpect
		{
			get
			{
				return this._NasDynRespSpect;
			}
			set
			{
				this._NasDynRespSpect = value;
			}
		}

		/// <summary>
		/// NasDynTranDT and NasDynTranTimeSteps are independent. For example, DT = 0.01 with 500
		/// steps is simply two stored numbers; no duration is computed or checked here.
		/// </summary>
		[AnalysisPropertyAttribute(AnalysisOptions.NasDynTranDT)]
		[DisplayName("NasDynTranDT"), 
		Description(""),
		Browsable(true)]
		public virtual double NasDynTranDT
		{
			get
			{
				return this._NasDynTranDT;
			}
			set
			{
				this._NasDynTranDT = value;
			}
		}

		/// <summary>
		/// NasDynTransOutInt is an int with no relation enforced to NasDynTranTimeSteps; a value
		/// larger than the step count is stored as is.
		/// </summary>
		[AnalysisPropertyAttribute(AnalysisOptions.NasDynTransOutInt)]
		[DisplayName("NasDynTransOutInt"), 
		Description(""),
		Browsable(true)]
		public virtual int NasDynTransOutInt
		{
			get
			{
				return this._NasDynTransOutInt;
			}
			set
			{
				this._NasDynTransOutInt = value;
			}
		}

		[AnalysisPropertyAttribute(AnalysisOptions.NasDynTranTimeSteps)]
		[DisplayName("NasDynTranTimeSteps"), 
		Description(""),
		Browsable(true)]
		public virtual int NasDynTranTimeSteps
		{
			get
			{
				return this._NasDynTranTimeSteps;
			}
			set
			{
				this._NasDynTranTimeSteps = value;
			}
		}

		/// <summary>
		/// NasDynUseLoadSet and NasDynWmodal are plain flags with the same Yes/No conversion as the
		/// other bools.
		/// </summary>
		[AnalysisPropertyAttribute(AnalysisOptions.NasDynUseLoadSet)]
		[DisplayName("NasDynUseLoadSet"), 
		Description(""),
		TypeConverter(typeof(YesNoBooleanConverter)),
		Browsable(true)]
		public virtual bool NasDynUseLoadSet
		{
			get
			{
				return this._NasDynUseLoadSet;
			}
			set
			{
				this._NasDynUseLoadSet = value;
			}
		}

		[AnalysisPropertyAttribute(AnalysisOptions.NasDynWmodal)]
		[DisplayName("NasDynWmodal"), 
		Description(""),
		TypeConverter(typeof(YesNoBooleanConverter)),
		Browsable(true)]
		public virtual bool NasDynWmodal
		{
			get
			{
				return this._NasDynWmodal;
			}
			set
			{
				this._NasDynWmodal = value;
			}
		}

		/// <summary>
		/// NasExecDiag is held as a single string and is neither parsed nor split here.
		/// </summary>
		[DisplayName("NasExecDiag"), 
		Description(""),
		AnalysisPropertyAttribute(AnalysisOptions.NasExecDiag),
		Browsable(true)]
		public string NasExecDiag
		{
			get
			{
				return this._NasExecDiag;
			}
			set
			{
				this._NasExecDiag = value;
			}
		}

		/// <summary>
		/// NasExecEndText and NasExecStartText are separate ints with no ordering between them
		/// enforced.
		/// </summary>
		[AnalysisPropertyAttribute(AnalysisOptions.NasExecEndText)]
		[DisplayName("NasExecEndText"), 
		Description(""),
		Browsable(true)]
		public virtual int NasExecEndText
		{
			get
			{
				return this._NasExecEndText;
			}
			set
			{
				this._NasExecEndText = value;
			}
		}

		[AnalysisPropertyAttribute(AnalysisOptions.NasExecExtendedMessages)]
		[DisplayName("NasExecExtendedMessages"), 
		Description(""),
		TypeConverter(typeof(YesNoBooleanConverter)),
		Browsable(true)]
		public virtual bool NasExecExtendedMessages
		{
			get
			{
				return this._NasExecExtendedMessages;
			}
			set
			{
				this._NasExecExtendedMessages = value;
			}
		}

		/// <summary>
		/// NasExecIterSolve (bool) and NasExecIterSolve2 (int) are separate fields; changing one
		/// leaves the other as it was.
		/// </summary>
		[AnalysisPropertyAttribute(AnalysisOptions.NasExecIterSolve)]
		[DisplayName("NasExecIterSolve"), 
		Description(""),
		TypeConverter(typeof(YesNoBooleanConverter)),
		Browsable(true)]
		public virtual bool NasExecIterSolve
		{
			get
			{
				return this._NasExecIterSolve;
			}
			set
			{
				this._NasExecIterSolve = value;
			}
		}

		[AnalysisPropertyAttribute(AnalysisOptions.NasExecIterSolve2)]
		[DisplayName("NasExecIterSolve2"), 
		Description(""),
		Browsable(true)]
		public virtual int NasExecIterSolve2
		{
			get
			{
				return this._NasExecIterSolve2;
			}
			set
			{
				this._NasExecIterSolve2 = value;
			}
		}

		/// <summary>
		/// NasExecMaxTime is a double and NasExecMemory an int; neither is converted between units
		/// in these accessors.
		/// </summary>
		[AnalysisPropertyAttribute(AnalysisOptions.NasExecMaxTime)]
		[DisplayName("NasExecMaxTime"), 
		Description(""),
		Browsable(true)]
		public virtual double NasExecMaxTime
		{
			get
			{
				return this._NasExecMaxTime;
			}
			set
			{
				this._NasExecMaxTime = value;
			}
		}

		[AnalysisPropertyAttribute(AnalysisOptions.NasExecMemory)]
		[DisplayName("NasExecMemory"), 
		Description(""),
		Browsable(true)]
		public virtual int NasExecMemory
		{
			get
			{
				return this._NasExecMemory;
			}
			set
			{
				this._NasExecMemory = value;
			}
		}

		/// <summary>
		/// This is the only property here whose DisplayName differs from its property name and the
		/// only one with a Category. A property grid lists it as "Number of Processors" under
		/// "General", while the others fall into the grid's default category. Its
		/// PropertyDescriptor.Name is still NasExecNumCPU. Values such as 0 or -4 are stored
		/// unchanged.
		/// </summary>
		[AnalysisPropertyAttribute(AnalysisOptions.NasExecNumCPU)]
		[DisplayName("Number of Processors"), 
		Description(""),
		Category("General"),
		Browsable(true)]
		public virtual int NasExecNumCPU
		{
			get
			{
				return this._NasExecNumCPU;
			}
			set
			{
				this._NasExecNumCPU = value;
			}
		}

		/// <summary>
		/// NasExecOn does not gate the other NasExec properties; they keep their values whatever
		/// this flag holds.
		/// </summary>
		[AnalysisPropertyAttribute(AnalysisOptions.NasExecOn)]
		[DisplayName("NasExecOn"), 
		Description(""),
		TypeConverter(typeof(YesNoBooleanConverter)),
		Browsable(true)]
		public virtual bool NasExecOn
		{
			get
			{
				return this._NasExecOn;
			}
			set
			{
				this._NasExecOn = value;
			}
		}

		/// <summary>
		/// NasExecOutDir and NasExecProblem are stored as given. No path is checked, normalized or
		/// combined here.
		/// </summary>
		[DisplayName("NasExecOutDir"), 
		Description(""),
		AnalysisPropertyAttribute(AnalysisOptions.NasExecOutDir),
		Browsable(true)]
		public string NasExecOutDir
		{
			get
			{
				return this._NasExecOutDir;
			}
			set
			{
				this._NasExecOutDir = value;
			}
		}

		[DisplayName("NasExecProblem"), 
		Description(""),
		AnalysisPropertyAttribute(AnalysisOptions.NasExecProblem),
		Browsable(true)]
		public string NasExecProblem
		{
			get
			{
				return this._NasExecProblem;
			}
			set
			{
				this._NasExecProblem = value;
			}
		}

		/// <summary>
		/// NasExecRestart and NasExecRestartDB are independent. The flag can be true with a null or
		/// empty database string, and the reverse, without any error from these accessors.
		/// </summary>
		[AnalysisPropertyAttribute(AnalysisOptions.NasExecRestart)]
		[DisplayName("NasExecRestart"), 
		Description(""),
		TypeConverter(typeof(YesNoBooleanConverter)),
		Browsable(true)]
		public virtual bool NasExecRestart
		{
			get
			{
				return this._NasExecRestart;
			}
			set
			{
				this._NasExecRestart = value;
			}
		}

		[DisplayName("NasExecRestartDB"), 
		Description(""),
		AnalysisPropertyAttribute(AnalysisOptions.NasExecRestartDB),
		Browsable(true)]
		public string NasExecRestartDB
		{
			get
			{
				return this._NasExecRestartDB;
			}
			set
			{
				this._NasExecRestartDB = value;
			}
		}

		/// <summary>
		/// NasExecSaveDB is a separate flag from NasExecRestart; setting one does not imply the
		/// other.
		/// </summary>
		[AnalysisPropertyAttribute(AnalysisOptions.NasExecSaveDB)]
		[DisplayName("NasExecSaveDB"), 
		Description(""),
		TypeConverter(typeof(YesNoBooleanConverter)),
		Browsable(true)]
		public virtual bool NasExecSaveDB
		{
			get
			{
				return this._NasExecSaveDB;
			}
			set
			{
				this._NasExecSaveDB = value;
			}
		}

		/// <summary>
		/// NasExecScratchDir1/NasExecScratchSize1 and NasExecScratchDir2/NasExecScratchSize2 are
		/// four separate fields. The pairing by suffix is not enforced, so a size can be set with
		/// no directory.
		/// </summary>
		[DisplayName("NasExecScratchDir1"), 
		Description(""),
		AnalysisPropertyAttribute(AnalysisOptions.NasExecScratchDir1),
		Browsable(true)]
		public string NasExecScratchDir1
		{
			get
			{
				return this._NasExecScratchDir1;
			}
			set
			{
				this._NasExecScratchDir1 = value;
			}
		}

		[DisplayName("NasExecScratchDir2"), 
		Description(""),
		AnalysisPropertyAttribute(AnalysisOptions.NasExecScratchDir2),
		Browsable(true)]
		public string NasExecScratchDir2
		{
			get
			{
				return this._NasExecScratchDir2;
			}
			set
			{
				this._NasExecScratchDir2 = value;
			}
		}

		/// <summary>
		/// Scratch sizes are ints stored without a range check; a negative size is kept.
		/// </summary>
		[AnalysisPropertyAttribute(AnalysisOptions.NasExecScratchSize1)]
		[DisplayName("NasExecScratchSize1"), 
		Description(""),
		Browsable(true)]
		public virtual int NasExecScratchSize1
		{
			get
			{
				return this._NasExecScratchSize1;
			}
			set
			{
				this._NasExecScratchSize1 = value;
			}
		}

		[AnalysisPropertyAttribute(AnalysisOptions.NasExecScratchSize2)]
		[DisplayName("NasExecScratchSize2"), 
		Description(""),
		Browsable(true)]
		public virtual int NasExecScratchSize2
		{
			get
			{
				return this._NasExecScratchSize2;
			}
			set
			{
				this._NasExecScratchSize2 = value;
			}
		}

		/// <summary>
		/// NasExecSkipStandard is a plain flag converted through YesNoBooleanConverter like the
		/// other bools.
		/// </summary>
		[AnalysisPropertyAttribute(AnalysisOptions.NasExecSkipStandard)]
		[DisplayName("NasExecSkipStandard"), 
		Description(""),
		TypeConverter(typeof(YesNoBooleanConverter)),
		Browsable(true)]
		public virtual bool NasExecSkipStandard
		{
			get
			{
				return this._NasExecSkipStandard;
			}
			set
			{
				this._NasExecSkipStandard = value;
			}
		}

		/// <summary>
		/// NasExecSolName and NasExecSystemCell are free-text strings that are not matched against
		/// any list here.
		/// </summary>
		[DisplayName("NasExecSolName"), 
		Description(""),
		AnalysisPropertyAttribute(AnalysisOptions.NasExecSolName),
		Browsable(true)]
		public string NasExecSolName
		{
			get
			{
				return this._NasExecSolName;
			}
			set
			{
				this._NasExecSolName = value;
			}
		}

		[AnalysisPropertyAttribute(AnalysisOptions.NasExecSolutionMonitor)]
		[DisplayName("NasExecSolutionMonitor"), 
		Description(""),
		TypeConverter(typeof(YesNoBooleanConverter)),
		Browsable(true)]
		public virtual bool NasExecSolutionMonitor
		{
			get
			{
				return this._NasExecSolutionMonitor;
			}
			set
			{
				this._NasExecSolutionMonitor = value;
			}
		}

		[AnalysisPropertyAttribute(AnalysisOptions.NasExecStartText)]
		[DisplayName("NasExecStartText"), 
		Description(""),
		Browsable(true)]
		public virtual int NasExecStartText
		{
			get
			{
				return this._NasExecStartText;
			}
			set
			{
				this._NasExecStartText = value;
			}
		}

		[DisplayName("NasExecSystemCell"), 
		Description(""),
		AnalysisPropertyAttribute(AnalysisOptions.NasExecSystemCell),
		Browsable(true)]
		public string NasExecSystemCell
		{
			get
			{
				return this._NasExecSystemCell;
			}
			set
			{
				this._NasExecSystemCell = value;
			}
		}

		/// <summary>
		/// NasExecVersion is an int and is stored exactly as assigned.
		/// </summary>
		[AnalysisPropertyAttribute(AnalysisOptions.NasExecVersion)]
		[DisplayName("NasExecVersion"), 
		Description(""),
		Browsable(true)]
		public virtual int NasExecVersion
		{
			get
			{
				return this._NasExecVersion;
			}
			set
			{
				this._NasExecVersion = value;
			}
		}

		/// <summary>
		/// NasGCheckMsgLimit is not virtual and has no lower bound; 0 or a negative limit is stored
		/// unchanged.
		/// </summary>
		[AnalysisPropertyAttribute(AnalysisOptions.NasGCheckMsgLimit)]
		[DisplayName("NasGCheckMsgLimit"), 
		Description(""),
		Browsable(true)]
		public int NasGCheckMsgLimit
		{
			get
			{
				return this._NasGCheckMsgLimit;
			}
			set
			{
				this._NasGCheckMsgLimit = value;
			}
		}

		/// <summary>
		/// NasGCheckNone, NasGCheckOn and NasGCheckSummary are three independent bools. These
		/// setters do not keep them mutually exclusive, so all three can be true at once.
		/// </summary>
		[AnalysisPropertyAttribute(AnalysisOptions.NasGCheckNone)]
		[DisplayName("NasGCheckNone"), 
		Description(""),
		TypeConverter(typeof(YesNoBooleanConverter)),
		Browsable(true)]
		public virtual bool NasGCheckNone
		{
			get
			{
				return this._NasGCheckNone;
			}
			set
			{
				this._NasGCheckNone = value;
			}
		}

		[AnalysisPropertyAttribute(AnalysisOptions.NasGCheckOn)]
		[DisplayName("NasGCheckOn"), 
		Description(""),
		TypeConverter(typeof(YesNoBooleanConverter)),
		Browsable(true)]
		public virtual bool NasGCheckOn
		{
			get
			{
				return this._NasGCheckOn;
			}
			set
			{
				this._NasGCheckOn = value;
			}
		}

		[AnalysisPropertyAttribute(AnalysisOptions.NasGCheckSummary)]
		[DisplayName("NasGCheckSummary"), 
		Description(""),
		TypeConverter(typeof(YesNoBooleanConverter)),
		Browsable(true)]
		public virtual bool NasGCheckSummary
		{
			get
			{
				return this._NasGCheckSummary;
			}
			set
			{
				this._NasGCheckSummary = value;
			}
		}

		/// <summary>
		/// NasGenSpecAbsolute, NasGenSpecNodeGroup and NasGenSpecOn are stored separately; turning
		/// NasGenSpecOn off leaves the other two as they were.
		/// </summary>
		[AnalysisPropertyAttribute(AnalysisOptions.NasGenSpecAbsolute)]
		[DisplayName("NasGenSpecAbsolute"), 
		Description(""),
		TypeConverter(typeof(YesNoBooleanConverter)),
		Browsable(true)]
		public virtual bool NasGenSpecAbsolute
		{
			get
			{
				return this._NasGenSpecAbsolute;
			}
			set
			{
				this._NasGenSpecAbsolute = value;
			}
		}

		/// <summary>
		/// NasGenSpecNodeGroup is kept as a raw int id, with no lookup or existence check in this
		/// accessor.
		/// </summary>
		[AnalysisPropertyAttribute(AnalysisOptions.NasGenSpecNodeGroup)]
		[DisplayName("NasGenSpecNodeGroup"), 
		Description(""),
		Browsable(true)]
		public virtual int NasGenSpecNodeGroup
		{
			get
			{
				return this._NasGenSpecNodeGroup;
			}
			set
			{
				this._NasGenSpecNodeGroup = value;
			}
		}

		[AnalysisPropertyAttribute(AnalysisOptions.NasGenSpecOn)]
		[DisplayName("NasGenSpecOn"), 
		Description(""),
		TypeConverter(typeof(YesNoBooleanConverter)),
		Browsable(true)]
		public virtual bool NasGenSpecOn
		{
			get
			{
				return this._NasGenSpecOn;
			}
			set
			{
				this._NasGenSpecOn = value;
			}
		}

		/// <summary>
		/// NasMCheckDataRec is a flag independent of NasMCheckDataTol.
		/// </summary>
		[AnalysisPropertyAttribute(AnalysisOptions.NasMCheckDataRec)]
		[DisplayName("NasMCheckDataRec"), 
		Description(""),
		TypeConverter(typeof(YesNoBooleanConverter)),
		Browsable(true)]
		public virtual bool NasMCheckDataRec
		{
			get
			{
				return this._NasMCheckDataRec;
			}
			set
			{
				this._NasMCheckDataRec = value;
			}
		}

		/// <summary>
		/// NasMCheckDataTol is an int, not a double, and is not virtual. A fractional tolerance
		/// cannot be held here.
		/// </summary>
		[AnalysisPropertyAttribute(AnalysisOptions.NasMCheckDataTol)]
		[DisplayName("NasMCheckDataTol"), 
		Description(""),
		Browsable(true)]
		public int NasMCheckDataTol
		{
			get
			{
				return this._NasMCheckDataTol;
			}
			set
			{
				this._NasMCheckDataTol = value;
			}
		}

		/// <summary>
		/// NasMCheckGrndRefNode and NasMCheckWtRefNode are separate int node ids. They may hold the
		/// same or different values, and neither is validated.
		/// </summary>
		[AnalysisPropertyAttribute(AnalysisOptions.NasMCheckGrndRefNode)]
		[DisplayName("NasMCheckGrndRefNode"), 
		Description(""),
		Browsable(true)]
		public virtual int NasMCheckGrndRefNode
		{
			get
			{
				return this._NasMCheckGrndRefNode;
			}
			set
			{
				this._NasMCheckGrndRefNode = value;
			}
		}

		/// <summary>
		/// NasMCheckMaxStrnEn is a double stored without clamping, so negative or NaN values pass
		/// through.
		/// </summary>
		[AnalysisPropertyAttribute(AnalysisOptions.NasMCheckMaxStrnEn)]
		[DisplayName("NasMCheckMaxStrnEn"), 
		Description(""),
		Browsable(true)]
		public virtual double NasMCheckMaxStrnEn
		{
			get
			{
				return this._NasMCheckMaxStrnEn;
			}
			set
			{
				this._NasMCheckMaxStrnEn = value;
			}
		}

		/// <summary>
		/// NasMCheckOn does not gate the other NasMCheck properties; they are read and written
		/// regardless of this flag.
		/// </summary>
		[AnalysisPropertyAttribute(AnalysisOptions.NasMCheckOn)]
		[DisplayName("NasMCheckOn"), 
		Description(""),
		TypeConverter(typeof(YesNoBooleanConverter)),
		Browsable(true)]
		public virtual bool NasMCheckOn
		{
			get
			{
				return this._NasMCheckOn;
			}
			set
			{
				this._NasMCheckOn = value;
			}
		}

		/// <summary>
		/// NasMCheckWtCG is a plain flag, unrelated in code to NasMCheckWtRefNode.
		/// </summary>
		[AnalysisPropertyAttribute(AnalysisOptions.NasMCheckWtCG)]
		[DisplayName("NasMCheckWtCG"), 
		Description(""),
		TypeConverter(typeof(YesNoBooleanConverter)),
		Browsable(true)]
		public virtual bool NasMCheckWtCG
		{
			get
			{
				return this._NasMCheckWtCG;
			}
			set
			{
				this._NasMCheckWtCG = value;
			}
		}

		/// <summary>
		/// This last option follows the same pass-through pattern: the int is stored and returned
		/// unchanged, with no check against NasMCheckGrndRefNode.
		/// </summary>
		[AnalysisPropertyAttribute(AnalysisOptions.NasMCheckWtRefNode)]
		[DisplayName("NasMCheckWtRefNode"), 
		Description(""),
		Browsable(true)]
		public virtual int NasMCheckWtRefNode
		{
			get
			{
				return this._NasMCheckWtRefNode;
			}
			set
			{
				this._NasMCheckWtRefNode = value;
			}
		}
	}
}
