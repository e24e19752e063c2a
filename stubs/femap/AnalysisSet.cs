// Stand-in for FEMAP's automation API (namespace femap), written from this project's calls alone:
// only the members the project calls. Not the vendor's API.
namespace femap
{
    /// <summary>
    /// The options of an analysis set, under the names FemapAnalysis (006) gives them: the names
    /// of the FemAnalysis properties that carry them; the two enum options (AnalysisType,
    /// NasBulkAutospcType) as their integer values. Stored and written like any entity field.
    /// </summary>
    public partial class AnalysisMgr
    {
        public bool AbaModGroupsAsSets, AbaModOn, AbaModSkipStandard, AbaModTitleSetNames, AnsDOFAutomatic,
            AnsDOFDoSet, AnsDOFNoRotation, AnsDOFOn, AnsHeatOn, AnsModesElemResults, AnsModesOn, AnsModGroupsAsSets,
            AnsModOn, AnsModSkipStandard, AnsModTitleSetNames, AnsModWriteIter, AnsModWriteLargeDef,
            AnsModWriteSolCmd, AnsRandAccel, AnsRandAccelRelative, AnsRandDisp, AnsRandDispRelative, AnsRandOn,
            AnsRandVel, AnsRandVelRelative, ArcLengthMethod, CornerOutput, FStDynMassForm, FStDynModalDamp,
            FStDynModalNorm, FStDynOn, FStFilEchoLogFile, FStFilKeepHyper, FStFilKeepLogFile, FStFilOn, FStHeatOn,
            FStSolIter, FStSolOn, FStSolShellAuto, FStSolSingularity, FStSolSpinSoft, FStSolStressStiff,
            FStSolVerification, LaunchWithVisQ, NasAppSpecOn, NasBulkAutompc, NasBulkAutospc, NasBulkBoltFact,
            NasBulkDdrmmOff, NasBulkDynLdAsLOADSET, NasBulkEnfmotn, NasBulkGapsAsContact, NasBulkGrdpnt,
            NasBulkInrel, NasBulkK6rot, NasBulkLangle, NasBulkLgdisp, NasBulkLgstrn, NasBulkMaxratio, NasBulkModacc,
            NasBulkNdamp, NasBulkNofisr, NasBulkOgeom, NasBulkOn, NasBulkPrgpst, NasBulkQuadr, NasBulkResVec,
            NasBulkResVecOn, NasBulkResViner, NasBulkRigidThermalExp, NasBulkSkipBeamShape, NasBulkSkipStandard,
            NasBulkSrcomps, NasBulkWriteAllLoadBCSets, NasBulkWtmass, NasCnlCreep, NasCnlModnewtonBisection,
            NasCnlModnewtonLineSearch, NasCnlModnewtonQuasiNewton, NasCnlOn, NasCnlSkipNLPARM, NasCnlUseLoadSet,
            NasDdamEnabled, NasDdamIncludePath, NasDdamIsDDAM, NasDdamOn, NasDynDampModalMethod, NasDynFzero,
            NasDynOn, NasDynUseLoadSet, NasDynWmodal, NasExecExtendedMessages, NasExecIterSolve, NasExecOn,
            NasExecRestart, NasExecSaveDB, NasExecSkipStandard, NasExecSolutionMonitor, NasGCheckNone, NasGCheckOn,
            NasGCheckSummary, NasGenSpecAbsolute, NasGenSpecOn, NasMCheckDataRec, NasMCheckOn, NasMCheckWtCG,
            NasModeOn, NasModeSolutionType, NasModesSkipEigr, NasModeXYOn, NasModeXYRefNode, NasNonlinOn,
            NasNXStratAtslows, NasNXStratCvssval, NasNXStratDispopt, NasNXStratElcv, NasNXStratElrescs,
            NasNXStratLdccont, NasNXStratLoadopt, NasNXStratMasstyp, NasNXStratModex, NasNXStratMstab,
            NasNXStratNposit, NasNXStratOn, NasNXStratRtalg, NasNXStratTnslcf, NasNXStratUpform, NasNXStratXtcurve,
            NasOmodesOn, NasRandomOn, NasRandXYOn, NasRandXYSummary, NasRotorAsyncResponse, NasRotorDoCSV,
            NasRotorDoGPF, NasRotorEnabled, NasRotorFixedRefSys, NasRotorForceExcitation, NasRotorIncludePath,
            NasRotorOn, NasRotorSingleRotor, NasRotorSteinerInertia, ParamBailOut, SkipStandard;
        public int AbaModEndText, AbaModStartText, AbaModVersion, AnalysisType, AnsDOFNumber, AnsDOFSetID,
            AnsHeatOutputFreq, AnsModEndText, AnsModesNumModes, AnsModMemory, AnsModStartText, AnsModVersion,
            CaseType, Destination, EndText, FStDynFreqMethod, FStDynIterVec, FStDynMassDir, FStDynMaxIter,
            FStDynNumModes, FStDynRigidModes, FStDynSigDigits, FStDynSolMethod, FStHeatConvergeType, FStHeatMaxIter,
            FStSolElemGroup, FStSolIterMaxIter, FStSolMemAppPct, FStSolMemFortranPct, FStSolMemIterMax,
            FStSolMemVirtMax, FStSolNodeGroup, FStSolStiffSoftLoad, Imaginary, IncrementsNumber, IntegrationOutput,
            MaxIterPerStep, NasAppSpecDamp, NasAppSpecFunction, NasAppSpecMethod, NasAppSpecSuport, NasAppSpecType,
            NasBulkAutospcType, NasBulkEndText, NasBulkEnfmotnOpt, NasBulkGrdpntVal, NasBulkGroupID, NasBulkInrelVal,
            NasBulkLargeField, NasBulkStartText, NasCnlArcConstraintType, NasCnlArcDesiredIter, NasCnlArcMaxSteps,
            NasCnlDivergenceLimit, NasCnlDominantPeriodSteps, NasCnlIncrements, NasCnlIntermediateOutput,
            NasCnlKstep, NasCnlMaxBisections, NasCnlMaxIter, NasCnlMaxLineSearch, NasCnlOutputInterval,
            NasCnlQuasiNewtonVectors, NasCnlSolutionOverrides, NasCnlSolutionStrategy, NasCnlStiffnessMethod,
            NasCnlTimeSkipAdjust, NasDdamDirectionSequence, NasDdamElasticPlastic, NasDdamEquationType,
            NasDdamEquipmentLocation, NasDdamForeAftDirection, NasDdamSurfaceShip, NasDdamUseBuiltInCoeff,
            NasDdamVerticalDirection, NasDynDampModalTbl, NasDynFreqTbl, NasDynKeepModes, NasDynRespSpect,
            NasDynTransOutInt, NasDynTranTimeSteps, NasExecEndText, NasExecIterSolve2, NasExecMemory, NasExecNumCPU,
            NasExecScratchSize1, NasExecScratchSize2, NasExecStartText, NasExecVersion, NasGCheckMsgLimit,
            NasGenSpecNodeGroup, NasMCheckDataTol, NasMCheckGrndRefNode, NasMCheckWtRefNode, NasMCheckWtUnits,
            NasModeDesiredRoots, NasModeEigrSet, NasModeEstRoots, NasModeMassForm, NasModeMethod, NasModeNormDOF,
            NasModeNormNode, NasModeNormOpt, NasNonlinMaxIter, NasNonlinNDT, NasNonlinNO, NasNXStratAtsmass,
            NasNXStratAtsnext, NasNXStratAtssubd, NasNXStratAuto, NasNXStratBoltstp, NasNXStratConvcri,
            NasNXStratCstype, NasNXStratEqrbar, NasNXStratEqrbe2, NasNXStratIcmode, NasNXStratImpact,
            NasNXStratIrint, NasNXStratItemax, NasNXStratLdcdof, NasNXStratLdcgrid, NasNXStratLdcsubd,
            NasNXStratLsearch, NasNXStratMaxite, NasNXStratModexNew, NasNXStratNsubgrp, NasNXStratNsupp,
            NasNXStratRtsubd, NasNXStratSolver, NasNXStratTint, NasNXStratUlform, NasNXStratXdtcal, NasNXStratXstep,
            NasRandXYElemGroup, NasRandXYNodeGroup, NasRotorInputUnits, NasRotorOutputUnits, NasRotorPrintedOutput,
            NasRotorSpeedNumSteps, Solver, StartText, StiffnessIterNum;
        public double AnsHeatEndTime, AnsHeatTimeStep, AnsModesMaxFreq, AnsModesMinFreq, AnsModesModalMethod,
            FStDynMassTol, FStHeatTempTol, FStSolIterConvTol, FStSolShellAutoAng, FStSolSingCriteria,
            NasAppSpecClose, NasAppSpecScale, NasBulkBoltFactVal, NasBulkK6rotVal, NasBulkMaxratioVal,
            NasBulkNdampVal, NasBulkWtmassVal, NasCnlArcLoadScale, NasCnlArcMaxAdjust, NasCnlArcMinAdjust,
            NasCnlBoundsRb, NasCnlFstress, NasCnlLineSearchTolerance, NasCnlMaxAdjust, NasCnlMaxRotation,
            NasCnlStabilityTolerance, NasCnlTime_Increment, NasDdamAccelConversion, NasDdamForceConversion,
            NasDdamGCutoff, NasDdamMassToWeight, NasDdamWeightCutoffPct, NasDynDampOverall, NasDynDampW3,
            NasDynDampW4, NasDynFzeroVal, NasDynTranDT, NasExecMaxTime, NasMCheckMaxStrnEn, NasModeDampOverall,
            NasModesComplexConverge, NasModesComplexRegionWidth, NasNonlinDT, NasNXStratAlpha, NasNXStratAtsdamp,
            NasNXStratAtsdfac, NasNXStratAtsmxdt, NasNXStratBeama, NasNXStratBeame, NasNXStratDelta,
            NasNXStratDmnorm, NasNXStratDnorm, NasNXStratDrillkf, NasNXStratDtdelay, NasNXStratDtol,
            NasNXStratEnlsth, NasNXStratEpsia, NasNXStratEpsib, NasNXStratEpsii, NasNXStratEtol, NasNXStratLdcdisp,
            NasNXStratLdcdmax, NasNXStratLdcimax, NasNXStratLslower, NasNXStratLsupper, NasNXStratMaxDisp,
            NasNXStratMsfac, NasNXStratRblcrit, NasNXStratRconsm, NasNXStratRctol, NasNXStratRmnorm, NasNXStratRnorm,
            NasNXStratRtol, NasNXStratSdofang, NasNXStratSpringk, NasNXStratStol, NasNXStratTstart, NasNXStratXdtfac,
            NasNXStratXdtmin1, NasNXStratXdtmin2, NasNXStratXmscale, NasRotorComplexModeOutput,
            NasRotorExcitationOrder, NasRotorSpeedStart, NasRotorSpeedStep, NasRotorWhirlThreshold;
        public string AnsModTitle, CaseTitle, Echo, FStFilHyper1, FStFilHyper2, FStFilLogFile, FStFilScratch1,
            FStFilScratch2, NasDdamSpecCoeffFile, NasExecDiag, NasExecOutDir, NasExecProblem, NasExecRestartDB,
            NasExecScratchDir1, NasExecScratchDir2, NasExecSolName, NasExecSystemCell, NasOmodes,
            NasRotorModeSelection;
        public bool[] vNasDdamCoeffOn, vNasDynLogInterp, vNasGCheckTest, vNasGenSpecRequest, vNasMCheckGrndDOFSet,
            vNasMCheckWtDOFSet, vNasModeXYRequest, vNasNonlinEpsFlag, vNasRandXYRequest;
        public int[] NasNXStratSkipFactor, NasNXStratTimeSteps, vBCSet, vNasDynNoFreq, vNasGCheckMsg,
            vNasRandomRequest, vOutput;
        public double[] NasNXStratTimeIncrement, vFStDynFreqRange, vNasDdamCoeffVal, vNasDynFreqType,
            vNasDynKeepFreq, vNasDynMaxFreq, vNasDynSpreadCluster, vNasGCheckTol, vNasModeImagFreqRange,
            vNasNonlinEps;
        // Arrays read by index keep their length when a model file holds fewer values.
        public bool[] vNasCnlConvergenceFlags = new bool[3];
        public double[] vNasCnlConvergenceValue = new double[3];
        public double[] vNasModeFreqRange = new double[2];

        /// <summary>Runs the stored set id: the stand-in records it again; no solver runs.</summary>
        public zReturnCode Analyze(int id)
        {
            // In FEMAP, Analyze starts the analysis of the set with its solver. In this stub the
            // set is only read back with Get and stored again with Put, which also rewrites the
            // model file, and an id with no stored set gives FE_FAIL.
            if (Get(id) != zReturnCode.FE_OK) return zReturnCode.FE_FAIL;
            return Put(id);
        }
    }
}
