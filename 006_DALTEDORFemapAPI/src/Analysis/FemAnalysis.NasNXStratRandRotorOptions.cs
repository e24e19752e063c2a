/*
 * Exposes a block of FemAnalysis settings as public properties, each of which reads and writes one
 * backing field with no checks or side effects. Every property carries a DisplayName equal to its
 * own name, an AnalysisProperty attribute naming the AnalysisOptions member of the same name, and
 * Browsable(true), so reflection-driven tools such as a PropertyGrid list it. Every bool property
 * also names YesNoBooleanConverter as its TypeConverter. No accessor reads or writes another
 * property, so values can be assigned in any order and nothing is kept in step between them.
 */
namespace DALTEDOR.FemapAPI.Analysis
{
    #region "Imports"
    using System;
    using SharedResources;
    using DALTEDOR.FEMInterface;
    using System.ComponentModel;
    #endregion


    public abstract partial class FemAnalysis : IAnalysisFem, ICloneable
    {
        #region "Properties"
        /// <summary>
        /// The AnalysisProperty argument is what ties this property to its AnalysisOptions member.
        /// Renaming the property alone leaves that link as it is, while changing the enum argument
        /// points the property at a different option. The setter stores any int, zero and negatives
        /// included.
        /// </summary>
        [DisplayName("NasNXStratLdcsubd"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratLdcsubd), Browsable(true)]
        public int NasNXStratLdcsubd
        {
            // Returns the field as last stored. For example, after NasNXStratLdcsubd = -3 this
            // getter gives -3, since nothing clamps it.
            get { return _NasNXStratLdcsubd; }
            set { _NasNXStratLdcsubd = value; }
        }

        /// <summary>
        /// Designers that honour System.ComponentModel conversion, such as a PropertyGrid, turn
        /// this bool to and from text through YesNoBooleanConverter instead of the default
        /// BooleanConverter. Code that assigns the property directly never goes through that
        /// converter.
        /// </summary>
        [DisplayName("NasNXStratLoadopt"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratLoadopt), TypeConverter(typeof(YesNoBooleanConverter)), Browsable(true)]
        public bool NasNXStratLoadopt
        {
            get { return _NasNXStratLoadopt; }
            set { _NasNXStratLoadopt = value; }
        }

        /// <summary>
        /// Declared virtual, unlike the two properties above, so a derived analysis type may
        /// replace these accessors. The this. qualifier on the field changes nothing.
        /// </summary>
        [DisplayName("NasNXStratLsearch"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratLsearch), Browsable(true)]
        public virtual int NasNXStratLsearch
        {
            get { return this._NasNXStratLsearch; }
            set { this._NasNXStratLsearch = value; }
        }

        /// <summary>
        /// Stored separately from NasNXStratLsupper. Neither setter reads the other, so any pair of
        /// doubles, NaN or infinity included, is kept exactly as given.
        /// </summary>
        [DisplayName("NasNXStratLslower"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratLslower), Browsable(true)]
        public double NasNXStratLslower
        {
            get { return _NasNXStratLslower; }
            set { _NasNXStratLslower = value; }
        }

        /// <summary>
        /// The value is kept as assigned. Setting NasNXStratLslower afterwards does not touch it.
        /// </summary>
        [DisplayName("NasNXStratLsupper"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratLsupper), Browsable(true)]
        public double NasNXStratLsupper
        {
            get { return _NasNXStratLsupper; }
            set { _NasNXStratLsupper = value; }
        }

        /// <summary>
        /// Virtual and converter-bound. An override in a derived type could change what a designer
        /// shows, while the converter still decides how the text maps to true or false.
        /// </summary>
        [DisplayName("NasNXStratMasstyp"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratMasstyp), TypeConverter(typeof(YesNoBooleanConverter)), Browsable(true)]
        public virtual bool NasNXStratMasstyp
        {
            get { return _NasNXStratMasstyp; }
            set { _NasNXStratMasstyp = value; }
        }

        /// <summary>
        /// Any double is accepted, including zero and negatives. Nothing here relates it to the Xdt
        /// or Tstart values further down.
        /// </summary>
        [DisplayName("NasNXStratMaxDisp"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratMaxDisp), Browsable(true)]
        public virtual double NasNXStratMaxDisp
        {
            get { return _NasNXStratMaxDisp; }
            set { _NasNXStratMaxDisp = value; }
        }

        /// <summary>
        /// Not virtual, so derived types cannot change this getter or setter. Assigning -5 and
        /// reading back yields -5.
        /// </summary>
        [DisplayName("NasNXStratMaxite"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratMaxite), Browsable(true)]
        public int NasNXStratMaxite
        {
            get { return _NasNXStratMaxite; }
            set { _NasNXStratMaxite = value; }
        }

        /// <summary>
        /// Independent of NasNXStratModexNew below. Toggling this bool leaves that int as it was.
        /// </summary>
        [DisplayName("NasNXStratModex"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratModex), TypeConverter(typeof(YesNoBooleanConverter)), Browsable(true)]
        public virtual bool NasNXStratModex
        {
            get { return _NasNXStratModex; }
            set { _NasNXStratModex = value; }
        }

        /// <summary>
        /// An int kept in its own field, separate from the bool NasNXStratModex. Writing one never
        /// updates the other, so the two can disagree.
        /// </summary>
        [DisplayName("NasNXStratModexNew"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratModexNew), Browsable(true)]
        public virtual int NasNXStratModexNew
        {
            get { return _NasNXStratModexNew; }
            set { _NasNXStratModexNew = value; }
        }

        /// <summary>
        /// Plain double storage with no range check. A value of 0 is stored like any other.
        /// </summary>
        [DisplayName("NasNXStratMsfac"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratMsfac), Browsable(true)]
        public double NasNXStratMsfac
        {
            get { return _NasNXStratMsfac; }
            set { _NasNXStratMsfac = value; }
        }

        [DisplayName("NasNXStratMstab"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratMstab), TypeConverter(typeof(YesNoBooleanConverter)), Browsable(true)]
        public virtual bool NasNXStratMstab
        {
            get { return _NasNXStratMstab; }
            set { _NasNXStratMstab = value; }
        }

        /// <summary>
        /// Bound to YesNoBooleanConverter like the other bool settings. Its stored value has no
        /// effect on NasNXStratNsubgrp or NasNXStratNsupp.
        /// </summary>
        [DisplayName("NasNXStratNposit"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratNposit), TypeConverter(typeof(YesNoBooleanConverter)), Browsable(true)]
        public virtual bool NasNXStratNposit
        {
            get { return _NasNXStratNposit; }
            set { _NasNXStratNposit = value; }
        }

        /// <summary>
        /// Any int is kept, zero or negative included. The getter just hands back the field.
        /// </summary>
        [DisplayName("NasNXStratNsubgrp"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratNsubgrp), Browsable(true)]
        public virtual int NasNXStratNsubgrp
        {
            get { return _NasNXStratNsubgrp; }
            set { _NasNXStratNsubgrp = value; }
        }

        /// <summary>
        /// Virtual int with no check. Its value is not tied to NasNXStratNsubgrp above.
        /// </summary>
        [DisplayName("NasNXStratNsupp"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratNsupp), Browsable(true)]
        public virtual int NasNXStratNsupp
        {
            get { return _NasNXStratNsupp; }
            set { _NasNXStratNsupp = value; }
        }

        /// <summary>
        /// Setting this false does not clear or reset any other NasNXStrat value. Every other
        /// setting keeps what was last assigned.
        /// </summary>
        [DisplayName("NasNXStratOn"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratOn), TypeConverter(typeof(YesNoBooleanConverter)), Browsable(true)]
        public virtual bool NasNXStratOn
        {
            get { return _NasNXStratOn; }
            set { _NasNXStratOn = value; }
        }

        /// <summary>
        /// Virtual double storage. An override may add behaviour, but this base version just
        /// returns and stores the field.
        /// </summary>
        [DisplayName("NasNXStratRblcrit"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratRblcrit), Browsable(true)]
        public virtual double NasNXStratRblcrit
        {
            get { return _NasNXStratRblcrit; }
            set { _NasNXStratRblcrit = value; }
        }

        /// <summary>
        /// Not virtual. The value passes straight through with no rounding or validation.
        /// </summary>
        [DisplayName("NasNXStratRconsm"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratRconsm), Browsable(true)]
        public double NasNXStratRconsm
        {
            get { return _NasNXStratRconsm; }
            set { _NasNXStratRconsm = value; }
        }

        /// <summary>
        /// Held apart from NasNXStratRtol and NasNXStratStol. Each of these three tolerances is set
        /// on its own.
        /// </summary>
        [DisplayName("NasNXStratRctol"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratRctol), Browsable(true)]
        public double NasNXStratRctol
        {
            get { return _NasNXStratRctol; }
            set { _NasNXStratRctol = value; }
        }

        [DisplayName("NasNXStratRmnorm"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratRmnorm), Browsable(true)]
        public virtual double NasNXStratRmnorm
        {
            get { return _NasNXStratRmnorm; }
            set { _NasNXStratRmnorm = value; }
        }

        /// <summary>
        /// Separate from NasNXStratRmnorm above. Assigning one does not alter the other.
        /// </summary>
        [DisplayName("NasNXStratRnorm"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratRnorm), Browsable(true)]
        public virtual double NasNXStratRnorm
        {
            get { return _NasNXStratRnorm; }
            set { _NasNXStratRnorm = value; }
        }

        /// <summary>
        /// Edited as a bool through YesNoBooleanConverter in designers. Direct code assignment uses
        /// true or false with no conversion.
        /// </summary>
        [DisplayName("NasNXStratRtalg"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratRtalg), TypeConverter(typeof(YesNoBooleanConverter)), Browsable(true)]
        public virtual bool NasNXStratRtalg
        {
            get { return _NasNXStratRtalg; }
            set { _NasNXStratRtalg = value; }
        }

        [DisplayName("NasNXStratRtol"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratRtol), Browsable(true)]
        public double NasNXStratRtol
        {
            get { return _NasNXStratRtol; }
            set { _NasNXStratRtol = value; }
        }

        /// <summary>
        /// Virtual int with no range imposed. For example, 0 and -1 are both stored unchanged.
        /// </summary>
        [DisplayName("NasNXStratRtsubd"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratRtsubd), Browsable(true)]
        public virtual int NasNXStratRtsubd
        {
            get { return _NasNXStratRtsubd; }
            set { _NasNXStratRtsubd = value; }
        }

        /// <summary>
        /// Non-virtual double. Any value, including NaN, is returned exactly as set.
        /// </summary>
        [DisplayName("NasNXStratSdofang"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratSdofang), Browsable(true)]
        public double NasNXStratSdofang
        {
            get { return _NasNXStratSdofang; }
            set { _NasNXStratSdofang = value; }
        }

        /// <summary>
        /// The getter returns the stored array reference itself, so a caller that changes an
        /// element alters this setting without calling the setter. The setter keeps the caller's
        /// array, null included, with no copy and no length check.
        /// </summary>
        [DisplayName("NasNXStratSkipFactor"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratSkipFactor), Browsable(true)]
        public virtual int[] NasNXStratSkipFactor
        {
            get { return _NasNXStratSkipFactor; }
            set { _NasNXStratSkipFactor = value; }
        }

        /// <summary>
        /// An int, not an enumeration, so no set of allowed values is enforced by these accessors.
        /// </summary>
        [DisplayName("NasNXStratSolver"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratSolver), Browsable(true)]
        public virtual int NasNXStratSolver
        {
            get { return _NasNXStratSolver; }
            set { _NasNXStratSolver = value; }
        }

        /// <summary>
        /// Virtual double. Any stored value, including negatives, comes back unchanged.
        /// </summary>
        [DisplayName("NasNXStratSpringk"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratSpringk), Browsable(true)]
        public virtual double NasNXStratSpringk
        {
            get { return _NasNXStratSpringk; }
            set { _NasNXStratSpringk = value; }
        }

        /// <summary>
        /// Non-virtual. Stored independently of the other tolerance-style doubles in this block.
        /// </summary>
        [DisplayName("NasNXStratStol"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratStol), Browsable(true)]
        public double NasNXStratStol
        {
            get { return _NasNXStratStol; }
            set { _NasNXStratStol = value; }
        }

        /// <summary>
        /// Stores the array reference as given. Editing the array afterwards, through this getter
        /// or through the caller's own reference, changes the setting in place.
        /// </summary>
        [DisplayName("NasNXStratTimeIncrement"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratTimeIncrement), Browsable(true)]
        public virtual double[] NasNXStratTimeIncrement
        {
            get { return _NasNXStratTimeIncrement; }
            set { _NasNXStratTimeIncrement = value; }
        }

        /// <summary>
        /// No length relation to NasNXStratTimeIncrement is kept. Either array may be null or of
        /// any length regardless of the other, e.g. three steps with one increment.
        /// </summary>
        [DisplayName("NasNXStratTimeSteps"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratTimeSteps), Browsable(true)]
        public virtual int[] NasNXStratTimeSteps
        {
            get { return _NasNXStratTimeSteps; }
            set { _NasNXStratTimeSteps = value; }
        }

        /// <summary>
        /// Non-virtual int passed through unchanged. Its value is not tied to the array settings
        /// above.
        /// </summary>
        [DisplayName("NasNXStratTint"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratTint), Browsable(true)]
        public int NasNXStratTint
        {
            get { return _NasNXStratTint; }
            set { _NasNXStratTint = value; }
        }

        [DisplayName("NasNXStratTnslcf"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratTnslcf), TypeConverter(typeof(YesNoBooleanConverter)), Browsable(true)]
        public virtual bool NasNXStratTnslcf
        {
            get { return _NasNXStratTnslcf; }
            set { _NasNXStratTnslcf = value; }
        }

        /// <summary>
        /// Any double, negative values included, is kept. Nothing compares it with
        /// NasNXStratTimeIncrement.
        /// </summary>
        [DisplayName("NasNXStratTstart"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratTstart), Browsable(true)]
        public virtual double NasNXStratTstart
        {
            get { return _NasNXStratTstart; }
            set { _NasNXStratTstart = value; }
        }

        /// <summary>
        /// An int, whereas NasNXStratUpform below is a bool. The two are stored separately and
        /// never synchronised.
        /// </summary>
        [DisplayName("NasNXStratUlform"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratUlform), Browsable(true)]
        public virtual int NasNXStratUlform
        {
            get { return _NasNXStratUlform; }
            set { _NasNXStratUlform = value; }
        }

        [DisplayName("NasNXStratUpform"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratUpform), TypeConverter(typeof(YesNoBooleanConverter)), Browsable(true)]
        public virtual bool NasNXStratUpform
        {
            get { return _NasNXStratUpform; }
            set { _NasNXStratUpform = value; }
        }

        /// <summary>
        /// Virtual int with no bounds. It is kept apart from the NasNXStratXdt doubles that follow.
        /// </summary>
        [DisplayName("NasNXStratXdtcal"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratXdtcal), Browsable(true)]
        public virtual int NasNXStratXdtcal
        {
            get { return _NasNXStratXdtcal; }
            set { _NasNXStratXdtcal = value; }
        }

        [DisplayName("NasNXStratXdtfac"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratXdtfac), Browsable(true)]
        public virtual double NasNXStratXdtfac
        {
            get { return _NasNXStratXdtfac; }
            set { _NasNXStratXdtfac = value; }
        }

        /// <summary>
        /// Stored apart from NasNXStratXdtmin2. No ordering between the two values is applied when
        /// either is set.
        /// </summary>
        [DisplayName("NasNXStratXdtmin1"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratXdtmin1), Browsable(true)]
        public virtual double NasNXStratXdtmin1
        {
            get { return _NasNXStratXdtmin1; }
            set { _NasNXStratXdtmin1 = value; }
        }

        [DisplayName("NasNXStratXdtmin2"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratXdtmin2), Browsable(true)]
        public virtual double NasNXStratXdtmin2
        {
            get { return _NasNXStratXdtmin2; }
            set { _NasNXStratXdtmin2 = value; }
        }

        /// <summary>
        /// Virtual double returned exactly as assigned.
        /// </summary>
        [DisplayName("NasNXStratXmscale"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratXmscale), Browsable(true)]
        public virtual double NasNXStratXmscale
        {
            get { return _NasNXStratXmscale; }
            set { _NasNXStratXmscale = value; }
        }

        /// <summary>
        /// Virtual int. A value of 0 is stored like any other.
        /// </summary>
        [DisplayName("NasNXStratXstep"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratXstep), Browsable(true)]
        public virtual int NasNXStratXstep
        {
            get { return _NasNXStratXstep; }
            set { _NasNXStratXstep = value; }
        }

        /// <summary>
        /// Converted through YesNoBooleanConverter when shown in a designer. The field itself holds
        /// a plain bool.
        /// </summary>
        [DisplayName("NasNXStratXtcurve"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasNXStratXtcurve), TypeConverter(typeof(YesNoBooleanConverter)), Browsable(true)]
        public virtual bool NasNXStratXtcurve
        {
            get { return _NasNXStratXtcurve; }
            set { _NasNXStratXtcurve = value; }
        }

        /// <summary>
        /// Keeps the string reference exactly as given, null included, with no parsing in these
        /// accessors. Setting it does not change NasOmodesOn.
        /// </summary>
        [DisplayName("NasOmodes"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasOmodes), Browsable(true)]
        public String NasOmodes
        {
            get { return _NasOmodes; }
            set { _NasOmodes = value; }
        }

        /// <summary>
        /// Independent of NasOmodes. Switching this off leaves the string in place.
        /// </summary>
        [DisplayName("NasOmodesOn"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasOmodesOn), TypeConverter(typeof(YesNoBooleanConverter)), Browsable(true)]
        public virtual bool NasOmodesOn
        {
            get { return _NasOmodesOn; }
            set { _NasOmodesOn = value; }
        }

        /// <summary>
        /// Toggling this does not clear NasRandXYOn or the two group numbers below. They retain
        /// their last values.
        /// </summary>
        [DisplayName("NasRandomOn"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasRandomOn), TypeConverter(typeof(YesNoBooleanConverter)), Browsable(true)]
        public virtual bool NasRandomOn
        {
            get { return _NasRandomOn; }
            set { _NasRandomOn = value; }
        }

        /// <summary>
        /// Any int is accepted here, zero included, and nothing checks it against existing groups.
        /// </summary>
        [DisplayName("NasRandXYElemGroup"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasRandXYElemGroup), Browsable(true)]
        public virtual int NasRandXYElemGroup
        {
            get { return _NasRandXYElemGroup; }
            set { _NasRandXYElemGroup = value; }
        }

        /// <summary>
        /// Stored separately from NasRandXYElemGroup. Each group number is set on its own.
        /// </summary>
        [DisplayName("NasRandXYNodeGroup"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasRandXYNodeGroup), Browsable(true)]
        public virtual int NasRandXYNodeGroup
        {
            get { return _NasRandXYNodeGroup; }
            set { _NasRandXYNodeGroup = value; }
        }

        /// <summary>
        /// Independent of NasRandomOn. The two switches can hold different values at the same time.
        /// </summary>
        [DisplayName("NasRandXYOn"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasRandXYOn), TypeConverter(typeof(YesNoBooleanConverter)), Browsable(true)]
        public virtual bool NasRandXYOn
        {
            get { return _NasRandXYOn; }
            set { _NasRandXYOn = value; }
        }

        /// <summary>
        /// Plain bool storage routed through YesNoBooleanConverter in designers.
        /// </summary>
        [DisplayName("NasRandXYSummary"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasRandXYSummary), TypeConverter(typeof(YesNoBooleanConverter)), Browsable(true)]
        public virtual bool NasRandXYSummary
        {
            get { return _NasRandXYSummary; }
            set { _NasRandXYSummary = value; }
        }

        [DisplayName("NasRotorAsyncResponse"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasRotorAsyncResponse), TypeConverter(typeof(YesNoBooleanConverter)), Browsable(true)]
        public virtual bool NasRotorAsyncResponse
        {
            get { return _NasRotorAsyncResponse; }
            set { _NasRotorAsyncResponse = value; }
        }

        /// <summary>
        /// Typed double rather than bool, so no YesNoBooleanConverter applies and designers edit it
        /// as a number.
        /// </summary>
        [DisplayName("NasRotorComplexModeOutput"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasRotorComplexModeOutput), Browsable(true)]
        public virtual double NasRotorComplexModeOutput
        {
            get { return _NasRotorComplexModeOutput; }
            set { _NasRotorComplexModeOutput = value; }
        }

        /// <summary>
        /// Separate from NasRotorDoGPF. Each output switch is set alone.
        /// </summary>
        [DisplayName("NasRotorDoCSV"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasRotorDoCSV), TypeConverter(typeof(YesNoBooleanConverter)), Browsable(true)]
        public virtual bool NasRotorDoCSV
        {
            get { return _NasRotorDoCSV; }
            set { _NasRotorDoCSV = value; }
        }

        [DisplayName("NasRotorDoGPF"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasRotorDoGPF), TypeConverter(typeof(YesNoBooleanConverter)), Browsable(true)]
        public virtual bool NasRotorDoGPF
        {
            get { return _NasRotorDoGPF; }
            set { _NasRotorDoGPF = value; }
        }

        /// <summary>
        /// Setting this false leaves every other NasRotor value as last assigned.
        /// </summary>
        [DisplayName("NasRotorEnabled"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasRotorEnabled), TypeConverter(typeof(YesNoBooleanConverter)), Browsable(true)]
        public virtual bool NasRotorEnabled
        {
            get { return _NasRotorEnabled; }
            set { _NasRotorEnabled = value; }
        }

        /// <summary>
        /// Virtual double. Fractional or negative values are stored unchanged.
        /// </summary>
        [DisplayName("NasRotorExcitationOrder"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasRotorExcitationOrder), Browsable(true)]
        public virtual double NasRotorExcitationOrder
        {
            get { return _NasRotorExcitationOrder; }
            set { _NasRotorExcitationOrder = value; }
        }

        /// <summary>
        /// Bool routed through YesNoBooleanConverter. It has no link to NasRotorEnabled in these
        /// accessors.
        /// </summary>
        [DisplayName("NasRotorFixedRefSys"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasRotorFixedRefSys), TypeConverter(typeof(YesNoBooleanConverter)), Browsable(true)]
        public virtual bool NasRotorFixedRefSys
        {
            get { return _NasRotorFixedRefSys; }
            set { _NasRotorFixedRefSys = value; }
        }

        [DisplayName("NasRotorForceExcitation"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasRotorForceExcitation), TypeConverter(typeof(YesNoBooleanConverter)), Browsable(true)]
        public virtual bool NasRotorForceExcitation
        {
            get { return _NasRotorForceExcitation; }
            set { _NasRotorForceExcitation = value; }
        }

        /// <summary>
        /// A bool flag, not a path string. Only true or false is stored.
        /// </summary>
        [DisplayName("NasRotorIncludePath"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasRotorIncludePath), TypeConverter(typeof(YesNoBooleanConverter)), Browsable(true)]
        public virtual bool NasRotorIncludePath
        {
            get { return _NasRotorIncludePath; }
            set { _NasRotorIncludePath = value; }
        }

        /// <summary>
        /// An int with no enumeration restricting it here. For example, -1 or 0 is stored and
        /// returned unchanged.
        /// </summary>
        [DisplayName("NasRotorInputUnits"), Description(""), AnalysisProperty(DALTEDOR.FEMInterface.AnalysisOptions.NasRotorInputUnits), Browsable(true)]
        public virtual int NasRotorInputUnits
        {
            get { return _NasRotorInputUnits; }
            set { _NasRotorInputUnits = value; }
        }
        #endregion
    }
}
