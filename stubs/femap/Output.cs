// Stand-in for FEMAP's automation API (namespace femap), written from this project's calls alone:
// only the members the project calls. Not the vendor's API.
using System;
using System.Collections.Generic;
using System.Linq;

namespace femap
{
    public partial class OutputSet : Entity
    {
        public string title;
        public double Value;
        public zAnalysisType analysis;
        public zAnalysisProgram program;

        /// <summary>The active output set's ID.</summary>
        public int Active
        {
            get { return m.Active((zDataType)28); }
            set { m.set_Info_ActiveID((zDataType)28, value); }
        }
    }

    /// <summary>An output vector: values by entity ID, in output set setID.</summary>
    public partial class Output : Entity
    {
        public string title;
        public zDataType location;
        internal int setID;
        internal int[] entities = new int[0];
        internal double[] values = new double[0];

        internal override long KeyOf(int id) { return ((long)setID << 32) | (uint)id; }

        public zReturnCode GetFromSet(int outputSetID, int vectorID)
        {
            setID = outputSetID;
            return Get(vectorID);
        }

        public zReturnCode GetOutputList(ref int count, ref object ids, ref object vals)
        {
            count = entities.Length;
            if (count == 0) return zReturnCode.FE_EMPTY_DATASET;
            ids = entities.Clone();
            vals = values.Clone();
            return zReturnCode.FE_OK;
        }

        /// <summary>The values at the given entity IDs (0 where the vector has none).</summary>
        public zReturnCode GetOutputListAtID(int[] ids, object unused, ref object vals)
        {
            var byId = new Dictionary<int, double>();
            for (var i = 0; i < entities.Length; i++) byId[entities[i]] = values[i];
            vals = ids.Select(i => byId.TryGetValue(i, out var v) ? v : 0.0).ToArray();
            return zReturnCode.FE_OK;
        }

        /// <summary>Starts an empty elemental scalar vector (Put stores it).</summary>
        public zReturnCode InitScalarAtElem(int outputSetID, int vectorID, string vectorTitle, zOutputType type, bool unused)
        {
            if (m.Find<OutputSet>(outputSetID) == null) return zReturnCode.FE_FAIL;
            setID = outputSetID;
            ID = vectorID;
            title = vectorTitle;
            location = zDataType.FT_ELEM;
            entities = new int[0];
            values = new double[0];
            return zReturnCode.FE_OK;
        }

        public zReturnCode PutScalarAtElem(int count, int[] ids, double[] vals)
        {
            var byId = new SortedDictionary<int, double>();
            for (var i = 0; i < entities.Length; i++) byId[entities[i]] = values[i];
            for (var i = 0; i < count; i++) byId[ids[i]] = vals[i];
            entities = byId.Keys.ToArray();
            values = byId.Values.ToArray();
            return zReturnCode.FE_OK;
        }
    }

    /// <summary>Analysis sets (feAnalysisSet / feAnalysisMgr).</summary>
    public partial class AnalysisMgr : Entity
    {
        public string title;
    }
}
