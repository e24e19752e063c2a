/*
 * Declares an abstract, cloneable base for analysis settings: subclasses supply the analysis type
 * and whether options exist, while the shared virtual properties each carry an AnalysisProperty
 * attribute that ties them to an AnalysisOptions key, plus component-model attributes that control
 * their presentation.
 */
using System;
using System.ComponentModel;
using DALTEDOR.FEMInterface;

namespace DALTEDOR.FemapAPI.Analysis
{
    [TypeConverter(typeof(SharedResources.YesNoBooleanConverter))]
    public abstract partial class FemAnalysis : IAnalysisFem, ICloneable
    {
        /// <summary>
        /// Each subclass decides how its analysis type is stored.
        /// </summary>
        public abstract AnalysisType AnalysisType { get; set; }

        public abstract bool HasOptions { get; }

        
        /// <summary>
        /// ParamBailOut is the one property here marked browsable, under the "General" category.
        /// </summary>
        [AnalysisProperty(AnalysisOptions.ParamBailOut)]
        [Browsable(true)]
        [Category("General")]
        [DisplayName("ParamBailOut")]
        [TypeConverter(typeof(SharedResources.YesNoBooleanConverter))]
        [Description("")]
        public virtual bool ParamBailOut { get; set; }
        /// <summary>
        /// Hidden from browsing; unlike its neighbours, it is an int with no boolean converter.
        /// </summary>
        [AnalysisProperty(AnalysisOptions.AbaModEndText)]
        [Browsable(false)]
        [DisplayName("AbaModEndText")]
        [Description("")]
        public virtual int AbaModEndText { get; set; }
        [AnalysisProperty(AnalysisOptions.AbaModGroupsAsSets)]
        [Browsable(false)]
        [DisplayName("AbaModGroupsAsSets")]
        [TypeConverter(typeof(SharedResources.YesNoBooleanConverter))]
        [Description("")]
        public virtual bool AbaModGroupsAsSets { get; set; }
        /// <summary>
        /// Hidden from browsing, like the other Aba-prefixed options.
        /// </summary>
        [AnalysisProperty(AnalysisOptions.AbaModOn)]
        [Browsable(false)]
        [DisplayName("AbaModOn")]
        [TypeConverter(typeof(SharedResources.YesNoBooleanConverter))]
        [Description("")]
        public virtual bool AbaModOn { get; set; }
    }
}
