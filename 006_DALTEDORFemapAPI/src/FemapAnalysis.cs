using System;
using System.Collections.Generic;
using System.Reflection;
using DALTEDOR.FEMInterface;
using DALTEDOR.FEMInterface.Enums;
using DALTEDOR.FemapAPI.Analysis;

namespace DALTEDOR.FemapAPI
{
    /// <summary>
    /// Builds, runs and imports Femap analysis sets from AnalysisOptions/value pairs. Each option
    /// is the analysis-set member named like the FemAnalysis property that carries the option, and
    /// is set and read by that name as a late-bound call.
    /// </summary>
    public class FemapAnalysis : FemapBase
    {
        private readonly femap.model _femap;

        public FemapAnalysis(femap.model femap)
        {
            _femap = femap;
        }

        /// <summary>
        /// Writes the options into a new analysis set and runs it once per case, each case with its
        /// own title, constraint set and load set. The elements, when given, go into the group
        /// groupId (a new group when there is none of that ID), which the set exports alone.
        /// outputSets and outputSetValues get, per case, the output sets the run added and their
        /// set values.
        /// </summary>
        /// <returns>False if a case is aborted or fails, true otherwise.</returns>
        public bool Analyze(string title, string[] caseTitles, int[] femLoadIDs, int[] constraintIDs,
            IList<AnalysisOptions> Params, IList<object> values, ref int[][] outputSets, ref double[][] outputSetValues,
            int[] elements, FemapModelInfo modelInfo, FemapEntityWriter entityWriter, FemapEntityReader entityReader,
            FemapTools femTools, ref bool abort, ref int groupId, bool inertiaRelief)
        {
            try
            {
                femap.AnalysisMgr analysis = _femap.feAnalysisMgr;
                for (int i = 0; i < Params.Count; i++)
                {
                    // Enums go over as their integer values.
                    analysis.GetType().InvokeMember(OptionName(Params[i]), BindingFlags.SetField | BindingFlags.SetProperty,
                        null, analysis, new object[] { values[i] is Enum ? Convert.ToInt32(values[i]) : values[i] });
                }
                analysis.title = title;
                if (elements != null && elements.Length > 0)
                {
                    if (!entityWriter.PutGroup(EntityType.Element, elements, ref groupId, title))
                    {
                        return false;
                    }
                    analysis.NasBulkGroupID = groupId;
                }
                analysis.NasBulkInrel = inertiaRelief;
                int analysisId = modelInfo.GetNextEmptyId(EntityType.Analysis);

                outputSets = new int[caseTitles.Length][];
                outputSetValues = new double[caseTitles.Length][];
                for (int i = 0; i < caseTitles.Length; i++)
                {
                    // abort may be set from elsewhere while an earlier case runs.
                    if (abort)
                    {
                        return false;
                    }
                    analysis.CaseTitle = caseTitles[i];
                    analysis.vBCSet = new int[] { constraintIDs[i], femLoadIDs[i] };
                    analysis.Put(analysisId);

                    int[] idsBefore = null;
                    string[] titles = null;
                    double[] setValues = null;
                    entityReader.GetOutputSets(ref idsBefore, ref titles, false, ref setValues);
                    if (analysis.Analyze(analysisId) != femap.zReturnCode.FE_OK)
                    {
                        OnErrorMessage(SharedResources.Properties.Resources.Femap_AnalysisFailed);
                        return false;
                    }
                    int[] ids = null;
                    entityReader.GetOutputSets(ref ids, ref titles, true, ref setValues);
                    List<int> newIds = new List<int>();
                    List<double> newValues = new List<double>();
                    for (int j = 0; j < ids.Length; j++)
                    {
                        if (Array.IndexOf(idsBefore, ids[j]) < 0)
                        {
                            newIds.Add(ids[j]);
                            newValues.Add(setValues[j]);
                        }
                    }
                    outputSets[i] = newIds.ToArray();
                    outputSetValues[i] = newValues.ToArray();
                }
            }
            catch (Exception)
            {
                OnErrorMessage(SharedResources.Properties.Resources.Femap_AnalysisFailed);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the output requests of the analysis set analysisId.
        /// </summary>
        public bool GetRequestedResults(int analysisId, ref int[] results)
        {
            try
            {
                femap.AnalysisMgr analysis = _femap.feAnalysisMgr;
                if (analysis.Get(analysisId) != femap.zReturnCode.FE_OK)
                {
                    return false;
                }
                results = (int[])analysis.vOutput;
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads every option of the analysis set analysisId, each value in the type of the
        /// FemAnalysis property that carries the option.
        /// </summary>
        public bool ImportAnalysis(int analysisId, out List<AnalysisOptions> parameters, out List<object> values)
        {
            parameters = new List<AnalysisOptions>();
            values = new List<object>();
            try
            {
                femap.AnalysisMgr analysis = _femap.feAnalysisMgr;
                if (analysis.Get(analysisId) != femap.zReturnCode.FE_OK)
                {
                    OnErrorMessage(SharedResources.Properties.Resources.Femap_ReadAnalysisFailed);
                    return false;
                }
                foreach (KeyValuePair<AnalysisOptions, PropertyInfo> option in FemAnalysis.OptionProperties)
                {
                    parameters.Add(option.Key);
                    object value = analysis.GetType().InvokeMember(OptionName(option.Key), BindingFlags.GetField | BindingFlags.GetProperty,
                        null, analysis, null);
                    values.Add(ConvertValue(value, option.Value.PropertyType));
                }
            }
            catch (Exception)
            {
                OnErrorMessage(SharedResources.Properties.Resources.Femap_ReadAnalysisFailed);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The analysis-set name of an option. The explicit IAnalysisFem.AnalysisType carries its
        /// interface in its name, so only the part after the last dot counts.
        /// </summary>
        private static string OptionName(AnalysisOptions option)
        {
            string name = FemAnalysis.OptionProperties[option].Name;
            return name.Substring(name.LastIndexOf('.') + 1);
        }

        /// <summary>
        /// A value read from the set in the type of the FemAnalysis property; enums from their
        /// integer values.
        /// </summary>
        private static object ConvertValue(object value, Type type)
        {
            return type.IsEnum ? Enum.ToObject(type, Convert.ToInt32(value)) : Convert.ChangeType(value, type);
        }
    }
}
