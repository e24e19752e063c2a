using System;
using System.Collections.Generic;
using System.Linq;
using DALTEDOR.FemapAPI.Enums;
using DALTEDOR.FEMInterface;
using DALTEDOR.FEMInterface.Enums;

namespace DALTEDOR.FemapAPI
{
    /// <summary>
    /// Class for reading lists of entities of current Femap session.
    /// </summary>
    public class FemapEntityReader : FemapBase
    {
        private readonly femap.model _femap;

        /// <summary>
        /// Fills the display name and entity kind of a load from the name of its load-type enum
        /// value. The lists built from these names are shown to the user, so changing the text here
        /// changes every load row.
        /// </summary>
        private void GetLoadTypeName(femap.zDataType dataType, femap.zLoadType loadType, ref string name,
            ref FemapEntityType entityType)
        {
            // Bearing loads are handled first and return at once, so their name comes from
            // resources and not from the enum name.
            if (loadType == femap.zLoadType.fegsBearing)
            {
                entityType = FemapEntityType.Surface;
                name = SharedResources.Properties.Resources.Femap_BearingForce;
                return;
            }

            // If the enum name is shorter than four characters, name and entityType keep the
            // values the caller passed in.
            if (loadType.ToString().Length < 4)
                return;

            // Only surface loads and geometry loads are parsed here. Any other data type leaves
            // name and entityType untouched.
            switch (dataType)
            {
                    //this is surface load type geometry
                    case femap.zDataType.FED_LOAD_SURF:
                        // The character at index 4 of the enum name decides the kind: 'N' gives
                        // Node and anything else gives Element.
                        entityType = loadType.ToString()[4] == 'N'
                            ? FemapEntityType.Node
                            : FemapEntityType.Element;
                        // The display name is the character at index 5 kept as it is, followed by
                        // the rest of the name in lower case. For example, a tail "FORCE" starting
                        // at index 5 becomes "Force".
                        name = loadType.ToString().Substring(5)[0] + loadType.ToString().Substring(6).ToLower();
                        break;

                        //this is surface load type geometry, these have additional character at position 7
                    case femap.zDataType.FED_LOAD_GEOM:
                        // For geometry loads the kind letter sits at index 4 and the name starts
                        // one character later than for surface loads. A letter other than C, P or
                        // S leaves entityType unchanged.
                        switch (loadType.ToString()[4])
                        {
                            case 'C':
                                entityType = FemapEntityType.Curve;
                                break;
                            case 'P':
                                entityType = FemapEntityType.Point;
                                break;
                            case 'S':
                                entityType = FemapEntityType.Surface;
                                break;
                        }
                        // The display name is built as above but starts at index 6. For example, a
                        // tail "TEMP" starting at index 6 becomes "Temp".
                        name = loadType.ToString().Substring(6)[0] + loadType.ToString().Substring(7).ToLower();
                        break;
            }
        }

        /// <summary>
        /// Adds body-load rows (acceleration, rotational acceleration, rotational velocity,
        /// temperature) to all four lists. Each row adds exactly one entry to each list, so the
        /// lists stay index-aligned.
        /// </summary>
        private void GetBodyLoadInfo(femap.LoadSet loadSet, List<string> defValues, List<string> defTypes,
            List<string> defTitles, List<string> defAppliedOn)
        {
            if (loadSet.BodyAccelOn)
            {
                defTitles.Add(SharedResources.Properties.Resources.Femap_Acceleration);
                defTypes.Add(SharedResources.Properties.Resources.Femap_BodyLoad);
                defAppliedOn.Add(SharedResources.Properties.Resources.Femap_FullModel);
                // BodyAccel components 0..2 are shown as the translational acceleration vector,
                // formatted as "(x;y;z)".
                defValues.Add("(" + Convert.ToString(loadSet.get_BodyAccel(0)) + ";"
                              + Convert.ToString(loadSet.get_BodyAccel(1)) + ";"
                              + Convert.ToString(loadSet.get_BodyAccel(2)) + ")");

                defTitles.Add(SharedResources.Properties.Resources.Femap_RotationalAcceleration);
                defTypes.Add(SharedResources.Properties.Resources.Femap_BodyLoad);
                defAppliedOn.Add(SharedResources.Properties.Resources.Femap_FullModel);
                // Components 3..5 of the same array hold the rotational acceleration. Both rows
                // are emitted together whenever BodyAccelOn is set.
                defValues.Add("(" + Convert.ToString(loadSet.get_BodyAccel(3)) + ";"
                              + Convert.ToString(loadSet.get_BodyAccel(4)) + ";"
                              + Convert.ToString(loadSet.get_BodyAccel(5)) + ")");
            }
            if (loadSet.BodyVelocityOn)
            {
                defTitles.Add(SharedResources.Properties.Resources.Femap_RotationalVelocity);
                defTypes.Add(SharedResources.Properties.Resources.Femap_BodyLoad);
                defAppliedOn.Add(SharedResources.Properties.Resources.Femap_FullModel);
                defValues.Add("(" + Convert.ToString(loadSet.get_BodyVelocity(0)) + ";"
                              + Convert.ToString(loadSet.get_BodyVelocity(1)) + ";"
                              + Convert.ToString(loadSet.get_BodyVelocity(2)) + ")");
            }
            if (loadSet.BodyDefTempOn)
            {
                defTitles.Add(SharedResources.Properties.Resources.Femap_Temperature);
                defTypes.Add(SharedResources.Properties.Resources.Femap_BodyLoad);
                defAppliedOn.Add(SharedResources.Properties.Resources.Femap_FullModel);
                defValues.Add(loadSet.BodyDefTemp.ToString());
            }
        }

        /// <summary>
        /// Formats a value for display. Values of magnitude at least 1E-3, and exact zero, are
        /// rounded to 3 decimals. Smaller values use the "0.00e+00" pattern. For example, 12.34567
        /// gives "12.346" and 0.00012345 gives "1.23e-04". Both branches use the current culture's
        /// formatting.
        /// </summary>
        private string ConvertNumber(double number)
        {
            //more than precision
            return (Math.Abs(number / 1E-3) >= 1 || number == 0) ? Math.Round(number, 3).ToString() : string.Format("{0:0." + new string('0', 2) + "e+" + new string('0', 2) + "}", number);
        }

        /// <summary>
        /// Adds rows for one surface (mesh) load definition. The caller has already added the title
        /// row, and this method adds the type row before branching. Every branch must either add
        /// the matching value and applied-on rows, or remove that title and type again, so that the
        /// four lists keep equal length. Only the first record's values are shown; later records
        /// contribute only their IDs.
        /// </summary>
        private void GetSurfaceLoadInfo(femap.LoadDefinition ldef, List<string> defValues, List<string> defTypes, List<string> defTitles, 
            List<string> defAppliedOn, List<int> nodes, List<int> elements)
        {
            object loadMeshObj = null;
            FemapEntityType entityType = 0;
            string name = "";
            double[] values = new double[5];
            List<int> els = new List<int>();
            // entityType starts as 0. If the name parser does not set it, neither switch case
            // below matches, and the title and type rows stay without value or applied-on rows.
            GetLoadTypeName(femap.zDataType.FED_LOAD_SURF, ldef.loadType, ref name, ref entityType);
            defTypes.Add(name);

            switch (entityType)
            {
                case FemapEntityType.Node:
                    switch (ldef.loadType)
                    {
                        case femap.zLoadType.fesNPressure:
                        case femap.zLoadType.fesNForce:
                        case femap.zLoadType.fesNMoment:
                        case femap.zLoadType.fesNHeat:
                        case femap.zLoadType.fesNHeatFlux:
                        case femap.zLoadType.fesNConvection:
                        case femap.zLoadType.fesNRadiation:
                        case femap.zLoadType.fesNNoncon:
                            {
                                // The first NextLoad call fetches the first record. Its values are
                                // the ones displayed for the whole definition.
                                ldef.NextLoad(ref loadMeshObj);
                                var loadMesh = (femap.LoadMesh)loadMeshObj;
                                if (loadMesh != null)
                                {
                                    values[0] = loadMesh.get_load(0);
                                    values[1] = loadMesh.get_load(1);
                                    values[2] = loadMesh.get_load(2);
                                    values[3] = loadMesh.phase;
                                    els.Add(loadMesh.meshID);
                                }
                                // The remaining records are walked only to collect their node IDs.
                                while (Convert.ToBoolean(ldef.NextLoad(ref loadMeshObj)))
                                {
                                    loadMesh = (femap.LoadMesh)loadMeshObj;
                                    els.Add(loadMesh.meshID);
                                }
                                if (els.Count > 0)
                                {
                                    if (els.Count == 1)
                                    {
                                        defAppliedOn.Add(SharedResources.Properties.Resources.Menu_Node + ": " + Convert.ToString(els[0]));
                                    }
                                    else
                                    {
                                        defAppliedOn.Add(els.Count + " " + SharedResources.Properties.Resources.Selector_Nodes);
                                    }
                                    defValues.Add("(" + ConvertNumber(values[0]) + ";" +
                                                  ConvertNumber(values[1]) + ";" +
                                                  ConvertNumber(values[2]) + ")");
                                    // A phase row is added only when the phase is non-zero. It is
                                    // padded with empty title, type and applied-on entries so all
                                    // four lists stay aligned.
                                    if (values[3] != 0)
                                    {
                                        defValues.Add(SharedResources.Properties.Resources.Femap_Phase + " = " +
                                                      ConvertNumber(values[3]));
                                        defAppliedOn.Add("");
                                        defTitles.Add("");
                                        defTypes.Add("");
                                    }
                                }
                                else
                                {
                                    // With no records, the definition still gets one value row and
                                    // one applied-on row, marked Empty.
                                    defAppliedOn.Add(SharedResources.Properties.Resources.Empty);
                                    defValues.Add("");
                                }
                            }
                            break;

                        default:
                            // Load types not listed here are dropped completely: the title row
                            // added by the caller and the type row added above are both removed.
                            defTitles.RemoveAt(defTitles.Count - 1);
                            defTypes.RemoveAt(defTypes.Count - 1);
                            break;
                    }
                    // The IDs are added to nodes even when the definition was dropped. In that
                    // case els is empty.
                    nodes.AddRange(els.ToArray());
                    break;

                case FemapEntityType.Element:
                    //other loads
                    ldef.NextLoad(ref loadMeshObj);
                    femap.LoadMesh loadMesh2 = (femap.LoadMesh)loadMeshObj;
                    // Normal pressure on elements keeps two values, one for end A and one for end
                    // B. That makes two value rows, so one padding row is needed before the
                    // optional phase row.
                    if (ldef.loadType == femap.zLoadType.fedNormalPressure) //values at end A and end B
                    {
                        if (loadMesh2 != null)
                        {
                            values[0] = loadMesh2.get_load(0);
                            values[1] = loadMesh2.get_load(1);
                            values[2] = loadMesh2.phase;
                            els.Add(loadMesh2.meshID);
                        }
                        while (Convert.ToBoolean(ldef.NextLoad(ref loadMeshObj)))
                        {
                            loadMesh2 = (femap.LoadMesh)loadMeshObj;
                            els.Add(loadMesh2.meshID);
                        }
                        if (els.Count > 0)
                        {
                            if (els.Count == 1)
                            {
                                defAppliedOn.Add(SharedResources.Properties.Resources.Femap_Elem + ": " +
                                                 Convert.ToString(els[0]));
                            }
                            else
                            {
                                defAppliedOn.Add(els.Count + " " + SharedResources.Properties.Resources.Selector_Elements);
                            }
                            defValues.Add(SharedResources.Properties.Resources.EndA + " = " + ConvertNumber(values[0]));
                            defValues.Add(SharedResources.Properties.Resources.EndB + " = " + ConvertNumber(values[1]));
                            defAppliedOn.Add("");
                            defTitles.Add("");
                            defTypes.Add("");
                            if (values[2] != 0)
                            {
                                defValues.Add(SharedResources.Properties.Resources.Femap_Phase + " = " +
                                              ConvertNumber(values[2]));
                                defAppliedOn.Add("");
                                defTitles.Add("");
                                defTypes.Add("");
                            }
                        }
                        else //data are empty
                        {
                            defAppliedOn.Add(SharedResources.Properties.Resources.Empty);
                            defValues.Add("");
                        }
                    }
                    else if (ldef.loadType == femap.zLoadType.fedPressure)
                    {
                        // With no first record there is nothing to read, so the method returns
                        // before the element IDs are merged into elements.
                        if (loadMesh2 == null)
                        {
                            defAppliedOn.Add(SharedResources.Properties.Resources.Empty);
                            defValues.Add("");
                            return;
                        }
                        // With corner pressure, four values are read, one per corner. This yields
                        // four value rows, so three padding rows are added, plus one more if the
                        // phase is non-zero.
                        if (loadMesh2.CornerPressure) //p-element
                        {
                            if (loadMesh2 != null)
                            {
                                values[0] = loadMesh2.get_load(0);
                                values[1] = loadMesh2.get_load(1);
                                values[2] = loadMesh2.get_load(2);
                                values[3] = loadMesh2.get_load(3);
                                values[4] = loadMesh2.phase;
                                els.Add(loadMesh2.meshID);
                            }
                            // The loop variable is reset before the walk continues. The NextLoad
                            // pattern in this file always clears the out object between calls.
                            loadMeshObj = null;
                            while (Convert.ToBoolean(ldef.NextLoad(ref loadMeshObj)))
                            {
                                loadMesh2 = (femap.LoadMesh)loadMeshObj;
                                els.Add(loadMesh2.meshID);
                            }

                            if (els.Count > 0)
                            {
                                defAppliedOn.Add(els.Count + " " + SharedResources.Properties.Resources.Selector_Elements);
                                defValues.Add(SharedResources.Properties.Resources.Corner + " 1 = " + ConvertNumber(values[0]));
                                defValues.Add(SharedResources.Properties.Resources.Corner + " 2 = " + ConvertNumber(values[1]));
                                defAppliedOn.Add("");
                                defTitles.Add("");
                                defTypes.Add("");
                                defValues.Add(SharedResources.Properties.Resources.Corner + " 3 = " + ConvertNumber(values[2]));
                                defAppliedOn.Add("");
                                defTitles.Add("");
                                defTypes.Add("");
                                defValues.Add(SharedResources.Properties.Resources.Corner + " 4 = " + ConvertNumber(values[3]));
                                defAppliedOn.Add("");
                                defTitles.Add("");
                                defTypes.Add("");
                                if (values[4] != 0)
                                {
                                    defValues.Add(SharedResources.Properties.Resources.Femap_Phase + " = " +
                                                  ConvertNumber(values[4]));
                                    defAppliedOn.Add("");
                                    defTitles.Add("");
                                    defTypes.Add("");
                                }
                            }
                            else //data are empty
                            {
                                defAppliedOn.Add(SharedResources.Properties.Resources.Empty);
                                defValues.Add("");
                            }
                        }
                        else //normal one pressure value for element
                        {
                            // For a single-value pressure, the first record's value stands for all
                            // elements in the definition.
                            values[0] = loadMesh2.get_load(0);
                            values[1] = loadMesh2.phase;
                            els.Add(loadMesh2.meshID);
                            loadMeshObj = null;

                            while (Convert.ToBoolean(ldef.NextLoad(ref loadMeshObj)))
                            {
                                loadMesh2 = (femap.LoadMesh)loadMeshObj;
                                els.Add(loadMesh2.meshID);
                            }

                            if (els.Count > 0)
                            {
                                defAppliedOn.Add(els.Count + " " + SharedResources.Properties.Resources.Selector_Elements);
                                defValues.Add(SharedResources.Properties.Resources.Report_Pressure + " = " +
                                              ConvertNumber(values[0]));

                                if (values[1] != 0)
                                {
                                    defValues.Add(SharedResources.Properties.Resources.Femap_Phase + " = " +
                                                  ConvertNumber(values[1]));
                                    defAppliedOn.Add("");
                                    defTitles.Add("");
                                    defTypes.Add("");
                                }
                            }
                            else //data are empty
                            {
                                defAppliedOn.Add(SharedResources.Properties.Resources.Empty);
                                defValues.Add("");
                            }
                        }
                    }
                    else
                    {
                        //others
                        defTitles.RemoveAt(defTitles.Count - 1);
                        defTypes.RemoveAt(defTypes.Count - 1);
                    }
                    elements.AddRange(els.ToArray());
                    break;
            }
        }

        /// <summary>
        /// Adds rows for one geometry-based load definition, using the same row contract as
        /// GetSurfaceLoadInfo. Point and curve IDs are turned into node IDs, and surface IDs into
        /// element IDs, through GetNodesByRule.
        /// </summary>
        private void GetGeometryLoadInfo(femap.LoadDefinition ldef, List<string> defValues, List<string> defTypes,
            List<string> defTitles, List<string> defAppliedOn, List<int> nodes, List<int> elements)
        {
            object loadGeomObj = null;
            FemapEntityType entityType = 0;
            string name = "";
            double[] values = new double[4];
            List<int> els = new List<int>();
            GetLoadTypeName(femap.zDataType.FED_LOAD_GEOM, ldef.loadType, ref name, ref entityType);
            defTypes.Add(name);

            switch (entityType)
            {
                case FemapEntityType.Point:
                    switch (ldef.loadType)
                    {
                        case femap.zLoadType.fegpForce:
                        case femap.zLoadType.fegpMoment:
                        case femap.zLoadType.fegpDisplacement:
                        case femap.zLoadType.fegpVelocity:
                        case femap.zLoadType.fegpAcceleration:
                        case femap.zLoadType.fegpTemp:
                        case femap.zLoadType.fegpHeatFlux:
                        case femap.zLoadType.fegpNoncon:
                            {
                                ldef.NextLoad(ref loadGeomObj);
                                var loadGeom = (femap.LoadGeom)loadGeomObj;
                                if (loadGeom != null)
                                {
                                    values[0] = loadGeom.get_load(0);
                                    values[1] = loadGeom.get_load(1);
                                    values[2] = loadGeom.get_load(2);
                                    values[3] = loadGeom.phase;
                                    els.Add(loadGeom.geomID);
                                }
                                loadGeomObj = null;
                                while (Convert.ToBoolean(ldef.NextLoad(ref loadGeomObj)))
                                {
                                    loadGeom = (femap.LoadGeom)loadGeomObj;
                                    els.Add(loadGeom.geomID);
                                }
                                if (els.Count > 0)
                                {
                                    defAppliedOn.Add(els.Count + " " + SharedResources.Properties.Resources.Selector_Points);
                                    defValues.Add("(" + ConvertNumber(values[0]) + ";" +
                                                  ConvertNumber(values[1]) + ";" +
                                                  ConvertNumber(values[2]) + ")");
                                    // Unlike the mesh-load branches, point and curve loads always
                                    // show a phase row, even when the phase is zero.
                                    defValues.Add(SharedResources.Properties.Resources.Femap_Phase + " = " +
                                                  ConvertNumber(values[3]));
                                    defAppliedOn.Add("");
                                    defTitles.Add("");
                                    defTypes.Add("");
                                    // Point IDs are turned into the node IDs on those points, so
                                    // callers get mesh entities rather than geometry IDs.
                                    nodes.AddRange(GetNodesByRule(els.ToArray(), femap.zGroupDefinitionType.FGD_NODE_ONPOINT));
                                }
                                else //data are empty
                                {
                                    defAppliedOn.Add(SharedResources.Properties.Resources.Empty);
                                    defValues.Add("");
                                }
                            }
                            break;

                        case femap.zLoadType.fegpNodalT:
                            {
                                loadGeomObj = null;
                                ldef.NextLoad(ref loadGeomObj);
                                var loadGeom = (femap.LoadGeom)loadGeomObj;
                                if (loadGeom != null)
                                {
                                    // Nodal temperature on points reads the temp field instead of
                                    // load components, and shows a single row with no phase.
                                    values[0] = loadGeom.temp;
                                    els.Add(loadGeom.geomID);
                                }

                                loadGeomObj = null;
                                while (Convert.ToBoolean(ldef.NextLoad(ref loadGeomObj)))
                                {
                                    loadGeom = (femap.LoadGeom)loadGeomObj;
                                    els.Add(loadGeom.geomID);
                                }
                                if (els.Count > 0)
                                {
                                    defAppliedOn.Add(els.Count + " " + SharedResources.Properties.Resources.Selector_Points);
                                    defValues.Add(ConvertNumber(values[0]));
                                    nodes.AddRange(GetNodesByRule(els.ToArray(), femap.zGroupDefinitionType.FGD_NODE_ONPOINT));
                                }
                                else //data are empty
                                {
                                    defAppliedOn.Add(SharedResources.Properties.Resources.Empty);
                                    defValues.Add("");
                                }
                            }
                            break;
                        
                        default:
                            defTitles.RemoveAt(defTitles.Count - 1);
                            defTypes.RemoveAt(defTypes.Count - 1);
                            break;
                    }
                    break;

                case FemapEntityType.Curve:
                    switch (ldef.loadType)
                    {
                        case femap.zLoadType.fegcForce:
                        case femap.zLoadType.fegcMoment:
                        case femap.zLoadType.fegcDisplacement:
                        case femap.zLoadType.fegcNoncon:
                        case femap.zLoadType.fegcTemp:
                        case femap.zLoadType.fegcHeatFlux:
                        case femap.zLoadType.fegcConvect:
                        case femap.zLoadType.fegcRadiate:
                        case femap.zLoadType.fegcFluxBeam:
                        case femap.zLoadType.fegc3ForceMoment:
                        case femap.zLoadType.fegcForce2D:
                        case femap.zLoadType.fegcMoment2D:
                            {
                                loadGeomObj = null;
                                ldef.NextLoad(ref loadGeomObj);
                                var loadGeom = (femap.LoadGeom)loadGeomObj;
                                if (loadGeom != null)
                                {
                                    values[0] = loadGeom.get_load(0);
                                    values[1] = loadGeom.get_load(1);
                                    values[2] = loadGeom.get_load(2);
                                    values[3] = loadGeom.phase;
                                    els.Add(loadGeom.geomID);
                                }
                                loadGeomObj = null;
                                while (Convert.ToBoolean(ldef.NextLoad(ref loadGeomObj)))
                                {
                                    loadGeom = (femap.LoadGeom)loadGeomObj;
                                    els.Add(loadGeom.geomID);
                                }
                                if (els.Count > 0)
                                {
                                    defAppliedOn.Add(els.Count + " " + SharedResources.Properties.Resources.Selector_Curves);
                                    defValues.Add("(" + ConvertNumber(values[0]) + ";" +
                                                  ConvertNumber(values[1]) + ";" +
                                                  ConvertNumber(values[2]) + ")");
                                    nodes.AddRange(GetNodesByRule(els.ToArray(), femap.zGroupDefinitionType.FGD_NODE_ONCURVE));
                                    defValues.Add(SharedResources.Properties.Resources.Femap_Phase + " = " +
                                                  ConvertNumber(values[3]));
                                    defAppliedOn.Add("");
                                    defTitles.Add("");
                                    defTypes.Add("");
                                }
                                else //data are empty
                                {
                                    defAppliedOn.Add(SharedResources.Properties.Resources.Empty);
                                    defValues.Add("");
                                }
                            }
                            break;

                        case femap.zLoadType.fegcNodalT:
                        case femap.zLoadType.fegcFDist:
                            {
                                loadGeomObj = null;
                                ldef.NextLoad(ref loadGeomObj);
                                var loadGeom = (femap.LoadGeom)loadGeomObj;
                                if (loadGeom != null)
                                {
                                    values[0] = loadGeom.temp;
                                    els.Add(loadGeom.geomID);
                                }
                                loadGeomObj = null;
                                while (Convert.ToBoolean(ldef.NextLoad(ref loadGeomObj)))
                                {
                                    loadGeom = (femap.LoadGeom)loadGeomObj;
                                    els.Add(loadGeom.geomID);
                                }
                                if (els.Count > 0)
                                {
                                    defAppliedOn.Add(els.Count + " " + SharedResources.Properties.Resources.Selector_Curves);
                                    nodes.AddRange(GetNodesByRule(els.ToArray(), femap.zGroupDefinitionType.FGD_NODE_ONCURVE));
                                    defValues.Add(ConvertNumber(values[0]));
                                }
                                else //data are empty
                                {
                                    defAppliedOn.Add(SharedResources.Properties.Resources.Empty);
                                    defValues.Add("");
                                }
                            }
                            break;

                        // These two curve load types are dropped like unsupported ones: their
                        // title and type rows are removed.
                        case femap.zLoadType.fegcAxFHL: //double
                        case femap.zLoadType.fegcTracHL: //double
                            {
                                defTitles.RemoveAt(defTitles.Count - 1);
                                defTypes.RemoveAt(defTypes.Count - 1);
                            }
                            break;

                        case femap.zLoadType.fegcPressure:
                        case femap.zLoadType.fegcLineDisplay:
                            {
                                loadGeomObj = null;
                                ldef.NextLoad(ref loadGeomObj);
                                var loadGeom = (femap.LoadGeom)loadGeomObj;
                                if (loadGeom != null)
                                {
                                    values[0] = loadGeom.get_load(0);
                                    values[1] = loadGeom.phase;
                                    els.Add(loadGeom.geomID);
                                }
                                loadGeomObj = null;
                                while (Convert.ToBoolean(ldef.NextLoad(ref loadGeomObj)))
                                {
                                    loadGeom = (femap.LoadGeom)loadGeomObj;
                                    els.Add(loadGeom.geomID);
                                }
                                if (els.Count > 0)
                                {
                                    defAppliedOn.Add(els.Count + " " + SharedResources.Properties.Resources.Selector_Curves);
                                    defValues.Add(SharedResources.Properties.Resources.Report_Pressure + " = " +
                                                  ConvertNumber(values[0]));
                                    nodes.AddRange(GetNodesByRule(els.ToArray(), femap.zGroupDefinitionType.FGD_NODE_ONCURVE));
                                    defValues.Add(SharedResources.Properties.Resources.Femap_Phase + " = " +
                                                  ConvertNumber(values[1]));
                                    defAppliedOn.Add("");
                                    defTitles.Add("");
                                    defTypes.Add("");
                                }
                                else //data are empty
                                {
                                    defAppliedOn.Add(SharedResources.Properties.Resources.Empty);
                                    defValues.Add("");
                                }
                            }
                            break;

                        default:
                         defTitles.RemoveAt(defTitles.Count - 1);
                         defTypes.RemoveAt(defTypes.Count - 1);
                         break;
                    }
                break;

                case FemapEntityType.Surface:
                    // These surface load types share the vector-plus-phase layout: one "(x;y;z)"
                    // row and one phase row.
                    if (ldef.loadType == femap.zLoadType.fegsForce
                        || ldef.loadType == femap.zLoadType.fegsMoment
                        || ldef.loadType == femap.zLoadType.fegsDisplacement
                        || ldef.loadType == femap.zLoadType.fegsVelocity
                        || ldef.loadType == femap.zLoadType.fegsAcceleration
                        || ldef.loadType == femap.zLoadType.fegrNoncon
                        || ldef.loadType == femap.zLoadType.fegsTemp
                        || ldef.loadType == femap.zLoadType.fegsHeatGen
                        || ldef.loadType == femap.zLoadType.fegsHeatFlux
                        || ldef.loadType == femap.zLoadType.fegsConvection
                        || ldef.loadType == femap.zLoadType.fegsRadiation
                        || ldef.loadType == femap.zLoadType.fegs3ForceMoment)
                    {
                        loadGeomObj = null;
                        ldef.NextLoad(ref loadGeomObj);
                        var loadGeom = (femap.LoadGeom)loadGeomObj;
                        if (loadGeom != null)
                        {
                            values[0] = loadGeom.get_load(0);
                            values[1] = loadGeom.get_load(1);
                            values[2] = loadGeom.get_load(2);
                            values[3] = loadGeom.phase;
                            els.Add(loadGeom.geomID);
                        }
                        loadGeomObj = null;
                        while (Convert.ToBoolean(ldef.NextLoad(ref loadGeomObj)))
                        {
                            loadGeom = (femap.LoadGeom)loadGeomObj;
                            els.Add(loadGeom.geomID);
                        }
                        if (els.Count > 0)
                        {
                            defAppliedOn.Add(els.Count + " " + SharedResources.Properties.Resources.Selector_Surfaces);
                            defValues.Add("(" + ConvertNumber(values[0]) + ";" +
                                          ConvertNumber(values[1]) + ";" +
                                          ConvertNumber(values[2]) + ")");
                            // The FGD_ELEM_ATSURFACE rule selects elements, so the result goes
                            // into elements even though the helper's name speaks of nodes.
                            elements.AddRange(GetNodesByRule(els.ToArray(), femap.zGroupDefinitionType.FGD_ELEM_ATSURFACE));
                            defValues.Add(SharedResources.Properties.Resources.Femap_Phase + " = " +
                                          ConvertNumber(values[3]));
                            defAppliedOn.Add("");
                            defTitles.Add("");
                            defTypes.Add("");
                        }
                        else //data are empty
                        {
                            defAppliedOn.Add(SharedResources.Properties.Resources.Empty);
                            defValues.Add("");
                        }
                    }
                    else if (ldef.loadType == femap.zLoadType.fegsBearing)
                    {
                        loadGeomObj = null;
                        ldef.NextLoad(ref loadGeomObj);
                        var loadGeom = (femap.LoadGeom)loadGeomObj;
                        if (loadGeom != null)
                        {
                            values[0] = loadGeom.get_load(0);
                            // For bearing loads, load component 3 is shown as the load angle next
                            // to the magnitude from component 0.
                            values[1] = loadGeom.get_load(3); //load angle
                            values[2] = loadGeom.phase;
                            els.Add(loadGeom.geomID);
                        }
                        loadGeomObj = null;
                        while (Convert.ToBoolean(ldef.NextLoad(ref loadGeomObj)))
                        {
                            loadGeom = (femap.LoadGeom)loadGeomObj;
                            els.Add(loadGeom.geomID);
                        }
                        if (els.Count > 0)
                        {
                            defAppliedOn.Add(els.Count + " " + SharedResources.Properties.Resources.Selector_Surfaces);
                            defValues.Add(SharedResources.Properties.Resources.Report_Pressure + " = " +
                                          ConvertNumber(values[0]));
                            elements.AddRange(GetNodesByRule(els.ToArray(), femap.zGroupDefinitionType.FGD_ELEM_ATSURFACE));
                            // Bearing shows three rows (pressure, angle, phase), so two padding
                            // rows are added.
                            defValues.Add(SharedResources.Properties.Resources.Femap_LoadAngle + " = " +
                                          ConvertNumber(values[1]));
                            defAppliedOn.Add("");
                            defTitles.Add("");
                            defTypes.Add("");
                            defValues.Add(SharedResources.Properties.Resources.Femap_Phase + " = " +
                                          ConvertNumber(values[2]));
                            defAppliedOn.Add("");
                            defTitles.Add("");
                            defTypes.Add("");
                        }
                        else //data are empty
                        {
                            defAppliedOn.Add(SharedResources.Properties.Resources.Empty);
                            defValues.Add("");
                        }
                    }
                    else if (ldef.loadType == femap.zLoadType.fegsNormPressu)
                    {
                        loadGeomObj = null;
                        ldef.NextLoad(ref loadGeomObj);
                        var loadGeom = (femap.LoadGeom)loadGeomObj;
                        if (loadGeom != null)
                        {
                            values[0] = loadGeom.get_load(0);
                            values[1] = loadGeom.phase;
                            els.Add(loadGeom.geomID);
                        }

                        loadGeomObj = null;
                        while (Convert.ToBoolean(ldef.NextLoad(ref loadGeomObj)))
                        {
                            loadGeom = (femap.LoadGeom)loadGeomObj;
                            els.Add(loadGeom.geomID);
                        }
                        if (els.Count > 0)
                        {
                            defAppliedOn.Add(els.Count + " " + SharedResources.Properties.Resources.Selector_Surfaces);
                            defValues.Add(SharedResources.Properties.Resources.Report_Pressure + " = " +
                                          ConvertNumber(values[0]));
                            elements.AddRange(GetNodesByRule(els.ToArray(), femap.zGroupDefinitionType.FGD_ELEM_ATSURFACE));
                            defValues.Add(SharedResources.Properties.Resources.Femap_Phase + " = " +
                                          ConvertNumber(values[1]));
                            defAppliedOn.Add("");
                            defTitles.Add("");
                            defTypes.Add("");
                        }
                        else //data are empty
                        {
                            defAppliedOn.Add(SharedResources.Properties.Resources.Empty);
                            defValues.Add("");
                        }
                    }
                    else if (ldef.loadType == femap.zLoadType.fegsNormVelocity)
                    {
                        loadGeomObj = null;
                        ldef.NextLoad(ref loadGeomObj);
                        var loadGeom = (femap.LoadGeom)loadGeomObj;
                        if (loadGeom != null)
                        {
                            values[0] = loadGeom.get_load(0);
                            values[1] = loadGeom.phase;
                            els.Add(loadGeom.geomID);
                        }

                        loadGeomObj = null;
                        while (Convert.ToBoolean(ldef.NextLoad(ref loadGeomObj)))
                        {
                            loadGeom = (femap.LoadGeom)loadGeomObj;
                            els.Add(loadGeom.geomID);
                        }
                        // This branch has no else. When no records are found, only the title and
                        // type rows are present for this definition.
                        if (els.Count > 0)
                        {
                            defAppliedOn.Add(els.Count + " " + SharedResources.Properties.Resources.Selector_Surfaces);
                            defValues.Add(SharedResources.Properties.Resources.Femap_Magnitude + " = " +
                                          ConvertNumber(values[0]));
                            elements.AddRange(GetNodesByRule(els.ToArray(), femap.zGroupDefinitionType.FGD_ELEM_ATSURFACE));
                            defValues.Add(SharedResources.Properties.Resources.Femap_Phase + " = " +
                                          ConvertNumber(values[1]));
                            defAppliedOn.Add("");
                            defTitles.Add("");
                            defTypes.Add("");
                        }
                    }
                    else if (ldef.loadType == femap.zLoadType.fegsNormTemper)
                    {
                        loadGeomObj = null;
                        ldef.NextLoad(ref loadGeomObj);
                        var loadGeom = (femap.LoadGeom)loadGeomObj;
                        if (loadGeom != null)
                        {
                            values[0] = loadGeom.temp;
                            els.Add(loadGeom.geomID);
                        }

                        loadGeomObj = null;
                        while (Convert.ToBoolean(ldef.NextLoad(ref loadGeomObj)))
                        {
                            loadGeom = (femap.LoadGeom)loadGeomObj;
                            els.Add(loadGeom.geomID);
                        }

                        if (els.Count > 0)
                        {
                            defAppliedOn.Add(els.Count + " " + SharedResources.Properties.Resources.Selector_Surfaces);
                            // This value is shown with ToString rather than ConvertNumber, so it
                            // is neither rounded nor switched to exponent form.
                            defValues.Add(values[0].ToString());
                            elements.AddRange(GetNodesByRule(els.ToArray(), femap.zGroupDefinitionType.FGD_ELEM_ATSURFACE));
                        }
                        else //data are empty
                        {
                            defAppliedOn.Add(SharedResources.Properties.Resources.Empty);
                            defValues.Add("");
                        }
                    }
                    else if (ldef.loadType == femap.zLoadType.fegsElecLoad)
                    {
                        loadGeomObj = null;
                        ldef.NextLoad(ref loadGeomObj);
                        var loadGeom = (femap.LoadGeom)loadGeomObj;
                        if (loadGeom != null)
                        {
                            // Components 2 and 3 of the load are shown as temperature and
                            // gradient. Components 0 and 1 are not read here.
                            values[0] = loadGeom.get_load(2); //temperature
                            values[1] = loadGeom.get_load(3); //gradient
                            els.Add(loadGeom.geomID);
                        }
                        loadGeomObj = null;
                        while (Convert.ToBoolean(ldef.NextLoad(ref loadGeomObj)))
                        {
                            loadGeom = (femap.LoadGeom)loadGeomObj;
                            els.Add(loadGeom.geomID);
                        }
                        if (els.Count > 0)
                        {
                            defAppliedOn.Add(els.Count + " " + SharedResources.Properties.Resources.Selector_Surfaces);
                            defValues.Add(SharedResources.Properties.Resources.Temperature + " = " +
                                          ConvertNumber(values[0]));
                            elements.AddRange(GetNodesByRule(els.ToArray(), femap.zGroupDefinitionType.FGD_ELEM_ATSURFACE));
                            defValues.Add(SharedResources.Properties.Resources.Gradient + " = " +
                                          ConvertNumber(values[1]));
                            defAppliedOn.Add("");
                            defTitles.Add("");
                            defTypes.Add("");
                        }
                        else //data are empty
                        {
                            defAppliedOn.Add(SharedResources.Properties.Resources.Empty);
                            defValues.Add("");
                        }
                    }
                    else
                    {
                        //skip of the definition, because the data are not used
                        defTitles.RemoveAt(defTitles.Count - 1);
                        defTypes.RemoveAt(defTypes.Count - 1);
                    }
                    break;
            }
        }

        /// <summary>
        /// Adds one nodal-temperature row. The temperature shown comes from the first record only,
        /// and every record's node ID goes to nodes.
        /// </summary>
        private void GetNodeThermalLoadInfo(femap.LoadDefinition ldef, List<string> defValues, List<string> defTypes,
            List<string> defTitles, List<string> defAppliedOn, List<int> nodes)
        {
            femap.LoadNTemp loadNTemp = null;
            double temperature = 0;
            List<int> entities = new List<int>();
            object loadNTempObj = null;

            defTypes.Add(SharedResources.Properties.Resources.Femap_NodalTemperature);
            loadNTempObj = null;
            ldef.NextLoad(ref loadNTempObj);
            loadNTemp = (femap.LoadNTemp)loadNTempObj;
            if (loadNTemp != null)
            {
                temperature = loadNTemp.temp;
                entities.Add(loadNTemp.ID);
            }

            loadNTempObj = null;
            while (Convert.ToBoolean(ldef.NextLoad(ref loadNTempObj)))
            {
                loadNTemp = (femap.LoadNTemp)loadNTempObj;
                entities.Add(loadNTemp.ID);
            }
            if (entities.Count > 0)
            {
                defAppliedOn.Add(entities.Count + " " + SharedResources.Properties.Resources.Selector_Nodes);
                defValues.Add(ConvertNumber(temperature));
                nodes.AddRange(entities.ToArray());
            }
            else //data are empty
            {
                defAppliedOn.Add(SharedResources.Properties.Resources.Empty);
                defValues.Add("");
            }
        }

        /// <summary>
        /// Adds an elemental-temperature row pair (temperature, then gradient), with one padding
        /// row. Both values come from the first record; every record's element ID goes to elements.
        /// </summary>
        private void GetElemThermalLoadInfo(femap.LoadDefinition ldef, List<string> defValues, List<string> defTypes,
            List<string> defTitles, List<string> defAppliedOn, List<int> elements)
        {
            femap.LoadETemp loadETemp = null;
            double[] values = new double[3];
            List<int> entities = new List<int>();
            object loadETempObj = null;

            defTypes.Add(SharedResources.Properties.Resources.Femap_ElementalTemperature);
            ldef.NextLoad(ref loadETempObj);
            loadETemp = (femap.LoadETemp)loadETempObj;
            if (loadETemp != null)
            {
                values[0] = loadETemp.temp;
                values[1] = loadETemp.gradient;
                entities.Add(loadETemp.ID);
            }

            loadETempObj = null;
            while (Convert.ToBoolean(ldef.NextLoad(ref loadETempObj)))
            {
                loadETemp = (femap.LoadETemp)loadETempObj;
                entities.Add(loadETemp.ID);
            }
            if (entities.Count > 0)
            {
                defAppliedOn.Add(entities.Count + " " + SharedResources.Properties.Resources.Selector_Elements);
                defValues.Add(SharedResources.Properties.Resources.Temperature + " = " + ConvertNumber(values[0]));
                defValues.Add(SharedResources.Properties.Resources.Gradient + " = " + ConvertNumber(values[1]));
                defAppliedOn.Add("");
                defTitles.Add("");
                defTypes.Add("");
                elements.AddRange(entities.ToArray());
            }
            else //data are empty
            {
                defAppliedOn.Add(SharedResources.Properties.Resources.Empty);
                defValues.Add("");
            }
        }

        /// <summary>
        /// Method reads definitions from single load-set and saves its detail information to given lists.
        /// </summary>
        /// <param name="femLoadSetId">ID or load-set entity.</param>
        /// <param name="definitionValues">List of value details of all loads (new data are not cleared, just added).</param>
        /// <param name="definitionTypes">List of type details of all loads (new data are not cleared, just added).</param>
        /// <param name="definitionTitles">List of title details of all loads (new data are not cleared, just added).</param>
        /// <param name="definitionAppliedOn">List of applied on details of all loads (new data are not cleared, just added).</param>
        /// <param name="nodes">List of nodes that are within the loads (new data are not cleared, just added).</param>
        /// <param name="elements">List of elements that are within the loads (new data are not cleared, just added).</param>
        /// <returns>True if reading succeed, false otherwise</returns>
        public virtual bool GetFemLoadInfo(int femLoadSetId, ref List<string> definitionValues,
            ref List<string> definitionTypes, ref List<string> definitionTitles, ref List<string> definitionAppliedOn, ref List<int> nodes, ref List<int> elements)
        {
            // Any COM failure while reading returns false. Rows added before the failure stay in
            // the lists.
            try
            {
                // Only the four string lists are created when null. nodes and elements must be
                // passed non-null, or the first load that adds IDs throws and the method returns
                // false.
                if (definitionValues == null) definitionValues = new List<string>();
                if (definitionTypes == null) definitionTypes = new List<string>();
                if (definitionTitles == null) definitionTitles = new List<string>();
                if (definitionAppliedOn == null) definitionAppliedOn = new List<string>();

                femap.LoadSet loadSet = _femap.feLoadSet;
                loadSet.Get(femLoadSetId);

                // Body loads are emitted first, so their rows come before any load-definition
                // rows.
                GetBodyLoadInfo(loadSet, definitionValues, definitionTypes, definitionTitles,
                definitionAppliedOn);


                object loadDefObj = null;
                while (Convert.ToBoolean(loadSet.NextLoadDef(ref loadDefObj)))
                {
                    var loadDef = (femap.LoadDefinition)loadDefObj;
                    // The title row is added here, before dispatch. Each helper relies on it
                    // existing, either to keep it or to remove it. Data types not handled below
                    // keep a title row with no type, value or applied-on rows.
                    definitionTitles.Add(loadDef.ID + ".." + loadDef.title);
                    switch (loadDef.dataType)
                    {
                        case femap.zDataType.FED_LOAD_SURF:
                            GetSurfaceLoadInfo(loadDef, definitionValues, definitionTypes, definitionTitles,
                                definitionAppliedOn, nodes, elements);
                            break;
                        case femap.zDataType.FED_LOAD_GEOM:
                            GetGeometryLoadInfo(loadDef, definitionValues, definitionTypes, definitionTitles,
                                definitionAppliedOn, nodes, elements);
                            break;
                        case femap.zDataType.FED_LOAD_NODE:
                            GetNodeThermalLoadInfo(loadDef, definitionValues, definitionTypes, definitionTitles,
                                definitionAppliedOn, nodes);
                            break;
                        case femap.zDataType.FED_LOAD_ELEM:
                            GetElemThermalLoadInfo(loadDef, definitionValues, definitionTypes, definitionTitles,
                                definitionAppliedOn, elements);
                            break;
                    }
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Method reads definitions from single constraint-set and saves its detail information to given lists.
        /// </summary>
        /// <param name="constraintSetId">ID or constraint-set entity.</param>
        /// <param name="definitionNames">List of names details of all constraints (new data are not cleared, just added).</param>
        /// <param name="definitionItems">List of items details of all constraints (new data are not cleared, just added).</param>
        /// <param name="definitionDoFs">List of DoFs details of all constraints (new data are not cleared, just added).</param>
        /// <param name="nodes">List of nodes that are within the constraints.</param>
        /// <returns>True if reading succeed, false otherwise</returns>
        public virtual bool GetConstraintInfo(int constraintSetId, ref List<string> definitionNames,
            ref List<string> definitionItems, ref List<string> definitionDoFs, ref List<int> nodes)
        {
            // The four output lists are aligned per constraint definition, with one entry in each
            // per definition. nodes is replaced with a new list, so any content the caller passed
            // in is discarded.
            try
            {
                List<int> points = new List<int>();
                List<int> curves = new List<int>();
                List<int> surfaces = new List<int>();

                if (definitionNames == null)
                {
                    definitionNames = new List<string>();
                }
                if (definitionItems == null)
                {
                    definitionItems = new List<string>();
                }
                if (definitionDoFs == null)
                {
                    definitionDoFs = new List<string>();
                }
                var pointsIds = new List<int>();
                var curvesIds = new List<int>();
                var surfacesIds = new List<int>();
                object bcDefObj = null;
                femap.BCSet bcSet = _femap.feBCSet;
                femap.BCDefinition bcDef = null;
                int[] dofs = null;
                femap.BCNode bcNode = null;
                femap.BCGeom bcGeom = null;

                bcSet.Get(constraintSetId);

                // nodes
                bcSet.ResetNextBCDef(false, femap.zDataType.FED_BC_NODE);
                nodes = new List<int>();
                List<int> nodeIdsFromNodeDefinitions = new List<int>();
                bcDefObj = null;
                while (bcSet.NextBCDef(ref bcDefObj) == femap.zReturnCode.FE_OK)
                {
                    bcDef = (femap.BCDefinition)bcDefObj;
                    nodeIdsFromNodeDefinitions = new List<int>();
                    definitionNames.Add(bcDef.ID + ".." + bcDef.title);
                    bcDefObj = null;
                    while (bcDef.NextBC(ref bcDefObj) == femap.zReturnCode.FE_OK)
                    {
                        bcNode = (femap.BCNode)bcDefObj;
                        // dofs keeps only the last constraint's DoF vector. That vector is what
                        // the row shows for the whole definition.
                        dofs = (int[])bcNode.dofvec;
                        nodeIdsFromNodeDefinitions.Add(bcNode.ID);
                        bcDefObj = null;
                    }


                    // An empty definition still gets a DoF row and an item row, so the lists stay
                    // aligned with definitionNames.
                    if (nodeIdsFromNodeDefinitions.Count > 0)
                    {
                        definitionDoFs.Add(ConvertToDofString(dofs));
                        definitionItems.Add(nodeIdsFromNodeDefinitions.Count + " " +
                                            SharedResources.Properties.Resources.Selector_Nodes);
                    }
                    else
                    {
                        definitionDoFs.Add("");
                        definitionItems.Add(SharedResources.Properties.Resources.Empty);
                    }
                    nodes.AddRange(nodeIdsFromNodeDefinitions.ToArray());
                    bcDefObj = null;
                }

                //geometry - points, lines, surfaces
                bcDefObj = null;
                // The geometric pass is started with its own reset, so it walks the geometry
                // definitions separately from the nodal ones.
                bcSet.ResetNextBCDef(true, femap.zDataType.FED_BC_GEOM);
                while (bcSet.NextBCDef(ref bcDefObj) == femap.zReturnCode.FE_OK)
                {
                    bcDef = (femap.BCDefinition)bcDefObj;
                    points = new List<int>();
                    curves = new List<int>();
                    surfaces = new List<int>();
                    definitionNames.Add(bcDef.ID + ".." + bcDef.title);
                    bcDefObj = null;
                    while (bcDef.NextBC(ref bcDefObj) == femap.zReturnCode.FE_OK)
                    {
                        bcGeom = (femap.BCGeom)bcDefObj;
                        dofs = (int[])bcGeom.dofvec;
                        // Geometry types other than point, curve and surface still update dofs but
                        // are not counted.
                        switch (bcGeom.geomTYPE)
                        {
                            case femap.zDataType.FED_GPOINT:
                                points.Add(bcGeom.geomID);
                                break;
                            case femap.zDataType.FED_CURVE:
                                curves.Add(bcGeom.geomID);
                                break;
                            case femap.zDataType.FED_SURFACE:
                                surfaces.Add(bcGeom.geomID);
                                break;
                        }
                        bcDefObj = null;
                    }

                    // dofs can still be null here only if no constraint was read in either pass.
                    // Otherwise an empty definition shows the DoFs of the last earlier constraint.
                    definitionDoFs.Add((dofs != null ? ConvertToDofString(dofs) : ""));
                    // The item row names only one geometry kind, in the order points, then curves,
                    // then surfaces. All kinds are still collected for the node lookup below.
                    if (points.Count > 0)
                    {
                        definitionItems.Add(points.Count + " " +
                                            SharedResources.Properties.Resources.Selector_Points);
                    }
                    else if (curves.Count > 0)
                    {
                        definitionItems.Add(curves.Count + " " +
                                            SharedResources.Properties.Resources.Selector_Curves);
                    }
                    else if (surfaces.Count > 0)
                    {
                        definitionItems.Add(surfaces.Count + " " +
                                            SharedResources.Properties.Resources.Selector_Surfaces);
                    }
                    else
                    {
                        definitionItems.Add(SharedResources.Properties.Resources.Empty);
                    }
                    pointsIds.AddRange(points);
                    curvesIds.AddRange(curves);
                    surfacesIds.AddRange(surfaces);
                    bcDefObj = null;
                }
                // Geometry IDs from all definitions are resolved to nodes in one batch per kind
                // after the loop. As a result, these nodes come after all nodal-constraint nodes
                // in the list.
                nodes.AddRange(GetNodesByRule(pointsIds.ToArray(), femap.zGroupDefinitionType.FGD_NODE_ONPOINT));
                nodes.AddRange(GetNodesByRule(curvesIds.ToArray(), femap.zGroupDefinitionType.FGD_NODE_ONCURVE));
                nodes.AddRange(GetNodesByRule(surfacesIds.ToArray(), femap.zGroupDefinitionType.FGD_NODE_ONSURFACE));
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Adds one group rule per entity ID and collects the IDs that the set holds after each
        /// rule. On any COM failure the result is an empty array, even if some IDs were already
        /// collected.
        /// </summary>
        private int[] GetNodesByRule(int[] entityIDs, femap.zGroupDefinitionType rule)
        {
            List<int> nodeIds = new List<int>();
            try
            {
                femap.Set set = _femap.feSet;
                // The set is cleared at the start of each iteration, so each GetArray returns only
                // what the current rule added.
                for (int i = 0; i <= entityIDs.Length - 1; i++)
                {
                    set.clear();
                    set.AddRule(entityIDs[i], rule);
                    int[] tempNodesIds = null;
                    int count = 0;
                    object temp = null;
                    set.GetArray(ref count, ref temp);
                    if (count == 0)
                    {
                        continue;
                    }
                    tempNodesIds = (int[])temp;
                    nodeIds.AddRange(tempNodesIds);
                }

                return nodeIds.ToArray();

            }
            catch (Exception)
            {
                return new int[0];
            }
        }

        /// <summary>
        /// Turns a DoF flag vector into text. Each non-zero entry i adds the label at index i. For
        /// example, {1,1,1,0,0,0} gives "Tx Ty Tz ". The vector must have at most six entries.
        /// </summary>
        private string ConvertToDofString(int[] dof)
        {
            string[] renderedDofs = new string[] { "Tx ", "Ty ", "Tz ", "Rx ", "Ry ", "Rz" };

            string dofDisp = "";
            for (int i = 0; i <= dof.Length - 1; i++)
            {
                if (Convert.ToBoolean(dof[i]))
                {
                    dofDisp += renderedDofs[i];
                }
            }

            return dofDisp;
        }

        /// <summary>
        /// Method reads nodes of given elements, leaving out nodes of elements of type 29 and nodes with nodal constraints.
        /// </summary>
        /// <param name="elementIDs">IDs of elements to be included.</param>
        /// <returns>Array of nodes IDs.</returns>
        public int[] GetMassNodes(int[] elementIDs)
        {
            try
            {
                femap.Set selectedElements = _femap.feSet;
                selectedElements.AddArray(elementIDs.Length, elementIDs);

                //nodes of selected elements
                femap.Set elementNodesSet = _femap.feSet;
                elementNodesSet.AddSetRule(selectedElements.ID, femap.zGroupDefinitionType.FGD_NODE_ATELEM);
                //elements of type 29
                femap.Set rigidElementsSet = _femap.feSet;
                rigidElementsSet.AddRule(29, femap.zGroupDefinitionType.FGD_ELEM_BYTYPE);
                //nodes of these elements
                femap.Set rigidElementNodesSet = _femap.feSet;
                rigidElementNodesSet.AddSetRule(rigidElementsSet.ID, femap.zGroupDefinitionType.FGD_NODE_ATELEM);

                //to list
                List<int> constrainedNodes = new List<int>();
                femap.BCSet bcSet = _femap.feBCSet;
                object obj;
                bcSet.ResetNextBC(femap.zDataType.FED_BC_NODE, false, false);
                // Walks every constraint set in the model, not one chosen set, so a node
                // constrained anywhere is excluded.
                while (bcSet.Next() == femap.zReturnCode.FE_OK)
                {
                    obj = null;
                    while (bcSet.NextBC(ref obj) == femap.zReturnCode.FE_OK)
                    {
                        femap.BCNode bc = (femap.BCNode)obj;
                        constrainedNodes.Add(bc.ID);
                    }
                }


                //transfer to set
                femap.Set constrainedNodesSet = _femap.feSet;
                constrainedNodesSet.AddArray(constrainedNodes.Count, constrainedNodes.ToArray());
                //remove excluded nodes
                elementNodesSet.RemoveSet(rigidElementNodesSet.ID);
                elementNodesSet.RemoveSet(constrainedNodesSet.ID);

                int count = 0;
                int[] nodeIds = null;
                object temp = null;
                elementNodesSet.GetArray(ref count, ref temp);
                if (count == 0)
                {
                    return new int[0];
                }
                nodeIds = (int[])temp;
                return nodeIds;
            }
            catch (Exception)
            {
                return new int[0];
            }
        }

        /// <summary>
        /// Method reads requested set value from saved set with specified id and returns it.
        /// </summary>
        /// <param name="outputSetId">ID of the out-put set.</param>
        /// <returns>Value of the requested output set.</returns>
        public double GetOutputSetValue(int outputSetId)
        {
            try
            {
                femap.OutputSet outputSet = _femap.feOutputSet;
                if (outputSet.Get(outputSetId) != femap.zReturnCode.FE_OK)
                {
                    return 0;
                }
                return outputSet.Value;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Method reads title of the given entity from model.
        /// </summary>
        /// <param name="type">Type of entity to read.</param>
        /// <param name="id">ID of the entity.</param>
        /// <param name="title">Title of the given entity.</param>
        /// <returns>True if title was read successfully, false otherwise.</returns>
        public bool GetEntityTitle(TitledEntityType type, int id, ref string title)
        {
            try
            {
                dynamic entity = FemapObjectFactory.CreateTitled(this._femap, type);
                // The entity's Get is compared against FE_OK, the Femap success code. A missing
                // entity gives an empty title, but the method still returns true.
                title = (entity.Get(id) == femap.zReturnCode.FE_OK) ? Convert.ToString(entity.title) : "";

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Method reads IDs of all entities of given type.
        /// </summary>
        /// <param name="type">Type of entities to read.</param>
        /// <returns>Array of entity IDs.</returns>
        public int[] GetEntityIDs(byte type)
        {
            try
            {
                femap.Set entitySet = _femap.feSet;
                // The byte is cast straight to a Femap data type, so callers must pass a valid
                // zDataType value.
                entitySet.AddAll((femap.zDataType)type);
                int count = 0;
                int[] entityIds = null;
                object temp = null;
                entitySet.GetArray(ref count, ref temp);
                if (count > 0)
                {
                    entityIds = (int[])temp;
                }
                if (entityIds != null)
                {
                    return entityIds;
                }
                return new int[0];
            }
            catch (Exception)
            {
                // The error message always names nodes, whatever type was requested.
                OnErrorMessage(string.Format(Convert.ToString(SharedResources.Properties.Resources.ObjectFailedToRead), SharedResources.Properties.Resources.Selection_TypeNodes));
                return new int[0];
            }
        }

        public FemapEntityReader(femap.model femap)
        {
            _femap = femap;
        }

        /// <summary>
        /// Method reads list of IDs and titles of analysis sets of current Femap session.
        /// </summary>
        /// <param name="ids">List of IDs of analysis sets.</param>
        /// <param name="titles">List of titles of analysis sets.</param>
        /// <returns>True if reading succeed, false otherwise.</returns>
        public bool GetAnalysisSets(out int[] ids, out string[] titles)
        {
            int maxID = 0;
            try
            {
                femap.AnalysisMgr analysisSets = _femap.feAnalysisSet;
                object listIDs = null;
                object listTitles = null;
                // Here null lists mean nothing was found. The other GetTitleList callers below
                // test the returned max ID instead.
                analysisSets.GetTitleList(0, 0, ref maxID, ref listIDs, ref listTitles);
                if (listIDs == null)
                {
                    ids = new int[0];
                }
                else
                {
                    ids = (int[])listIDs;
                }
                if (listTitles == null)
                {
                    titles = new string[0];
                }
                else
                {
                    titles = (string[])listTitles;
                }
            }
            catch (Exception)
            {
                ids = new int[0];
                titles = new string[0];
                return false;
            }
            return true;
        }

        /// <summary>
        /// Method reads list of IDs and titles of constraint-sets of current Femap session.
        /// </summary>
        /// <param name="ids">List of IDs of constraint-sets.</param>
        /// <param name="titles">List of titles of constraint-sets.</param>
        /// <returns>True if reading succeed, false otherwise.</returns>
        public virtual bool GetConstraints(ref int[] ids, ref string[] titles)
        {
            try
            {
                int maxID = 0;
                ids = null;
                titles = null;

                femap.BCSet constraints = _femap.feBCSet;
                object listIDs = null;
                object listTitles = null;
                constraints.GetTitleList(0, 0, ref maxID, ref listIDs, ref listTitles);
                if (maxID == 0)
                {
                    ids = new int[0];
                    titles = new string[0];
                }
                else
                {
                    ids = (int[])listIDs;
                    titles = (string[])listTitles;
                }
            }
            catch (Exception)
            {
                ids = new int[0];
                titles = new string[0];
                return false;
            }
            return true;
        }

        /// <summary>
        /// Method reads list of IDs and titles of coordinate systems including the three basic ones.
        /// </summary>
        /// <param name="ids">List of IDs of coordinate systems.</param>
        /// <param name="titles">List of titles of coordinate systems.</param>
        /// <returns>True if reading succeed, false otherwise.</returns>
        public bool GetCoordinateSystems(ref int[] ids, ref string[] titles)
        {
            try
            {
                ids = null;
                titles = null;

                femap.CSys coordSys = _femap.feCSys;
                List<int> listOfIDs = new List<int>();
                List<string> listOfTitles = new List<string>();
                // The three basic systems with IDs 0, 1 and 2 are always listed first, with
                // localized titles, followed by the model's own systems.
                listOfIDs.Add(0);
                listOfTitles.Add(SharedResources.Properties.Resources.CSys_BasicRectangular);
                listOfIDs.Add(1);
                listOfTitles.Add(SharedResources.Properties.Resources.CSys_BasicCylindrical);
                listOfIDs.Add(2);
                listOfTitles.Add(SharedResources.Properties.Resources.CSys_BasicSpherical);

                coordSys.Reset();
                while (coordSys.Next() == femap.zReturnCode.FE_OK)
                {
                    listOfIDs.Add(coordSys.ID);
                    listOfTitles.Add(coordSys.title);
                }

                ids = listOfIDs.ToArray();
                titles = listOfTitles.ToArray();
            }
            catch (Exception)
            {
                ids = new int[0];
                titles = new string[0];
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns all element IDs. If the model has no elements, the cast of the out object yields
        /// null.
        /// </summary>
        private int[] GetAllElementIDs()
        {
            femap.Set elementIDs = _femap.feSet;
            femap.Elem femapElement = _femap.feElem;
            elementIDs.AddAll(femap.zDataType.FED_ELEMENT);

            int[] elIDs = null;
            int count = 0;
            object temp = null;
            elementIDs.GetArray(ref count, ref temp);
            elIDs = (int[])temp;
            return elIDs;
        }

        /// <summary>
        /// Copies a window of at most length items starting at startIndex, clipped at the end of
        /// the array. For example, 250000 items with startIndex 200000 and length 100000 return
        /// 50000 items.
        /// </summary>
        private int[] GetElementIDsSelection(int[] source, int startIndex, int length)
        {
            if (startIndex + length >= source.Length)
            {
                length = source.Length - startIndex;
            }
            int[] result = new int[length];
            Array.Copy(source, startIndex, result, 0, length);
            return result;
        }

        /// <summary>
        /// Sizes the flat output arrays with fixed strides per element: 3 orientation values, 20
        /// node slots, 12 release flags and 6 offsets. GetElementList copies with the same strides,
        /// so the two must change together.
        /// </summary>
        private void AllocateMemory(int[] ids, ref int[] propertyIDs, ref FemElementType[] elemType,
            ref int[] topology, ref double[] orient, ref int[] orientId, ref int[] nodes, ref int[] releases, ref double[] offsets,
            ref int[] layers, int itemCount = 0)
        {
            propertyIDs = new int[itemCount];
            elemType = new FemElementType[itemCount];
            topology = new int[itemCount];
            orientId = new int[itemCount];
            orient = new double[itemCount * 3];
            nodes = new int[itemCount * 20];
            releases = new int[itemCount * 12];
            offsets = new double[itemCount * 6];
            layers = new int[itemCount];
        }

        /// <summary>
        /// Reads all per-element data for the given IDs in one GetAllArray call. The set is cleared
        /// first so that only these IDs are queried. Colors, formulations, orientation sets and
        /// connection data are fetched but not returned.
        /// </summary>
        private void GetElementData(int[] elementIDs, ref int[] propIDs, ref int[] elType, ref int[] elTopology,
            ref double[] elOrient, ref int[] elOrientId, ref int[] elNodes, ref int[] elRelease, ref double[] elOffset, ref int[] elLayers)
        {
            femap.Elem femapElement = _femap.feElem;
            femap.Set elementSet = _femap.feSet;

            int count = 0;
            object elIDs = null;
            propIDs = null;
            elType = null;
            elTopology = null;
            elOrient = null;
            elOrientId = null;
            elNodes = null;
            elRelease = null;
            elLayers = null;
            object elPropIDs = null;
            object elTypes = null;
            object elTopologies = null;
            object elLayerIDs = null;
            object elColors = null;
            object elFormulations = null;
            object elOrientVector = null;
            object elOffsetVector = null;
            object elReleaseMask = null;
            object elOrientSets = null;
            object beamOrientationVectorID = null;
            object elNodesVector = null;
            object elConnectTypes = null;
            object elConnectSegments = null;

            elementSet.clear();
            elementSet.AddArray(elementIDs.Length, elementIDs);
            femapElement.GetAllArray(elementSet.ID, ref count, ref elIDs, ref elPropIDs, ref elTypes,
                ref elTopologies, ref elLayerIDs, ref elColors, ref elFormulations, ref elOrientVector,
                ref elOffsetVector, ref elReleaseMask, ref elOrientSets, ref beamOrientationVectorID,
                ref elNodesVector, ref elConnectTypes, ref elConnectSegments);

            propIDs = (int[])elPropIDs;
            elType = (int[])elTypes;
            elTopology = (int[])elTopologies;
            elOrient = (double[])elOrientVector;
            elOffset = (double[])elOffsetVector;
            elRelease = (int[])elReleaseMask;
            elOrientId = (int[])beamOrientationVectorID;
            elNodes = (int[])elNodesVector;
            elLayers = (int[])elLayerIDs;
        }

        /// <summary>
        /// Method reads list of load-set IDs and titles from current Femap session.
        /// </summary>
        /// <param name="ids">List of IDs of load-sets.</param>
        /// <param name="titles">List of titles of load-sets.</param>
        /// <returns>True if reading succeed, false otherwise.</returns>
        public virtual bool GetLoads(ref int[] ids, ref string[] titles)
        {
            try
            {
                int maxID = 0;
                ids = null;
                titles = null;

                femap.LoadSet loadSet = _femap.feLoadSet;
                object listIDs = null;
                object listTitles = null;
                loadSet.GetTitleList(0, 0, ref maxID, ref listIDs, ref listTitles);
                if (maxID == 0)
                {
                    ids = new int[0];
                    titles = new string[0];
                }
                else
                {
                    ids = (int[])listIDs;
                    titles = (string[])listTitles;
                }
                return true;
            }
            catch (Exception)
            {
                ids = new int[0];
                titles = new string[0];
                return false;
            }
        }

        /// <summary>
        /// Method reads list of IDs and titles of groups of current Femap session.
        /// </summary>
        /// <param name="ids">List of IDs of groups.</param>
        /// <param name="titles">List of titles of groups.</param>
        /// <returns>True if reading succeed, false otherwise.</returns>
        public bool GetGroups(ref int[] ids, ref string[] titles)
        {
            try
            {
                int maxID = 0;
                ids = null;
                titles = null;

                femap.Group groups = _femap.feGroup;
                object listIDs = null;
                object listTitles = null;
                groups.GetTitleList(0, 0, ref maxID, ref listIDs, ref listTitles);
                if (maxID == 0)
                {
                    ids = new int[0];
                    titles = new string[0];
                }
                else
                {
                    ids = (int[])listIDs;
                    titles = (string[])listTitles;
                }
            }
            catch (Exception)
            {
                ids = new int[0];
                titles = new string[0];
                return false;
            }
            return true;
        }

        /// <summary>
        /// Method reads list of IDs and titles of layers of current Femap session.
        /// </summary>
        /// <param name="ids">List of IDs of layers.</param>
        /// <param name="titles">List of titles of layers.</param>
        /// <returns>True if reading succeed, false otherwise.</returns>
        public bool GetLayers(ref int[] ids, ref string[] titles)
        {
            try
            {
                int maxID = 0;
                ids = null;
                titles = null;

                femap.layer layers = _femap.feLayer;
                object listIDs = null;
                object listTitles = null;
                layers.GetTitleList(0, 0, ref maxID, ref listIDs, ref listTitles);
                if (maxID == 0)
                {
                    ids = new int[0];
                    titles = new string[0];
                }
                else
                {
                    ids = (int[])listIDs;
                    titles = (string[])listTitles;
                }
            }
            catch (Exception)
            {
                ids = new int[0];
                titles = new string[0];
                return false;
            }
            return true;
        }

        /// <summary>
        /// Method reads list of IDs and titles of materials of current Femap session.
        /// </summary>
        /// <param name="ids">List of IDs of materials.</param>
        /// <param name="titles">List of titles of materials.</param>
        /// <returns>True if reading succeed, false otherwise.</returns>
        public virtual bool GetMaterials(ref int[] ids, ref string[] titles)
        {
            try
            {
                int maxID = 0;
                ids = null;
                titles = null;

                femap.Matl materials = _femap.feMatl;
                object listIDs = null;
                object listTitles = null;
                materials.GetTitleList(0, 0, ref maxID, ref listIDs, ref listTitles);
                if (maxID == 0)
                {
                    ids = new int[0];
                    titles = new string[0];
                }
                else
                {
                    ids = (int[])listIDs;
                    titles = (string[])listTitles;
                }
            }
            catch (Exception)
            {
                ids = new int[0];
                titles = new string[0];
                return false;
            }
            return true;
        }

        /// <summary>
        /// Method reads detail of material including anisotropic properties during second read.
        /// </summary>
        /// <param name="materialId">ID of material.</param>
        /// <returns>Array of identification data for materials.</returns>
        public virtual double[] GetMaterialProperties(int materialId)
        {
            try
            {
                double[] matProp = new double[5];

                femap.Matl materials = _femap.feMatl;
                materials.Get(materialId);
                // mmat is indexed through MaterialPropIndexes, so that table must hold at least
                // five valid indexes into the returned array.
                double[] data = (double[])materials.mmat;
                for (int i = 0; i <= 4; i++)
                {
                    matProp[i] = data[Constants.MaterialPropIndexes[i]];
                }

                return matProp;
            }
            catch (Exception)
            {
                // Failure returns an empty array instead of five values, so callers must check the
                // length.
                return new double[0];
            }
        }

        /// <summary>
        /// Method reads IDs and XYZ coordinates to all nodes in  current Femap session.
        /// </summary>
        /// <param name="ids">IDs of all detected nodes.</param>
        /// <param name="xyz">Coordinates to all nodes in order set as XYZ.XYZ.XYZ. Index of each 
        /// node within array correspondence with index of each ID within other array.</param>
        /// <returns>True if reading succeed, false otherwise.</returns>
        public virtual bool GetNodes(ref int[] ids, ref double[] xyz)
        {
            try
            {
                int count = 0;
                femap.Node nodes = _femap.feNode;
                ids = null;
                xyz = null;

                object listIDs = null;
                object listCoord = null;
                // Coordinates come back flat as X,Y,Z triples. Node i's coordinates are at
                // xyz[3*i] to xyz[3*i+2].
                nodes.GetCoordArray(0, ref count, ref listIDs, ref listCoord);
                if (listIDs == null)
                {
                    ids = new int[0];
                    xyz = new double[0];
                }
                else
                {
                    ids = (int[])listIDs;
                    xyz = (double[])listCoord;
                }
            }
            catch (Exception)
            {
                ids = new int[0];
                xyz = new double[0];
                return false;
            }


            return true;
        }

        /// <summary>
        /// Method reads IDs and titles of all output IDs in current Femap session and their values if requested.
        /// ID with title "DALTEDOR.WorkOutputSet" will not be read!
        /// </summary>
        /// <param name="ids">IDs of all detected output sets.</param>
        /// <param name="titles">Titles to all output sets. Index of each title within array 
        /// correspondence with index of each ID within other array.</param>
        /// <param name="readSetValues">True if values of the sets shall be read, false otherwise.</param>
        /// <param name="setValues">Values of the output sets, in the order of the IDs.</param>
        /// <returns>True if reading succeed, false otherwise.</returns>
        public bool GetOutputSets(ref int[] ids, ref string[] titles, bool readSetValues, ref double[] setValues)
        {
            try
            {
                int count = 0;
                femap.OutputSet outputSet = _femap.feOutputSet;
                ids = null;
                titles = null;
                
                object listIDs = null;
                object listTitles = null;
                outputSet.GetTitleList(0, 0, ref count, ref listIDs, ref listTitles);

                // Here count is the third GetTitleList argument, which the other title-list
                // callers name maxID.
                if (count == 0)
                {
                    ids = new int[0];
                    titles = new string[0];
                }
                else
                {
                    ids = (int[])listIDs;
                    titles = (string[])listTitles;
                }

                if (count == 0)
                {
                    ids = new int[0];
                    titles = new string[0];
                    setValues = new double[0];
                    return true;
                }

                List<int> listOfIDs = new List<int>(ids);
                List<string> listOfTitles = new List<string>(titles);
                // The loop walks backwards so RemoveAt does not shift entries that have not been
                // checked yet. IDs and titles are removed together to keep them paired.
                for (int i = listOfTitles.Count - 1; i >= 0; i--)
                {
                    if (listOfTitles[i] == "DALTEDOR.WorkOutputSet")
				    {
					    listOfTitles.RemoveAt(i);
					    listOfIDs.RemoveAt(i);
				    }
                }

                ids = listOfIDs.ToArray();
                titles = listOfTitles.ToArray();
                // setValues always matches ids in length. When readSetValues is false it stays all
                // zeros.
                setValues = new double[ids.Length];
                if (readSetValues)
                {
                    for (int i = 0; i <= ids.Length - 1; i++)
                    {
                        outputSet.Get(ids[i]);
                        setValues[i] = outputSet.Value;
                    }
                }
                return true;
            }
            catch (Exception)
            {
                ids = new int[0];
                titles = new string[0];
                setValues = new double[0];
                return false;
            }
        }

        /// <summary>
        /// Method converts/transform given beam oriented vector to global one.
        /// </summary>
        /// <param name="elemId">ID of current element.</param>
        /// <param name="localVector">Input vector.</param>
        /// <returns>Vector converted to global orientation.</returns>
        public double[] GetGlobalBeamVector(int elemId, double[] localVector)
        {
            double[] globalVector = null;
            object feVecGlobal = null;

            // No try block here, so COM failures reach the caller.
            _femap.feVectorFromBeam(elemId, localVector, ref feVecGlobal);
            globalVector = (double[])feVecGlobal;

            return globalVector;
        }

        /// <summary>
        /// Method reads list of IDs and titles of properties in current Femap session.
        /// </summary>
        /// <param name="ids">List of IDs of properties.</param>
        /// <param name="titles">List of titles of properties.</param>
        /// <returns>True if reading succeed, false otherwise.</returns>
        public virtual bool GetProperties(ref int[] ids, ref string[] titles)
        {
            try
            {
                int maxID = 0;
                ids = null;
                titles = null;

                femap.Prop femapProperties = _femap.feProp;
                object listIDs = null;
                object listTitles = null;
                femapProperties.GetTitleList(0, 0, ref maxID, ref listIDs, ref listTitles);
                // The casts run before the maxID test. When maxID is 0, whatever they produced is
                // replaced by empty arrays.
                ids = (int[])listIDs;
                titles = (string[])listTitles;
                if (maxID == 0)
                {
                    ids = new int[0];
                    titles = new string[0];
                }
            }
            catch (Exception)
            {
                ids = new int[0];
                titles = new string[0];
                return false;
            }
            return true;
        }

        /// <summary>
        /// Method reads property fields of property from model.
        /// </summary>
        /// <param name="propId">ID of requested property.</param>
        /// <param name="pVal">Value of requested property.</param>
        /// <param name="flag">Individual flags.</param>
        /// <param name="matlId">ID of material.</param>
        /// <param name="type">Type of property.</param>
        /// <param name="outline">Outline of property.</param>
        /// <param name="color">Color of property.</param>
        /// <returns>True if reading succeed, false otherwise.</returns>
        public virtual bool GetPropertyFields(int propId, out double[] pVal, out int[] flag, out int matlId, out int type, out double[] outline, out femap.zColor color)
		{
			// The outputs are set to placeholder values first, so every return path leaves them
			// assigned.
			pVal = new double [0];
			flag = new int[0];
			matlId = -1;
			type = -1;
			outline = new double[0];
			color = femap.zColor.FCOL_BACKGROUND;
			
			femap.Prop femapProperties = null;
			
			try
			{
				femapProperties = _femap.feProp;
				if (femapProperties.Get(propId) != femap.zReturnCode.FE_OK)
				{
					return false;
				}
				
				pVal = (double[])femapProperties.vpval;
				flag = (int[])femapProperties.vflagI;
				matlId = femapProperties.matlID;
				type = (int)femapProperties.type;
				outline = (double[])femapProperties.outline;
				color = femapProperties.color;
				
				return true;
			}
			catch (Exception)
			{
				OnErrorMessage(string.Format(SharedResources.Properties.Resources.ObjectFailedToRead, SharedResources.Properties.Resources.Prop + " ID = " + Convert.ToString(propId)));
				return false;
			}
		}

        /// <summary>
        /// Method delivers IDs of entities from group sorted by given type.
        /// </summary>
        /// <param name="groupId">ID of requested group.</param>
        /// <param name="entityType">Type of requested entities.</param>
        /// <param name="entitiesIDs">IDs of entities from group sorted by given type.</param>
        /// <returns>True if reading succeed, false otherwise.</returns>
        public bool GetEntitiesFromGroup(int groupId, EntityType entityType, ref int[] entitiesIDs)
        {
            try
            {
                femap.Group femapGroup = _femap.feGroup;
                femapGroup.Get(groupId);
                femap.Set femapSet = femapGroup.List(
                    (femap.zGroupListType)ConvertFromEntityToGroupEntityType(entityType));
                int count = 0;
                object objIds = null;
                femapSet.GetArray(ref count, ref objIds);
                if (count == 0)
                {
                    entitiesIDs = new int[0];
                    return false;
                }
                // The group's list is intersected with all existing entities of the type, so IDs
                // the group lists but the model no longer holds are dropped.
                int[] finalIds = (int[])objIds;
                femap.Set femapSetOfAll = _femap.feSet;
                femapSetOfAll.AddAll((femap.zDataType)Constants.Entity2ZDataType[(int)entityType]);
                objIds = null;
                femapSetOfAll.GetArray(ref count, ref objIds);
                int[] allEntitiesIDs = (int[])objIds;

                int maxID = 0;
                // The EntitySet is sized by the model's max node ID for nodes and by the max
                // element ID for every other type.
                maxID = _femap.get_Info_MaxID((entityType != EntityType.Node) ? femap.zDataType.FED_ELEMENT : femap.zDataType.FED_NODE);
                EntitySet intersection = new EntitySet(maxID);

                intersection.Add(finalIds);
                finalIds = intersection.GetCommonIDs(allEntitiesIDs).ToArray();

                if (finalIds.Length == 0)
                {
                    entitiesIDs = new int[0];
                    return false;
                }
                entitiesIDs = finalIds;
            }
            catch (Exception)
            {
                entitiesIDs = new int[0];
                return false;
            }
            return true;
        }

        /// <summary>
        /// Method transforms IDs from given groups to given entities.
        /// </summary>
        /// <param name="groupIDs">Group IDs.</param>
        /// <param name="entityType">Group entity type.</param>
        /// <param name="entitiesIDs">IDs from given groups sorted by entity type.</param>
        /// <returns>True if succeeded, false otherwise.</returns>
        public bool GetMultipleGroups(int[] groupIDs, ImportGroupType entityType, ref int[][] entitiesIDs)
        {
            try
            {
                // The return value of each GetEntitiesFromGroup call is ignored. A group with no
                // matching entities gets an empty array in its slot.
                if (entityType == ImportGroupType.Nodal)
                {
                    entitiesIDs = new int[groupIDs.Length][];
                    for (int i = 0; i <= groupIDs.Length - 1; i++)
                    {
                        GetEntitiesFromGroup(groupIDs[i], EntityType.Node, ref entitiesIDs[i]);
                    }
                }
                else if (entityType == ImportGroupType.Elemental)
                {
                    entitiesIDs = new int[groupIDs.Length][];
                    for (int i = 0; i <= groupIDs.Length - 1; i++)
                    {
                        GetEntitiesFromGroup(groupIDs[i], EntityType.Element, ref entitiesIDs[i]);
                    }
                }
                else
                {
                    //array of two : nodes and elements
                    entitiesIDs = new int[2 * groupIDs.Length][];
                    for (int i = 0; i <= groupIDs.Length - 1; i++)
                    {
                        GetEntitiesFromGroup(groupIDs[i], EntityType.Node, ref entitiesIDs[2 * i]);
                        GetEntitiesFromGroup(groupIDs[i], EntityType.Element, ref entitiesIDs[2 * i + 1]);
                    }
                }
            }
            catch (Exception)
            {
                entitiesIDs = new int[0][];
                return false;
            }
            return true;
        }

        private GroupEntityType ConvertFromEntityToGroupEntityType(EntityType entityType)
        {
            switch (entityType)
            {
                case EntityType.Point: return GroupEntityType.Point;
                case EntityType.Curve: return GroupEntityType.Curve;
                case EntityType.Surface: return GroupEntityType.Surface;
                case EntityType.Solid: return GroupEntityType.Solid;
                case EntityType.Node: return GroupEntityType.Node;
                case EntityType.Element: return GroupEntityType.Elem;
                case EntityType.CoordinateSystem: return GroupEntityType.CoordinateSystem;
                case EntityType.Material: return GroupEntityType.Material;
                case EntityType.Prop: return GroupEntityType.Prop;
                case EntityType.Text: return GroupEntityType.Text;
                // Unmapped types fall back to CoordinateSystem.
                default: return GroupEntityType.CoordinateSystem;
            }
        }

        /// <summary>
        /// Method reads list of IDs and titles of all connectors in current Femap model.
        /// </summary>
        /// <param name="ids">List of IDs of all connectors.</param>
        /// <param name="titles">List of titles of all connectors.</param>
        /// <returns>Returns true if method succeeded, false otherwise.</returns>
        public bool GetConnectors(out int[] ids, ref string[] titles)
        {
            try
            {
                femap.Connection container = _femap.feConnection;
                ids = null;
                titles = null;
                int count = 0;
                object tempIds = null;
                object tempTitles = null;
                container.GetTitleIDList(false, 0, 0, ref count, ref tempIds, ref tempTitles);
                if (count == 0)
                {
                    ids = new int[0];
                    titles = new string[0];
                }
                else
                {
                    ids = (int[])tempIds;
                    titles = (string[])tempTitles;
                }
            }
            catch (Exception)
            {
                ids = new int[0];
                titles = new string[0];
                return false;
            }
            return true;
        }

        /// <summary>
        /// Method reads list of IDs and titles of all connectors properties in current Femap model.
        /// </summary>
        /// <param name="ids">List of IDs of all connectors properties.</param>
        /// <param name="titles">List of titles of all connectors properties.</param>
        /// <returns>Returns true if method succeeded, false otherwise.</returns>
        public bool GetConnectorProperties(ref int[] ids, ref string[] titles)
        {
            try
            {
                femap.ConnectionProp container = _femap.feConnectionProp;
                ids = null;
                titles = null;
                int count = 0;
                object tempIds = null;
                object tempTitles = null;
                container.GetTitleIDList(false, 0, 0, ref count, ref tempIds, ref tempTitles);
                if (count == 0)
                {
                    ids = new int[0];
                    titles = new string[0];
                }
                else
                {
                    ids = (int[])tempIds;
                    titles = (string[])tempTitles;
                }
            }
            catch (Exception)
            {
                ids = new int[0];
                titles = new string[0];
                return false;
            }
            return true;
        }

        /// <summary>
        /// Method reads list of IDs and titles of all connector regions in current Femap model.
        /// </summary>
        /// <param name="ids">List of IDs of all connector regions.</param>
        /// <param name="titles">List of titles of all connector regions.</param>
        /// <returns>Returns true if method succeeded, false otherwise.</returns>
        public bool GetConnectorRegions(ref int[] ids, ref string[] titles)
        {
            try
            {
                femap.IContact container = _femap.feConnectionRegion;
                ids = null;
                titles = null;
                int count = 0;
                object tempIds = null;
                object tempTitles = null;
                container.GetTitleIDList(false, 0, 0, ref count, ref tempIds, ref tempTitles);
                if (count == 0)
                {
                    ids = new int[0];
                    titles = new string[0];
                }
                else
                {
                    ids = (int[])tempIds;
                    titles = (string[])tempTitles;
                }
            }
            catch (Exception)
            {
                ids = new int[0];
                titles = new string[0];
                return false;
            }
            return true;
        }

        /// <summary>
        /// Method gets value of summed forces in the given load-set.
        /// </summary>
        /// <param name="loadSetId">ID of the load-set.</param>
        /// <param name="forceX">Value of force in X.</param>
        /// <param name="forceY">Value of force in Y.</param>
        /// <param name="forceZ">Value of force in Z.</param>
        /// <returns>Returns true if method succeeded, false otherwise.</returns>
        public bool GetSumOfForces(int loadSetId, ref double forceX, ref double forceY, ref double forceZ)
        {
            try
            {
                femap.LoadSet femapLoadSet = _femap.feLoadSet;
                // The load set is made active in two ways, because feCheckSumForces works on the
                // active load set.
                femapLoadSet.Active = loadSetId;
                double[] length = new double[3];
                _femap.set_Info_ActiveID(femap.zDataType.FED_LOADSET, loadSetId);
                double[] allForces = null;
                object iOutVect = null;
                int res = (int)_femap.feCheckSumForces(false, false, false, 1, 1, length, 0, ref iOutVect);
                allForces = (double[])iOutVect;
                // In the result vector, indexes 9..11 hold the summed forces and 12..14 the summed
                // moments. All are rounded to 2 decimals, so for example 12.345 becomes 12.35
                // under banker's-free rounding rules of Math.Round's default (to even): 12.345
                // gives 12.34.
                forceX = Math.Round(allForces[9], 2);
                forceY = Math.Round(allForces[10], 2);
                forceZ = Math.Round(allForces[11], 2);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Method which gets sum of forces from model (dummy loads included).
        /// </summary>
        /// <param name="elementsIds">Array of element IDs.</param>
        /// <param name="centerForce">Point about which the forces are summed.</param>
        /// <param name="summedFoces">Summed forces.</param>
        /// <returns>Returns true if method succeeded, false otherwise.</returns>
        public bool GetAllSummedForces(int[] elementsIds, double[] centerForce, out double[] summedFoces)
        {
            object temp = null;
            summedFoces = new double[0];

            try
            {
                femap.Set idsOfSpcs = _femap.feSet;
                idsOfSpcs.AddArray(elementsIds.Length, elementsIds.ToArray());

                // The element set is passed by ID. The raw result vector is returned without
                // picking out components or rounding.
                _femap.feCheckSumForces(true, false, false, 0, idsOfSpcs.ID, centerForce, 0, ref temp);

                summedFoces = (double[])temp;
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Method calculates vector product.
        /// </summary>
        /// <param name="accelerationRotation">First vector.</param>
        /// <param name="vectorB">Second vector.</param>
        /// <param name="totalRotation">Vector product.</param>
        /// <returns>Returns true if method succeeded, false otherwise.</returns>
        public bool GetVectorCrossProduct(double[] accelerationRotation, double[] vectorB, out double[] totalRotation)
        {
            object temp = null;
            totalRotation = new double[3];

            try
            {
                _femap.feVectorCrossProduct(accelerationRotation, vectorB, ref temp);
                totalRotation = (double[])temp;
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Method gets value of summed forces and moments in the given load-set.
        /// </summary>
        /// <param name="loadSetId">ID of the load-set.</param>
        /// <param name="forceX">Value of force in X.</param>
        /// <param name="forceY">Value of force in Y.</param>
        /// <param name="forceZ">Value of force in Z.</param>
        /// <param name="momentX">Value of moment in X.</param>
        /// <param name="momentY">Value of moment in Y.</param>
        /// <param name="momentZ">Value of moment in Z.</param>
        /// <param name="coordSysId">Coordination system ID to calculate moments in. 0 means basic (global) coordination system.</param>
        /// <returns>Returns true if method succeeded, false otherwise.</returns>
        public bool GetSumOfForcesAndMoments(int loadSetId, ref double forceX, ref double forceY, ref double forceZ,
            ref double momentX, ref double momentY, ref double momentZ, int coordSysId)
        {
            try
            {
                femap.LoadSet femapLoadSet = _femap.feLoadSet;
                femapLoadSet.Active = loadSetId;
                double[] length = new double[3];
                _femap.set_Info_ActiveID(femap.zDataType.FED_LOADSET, loadSetId);
                double[] allForces = null;
                object iOutVect = null;
                int res = (int)_femap.feCheckSumForces(false, false, false, 1, 1, length, coordSysId, ref iOutVect);
                allForces = (double[])iOutVect;
                forceX = Math.Round(allForces[9], 2);
                forceY = Math.Round(allForces[10], 2);
                forceZ = Math.Round(allForces[11], 2);
                momentX = Math.Round(allForces[12], 2);
                momentY = Math.Round(allForces[13], 2);
                momentZ = Math.Round(allForces[14], 2);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Method reads location of given output entity.
        /// </summary>
        /// <param name="outputSetId">ID of the output-set.</param>
        /// <param name="outputVectorId">ID of the output-vector.</param>
        /// <param name="location">Type of entity where the output is applied: node (0) or element (1).</param>
        /// <returns>Returns true if method succeeded, false otherwise.</returns>
        public bool GetOutputVectorEntityType(int outputSetId, int outputVectorId, ref int location)
        {
            try
            {
                femap.Output output = _femap.feOutput;
                output.GetFromSet(outputSetId, outputVectorId);
                // Every location other than a node is reported as 1.
                location = output.location == femap.zDataType.FED_NODE ? 0 : 1;
            }
            catch (Exception)
            {
                return false;
            }
            return true;
            
        }

        /// <summary>
        /// Method reads IDs of all elements of given types.
        /// </summary>
        /// <param name="types">Types of elements which are going to be read.</param>
        /// <param name="elementIDs">IDs of all elements of given types.</param>
        /// <returns>Returns true if method succeeded, false otherwise.</returns>
        public bool GetElementsByTypes(int[] types, ref int[] elementIDs)
        {
            try
            {
                femap.Set femapSelectedElements = _femap.feSet;
                for (int i = 0; i <= types.Length - 1; i++)
                {
                    femapSelectedElements.AddRule(types[i], femap.zGroupDefinitionType.FGD_ELEM_BYTYPE);
                }
                int count = 0;
                elementIDs = null;
                object temp = null;
                femapSelectedElements.GetArray(ref count, ref temp);
                if (count == 0)
                {
                    elementIDs = new int[0];
                }
                else
                {
                    elementIDs = (int[])temp;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Method reads IDs of all elements of given shapes.
        /// </summary>
        /// <param name="shapes">Shapes of elements which are going to be read.</param>
        /// <param name="elementIDs">IDs of all elements of given shapes.</param>
        /// <returns>Returns true if method succeeded, false otherwise.</returns>
        public bool GetElementsByShapes(int[] shapes, ref int[] elementIDs)
        {
            try
            {
                femap.Set femapSelectedElements = _femap.feSet;
                for (int i = 0; i <= shapes.Length - 1; i++)
                {
                    femapSelectedElements.AddRule(shapes[i], femap.zGroupDefinitionType.FGD_ELEM_BYSHAPE);
                }
                int count = 0;
                elementIDs = null;
                object temp = null;
                femapSelectedElements.GetArray(ref count, ref temp);
                if (count == 0)
                {
                    elementIDs = new int[0];
                }
                else
                {
                    elementIDs = (int[])temp;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Method selects elements of supported element types.
        /// </summary>
        /// <param name="type">Type of element types which are going to be selected.</param>
        /// <returns>Set of selected elements, null on failure.</returns>
        private femap.Set SelectElementsOfSupportedType(FemElementType type)
        {
            try
            {
                femap.Set selection = _femap.feSet;
                switch (type)
                {
                    case FemElementType.Plate:
                        selection.AddRule(5, femap.zGroupDefinitionType.FGD_ELEM_BYTYPE); //triangle
                        selection.AddRule(37, femap.zGroupDefinitionType.FGD_ELEM_BYTYPE); //CQM3
                        selection.AddRule(8, femap.zGroupDefinitionType.FGD_ELEM_BYTYPE); //quad
                        selection.AddRule(31, femap.zGroupDefinitionType.FGD_ELEM_BYTYPE); //CQUAD4
                        break;
                    case FemElementType.Solid:
                        selection.AddRule(17, femap.zGroupDefinitionType.FGD_ELEM_BYTYPE); //penta 15
                        selection.AddRule(18, femap.zGroupDefinitionType.FGD_ELEM_BYTYPE); //penta 6
                        selection.AddRule(11, femap.zGroupDefinitionType.FGD_ELEM_BYTYPE); //hexa 20
                        selection.AddRule(12, femap.zGroupDefinitionType.FGD_ELEM_BYTYPE); //hexa 8
                        selection.AddRule(13, femap.zGroupDefinitionType.FGD_ELEM_BYTYPE); //tetra 10
                        selection.AddRule(14, femap.zGroupDefinitionType.FGD_ELEM_BYTYPE); //tetra 4
                        selection.AddRule(15, femap.zGroupDefinitionType.FGD_ELEM_BYTYPE); //penta 18
                        selection.AddRule(16, femap.zGroupDefinitionType.FGD_ELEM_BYTYPE); //penta 7
                        selection.AddRule(19, femap.zGroupDefinitionType.FGD_ELEM_BYTYPE); //hexa 21
                        selection.AddRule(20, femap.zGroupDefinitionType.FGD_ELEM_BYTYPE); //hexa 9
                        break;
                    case FemElementType.SingleElement:
                        selection.AddRule(7, femap.zGroupDefinitionType.FGD_ELEM_BYSHAPE); //tria 3
                        selection.AddRule(8, femap.zGroupDefinitionType.FGD_ELEM_BYSHAPE); //quad 4
                        selection.AddRule(11, femap.zGroupDefinitionType.FGD_ELEM_BYSHAPE); //QUAD8
                        selection.AddRule(12, femap.zGroupDefinitionType.FGD_ELEM_BYSHAPE); //PLSHL 8
                        selection.AddRule(6, femap.zGroupDefinitionType.FGD_ELEM_BYSHAPE); //HEXA 8
                        selection.AddRule(10, femap.zGroupDefinitionType.FGD_ELEM_BYSHAPE); //HEXA 20
                        break;
                    case FemElementType.Mass:
                        selection.AddRule(2, femap.zGroupDefinitionType.FGD_ELEM_BYTYPE); //mass
                        break;
                    case FemElementType.SpringDumper:
                        selection.AddRule(1, femap.zGroupDefinitionType.FGD_ELEM_BYTYPE); //springs
                        selection.AddRule(3, femap.zGroupDefinitionType.FGD_ELEM_BYTYPE); //dampers
                        break;
                    case FemElementType.Support:
                        break;
                    case FemElementType.SPC:
                        break;
                    case FemElementType.MPC:
                        break;
                    case FemElementType.Bar:
                        selection.AddRule(6, femap.zGroupDefinitionType.FGD_ELEM_BYTYPE); //bar
                        break;
                    case FemElementType.Connector:
                        selection.AddRule(27, femap.zGroupDefinitionType.FGD_ELEM_BYTYPE); //connector
                        break;
                    case FemElementType.Missing:
                        break;
                    case FemElementType.PointMass:
                        break;
                    case FemElementType.Rod:
                        selection.AddRule(9, femap.zGroupDefinitionType.FGD_ELEM_BYTYPE); //rod
                        break;
                    case FemElementType.AVG_FLUX:
                        break;
                    case FemElementType.Rigid:
						selection.AddRule(29, femap.zGroupDefinitionType.FGD_ELEM_BYTYPE); //rigid elem 
					    break;
                    case FemElementType.Beam:
						selection.AddRule(21, femap.zGroupDefinitionType.FGD_ELEM_BYTYPE); //beam
						selection.AddRule(22, femap.zGroupDefinitionType.FGD_ELEM_BYTYPE); //tube
					    break;
                    case FemElementType.Gap:
                    {    // the gap does not really have a type, so we just select all but the above types
                        selection.AddAll(femap.zDataType.FED_ELEMENT);
                        femap.Set select = _femap.feSet;
						select.AddRule(5, femap.zGroupDefinitionType.FGD_ELEM_BYTYPE); //triangle
                        select.AddRule(37, femap.zGroupDefinitionType.FGD_ELEM_BYTYPE); //triangle
						select.AddRule(8, femap.zGroupDefinitionType.FGD_ELEM_BYTYPE); //quad
                        select.AddRule(31, femap.zGroupDefinitionType.FGD_ELEM_BYTYPE); //quad
						select.AddRule(2, femap.zGroupDefinitionType.FGD_ELEM_BYSHAPE);
						select.AddRule(4, femap.zGroupDefinitionType.FGD_ELEM_BYSHAPE);
						select.AddRule(3, femap.zGroupDefinitionType.FGD_ELEM_BYSHAPE);
						select.AddRule(5, femap.zGroupDefinitionType.FGD_ELEM_BYSHAPE);
						select.AddRule(7, femap.zGroupDefinitionType.FGD_ELEM_BYSHAPE);
						select.AddRule(8, femap.zGroupDefinitionType.FGD_ELEM_BYSHAPE);
						select.AddRule(11, femap.zGroupDefinitionType.FGD_ELEM_BYSHAPE);
						select.AddRule(12, femap.zGroupDefinitionType.FGD_ELEM_BYSHAPE);
						select.AddRule(6, femap.zGroupDefinitionType.FGD_ELEM_BYSHAPE);
						select.AddRule(10, femap.zGroupDefinitionType.FGD_ELEM_BYSHAPE);
						select.AddRule(2, femap.zGroupDefinitionType.FGD_ELEM_BYTYPE); //mass
						select.AddRule(1, femap.zGroupDefinitionType.FGD_ELEM_BYTYPE); //springs
						select.AddRule(3, femap.zGroupDefinitionType.FGD_ELEM_BYTYPE); //dampers
						select.AddRule(6, femap.zGroupDefinitionType.FGD_ELEM_BYTYPE); //bar
						select.AddRule(27, femap.zGroupDefinitionType.FGD_ELEM_BYTYPE); //connector
						select.AddRule(29, femap.zGroupDefinitionType.FGD_ELEM_BYTYPE); //rigid elem 
						select.AddRule(9, femap.zGroupDefinitionType.FGD_ELEM_BYTYPE); //rod
						select.AddRule(21, femap.zGroupDefinitionType.FGD_ELEM_BYTYPE); //beam
						select.AddRule(22, femap.zGroupDefinitionType.FGD_ELEM_BYTYPE); //tube
                        selection.RemoveSet(select.ID); // leaves out above ones
						break;
                    }
				}
                return selection;
            }
            catch (Exception)
            {
                OnErrorMessage(Convert.ToString(SharedResources.Properties.Resources.SelectElementsFailed));
                return null;
            }
        }

        /// <summary>
        /// Method gets list of IDs of all elements of given type together with their data.
        /// </summary>
        /// <param name="type">Types of elements which are going to be read.</param>
        /// <param name="count">Count of elements.</param>
        /// <param name="ids">IDs of all elements.</param>
        /// <param name="propertyIDs">Property IDs of elements.</param>
        /// <param name="elemType">Element types.</param>
        /// <param name="topology">Element topologies.</param>
        /// <param name="orient">Orientation vectors, 3 values per element.</param>
        /// <param name="orientId">Orientation node IDs.</param>
        /// <param name="nodes">Element nodes, 20 values per element.</param>
        /// <param name="releases">Releases, 12 values per element.</param>
        /// <param name="offsets">Offsets, 6 values per element.</param>
        /// <param name="layers">Layers of elements.</param>
        /// <returns>Returns true if method succeeded, false otherwise.</returns>
        public virtual bool GetElementList(FemElementType type, ref int count, ref int[] ids, ref int[] propertyIDs,
            ref FemElementType[] elemType, ref int[] topology, ref double[] orient, ref int[] orientId, ref int[] nodes, ref int[] releases, ref double[] offsets,
            ref int[] layers)
        {
            try
            {
                femap.Set supportedSet = SelectElementsOfSupportedType(type);
                if (supportedSet == null)
                {
                    ids = new int[0];
                    propertyIDs = new int[0];
                    elemType = new FemElementType[0];
                    topology = new int[0];
                    orient = new double[0];
                    nodes = new int[0];
                    return false;
                }

                ids = null;

                object tempIds = null;
                supportedSet.GetArray(ref count, ref tempIds);
                if (count == 0)
                {
                    return true;
                }
                ids = (int[])tempIds;

                // Elements are read in chunks of 100000 IDs per GetAllArray call. For 250000 IDs
                // the chunks are 100000, 100000 and 50000.
                int chunk = 100000;
                int i = 0;

                FemElementType[] elems = null;
                AllocateMemory(ids, ref propertyIDs, ref elems, ref topology, ref orient, ref orientId, ref nodes, ref releases, ref offsets, ref layers, ids.Length);
                elemType = elems;
                
                while (i < ids.Length)
                {
                    var currIds = GetElementIDsSelection(ids, i, chunk);
                    int[] elPropIds = null;
                    int[] elType = null;
                    int[] elTopology = null;
                    double[] elPerpendicular = null;
                    int[] elOrientId = null;
                    int[] elNodes = null;
                    int[] elReleases = null;
                    double[] elOffsets = null;
                    int[] elLayers = null;
                    GetElementData(currIds, ref elPropIds, ref elType, ref elTopology, ref elPerpendicular, ref elOrientId,
                        ref elNodes, ref elReleases, ref elOffsets, ref elLayers);
                    // The last chunk is shortened after its data is fetched and before copying, so
                    // copy lengths never run past the arrays sized by AllocateMemory.
                    if (i + chunk >= ids.Length)
                    {
                        chunk = ids.Length - i;
                    }

                    Array.Copy(elPropIds, 0, propertyIDs, i, chunk);
                    for (int j = 0; j < chunk; j++)
                    {
                        elemType[i + j] = (FemElementType)elType[j];
                    }
                    Array.Copy(elTopology, 0, topology, i, chunk);
                    // Offsets into the flat arrays use the same strides as AllocateMemory. For
                    // example, chunk start i = 100000 writes node slots from index 2000000.
                    Array.Copy(elPerpendicular, 0, orient, i * 3, chunk * 3);
                    Array.Copy(elOrientId, 0, orientId, i, chunk);
                    Array.Copy(elNodes, 0, nodes, i * 20, chunk * 20);
                    Array.Copy(elReleases, 0, releases, i * 12, chunk * 12);
                    Array.Copy(elOffsets, 0, offsets, i * 6, chunk * 6);
                    Array.Copy(elLayers, 0, layers, i, chunk);

                    i += chunk;
                }

            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Method reads output vectors, sets their values into 'OutputVectorSimple-like-vector' and adds 
        /// corresponding IDs of items to passed arrays. Tittle of the output vector is also returned.
        /// </summary>
        /// <param name="outputSetId">ID of the output-set which is going to be read.</param>
        /// <param name="outputVectorId">ID of the output-vector in given output-set which is going to be read.</param>
        /// <param name="modelInfo">Femap model info.</param>
        /// <param name="location">Data type of the entity where the output is applied.</param>
        /// <param name="entities">List of IDs of entity to which each output value belongs.</param>
        /// <param name="values">Output values.</param>
        /// <param name="title">The title of the output.</param>
        /// <returns>Returns true if method succeeded, false otherwise.</returns>
        public bool GetOutputVector(int outputSetId, int outputVectorId, FemapModelInfo modelInfo,
            ref int location, ref int[] entities, ref double[] values, ref string title)
        {
            try
            {
                //protection against empty output-sets
                if (!modelInfo.GetEntityExist(EntityType.OutputSet, outputSetId))
                {
                    return false;
                }

                femap.Output output = _femap.feOutput;

                if (output.GetFromSet(outputSetId, outputVectorId) != femap.zReturnCode.FE_OK)
                {
                    return false;
                }

                int count = 0;
                entities = null;
                values = null;

                location = (int)output.location;

                object intPtr = null;
                object outVect = null;
                // An empty dataset returns empty arrays and true, not false.
                if (output.GetOutputList(ref count, ref intPtr, ref outVect) == femap.zReturnCode.FE_EMPTY_DATASET)
                {
                    entities = new int[0];
                    values = new double[0];
                }
                else
                {
                    entities = (int[])intPtr;
                    values = (double[])outVect;
                }

                title = output.title;

            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Method reads nodal result vector of given category.
        /// </summary>
        /// <param name="outputSet">ID of the output-set which is going to be read.</param>
        /// <param name="category">Result category enumeration.</param>
        /// <param name="resultIndex">Related Femap result index from dictionary in utilities in case sensitive structures discrimination.</param>
        /// <param name="values">New values of the output vector.</param>
        /// <param name="ids">Result identification.</param>
        /// <param name="version">Version of Femap with API.</param>
        /// <returns>Returns true if method succeeded, false otherwise.</returns>
        public bool GetNodalResultVector(int outputSet, ResultCategory category, int resultIndex, ref double[] values, ref int[] ids, int version)
        {
            bool result = Convert.ToBoolean(GetResultsFromOutput(outputSet, Constants.GetNodalOutput(category, resultIndex), ref values, ref ids));
            return result;
        }

        /// <summary>
        /// Method that gets values from one output request in Femap
        /// </summary>
        /// <param name="outputSet">ID of the output-set which is going to be read.</param>
        /// <param name="outputId">Id of the output vector, for elements 2910-2914</param>
        /// <param name="values">Values read from the output set.</param>
        /// <param name="ids">IDs from output set.</param>
        /// <returns>Count of read IDs, 0 for an empty set, -1 on error.</returns>
        public int GetResultsFromOutput(int outputSet, int outputId, ref double[] values, ref int[] ids)
        {
            try
            {
                femap.Output output = _femap.feOutput;

                // Only FE_FAIL counts as failure here. Any other return code goes on to read the
                // list.
                if (output.GetFromSet(outputSet, outputId) != femap.zReturnCode.FE_FAIL)
                {
                    int count = 0;
                    values = null;
                    ids = null;

                    object intPtr = null;
                    object outVect = null;
                    
                    femap.zReturnCode res = output.GetOutputList(ref count, ref intPtr, ref outVect);
                    //FOR NX NASTRAN these read IDs include also midpoint of elements

                    ids = (int[])intPtr;
                    values = (double[])outVect;
                    
                    if(res != femap.zReturnCode.FE_FAIL && ids != null)
                    {
                        // Values are clamped to the float range. For example, 1E40 becomes about
                        // 3.4028235E38. Downstream code can then narrow them to float without
                        // getting infinity.
                        for (int i = 0; i <= values.Length - 1; i++)
                        {
                            if (values[i] > float.MaxValue)
                            {
                               values[i] = float.MaxValue;
                            }

                            if (values[i] < -float.MaxValue)
                            {
                               values[i] = -float.MaxValue;
                            }
                        }
                    }
                    else
                    {
                        ids = new int[0];
                        values = new double[0];
                        return 0; // empty set
                    }
                }
                else
                {
                    ids = new int[0];
                    values = new double[0];
                    return 0; // empty set
                }
            }
            catch (Exception)
            {
                ids = new int[0];
                values = new double[0];
                return -1; // error
            }

            // Returns the number of IDs read: 0 for an empty set, -1 on an exception.
            return ids.Count();
        }


        /// <summary>
        ///  Method if returned values and according ids are consistent. If begin and end is required it is also
        ///  compared, if the values are overlapping with limits.
        /// </summary>
        /// <param name="outputId">Output vector id.</param>
        /// <param name="vectorId">Vector id.</param>
        /// <param name="entities">Entity ids of the model.</param>
        /// <param name="limitType">Type of the limit / above, below or in between.</param>
        /// <param name="minimum">Minimum value for the range.</param>
        /// <param name="maximum">Maximum value for the range.</param>
        /// <param name="absolute">Compare the absolute values (ignoring the sign).</param>
        /// <returns>Returns true if resulted array is empty or not consistent, false otherwise.</returns>
        public bool IsEmptyPlot(int outputId, int vectorId, int[] entities, PlotLimit limitType, double minimum, double maximum, bool absolute)
        {
            // Without a limit the plot is never considered empty.
            if (limitType == PlotLimit.None)
            {
                return false;
            }

            double[] ids = new double[entities.Length];
            double[] values = null;

            femap.Output output = _femap.feOutput;

            for (int i = 0; i <= ids.Length - 1; i++)
            {
                ids[i] = double.MaxValue;
            }

            if (output.GetFromSet(outputId, vectorId) == femap.zReturnCode.FE_FAIL)
            {
                ids = new double[0];
                return true;
            }
            ids = null;
            object outVect = null;

            femap.zReturnCode res = output.GetOutputListAtID(entities, ids, ref outVect);
            values = (double[])outVect;

            switch (limitType)
            {
                // MaximumBegin: the plot has content if any value is at or above maximum. With
                // absolute set, the magnitude is compared.
                case PlotLimit.MaximumBegin:
                    if (absolute)
                    {
                        for (int i = 0; i <= values.Count() - 1; i++)
                        {
                            if (Math.Abs(values[i]) >= maximum)
                            {
                                return false;
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i <= values.Count() - 1; i++)
                        {
                            if (values[i] >= maximum)
                            {
                                return false;
                            }
                        }
                    }
                    break;
                // MinimumBegin: the plot has content if any value is at or below minimum.
                case PlotLimit.MinimumBegin:

                    if (absolute)
                    {
                        for (int i = 0; i <= values.Count() - 1; i++)
                        {
                            if (Math.Abs(values[i]) <= minimum)
                            {
                                return false;
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i <= values.Count() - 1; i++)
                        {
                            if (values[i] <= minimum)
                            {
                                return false;
                            }
                        }
                    }
                    break;
                // The plot has content if any value lies in [minimum, maximum]. For example, with
                // min 10 and max 20, a value of 15 makes it non-empty.
                case PlotLimit.MaximumBeginAndMinimumEnd:
                    if (absolute)
                    {
                        for (int i = 0; i <= values.Count() - 1; i++)
                        {
                            if ((Math.Abs(values[i]) >= minimum && (Math.Abs(values[i]) <= maximum)))
                            {
                                return false;
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i <= values.Count() - 1; i++)
                        {
                            if ((values[i] >= minimum && (values[i] <= maximum)))
                            {
                                return false;
                            }
                        }
                    }
                    break;
                // The plot has content if any value lies outside the range: at or below minimum, or
                // at or above maximum.
                case PlotLimit.MinimumBeginAndMaximumEnd:
                    if (absolute)
                    {
                        for (int i = 0; i <= values.Count() - 1; i++)
                        {
                            if ((Math.Abs(values[i]) <= minimum || (Math.Abs(values[i]) >= maximum)))
                            {
                                return false;
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i <= values.Count() - 1; i++)
                        {
                            if ((values[i] <= minimum || (values[i] >= maximum)))
                            {
                                return false;
                            }
                        }
                    }
                    break;
            }
            // Reached only when no value met the condition, so the plot is reported as empty.
            return true;
        }

        /// <summary>
        /// Method that gets values from Bar stress output request in Femap
        /// </summary>
        /// <param name="category">Result category.</param>
        /// <param name="outputSet">ID of the output-set which is going to be read.</param>
        /// <param name="ids">IDs of output set.</param>
        /// <param name="values">Values read from the output set.</param>
        /// <returns>True if at least one output was read, false otherwise.</returns>
        public bool GetBarStress(ResultCategory category, int outputSet, ref int[] ids, ref double[][] values)
        {
            if (!((category == ResultCategory.Stress) || (category == ResultCategory.Strain)))
            {
                return false;
            }

            int[] resultIndex = Constants.BarStressOutput;
            if (category == ResultCategory.Strain)
            {
                resultIndex = Constants.BarStrainOutput;
            }

            // The jagged array is sized from the stress table for both categories. The strain
            // table is indexed with the same count.
            values = new double[Constants.BarStressOutput.Length][];
            bool succ = false;
            for (int i = 0; i <= Constants.BarStressOutput.Length - 1; i++)
            {
                ids = null;
                // succ becomes true as soon as one read does not error. Empty sets count as read.
                // ids ends up holding the IDs from the last read.
                succ = succ | (GetResultsFromOutput(outputSet, resultIndex[i], ref values[i], ref ids) > -1);
            }
              
            return succ;
        }

        /// <summary>
        /// Method that gets stress values of bars and beams.
        /// </summary>
        /// <param name="outputSet">ID of the output-set which is going to be read.</param>
        /// <param name="beamIDs">IDs of beams.</param>
        /// <param name="beamValues">Values of beams, 3 per beam.</param>
        /// <param name="barIDs">IDs of bars.</param>
        /// <param name="barValues">Values of bars, 3 per bar.</param>
        /// <param name="rodTubeIDs">IDs of rods and tubes.</param>
        /// <param name="rodTubeValues">Values of rods and tubes.</param>
        /// <returns>Always true.</returns>
        public bool GetLineStresses(int outputSet, ref int[] beamIDs, ref double[][] beamValues, ref int[] barIDs,
            ref double[][] barValues, int[] rodTubeIDs, double[][] rodTubeValues)
        {
            int[] temIds = null;
            double[] temValues = null;

            // Bar rows are built from the IDs of output 3113. The other bar outputs are written by
            // position, so they must list items in the same order.
            GetResultsFromOutput(outputSet, 3113, ref temValues, ref barIDs);
            barValues = new double[barIDs.Length][];
            for (int i = 0; i <= barValues.Length - 1; i++)
            {
                barValues[i] = new double[3];
            }
            for (int i = 0; i <= temValues.Length - 1; i++)
            {
                barValues[i][1] = temValues[i];
            }

            GetResultsFromOutput(outputSet, 3114, ref temValues, ref temIds);
            for (int i = 0; i <= temValues.Length - 1; i++)
            {
                barValues[i][2] = temValues[i];
            }

            GetResultsFromOutput(outputSet, 3107, ref temValues, ref temIds);
            for (int i = 0; i <= temValues.Length - 1; i++)
            {
                // Column 0 comes from 3107, column 1 from 3113 and column 2 from 3114.
                barValues[i][0] = temValues[i];
            }

            // Beam rows follow the IDs of 3168. Column 0 of each beam row is never filled and
            // stays 0.
            GetResultsFromOutput(outputSet, 3168, ref temValues, ref beamIDs);
            beamValues = new double[beamIDs.Length][];
            for (int i = 0; i <= beamValues.Length - 1; i++)
            {
                beamValues[i] = new double[3];
            }
            for (int i = 0; i <= temValues.Length - 1; i++)
            {
                beamValues[i][1] = temValues[i];
            }

            GetResultsFromOutput(outputSet, 3169, ref temValues, ref temIds);
            for (int i = 0; i <= temValues.Length - 1; i++)
            {
                beamValues[i][2] = temValues[i];
            }

            return true;
        }

        /// <summary>
        /// Method that gets axial forces of beams at end A and end B.
        /// </summary>
        /// <param name="outputSet">ID of the output-set which is going to be read.</param>
        /// <param name="beamIDs">IDs of beams.</param>
        /// <param name="endAValues">Values at end A.</param>
        /// <param name="endBValues">Values at end B.</param>
        /// <param name="version">Version of Femap with API.</param>
        /// <returns>Always true.</returns>
        public bool GetBeamAxialForces(int outputSet, ref int[] beamIDs, ref double[] endAValues, ref double[] endBValues, int version)
        {
            GetResultsFromOutput(outputSet, Constants.LineElementForceOutput[0, 0], ref endAValues, ref beamIDs);
            // Both calls write beamIDs, so the IDs returned are those of the end-B read.
            GetResultsFromOutput(outputSet, Constants.LineElementForceOutput[1, 0], ref endBValues, ref beamIDs);
            return true;
        }

        /// <summary>
        /// Method that gets values from Beam stress output request in Femap
        /// </summary>
        /// <param name="category">Result category.</param>
        /// <param name="outputSet">ID of the output-set which is going to be read.</param>
        /// <param name="ids">IDs of output set.</param>
        /// <param name="values">Values read from the output set.</param>
        /// <param name="version">Version of Femap with API.</param>
        /// <returns>True if at least one output was read, false otherwise.</returns>
        public bool GetBeamStress(ResultCategory category, int outputSet, ref int[] ids, ref double[][] values, int version)
        {
            if (!((category == ResultCategory.Stress) || (category == ResultCategory.Strain)))
            {
                return false;
            }

            int[] resultIndex = Constants.BeamStressOutput;
            if (category == ResultCategory.Strain)
            {
                resultIndex = Constants.BeamStrainOutput;
            }

            values = new double[Constants.BeamStressOutput.Length][];
            bool succ = false;
            for (int i = 0; i <= Constants.BeamStressOutput.Length - 1; i++)
            {
                ids = null;
                succ = succ | (GetResultsFromOutput(outputSet, resultIndex[i], ref values[i], ref ids) > -1);
            }

            return succ;
        }

        /// <summary>
        /// Method that gets values from Rod-tube stress output request in Femap
        /// </summary>
        /// <param name="category">Result category.</param>
        /// <param name="outputSet">ID of the output-set which is going to be read.</param>
        /// <param name="ids">IDs of output set.</param>
        /// <param name="values">Values read from the output set.</param>
        /// <param name="version">Version of Femap with API.</param>
        /// <returns>True if at least one output was read, false otherwise.</returns>
        public bool GetRodTubeStress(ResultCategory category, int outputSet, ref int[] ids, ref double[][] values, int version)
        {
            if (!((category == ResultCategory.Stress) || (category == ResultCategory.Strain)))
            {
                return false;
            }

            int[] resultIndex = Constants.RodTubeStressOutput;
            if (category == ResultCategory.Strain)
            {
                resultIndex = Constants.RodTubeStrainOutput;
            }

            values = new double[Constants.RodTubeStressOutput.Length][];
            bool succ = false;
            for (int i = 0; i <= Constants.RodTubeStressOutput.Length - 1; i++)
            {
                ids = null;
                succ = succ | (GetResultsFromOutput(outputSet, resultIndex[i], ref values[i], ref ids) > -1);
            }

            return succ;
        }

        /// <summary>
        /// Method that gets values from Plate stress output request in Femap, for the bottom and the
        /// top fibre: values[fibre, component] holds one value per item of ids.
        /// </summary>
        /// <param name="category">Result category.</param>
        /// <param name="outputSet">ID of the output-set which is going to be read.</param>
        /// <param name="ids">IDs of output set.</param>
        /// <param name="values">Values read from the output set.</param>
        /// <param name="topologies">Topologies of the plates.</param>
        /// <param name="plotter">Femap plotter.</param>
        /// <param name="version">Version of Femap with API.</param>
        /// <returns>True if at least one output was read, false otherwise.</returns>
        public bool GetPlateStressForAnySolver(ResultCategory category, int outputSet, ref int[] ids, ref double[,][] values,
            int[] topologies, FemapPlotter plotter, int version)
        {
            if (!((category == ResultCategory.Stress) || (category == ResultCategory.Strain)))
            {
                return false;
            }

            int[,] resultIndex = Constants.PlateStressOutputAll;
            if (category == ResultCategory.Strain)
            {
                resultIndex = Constants.PlateStrainOutputAll;
            }

            return GetResultsFromOutputTable(outputSet, resultIndex, ref ids, ref values);
        }

        /// <summary>
        /// Method that gets values from Solid stress output request in Femap: values[0, component]
        /// holds one value per item of ids.
        /// </summary>
        /// <param name="category">Result category.</param>
        /// <param name="outputSet">ID of the output-set which is going to be read.</param>
        /// <param name="ids">IDs of output set.</param>
        /// <param name="values">Values read from the output set.</param>
        /// <param name="version">Version of Femap with API.</param>
        /// <returns>True if at least one output was read, false otherwise.</returns>
        public bool GetSolidStress(ResultCategory category, int outputSet, ref int[] ids, ref double[,][] values, int version)
        {
            if (!((category == ResultCategory.Stress) || (category == ResultCategory.Strain)))
            {
                return false;
            }

            int[,] resultIndex = Constants.SolidStressOutput;
            if (category == ResultCategory.Strain)
            {
                resultIndex = Constants.SolidStrainOutput;
            }

            return GetResultsFromOutputTable(outputSet, resultIndex, ref ids, ref values);
        }

        /// <summary>
        /// Method that gets values from rod elem forces.
        /// </summary>
        /// <param name="outputSetId">ID of the output-set which is going to be read.</param>
        /// <param name="values">Values read from the output set.</param>
        /// <param name="ids">IDs of output set.</param>
        /// <param name="version">Version of Femap with API.</param>
        /// <returns>True if both outputs were read, false otherwise.</returns>
        public bool GetRodElemForces(int outputSetId, ref double[][] values, ref int[] ids, int version)
        {
            var tempValues = new double[Constants.RodLineElementForceOutput.GetLength(0)][];
            int[] temIds = null;
            // Both reads write ids, so the IDs returned are those of the second read. values is
            // set only when both reads succeed.
            if (GetResultsFromOutput(outputSetId, Constants.RodLineElementForceOutput[0], ref tempValues[0], ref ids) < 0)
            {
                return false;
            }
            if (GetResultsFromOutput(outputSetId, Constants.RodLineElementForceOutput[1], ref tempValues[1], ref ids) < 0)
            {
                return false;
            }

            values = tempValues;

            return true;
        }

        /// <summary>
        /// Method that gets end forces of bars: values[end, component] with ends A and B and
        /// components axial, shear Y, shear Z, torque, moment Y and moment Z.
        /// </summary>
        /// <param name="outputSetId">ID of the output-set which is going to be read.</param>
        /// <param name="values">Values read from the output set.</param>
        /// <param name="ids">IDs of output set.</param>
        /// <param name="version">Version of Femap with API.</param>
        /// <returns>True if at least one output was read, false otherwise.</returns>
        public bool GetBarElemForces(int outputSetId, ref double[,][] values, ref int[] ids, int version)
        {
            return GetResultsFromOutputTable(outputSetId, Constants.LineElementForceOutput, ref ids, ref values);
        }

        /// <summary>
        /// Method that gets end forces of beams, laid out as in GetBarElemForces.
        /// </summary>
        /// <param name="outputSetId">ID of the output-set which is going to be read.</param>
        /// <param name="values">Values read from the output set.</param>
        /// <param name="ids">IDs of output set.</param>
        /// <param name="version">Version of Femap with API.</param>
        /// <returns>True if at least one output was read, false otherwise.</returns>
        public bool GetBeamElemForces(int outputSetId, ref double[,][] values, ref int[] ids, int version)
        {
            return GetResultsFromOutputTable(outputSetId, Constants.LineElementForceOutput, ref ids, ref values);
        }

        /// <summary>
        /// Method that gets plate forces: values[0, component] with components Nx, Ny, Nxy, Mx,
        /// My, Mxy, Qx and Qy.
        /// </summary>
        /// <param name="outputSet">ID of the output-set which is going to be read.</param>
        /// <param name="ids">IDs of output set.</param>
        /// <param name="values">Values read from the output set.</param>
        /// <returns>True if at least one output was read, false otherwise.</returns>
        public bool GetPlaneElemenentForces(int outputSet, ref int[] ids, ref double[,][] values)
        {
            return GetResultsFromOutputTable(outputSet, Constants.PlaneElementForceOutput, ref ids, ref values);
        }

        /// <summary>
        /// Method that gets values of representation of the strain for the body.
        /// </summary>
        /// <param name="outputSetId">ID of the output-set which is going to be read.</param>
        /// <param name="values">Values read from the output set.</param>
        /// <param name="ids">IDs of output set.</param>
        /// <param name="version">Version of Femap with API.</param>
        /// <returns>True if all outputs were read, false otherwise.</returns>
        public bool GetStrainEnergy(int outputSetId, ref int[] ids, out double[][] values, int version)
        {
            int[] temIds = null;
            values = new double[3][];
            // values is created before the reads, so on failure it holds whatever was read up to
            // that point. ids is set only when all three reads succeed.
            if (GetResultsFromOutput(outputSetId, Constants.StrainEnergyOutput[0], ref values[0], ref temIds) < 0)
            {
                return false;
            }
            if (GetResultsFromOutput(outputSetId, Constants.StrainEnergyOutput[1], ref values[1], ref temIds) < 0)
            {
                return false;
            }
            if (GetResultsFromOutput(outputSetId, Constants.StrainEnergyOutput[2], ref values[2], ref temIds) < 0)
            {
                return false;
            }

            ids = temIds;

            return true;
        }

        /// <summary>
        /// Method that gets grid point force values, 6 components for each of up to 8 rows per item.
        /// </summary>
        /// <param name="outputSetId">ID of the output-set which is going to be read.</param>
        /// <param name="values">Values read from the output set.</param>
        /// <param name="ids">IDs of output set.</param>
        /// <param name="version">Version of Femap with API.</param>
        /// <returns>True if the first output was read, false otherwise.</returns>
        public bool GetGridPointForces(int outputSetId, ref int[] ids, ref double[][,] values, int version)
        {
            int[] temIds = null;

            double[] temValues = null;

            if (GetResultsFromOutput(outputSetId, Constants.GridPointForcesOutput[0, 0], ref temValues, ref temIds) <= 0)
            {
                return false;
            }

            // The item IDs of the first output define the rows of values. indexArray maps an item
            // ID to its row and is sized by the largest ID, so every later ID must not exceed it.
            ids = temIds;
            int maxId = temIds.Max();
            int[] indexArray = new int[maxId + 1];
            for (int i = 0; i <= temIds.Count() - 1; i++)
            {
                indexArray[temIds[i]] = i;
            }
            values = new double[temIds.Length][,];

            int index = -1;

            //for all 8 types
            for (int k = 7; k >= 0; k--)
            {
                if (GetResultsFromOutput(outputSetId, Constants.GridPointForcesOutput[k, 0], ref temValues, ref temIds) < 0)
                {
                    // A k whose first component cannot be read is skipped completely, including
                    // its other five components.
                    continue;
                }

                for (int i = 0; i <= temIds.Length - 1; i++)
                {
                    index = indexArray[temIds[i]];
                    if (values[index] == null)
                    {
                        values[index] = new double[k + 1, 6];
                    }
                }



                FillGpForceVector(k, 0, temValues, indexArray, temIds, values);

                //for all 6 components
                for (int j = 1; j <= 5; j++)
                {
                    if (GetResultsFromOutput(outputSetId, Constants.GridPointForcesOutput[k, j], ref temValues, ref temIds) < 0)
                    {
                        continue;
                    }

                    FillGpForceVector(k, j, temValues, indexArray, temIds, values);
                }


            }

            return true;
        }

        /// <summary>
        /// Reads the output vector of each cell of table into the same cell of values. A solver
        /// that writes only some of the vectors leaves the other cells empty; ids holds the IDs of
        /// the last vector that held any.
        /// </summary>
        private bool GetResultsFromOutputTable(int outputSet, int[,] table, ref int[] ids, ref double[,][] values)
        {
            values = new double[table.GetLength(0), table.GetLength(1)][];
            ids = new int[0];
            bool succ = false;
            for (int i = 0; i <= table.GetLength(0) - 1; i++)
            {
                for (int j = 0; j <= table.GetLength(1) - 1; j++)
                {
                    int[] temIds = null;
                    int count = GetResultsFromOutput(outputSet, table[i, j], ref values[i, j], ref temIds);
                    if (count > 0)
                    {
                        ids = temIds;
                    }
                    succ = succ | (count > -1);
                }
            }

            return succ;
        }

        /// <summary>
        /// Writes one component column for one row. Each value is placed at the row that localIndex
        /// gives for its item ID.
        /// </summary>
        private void FillGpForceVector(int row, int col, double[] localValues, int[] localIndex, int[] localIDs, double[][,] values)
        {
            for (int i = 0; i < localIDs.Length; i++)
            {
                int compIndex = localIndex[localIDs[i]];
                values[compIndex][row, col] = localValues[i];
            }
        }

    }
}
