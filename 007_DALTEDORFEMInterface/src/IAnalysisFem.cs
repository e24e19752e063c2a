/*
 * Declares the full set of settings an FEM analysis object carries. They are grouped into
 * sections: general case and output settings, many Nastran sections, Abaqus and Ansys model
 * sections, Ansys Fast sections and a few generic iteration settings. Nearly all members are
 * read-write properties, so an implementation works as a bag of state that callers fill and read
 * back; the interface holds no logic and fixes no order of calls. Linear, HasOptions, TypeName and
 * Type are read-only, GetOptions works through two ref lists, and ControlWithOptions supplies a
 * Windows Forms control. Inheriting ICloneable lets callers duplicate a configured analysis.
 */
using System;
using System.Collections.Generic;

namespace DALTEDOR.FEMInterface
{
    /// <summary>
    /// Clone from ICloneable returns object, so callers must cast the result back to IAnalysisFem.
    /// ICloneable leaves deep versus shallow copying to the implementer. That matters here because
    /// many members are arrays, and a memberwise copy would leave the original and the clone
    /// sharing the same array instances.
    /// </summary>
    public interface IAnalysisFem: ICloneable  //interface for class
    {
        #region Interface

        bool ParamBailOut { get;  set;}
	    int  Solver { get; set;}
	    /// <summary>
	    /// The property has the same name as the AnalysisType type. C# allows this, and inside an
	    /// implementing class the bare name can denote either the property or the type, with the
	    /// compiler choosing by context.
	    /// </summary>
	    AnalysisType AnalysisType { get; set;}
        bool LaunchWithVisQ { get; set;}

        string CaseTitle { get; set;}
	    int CaseType { get; set;}
	    /// <summary>
	    /// Array-typed properties such as vBCSet and vOutput carry no length in their declaration,
	    /// and null is a legal value of the property type. Code that reads them has to check both
	    /// presence and length itself.
	    /// </summary>
	    int[] vBCSet { get; set;}
	    int[] vOutput { get; set;}
	    string Echo { get; set;}
	    bool SkipStandard { get; set;}
	    /// <summary>
	    /// StartText and EndText are independent ints with no ordering enforced between them. The
	    /// same holds for the StartText/EndText pairs in the Nastran executive, Nastran bulk,
	    /// Abaqus and Ansys model sections.
	    /// </summary>
	    int StartText { get; set;}
        int EndText { get; set;}
        int Destination { get; set;}
        int Imaginary { get; set;}
        bool CornerOutput { get; set;}
        int IntegrationOutput { get; set;}

        //Nastran OMODES
        bool NasOmodesOn { get; set;}
	    /// <summary>
	    /// A section's On switch and the settings beside it are separate properties. Nothing here
	    /// couples them, so an implementation decides whether a section's values are kept, written
	    /// or ignored while its switch is off.
	    /// </summary>
	    string NasOmodes { get; set;}

        //Nastran CNL Parameters
        bool NasCnlOn { get; set;}
	    bool NasCnlUseLoadSet { get; set;}
	    int NasCnlIncrements { get; set;}
	    double NasCnlTime_Increment { get; set;}
	    int NasCnlMaxIter { get; set;}
	    /// <summary>
	    /// A bool array sits beside a double array here, but their lengths are not tied together by
	    /// the interface. Code that walks the flags and values in step must bounds-check both
	    /// arrays.
	    /// </summary>
	    bool[] vNasCnlConvergenceFlags { get; set;}
	    double[] vNasCnlConvergenceValue { get; set;}
	    int NasCnlStiffnessMethod { get; set;}
	    int NasCnlKstep { get; set;}
	    int NasCnlIntermediateOutput { get; set;}
	    int NasCnlOutputInterval { get; set;}
	    int NasCnlSolutionStrategy { get; set;}
	    int NasCnlSolutionOverrides { get; set;}
        //each field implies the value to be set to 1
	    bool NasCnlModnewtonLineSearch { get; set;}
	    bool NasCnlModnewtonQuasiNewton { get; set;}
	    bool NasCnlModnewtonBisection { get; set;}

	    int NasCnlArcConstraintType { get; set;}
	    double NasCnlArcMinAdjust { get; set;}
	    double NasCnlArcMaxAdjust { get; set;}
	    double NasCnlArcLoadScale { get; set;}
	    int NasCnlArcDesiredIter { get; set;}
	    int NasCnlArcMaxSteps { get; set;}
	    int NasCnlTimeSkipAdjust { get; set;}
	    int NasCnlDominantPeriodSteps { get; set;}
	    double NasCnlBoundsRb { get; set;}
	    double NasCnlStabilityTolerance { get; set;}
	    int NasCnlDivergenceLimit { get; set;}
	    int NasCnlQuasiNewtonVectors { get; set;}
	    int NasCnlMaxLineSearch { get; set;}
	    double NasCnlLineSearchTolerance { get; set;}
	    int NasCnlMaxBisections { get; set;}
	    double NasCnlMaxRotation { get; set;}
	    double NasCnlFstress { get; set;}
	    double NasCnlMaxAdjust { get; set;}
        bool NasCnlCreep { get; set;}
	    bool NasCnlSkipNLPARM { get; set;}

        //Nastran EXECUTIVE Options OPTION
        bool NasExecOn { get; set;}
	    int NasExecVersion { get; set;}
	    string NasExecOutDir { get; set;}
	    string NasExecProblem { get; set;}
	    string NasExecSolName { get; set;}
	    double NasExecMaxTime { get; set;}
	    string NasExecDiag { get; set;}
	    bool NasExecIterSolve { get; set;}
	    int NasExecIterSolve2 { get; set;}
	    int NasExecNumCPU { get; set;}
	    bool NasExecSaveDB { get; set;}
	    bool NasExecRestart { get; set;}
	    string NasExecRestartDB { get; set;}
	    bool NasExecSkipStandard { get; set;}
	    int NasExecStartText { get; set;}
	    int NasExecEndText { get; set;}
	    int NasExecMemory { get; set;}

	    bool NasExecExtendedMessages { get; set;}
	    string NasExecSystemCell { get; set;}
	    string NasExecScratchDir1 { get; set;}
	    string NasExecScratchDir2 { get; set;}
	    int NasExecScratchSize1 { get; set;}
	    int NasExecScratchSize2 { get; set;}
	    bool NasExecSolutionMonitor { get; set;}

        //Nastran Bulk Data OPTION
        bool NasBulkOn { get; set;}
	    int NasBulkGroupID { get; set;}
	    bool NasBulkAutospc { get; set;}
	    bool NasBulkAutompc { get; set;}
	    bool NasBulkGrdpnt { get; set;}
	    /// <summary>
	    /// Each bulk option in this block that is paired with a value (Grdpnt, Wtmass, K6rot,
	    /// Maxratio, Ndamp, BoltFact, Inrel, Enfmotn) is declared as a separate flag and value.
	    /// Setting the value through this interface does not raise the flag, so callers set both.
	    /// </summary>
	    int NasBulkGrdpntVal { get; set;}

	    bool NasBulkWtmass { get; set;}
	    double NasBulkWtmassVal { get; set;}

	    bool NasBulkK6rot { get; set;}
	    double NasBulkK6rotVal { get; set;}

	    bool NasBulkMaxratio { get; set;}
	    double NasBulkMaxratioVal { get; set;}

	    bool NasBulkNdamp { get; set;}
	    double NasBulkNdampVal { get; set;}

	    bool NasBulkInrel { get; set;}
	    bool NasBulkLangle { get; set;}
	    bool NasBulkPrgpst { get; set;}
	    bool NasBulkLgdisp { get; set;}
	    bool NasBulkDdrmmOff { get; set;}
	    bool NasBulkModacc { get; set;}
	    bool NasBulkResVec { get; set;}
	    bool NasBulkResVecOn { get; set;}
	    bool NasBulkOgeom { get; set;}
	    int NasBulkLargeField { get; set;}
	    bool NasBulkQuadr { get; set;}
	    bool NasBulkSkipStandard { get; set;}
	    int NasBulkStartText { get; set;}
	    int NasBulkEndText { get; set;}
	    bool NasBulkSkipBeamShape { get; set;}
	    /// <summary>
	    /// Most choice settings in this interface are plain ints, but this one is typed by the
	    /// AutospcType enum. Assignments must therefore use that enum, though a cast can still
	    /// store a number the enum does not name.
	    /// </summary>
	    AutospcType NasBulkAutospcType { get; set;}
	    bool NasBulkRigidThermalExp { get; set;}
	    bool NasBulkSrcomps { get; set;}
	    bool NasBulkNofisr { get; set;}
	    bool NasBulkLgstrn { get; set;}
	    int NasBulkInrelVal { get; set;}
	    bool NasBulkGapsAsContact { get; set;}
	    bool NasBulkBoltFact { get; set;}
	    double NasBulkBoltFactVal { get; set;}
	    bool NasBulkDynLdAsLOADSET { get; set;}
	    bool NasBulkResViner { get; set;}
	    bool NasBulkWriteAllLoadBCSets { get; set;}
	    bool NasBulkEnfmotn { get; set;}
	    int NasBulkEnfmotnOpt { get; set;}

        //Nastran Nonlinear OPTION
        bool NasNonlinOn { get; set;}
	    int NasNonlinNDT { get; set;}
	    double NasNonlinDT { get; set;}
	    int NasNonlinNO { get; set;}
	    int NasNonlinMaxIter { get; set;}

	    /// <summary>
	    /// These are parallel flag and tolerance arrays with no declared length. An index valid in
	    /// one array is not guaranteed valid in the other.
	    /// </summary>
	    bool[] vNasNonlinEpsFlag { get; set;}
	    double[] vNasNonlinEps { get; set;}

        //Nastran Frequency Mode OPTION
        bool NasModeOn { get; set;}
	    int NasModeEigrSet { get; set;}
	    int NasModeMethod { get; set;}
	    bool NasModeSolutionType { get; set;}
	    /// <summary>
	    /// The frequency range, like the imaginary range further down, is an open-length double
	    /// array. The interface does not state how many entries a range holds.
	    /// </summary>
	    double[] vNasModeFreqRange { get; set;}
	    int NasModeEstRoots { get; set;}
	    int NasModeDesiredRoots { get; set;}
	    int NasModeNormOpt { get; set;}
	    int NasModeNormNode { get; set;}
	    int NasModeNormDOF { get; set;}
	    int NasModeMassForm { get; set;}
	    bool NasModesSkipEigr { get; set;}
	    double[] vNasModeImagFreqRange { get; set;}
	    double NasModesComplexConverge { get; set;}
	    double NasModesComplexRegionWidth { get; set;}
	    double NasModeDampOverall { get; set;}

        //Nastran Dynamic Frequency Response OPTION
        bool NasDynOn { get; set;}
	    bool NasDynUseLoadSet { get; set;}
	    double NasDynDampOverall { get; set;}
	    double NasDynDampW3 { get; set;}
	    double NasDynDampW4 { get; set;}

	    double[] vNasDynKeepFreq { get; set;}
	    double NasDynTranDT { get; set;}
	    int NasDynFreqTbl { get; set;}
	    int NasDynDampModalTbl { get; set;}
	    int NasDynKeepModes { get; set;}
	    int NasDynTranTimeSteps { get; set;}
	    int NasDynTransOutInt { get; set;}
	    bool NasDynDampModalMethod { get; set;}
	    int NasDynRespSpect { get; set;}
	    
	    /// <summary>
	    /// Five per-range arrays of three element types sit side by side here. Nothing links their
	    /// lengths, so code that treats entry i of each as one frequency row must guard every
	    /// index.
	    /// </summary>
	    int[] vNasDynNoFreq { get; set;}
	    bool[] vNasDynLogInterp { get; set;}
	    double[] vNasDynFreqType { get; set;}
	    double[] vNasDynMaxFreq { get; set;}
	    double[] vNasDynSpreadCluster { get; set;}
	    bool NasDynFzero { get; set;}
	    double NasDynFzeroVal { get; set;}
	    bool NasDynWmodal { get; set;}

        //Nastran Dynamic Random OPTION
        bool NasRandomOn { get; set;}
	    int[] vNasRandomRequest { get; set;}

        //Nastran Transient Modal Response OPTION
        //also implies its corresponding integer
        bool NasModeXYOn { get; set;}
	    bool[] vNasModeXYRequest { get; set;}
	    bool NasModeXYRefNode { get; set;}

        //Nastran Transient Random Response OPTION
        //also implies its corresponding integer
        bool NasRandXYOn { get; set;}
	    bool[] vNasRandXYRequest { get; set;}
	    bool NasRandXYSummary { get; set;}
	    int NasRandXYNodeGroup { get; set;}
	    int NasRandXYElemGroup { get; set;}	

        //Nastran Generalized Spectra Response OPTION
        //also implies its corresponding integer
        bool NasGenSpecOn { get; set;}
	    bool[] vNasGenSpecRequest { get; set;}
	    bool NasGenSpecAbsolute { get; set;}
	    int NasGenSpecNodeGroup { get; set;}

        //Nastran Application Of Specified Loads OPTION
        bool NasAppSpecOn { get; set;}
	    int NasAppSpecType { get; set;}
	    int NasAppSpecFunction { get; set;}
	    double NasAppSpecScale { get; set;}
	    int NasAppSpecMethod { get; set;}
	    double NasAppSpecClose { get; set;}
	    int NasAppSpecSuport { get; set;}
	    int NasAppSpecDamp { get; set;}


        //Nastran Geometry Check OPTION
        bool NasGCheckOn { get; set;}
	    bool NasGCheckNone { get; set;}
	    /// <summary>
	    /// The test flags, tolerances and message settings are three separate arrays with no
	    /// enforced common length. NasGCheckNone is a further independent bool that the interface
	    /// does not relate to these arrays.
	    /// </summary>
	    bool[] vNasGCheckTest { get; set;}

	    double[] vNasGCheckTol { get; set;}
	    int[] vNasGCheckMsg { get; set;}

	    bool NasGCheckSummary { get; set;}
	    int NasGCheckMsgLimit { get; set;}

        //Nastran Model Check OPTION
        bool NasMCheckOn { get; set;}
	    /// <summary>
	    /// The DOF set for the weight check and the one for the grounding check are both bool
	    /// arrays of unstated length. Each must be sized by whoever assigns it.
	    /// </summary>
	    bool[] vNasMCheckWtDOFSet { get; set;}
	    bool NasMCheckWtCG { get; set;}
	    int NasMCheckWtRefNode { get; set;}
	    int NasMCheckWtUnits { get; set;}
	    int NasMCheckGrndRefNode { get; set;}
	    bool[] vNasMCheckGrndDOFSet { get; set;}

	    double NasMCheckMaxStrnEn { get; set;}

	    bool NasMCheckDataRec { get; set;}
	    int NasMCheckDataTol { get; set;}

        //Nastran Nonlinear Transient Strategy OPTION
        bool NasNXStratOn { get; set;}

	    int NasNXStratSolver { get; set;}
	    int NasNXStratAuto { get; set;}
	    bool NasNXStratNposit { get; set;}
	    bool NasNXStratMasstyp { get; set;}
	    int NasNXStratTint { get; set;}

	    bool NasNXStratMstab { get; set;}
	    double NasNXStratMsfac { get; set;}
	    double NasNXStratDtdelay { get; set;}
	    double NasNXStratSdofang { get; set;}
	    bool NasNXStratUpform { get; set;}
	    bool NasNXStratDispopt { get; set;}

	    bool NasNXStratLoadopt { get; set;}
	    
	    double NasNXStratAlpha { get; set;}
	    double NasNXStratDelta { get; set;}
	    int NasNXStratItemax { get; set;}	    
	    
	    double NasNXStratEpsia { get; set;}
	    double NasNXStratEpsib { get; set;}
	    double NasNXStratEpsii { get; set;}

	    int NasNXStratLsearch { get; set;}
	    int NasNXStratMaxite { get; set;}
	    
	    int NasNXStratConvcri { get; set;}
	    double NasNXStratEtol { get; set;}
	    double NasNXStratRtol { get; set;}
	    double NasNXStratRnorm { get; set;}
	    double NasNXStratRmnorm { get; set;}
	    double NasNXStratRctol { get; set;}
	    double NasNXStratDtol { get; set;}
	    double NasNXStratDnorm { get; set;}
	    double NasNXStratDmnorm { get; set;}
	    double NasNXStratStol { get; set;}
	    
	    double NasNXStratRconsm { get; set;}
	    
	    double NasNXStratEnlsth { get; set;}
	    int NasNXStratAtssubd { get; set;}
	    double NasNXStratAtsmxdt { get; set;}
	    int NasNXStratAtsnext { get; set;}
	    double NasNXStratAtsdfac { get; set;}
	    bool NasNXStratAtslows { get; set;}
	    double NasNXStratAtsdamp { get; set;}
	    
	    int NasNXStratLdcgrid { get; set;}
	    int NasNXStratLdcdof { get; set;}
	    double NasNXStratLdcdisp { get; set;}
	    double NasNXStratLdcimax { get; set;}
	    double NasNXStratLdcdmax { get; set;}
	    bool NasNXStratLdccont { get; set;}
	    int NasNXStratLdcsubd { get; set;}
	    int NasNXStratImpact { get; set;}
	    int NasNXStratNsupp { get; set;}
	    
	    bool NasNXStratModex { get; set;}
	    int NasNXStratModexNew { get; set;}
	    
	    double NasNXStratTstart { get; set;}
	    int NasNXStratIrint { get; set;}
	    int NasNXStratNsubgrp { get; set;}
	    bool NasNXStratElcv { get; set;}
	    
	    int NasNXStratEqrbar { get; set;}
	    int NasNXStratEqrbe2 { get; set;}
	    
	    double NasNXStratSpringk { get; set;}
	    
	    double NasNXStratBeame { get; set;}
	    double NasNXStratBeama { get; set;}
	    
	    double NasNXStratRblcrit { get; set;}
	    
	    int NasNXStratXstep { get; set;}
	    int NasNXStratXdtcal { get; set;}
	    double NasNXStratXdtfac { get; set;}
	    double NasNXStratXmscale { get; set;}
	    double NasNXStratXdtmin1 { get; set;}
	    double NasNXStratXdtmin2 { get; set;}
	    
	    int NasNXStratIcmode { get; set;}
	    int NasNXStratUlform { get; set;}
	    
	    /// <summary>
	    /// These three arrays lack the v prefix the other array properties in this interface use,
	    /// so a search for that prefix misses them. Their lengths are not linked to each other.
	    /// </summary>
	    int[] NasNXStratTimeSteps { get; set;}
	    double[] NasNXStratTimeIncrement { get; set;}
	    int[] NasNXStratSkipFactor { get; set;}
	    
	    int NasNXStratRtsubd { get; set;}
	    
	    int NasNXStratCstype { get; set;}
	    
	    bool NasNXStratElrescs { get; set;}
	    
	    double NasNXStratMaxDisp { get; set;}
	    
	    int NasNXStratBoltstp { get; set;}
	    bool NasNXStratCvssval { get; set;}
	    bool NasNXStratRtalg { get; set;}
	    bool NasNXStratTnslcf { get; set;}
	    
	    double NasNXStratDrillkf { get; set;}
	    
	    double NasNXStratLslower { get; set;}
	    double NasNXStratLsupper { get; set;}
	    
	    bool NasNXStratXtcurve { get; set;}
	    int NasNXStratAtsmass { get; set;}

        //Nastran Dynamic Design Analysis OPTION
        bool NasDdamOn { get; set;}

	    bool NasDdamEnabled { get; set;}
	    bool NasDdamIncludePath { get; set;}
	    bool NasDdamIsDDAM { get; set;}

	    int NasDdamUseBuiltInCoeff { get; set;}
	    int NasDdamEquationType { get; set;}
	    int NasDdamSurfaceShip { get; set;}

	    int NasDdamEquipmentLocation { get; set;}
	    int NasDdamElasticPlastic { get; set;}
	    int NasDdamForeAftDirection { get; set;}
	    int NasDdamVerticalDirection { get; set;}
	    int NasDdamDirectionSequence { get; set;}
	    double NasDdamMassToWeight { get; set;}
	    double NasDdamWeightCutoffPct { get; set;}
	    double NasDdamGCutoff { get; set;}
	    
	    string NasDdamSpecCoeffFile { get; set;}
	    
	    /// <summary>
	    /// This is another parallel on/value pair of arrays. The interface does not keep their
	    /// lengths equal.
	    /// </summary>
	    bool[] vNasDdamCoeffOn { get; set;}
	    double[] vNasDdamCoeffVal { get; set;}
	    
	    double NasDdamForceConversion { get; set;}
	    double NasDdamAccelConversion { get; set;}

        //Nastran Rotor Dynamics OPTION
        bool NasRotorOn { get; set;}
	    bool NasRotorEnabled { get; set;}
	    bool NasRotorIncludePath { get; set;}
	    bool NasRotorSingleRotor { get; set;}
	    bool NasRotorFixedRefSys { get; set;}
	    bool NasRotorAsyncResponse { get; set;}
	    bool NasRotorSteinerInertia { get; set;}
	    bool NasRotorForceExcitation { get; set;}
	    bool NasRotorDoCSV { get; set;}
	    bool NasRotorDoGPF { get; set;}
	    int NasRotorInputUnits { get; set;}
	    int NasRotorOutputUnits { get; set;}
	    int NasRotorPrintedOutput { get; set;}
	    int NasRotorSpeedNumSteps { get; set;}
	    double NasRotorComplexModeOutput { get; set;}
	    double NasRotorWhirlThreshold { get; set;}
	    double NasRotorExcitationOrder { get; set;}
	    double NasRotorSpeedStart { get; set;}
	    double NasRotorSpeedStep { get; set;}
	    string NasRotorModeSelection { get; set;}

        //Abaqus Model OPTION
        bool AbaModOn { get; set;}
	    bool AbaModTitleSetNames { get; set;}
	    bool AbaModGroupsAsSets { get; set;}
	    bool AbaModSkipStandard { get; set;}
	    int AbaModStartText { get; set;}
	    int AbaModEndText { get; set;}
	    int AbaModVersion { get; set;}

        //Ansys Model OPTION
        bool AnsModOn { get; set;}
	    bool AnsModTitleSetNames { get; set;}
        bool AnsModGroupsAsSets { get; set;}
	    bool AnsModSkipStandard { get; set;}
	    int AnsModStartText { get; set;}
	    int AnsModEndText { get; set;}
	    string AnsModTitle { get; set;}
	    bool AnsModWriteSolCmd { get; set;}
	    bool AnsModWriteIter { get; set;}
	    bool AnsModWriteLargeDef { get; set;}
	    int AnsModMemory { get; set;}
	    int AnsModVersion { get; set;}

        //Ansys Random OPTION
        bool AnsRandOn { get; set;}
	    bool AnsRandDisp { get; set;}
	    bool AnsRandVel { get; set;}
	    bool AnsRandAccel { get; set;}
	    bool AnsRandDispRelative { get; set;}
	    bool AnsRandVelRelative { get; set;}
	    bool AnsRandAccelRelative { get; set;}

        //Ansys Fast Files OPTION
        bool FStFilOn { get; set;}
	    string FStFilLogFile { get; set;}
	    bool FStFilKeepLogFile { get; set;}
	    bool FStFilEchoLogFile { get; set;}
	    string FStFilHyper1 { get; set;}
	    string FStFilHyper2 { get; set;}
	    bool FStFilKeepHyper { get; set;}
	    string FStFilScratch1 { get; set;}
	    string FStFilScratch2 { get; set;}

        //Ansys Fast Heat OPTION
        bool FStHeatOn { get; set;}
	    double FStHeatTempTol { get; set;}
	    int FStHeatConvergeType { get; set;}
	    int FStHeatMaxIter { get; set;}

        //Ansys Fast Dynamic OPTION
        bool FStDynOn { get; set;}
	    int FStDynSolMethod { get; set;}
	    bool FStDynMassForm { get; set;}
	    bool FStDynModalDamp { get; set;}
	    bool FStDynModalNorm { get; set;}
	    int FStDynNumModes { get; set;}
	    int FStDynRigidModes { get; set;}
	    int FStDynFreqMethod { get; set;}
	    double[] vFStDynFreqRange { get; set;}
	    int FStDynMassDir { get; set;}
	    double FStDynMassTol { get; set;}
	    int FStDynIterVec { get; set;}
	    int FStDynMaxIter { get; set;}
	    int FStDynSigDigits { get; set;}

        //Ansys Fast Solver OPTION
        bool FStSolOn { get; set;}
	    bool FStSolIter { get; set;}
	    double FStSolIterConvTol { get; set;}
	    int FStSolIterMaxIter { get; set;}
	    int FStSolMemIterMax { get; set;}
	    int FStSolMemVirtMax { get; set;}
	    int FStSolMemAppPct { get; set;}
	    int FStSolMemFortranPct { get; set;}
	    bool FStSolStressStiff { get; set;}
	    bool FStSolSpinSoft { get; set;}
	    int FStSolStiffSoftLoad { get; set;}
	    bool FStSolShellAuto { get; set;}
	    bool FStSolSingularity { get; set;}
	    bool FStSolVerification { get; set;}
	    double FStSolShellAutoAng { get; set;}
	    double FStSolSingCriteria { get; set;}
	    int FStSolNodeGroup { get; set;}
	    int FStSolElemGroup { get; set;}

        //Ansys Analysis Options DOFSTR OPTION
        bool AnsDOFOn { get; set;}
	    bool AnsDOFDoSet { get; set;}
	    bool AnsDOFAutomatic { get; set;}
	    bool AnsDOFNoRotation { get; set;}
	    int AnsDOFSetID { get; set;}
	    int AnsDOFNumber { get; set;}

        //Ansys Result Options Modal OPTION
        bool AnsModesOn { get; set;}
	    int AnsModesNumModes { get; set;}
	    double AnsModesMinFreq { get; set;}
	    double AnsModesMaxFreq { get; set;}
	    double AnsModesModalMethod { get; set;}
	    bool AnsModesElemResults { get; set;}

        //Ansys Analysis Options Heat OPTION
        bool AnsHeatOn { get; set;}
	    double AnsHeatEndTime { get; set;}
	    double AnsHeatTimeStep { get; set;}
	    int AnsHeatOutputFreq { get; set;}

        /// <summary>
        /// These four iteration settings sit outside every solver section and carry no section
        /// prefix. The interface does not relate them to section-specific counterparts such as
        /// NasCnlMaxIter or NasCnlIncrements.
        /// </summary>
        int MaxIterPerStep { get; set;}
        int IncrementsNumber { get; set;}
        int StiffnessIterNum { get; set;}
        bool ArcLengthMethod { get; set;}

        /// <summary>
        /// Linear is read-only, so callers cannot set linearity through this interface.
        /// IAnalysisFemMetadata declares the same signature, so a class implementing both
        /// interfaces satisfies both with one public property.
        /// </summary>
        bool Linear { get; }

        /// <summary>
        /// HasOptions is read-only. The interface itself ties it to neither GetOptions nor
        /// ControlWithOptions.
        /// </summary>
        bool HasOptions { get; }
        /// <summary>
        /// Both lists are passed by ref, so the implementation may assign new list instances to the
        /// caller's variables. Callers must pass assignable, definitely assigned variables, not
        /// properties. The meaning of the bool result is left to each implementation.
        /// </summary>
        bool GetOptions(ref List<AnalysisOptions> Params, ref List<Object> Values);
        /// <summary>
        /// The return type is a Windows Forms UserControl written with its full name, because this
        /// file imports only System and System.Collections.Generic. Every implementer and caller
        /// therefore depends on the System.Windows.Forms assembly.
        /// </summary>
        System.Windows.Forms.UserControl ControlWithOptions();
        /// <summary>
        /// TypeName and Type are read-only and separate from the writable AnalysisType and CaseType
        /// properties. The interface defines no mapping between any of them.
        /// </summary>
        string TypeName { get; }
        int Type  { get; }

        #endregion
    }
}
