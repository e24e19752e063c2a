// Stand-in for FEMAP's automation API (namespace femap), written from this project's calls alone:
// only the members the project calls. Not the vendor's API.
using System;
using System.Collections.Generic;
using System.Linq;

namespace femap
{
    public partial class LoadSet : Entity
    {
        public string title;
        public bool BodyAccelOn;
        public bool BodyVelocityOn;
        public bool BodyDefTempOn;
        public double BodyDefTemp;
        public bool IsCombination;
        internal double[] bodyAccel = new double[6];
        internal double[] bodyVelocity = new double[6];
        /// <summary>Combination: the combined set IDs and their factors.</summary>
        internal int[] comboSets = new int[0];
        internal double[] comboFactors = new double[0];
        [NonSerialized] internal int defCursor;

        internal override void Loaded() { defCursor = 0; }

        /// <summary>The active load set's ID.</summary>
        public int Active
        {
            get { return m.Active(zDataType.FED_LOADSET); }
            set { m.set_Info_ActiveID(zDataType.FED_LOADSET, value); }
        }

        public double get_BodyAccel(int index) { return bodyAccel[index]; }
        public void set_BodyAccel(int index, double value) { bodyAccel[index] = value; }
        public double get_BodyVelocity(int index) { return bodyVelocity[index]; }

        /// <summary>Next load definition of this set, in ID order.</summary>
        public zReturnCode NextLoadDef(ref object loadDef)
        {
            var next = m.All<LoadDefinition>().FirstOrDefault(d => d.setID == ID && d.ID > defCursor);
            if (next == null) return zReturnCode.FE_FAIL;
            defCursor = next.ID;
            var d = m.New<LoadDefinition>();
            d.CopyFrom(next);
            loadDef = d;
            return zReturnCode.FE_OK;
        }

        public zReturnCode PutCombination(int mode, int count, double[] factors, int[] setIDs)
        {
            comboSets = setIDs.Take(count).ToArray();
            comboFactors = factors.Take(count).ToArray();
            IsCombination = true;
            return zReturnCode.FE_OK;
        }
    }

    public partial class LoadDefinition : Entity
    {
        public string title;
        public int setID;
        public zDataType dataType;
        public zLoadType loadType;
        [NonSerialized] internal int loadCursor;

        internal override void Loaded() { loadCursor = 0; }

        /// <summary>Next load of this definition: a LoadMesh, LoadGeom, LoadNTemp or LoadETemp by its data type.</summary>
        public zReturnCode NextLoad(ref object load)
        {
            Entity next = null;
            switch ((int)dataType)
            {
                case 13: next = m.All<LoadMesh>().FirstOrDefault(l => l.LoadDefinitionID == ID && l.setID == setID && l.ID > loadCursor); break;
                case 14: next = m.All<LoadGeom>().FirstOrDefault(l => l.LoadDefinitionID == ID && l.setID == setID && l.ID > loadCursor); break;
                case 15: next = m.All<LoadNTemp>().FirstOrDefault(l => l.LoadDefinitionID == ID && l.setID == setID && l.ID > loadCursor); break;
                case 16: next = m.All<LoadETemp>().FirstOrDefault(l => l.LoadDefinitionID == ID && l.setID == setID && l.ID > loadCursor); break;
            }
            if (next == null) return zReturnCode.FE_FAIL;
            loadCursor = next.ID;
            load = next.Clone();
            return zReturnCode.FE_OK;
        }
    }

    /// <summary>A load on a node or element (meshID), in load set setID.</summary>
    public partial class LoadMesh : Entity
    {
        public int setID;
        public int LoadDefinitionID;
        public int meshID;
        public zLoadType type;
        public int subtype;
        public int CSys;
        public int layer;
        public int FaceNumber;
        public zColor color;
        public double phase;
        public bool XOn, YOn, ZOn;
        public bool CornerPressure;
        internal double[] load = new double[5];
        /// <summary>The dof codes AddArray was given: flags for nodal loads, the direction (1-3) of a distributed load, the face of a pressure.</summary>
        internal int[] dof = new int[3];
        internal bool[] flag = new bool[4];
        internal double[] fluxdir = new double[3];

        public object vfluxdir { get { return fluxdir.Clone(); } set { fluxdir = (double[])((double[])value).Clone(); } }

        public double get_load(int index) { return load[index]; }
        public void set_load(int index, double value) { load[index] = value; }
        public void set_flag(int index, bool value) { flag[index] = value; }

        /// <summary>
        /// Stores count loads like this one on the given entities: dof flags three a load, values
        /// five a load.
        /// </summary>
        public zReturnCode AddArray(int count, bool overwrite, bool sameSettings, bool unused, object ids, object dofs,
            object values, object functions)
        {
            var idArr = Set.Ints(ids);
            var dofArr = dofs == null ? new int[0] : Set.Ints(dofs);
            var valArr = (double[])values;
            var next = NextEmptyID();
            for (var i = 0; i < count; i++)
            {
                var l = (LoadMesh)Clone();
                l.ID = next++;
                l.meshID = idArr[i];
                l.load = new double[5];
                Array.Copy(valArr, i * 5, l.load, 0, Math.Min(5, valArr.Length - i * 5));
                if (dofArr.Length >= (i + 1) * 3)
                {
                    l.dof = dofArr.Skip(i * 3).Take(3).ToArray();
                    l.XOn = dofArr[i * 3] != 0;
                    l.YOn = dofArr[i * 3 + 1] != 0;
                    l.ZOn = dofArr[i * 3 + 2] != 0;
                }
                Table[l.ID] = l;
            }
            m.Changed();
            return zReturnCode.FE_OK;
        }
    }

    /// <summary>A load on a point, curve or surface (geomID).</summary>
    public partial class LoadGeom : Entity
    {
        internal int setID;
        internal int LoadDefinitionID;
        public int geomID;
        public double phase;
        public double temp;
        internal double[] load = new double[5];

        public double get_load(int index) { return load[index]; }
    }

    /// <summary>A nodal temperature; its ID is the node's, per load set.</summary>
    public partial class LoadNTemp : Entity
    {
        internal int setID;
        internal int LoadDefinitionID;
        public double temp;

        internal override long KeyOf(int id) { return ((long)setID << 32) | (uint)id; }
    }

    /// <summary>An element temperature; its ID is the element's, per load set.</summary>
    public partial class LoadETemp : Entity
    {
        internal int setID;
        internal int LoadDefinitionID;
        public double temp;
        public double gradient;

        internal override long KeyOf(int id) { return ((long)setID << 32) | (uint)id; }
    }

    public partial class BCSet : Entity
    {
        public string title;
        [NonSerialized] internal int defCursor, bcCursor;
        [NonSerialized] internal zDataType defType, bcType;

        internal override void Loaded() { defCursor = bcCursor = 0; }

        public zReturnCode ResetNextBCDef(bool geometry, zDataType type)
        {
            defCursor = 0;
            defType = type;
            return zReturnCode.FE_OK;
        }

        public zReturnCode NextBCDef(ref object def)
        {
            var next = m.All<BCDefinition>().FirstOrDefault(d => d.setID == ID && d.dataType == defType && d.ID > defCursor);
            if (next == null) return zReturnCode.FE_FAIL;
            defCursor = next.ID;
            var d = m.New<BCDefinition>();
            d.CopyFrom(next);
            def = d;
            return zReturnCode.FE_OK;
        }

        public zReturnCode ResetNextBC(zDataType type, bool geometry, bool unused)
        {
            bcCursor = 0;
            bcType = type;
            return zReturnCode.FE_OK;
        }

        /// <summary>Next nodal constraint of this set (or geometric one, by the reset type).</summary>
        public zReturnCode NextBC(ref object bc)
        {
            Entity next = (int)bcType == 19
                ? (Entity)m.All<BCGeom>().FirstOrDefault(b => b.setID == ID && b.ID > bcCursor)
                : m.All<BCNode>().FirstOrDefault(b => b.setID == ID && b.ID > bcCursor);
            if (next == null) return zReturnCode.FE_FAIL;
            bcCursor = next.ID;
            bc = next.Clone();
            return zReturnCode.FE_OK;
        }
    }

    public partial class BCDefinition : Entity
    {
        public string title;
        public int setID;
        public zDataType dataType;
        public zDataType OnType;
        [NonSerialized] internal int bcCursor;

        internal override void Loaded() { bcCursor = 0; }

        /// <summary>Next constraint of this definition: a BCNode or a BCGeom.</summary>
        public zReturnCode NextBC(ref object bc)
        {
            Entity next = (int)dataType == 19
                ? (Entity)m.All<BCGeom>().FirstOrDefault(b => b.BCDefinitionID == ID && b.setID == setID && b.ID > bcCursor)
                : m.All<BCNode>().FirstOrDefault(b => b.BCDefinitionID == ID && b.setID == setID && b.ID > bcCursor);
            if (next == null) return zReturnCode.FE_FAIL;
            bcCursor = next.ID;
            bc = next.Clone();
            return zReturnCode.FE_OK;
        }
    }

    /// <summary>A nodal constraint; its ID is the node's, per constraint set.</summary>
    public partial class BCNode : Entity
    {
        public int setID;
        public int BCDefinitionID;
        internal int[] dof = new int[6];

        public object dofvec { get { return dof.Clone(); } set { dof = Set.Ints(value); } }

        internal override long KeyOf(int id) { return ((long)setID << 32) | (uint)id; }

        /// <summary>Stores count constraints like this one on the given nodes, six dof flags a node.</summary>
        public zReturnCode AddArray(int count, bool overwrite, int[] nodes, int[] dofs)
        {
            for (var i = 0; i < count; i++)
            {
                var b = (BCNode)Clone();
                b.ID = nodes[i];
                b.dof = new int[6];
                if (dofs != null) Array.Copy(dofs, i * 6, b.dof, 0, Math.Min(6, dofs.Length - i * 6));
                Table[b.KeyOf(b.ID)] = b;
            }
            m.Changed();
            return zReturnCode.FE_OK;
        }
    }

    /// <summary>A constraint on a point, curve or surface (geomID of type geomTYPE).</summary>
    public partial class BCGeom : Entity
    {
        internal int setID;
        internal int BCDefinitionID;
        public int geomID;
        public zDataType geomTYPE;
        internal int[] dof = new int[6];

        public object dofvec { get { return dof.Clone(); } set { dof = Set.Ints(value); } }
    }
}
