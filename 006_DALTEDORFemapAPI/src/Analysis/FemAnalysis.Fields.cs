/*
 * Holds the private state of the FemAnalysis options, with one field list per type so that the
 * bool, int, double, string, enum and array values each sit together. GetOptions reads options
 * only through the properties that OptionProperties finds by reflection. Clone reads these
 * non-public instance fields of FemAnalysis directly: MemberwiseClone copies each field, then each
 * field that holds an array is replaced with a copy of that array. A field added here therefore
 * needs no change to Clone, and an array field gets its own copy in a clone if it holds an array
 * when the clone is made.
 */
using DALTEDOR.FEMInterface;

namespace DALTEDOR.FemapAPI.Analysis
{
    public abstract partial class FemAnalysis
    {
        // Backing fields of the option properties, grouped by type. The arrays that the code reads
        // by index start with their slots: the three convergence criteria (displacement, load,
        // work) and the from/to frequency range.
        private bool _AbaModSkipStandard, _AbaModTitleSetNames, _AnsModGroupsAsSets, _AnsModOn, _AnsModSkipStandard, _AnsModTitleSetNames, _AnsModWriteIter, _AnsModWriteLargeDef, _AnsModWriteSolCmd, _AnsRandAccel, _AnsRandAccelRelative, _AnsRandDisp, _AnsRandDispRelative, _AnsRandOn, _AnsRandVel, _AnsRandVelRelative, _CornerOutput, _FStDynMassForm, _FStDynModalDamp, _FStDynModalNorm, _FStDynOn, _FStFilEchoLogFile, _FStFilKeepHyper, _FStFilKeepLogFile,
            _FStFilOn, _FStHeatOn, _FStSolIter, _FStSolOn, _FStSolShellAuto, _FStSolSingularity, _FStSolSpinSoft, _FStSolStressStiff, _FStSolVerification, _LaunchWithVisQ, _NasAppSpecOn, _NasBulkAutompc, _NasBulkAutospc, _NasBulkBoltFact, _NasBulkDdrmmOff, _NasBulkDynLdAsLOADSET, _NasBulkEnfmotn, _NasBulkGapsAsContact, _NasBulkGrdpnt, _NasBulkInrel, _NasBulkLangle, _NasBulkLgdisp, _NasBulkLgstrn, _NasBulkModacc, _NasBulkNdamp, _NasBulkNofisr,
            _NasBulkOgeom, _NasBulkOn, _NasBulkPrgpst, _NasBulkQuadr, _NasBulkResVec, _NasBulkResVecOn, _NasBulkResViner, _NasBulkRigidThermalExp, _NasBulkSkipBeamShape, _NasBulkSkipStandard, _NasBulkSrcomps, _NasBulkWriteAllLoadBCSets, _NasBulkWtmass, _NasCnlCreep, _NasCnlModnewtonBisection, _NasCnlModnewtonLineSearch, _NasCnlModnewtonQuasiNewton, _NasCnlOn, _NasCnlSkipNLPARM, _NasCnlUseLoadSet, _NasDdamEnabled, _NasDdamOn, _NasDynDampModalMethod, _NasDynFzero, _NasDynOn, _NasDynUseLoadSet,
            _NasDynWmodal, _NasExecExtendedMessages, _NasExecIterSolve, _NasExecOn, _NasExecRestart, _NasExecSaveDB, _NasExecSkipStandard, _NasExecSolutionMonitor, _NasGCheckNone, _NasGCheckOn, _NasGCheckSummary, _NasGenSpecAbsolute, _NasGenSpecOn, _NasMCheckDataRec, _NasMCheckOn, _NasMCheckWtCG, _NasModeOn, _NasModeSolutionType, _NasModesSkipEigr, _NasModeXYOn, _NasModeXYRefNode, _NasNonlinOn, _NasNXStratAtslows, _NasNXStratCvssval, _NasNXStratDispopt, _NasNXStratElcv,
            _NasNXStratLdccont, _NasNXStratMasstyp, _NasNXStratModex, _NasNXStratMstab, _NasNXStratNposit, _NasNXStratOn, _NasNXStratRtalg, _NasNXStratTnslcf, _NasNXStratUpform, _NasNXStratXtcurve, _NasOmodesOn, _NasRandomOn, _NasRandXYOn, _NasRandXYSummary, _NasRotorAsyncResponse, _NasRotorDoCSV, _NasRotorDoGPF, _NasRotorEnabled, _NasRotorFixedRefSys, _NasRotorForceExcitation, _NasRotorIncludePath, _NasRotorOn, _NasRotorSingleRotor, _NasRotorSteinerInertia, _SkipStandard, _AnsDOFOn,
            _AnsDOFDoSet, _AnsDOFAutomatic, _AnsDOFNoRotation, _AnsModesOn, _AnsModesElemResults, _AnsHeatOn, _ArcLengthMethod, _NasBulkK6rot, _NasBulkMaxratio, _NasDdamIncludePath, _NasDdamIsDDAM,
            _NasNXStratElrescs, _NasNXStratLoadopt;
        /// <summary>
        /// Like the bool and double lists, these are value fields, so MemberwiseClone alone gives
        /// the clone independent values and Clone's array pass skips them.
        /// </summary>
        private int _AbaModStartText, _AbaModVersion, _AnsModEndText, _AnsModMemory, _AnsModStartText, _AnsModVersion, _CaseType, _Destination, _EndText, _FStDynFreqMethod, _FStDynIterVec, _FStDynMassDir, _FStDynMaxIter, _FStDynNumModes, _FStDynRigidModes, _FStDynSigDigits, _FStDynSolMethod, _FStHeatConvergeType, _FStHeatMaxIter, _FStSolElemGroup, _FStSolIterMaxIter, _FStSolMemAppPct, _FStSolMemFortranPct, _FStSolMemIterMax,
            _FStSolMemVirtMax, _FStSolNodeGroup, _FStSolStiffSoftLoad, _Imaginary, _IntegrationOutput, _NasAppSpecDamp, _NasAppSpecFunction, _NasAppSpecMethod, _NasAppSpecSuport, _NasAppSpecType, _NasBulkEndText, _NasBulkEnfmotnOpt, _NasBulkGrdpntVal, _NasBulkGroupID, _NasBulkInrelVal, _NasBulkLargeField, _NasBulkStartText, _NasCnlArcConstraintType, _NasCnlArcDesiredIter, _NasCnlArcMaxSteps, _NasCnlDivergenceLimit, _NasCnlDominantPeriodSteps, _NasCnlIncrements, _NasCnlIntermediateOutput, _NasCnlKstep, _NasCnlMaxBisections,
            _NasCnlMaxIter, _NasCnlMaxLineSearch, _NasCnlOutputInterval, _NasCnlQuasiNewtonVectors, _NasCnlSolutionOverrides, _NasCnlSolutionStrategy, _NasCnlStiffnessMethod, _NasCnlTimeSkipAdjust, _NasDdamElasticPlastic, _NasDdamEquationType, _NasDdamEquipmentLocation, _NasDdamForeAftDirection, _NasDdamSurfaceShip, _NasDynDampModalTbl, _NasDynFreqTbl, _NasDynKeepModes, _NasDynRespSpect, _NasDynTransOutInt, _NasDynTranTimeSteps, _NasExecEndText, _NasExecIterSolve2, _NasExecMemory, _NasExecNumCPU, _NasExecScratchSize1, _NasExecScratchSize2, _NasExecStartText,
            _NasExecVersion, _NasGenSpecNodeGroup, _NasMCheckGrndRefNode, _NasMCheckWtRefNode, _NasMCheckWtUnits, _NasModeDesiredRoots, _NasModeEigrSet, _NasModeEstRoots, _NasModeMassForm, _NasModeMethod, _NasModeNormDOF, _NasModeNormNode, _NasModeNormOpt, _NasNonlinMaxIter, _NasNonlinNDT, _NasNonlinNO, _NasNXStratAtsnext, _NasNXStratAuto, _NasNXStratConvcri, _NasNXStratCstype, _NasNXStratEqrbar, _NasNXStratEqrbe2, _NasNXStratIcmode, _NasNXStratImpact, _NasNXStratIrint, _NasNXStratLdcgrid,
            _NasNXStratLsearch, _NasNXStratModexNew, _NasNXStratNsubgrp, _NasNXStratNsupp, _NasNXStratRtsubd, _NasNXStratSolver, _NasNXStratUlform, _NasNXStratXdtcal, _NasNXStratXstep, _NasRandXYElemGroup, _NasRandXYNodeGroup, _NasRotorInputUnits, _NasRotorOutputUnits, _NasRotorPrintedOutput, _NasRotorSpeedNumSteps, _StartText, _AnsDOFSetID, _AnsDOFNumber, _AnsModesNumModes, _AnsHeatOutputFreq, _MaxIterPerStep, _IncrementsNumber, _StiffnessIterNum,
            _NasDdamDirectionSequence, _NasDdamUseBuiltInCoeff, _NasDdamVerticalDirection, _NasGCheckMsgLimit,
            _NasMCheckDataTol, _NasNXStratAtsmass, _NasNXStratAtssubd, _NasNXStratBoltstp, _NasNXStratItemax,
            _NasNXStratLdcdof, _NasNXStratLdcsubd, _NasNXStratMaxite, _NasNXStratTint, _Solver;
        /// <summary>
        /// A double field that is never assigned reads 0.0, which GetOptions passes on as the
        /// option's value.
        /// </summary>
        private double _FStDynMassTol, _FStHeatTempTol, _FStSolIterConvTol, _FStSolShellAutoAng, _FStSolSingCriteria, _NasAppSpecScale, _NasBulkBoltFactVal, _NasBulkNdampVal, _NasBulkWtmassVal, _NasCnlArcLoadScale, _NasCnlArcMaxAdjust, _NasCnlArcMinAdjust, _NasCnlBoundsRb, _NasCnlFstress, _NasCnlLineSearchTolerance, _NasCnlMaxAdjust, _NasCnlMaxRotation, _NasCnlStabilityTolerance, _NasCnlTime_Increment, _NasDdamAccelConversion, _NasDdamForceConversion, _NasDdamGCutoff, _NasDdamMassToWeight,
            _NasDdamWeightCutoffPct, _NasDynDampOverall, _NasDynDampW3, _NasDynDampW4, _NasDynTranDT, _NasExecMaxTime, _NasMCheckMaxStrnEn, _NasModeDampOverall, _NasModesComplexConverge, _NasModesComplexRegionWidth, _NasNonlinDT, _NasNXStratBeama, _NasNXStratBeame, _NasNXStratDmnorm, _NasNXStratDnorm, _NasNXStratDtdelay, _NasNXStratEnlsth, _NasNXStratLdcdisp, _NasNXStratLdcdmax, _NasNXStratMaxDisp, _NasNXStratRblcrit, _NasNXStratRmnorm, _NasNXStratRnorm, _NasNXStratSpringk, _NasNXStratTstart, _NasNXStratXdtfac,
            _NasNXStratXdtmin1, _NasNXStratXdtmin2, _NasNXStratXmscale, _NasRotorComplexModeOutput, _NasRotorExcitationOrder, _NasRotorSpeedStart, _NasRotorSpeedStep, _NasRotorWhirlThreshold, _AnsModesMinFreq, _AnsModesMaxFreq, _AnsModesModalMethod, _AnsHeatEndTime, _AnsHeatTimeStep, _NasAppSpecClose, _NasBulkK6rotVal,
            _NasBulkMaxratioVal, _NasDynFzeroVal, _NasNXStratAlpha, _NasNXStratAtsdamp, _NasNXStratAtsdfac,
            _NasNXStratAtsmxdt, _NasNXStratDelta, _NasNXStratDrillkf, _NasNXStratDtol, _NasNXStratEpsia,
            _NasNXStratEpsib, _NasNXStratEpsii, _NasNXStratEtol, _NasNXStratLdcimax, _NasNXStratLslower,
            _NasNXStratLsupper, _NasNXStratMsfac, _NasNXStratRconsm, _NasNXStratRctol, _NasNXStratRtol,
            _NasNXStratSdofang, _NasNXStratStol;
        /// <summary>
        /// Strings are not arrays, so Clone leaves the clone sharing each string with the original.
        /// This is harmless because a string cannot be changed in place, and setting a new title on
        /// one analysis only swaps that analysis's reference.
        /// </summary>
        private string _AnsModTitle, _CaseTitle, _Echo, _FStFilHyper1, _FStFilHyper2, _FStFilLogFile,
            _FStFilScratch1, _FStFilScratch2, _NasDdamSpecCoeffFile, _NasExecDiag, _NasExecOutDir, _NasExecProblem,
            _NasExecRestartDB, _NasExecScratchDir1, _NasExecScratchDir2, _NasExecSolName, _NasExecSystemCell,
            _NasOmodes, _NasRotorModeSelection;
        /// <summary>
        /// An enum is a value type, so a clone gets its own copy through MemberwiseClone.
        /// </summary>
        private AutospcType _NasBulkAutospcType;
        /// <summary>
        /// These arrays start as null and have no size fixed here. Clone's is-Array test fails on
        /// null, so a clone keeps null until an array is assigned, and any code that indexes these
        /// arrays needs an assignment first.
        /// </summary>
        private bool[] _vNasDdamCoeffOn, _vNasDynLogInterp, _vNasGCheckTest, _vNasGenSpecRequest, _vNasMCheckGrndDOFSet, _vNasMCheckWtDOFSet, _vNasModeXYRequest, _vNasNonlinEpsFlag, _vNasRandXYRequest;
        /// <summary>
        /// Allocated when the analysis is created, so each analysis starts with all three flags
        /// false. Clone then gives the copy its own three-slot array, so setting a flag on a clone
        /// does not change the original.
        /// </summary>
        private bool[] _vNasCnlConvergenceFlags = new bool[3];
        /// <summary>
        /// Array.Clone makes a shallow copy, but int elements are values, so a cloned int array is
        /// fully independent of the original's.
        /// </summary>
        private int[] _NasNXStratSkipFactor, _NasNXStratTimeSteps, _vBCSet, _vNasDynNoFreq, _vNasGCheckMsg, _vNasRandomRequest, _vOutput;
        /// <summary>
        /// This list includes the FStDyn frequency range, which, unlike the NasMode range below,
        /// starts as null and has no fixed length.
        /// </summary>
        private double[] _NasNXStratTimeIncrement, _vFStDynFreqRange, _vNasDdamCoeffVal, _vNasDynFreqType, _vNasDynKeepFreq, _vNasDynMaxFreq, _vNasDynSpreadCluster, _vNasGCheckTol, _vNasModeImagFreqRange, _vNasNonlinEps;
        /// <summary>
        /// Starts with a value of 0.0 in each of the three slots. Indexing slots 0 to 2 therefore
        /// works before any value is set, and a clone holds its own copy.
        /// </summary>
        private double[] _vNasCnlConvergenceValue = new double[3];
        /// <summary>
        /// Both slots start at 0.0, so the range reads from 0 to 0 until it is set. Reading index 0
        /// or 1 never fails, because the array is created with the object rather than left null
        /// like the FStDyn range.
        /// </summary>
        private double[] _vNasModeFreqRange = new double[2];
    }
}
