using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using DALTEDOR.FEMInterface;

namespace DALTEDOR.FemapAPI.Analysis
{
    public abstract partial class FemAnalysis
    {
        /// <summary>
        /// The option properties by the option their AnalysisProperty attribute names, read once from
        /// FemAnalysis itself so that the explicit IAnalysisFem.AnalysisType is among them.
        /// </summary>
        internal static readonly Dictionary<AnalysisOptions, PropertyInfo> OptionProperties = ReadOptionProperties();

        private static Dictionary<AnalysisOptions, PropertyInfo> ReadOptionProperties()
        {
            Dictionary<AnalysisOptions, PropertyInfo> properties = new Dictionary<AnalysisOptions, PropertyInfo>();
            foreach (PropertyInfo property in typeof(FemAnalysis).GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
            {
                AnalysisPropertyAttribute attribute = (AnalysisPropertyAttribute)Attribute.GetCustomAttribute(property, typeof(AnalysisPropertyAttribute));
                if (attribute != null)
                {
                    properties.Add(attribute.Option, property);
                }
            }
            return properties;
        }

        /// <summary>
        /// Hands over every option with this analysis's value for it, in new lists.
        /// </summary>
        public bool GetOptions(ref List<AnalysisOptions> Params, ref List<object> Values)
        {
            Params = new List<AnalysisOptions>(OptionProperties.Keys);
            Values = new List<object>();
            foreach (AnalysisOptions option in Params)
            {
                Values.Add(OptionProperties[option].GetValue(this, null));
            }
            return true;
        }

        /// <summary>
        /// Concrete kinds supply the panel that edits their options.
        /// </summary>
        public abstract UserControl ControlWithOptions();

        /// <summary>
        /// Copies the analysis, arrays included, so the copy and the original do not share them.
        /// </summary>
        public object Clone()
        {
            object clone = MemberwiseClone();
            foreach (FieldInfo field in typeof(FemAnalysis).GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
            {
                if (field.GetValue(clone) is Array array)
                {
                    field.SetValue(clone, array.Clone());
                }
            }
            return clone;
        }
    }
}
