/*
 * Writes model data into a Femap model through its COM API: nodes, elements, properties,
 * materials, load sets, constraints, groups, views, output vectors and text labels. Most methods
 * take an entity object from the shared model handle, fill its fields and store it with Put,
 * either at an ID the caller gives or at the next free ID, which many methods hand back through a
 * ref parameter. Nearly every method catches exceptions and returns false instead. The load-set
 * writers first write the set, then a load definition through PutLoadDefinition, then the load
 * mesh through one of the private mesh helpers, whose value and dof arrays use the per-entry
 * layout that FillLoadSetting builds. The text methods find the IDs of the labels they create by
 * comparing all text IDs before and after creation. They keep some of those IDs in _textIDs so
 * that DeleteText and PutMultipleLabels can remove them later.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DALTEDOR.FEMInterface;
using DALTEDOR.FEMInterface.Enums;
using TitledEntityType = DALTEDOR.FEMInterface.TitledEntityType;

namespace DALTEDOR.FemapAPI
{
    /// <summary>
    /// Holds one model handle and one list of label IDs. The methods are independent of each other
    /// except in three ways: the text methods share _textIDs, the public load-set writers call the
    /// private definition and mesh helpers in a fixed order, and the combine methods rely on the
    /// target set being stored before loads are added into it.
    /// </summary>
    public class FemapEntityWriter : FemapBase
    {
        /// <summary>
        /// Model handle that every method reads its fe... entity objects from; all writes in this
        /// class go to this one model.
        /// </summary>
        private readonly femap.model _femap;
        /// <summary>
        /// IDs of text labels created by PutMultipleText with rememberLabels set, and by
        /// PutMultipleLabels. DeleteText deletes these labels and clears the list.
        /// PutMultipleLabels deletes them and then replaces the list with its own batch. The field
        /// is assigned once and never reassigned.
        /// </summary>
        private readonly List<int> _textIDs = new List<int>();

        public FemapEntityWriter(femap.model femap, bool embed)
        {
            // Stores the model handle; nothing is read from the model until a method is called.
            _femap = femap;
        }

        #region Load Mesh

        /// <summary>
        /// Sets the user property.
        /// </summary>
        /// <param name="loadSetId">The load set id.</param>
        /// <param name="entitiesIds">The entities ids.</param>
        /// <param name="type">The type</param>
        /// <param name="dof">The dof.</param>
        /// <param name="values">The values.</param>
        /// <param name="functions"></param>
        /// <returns>True if successful, otherwise false</returns>
        public bool PutLoadMesh(int loadSetId, int[] entitiesIds, int type, int[] dof, double[] values,
            int[] functions)
        {
            try
            {
                // One load mesh object carries the set ID and the load type for the whole batch.
                // type is cast straight to zLoadType, so the caller passes the numeric load code.
                femap.LoadMesh loadMesh = _femap.feLoadMesh;
                loadMesh.setID = loadSetId;
                loadMesh.type = (femap.zLoadType) type;
                // The count given to AddArray is entitiesIds.Length. dof, values and functions are
                // passed unchanged, so they must already be laid out for that many entries, like
                // the three-dof, five-value stride that PutNodalForceMesh and FillLoadSetting
                // build.
                loadMesh.AddArray(entitiesIds.Length, true, true, false, entitiesIds, dof, values, functions);
            }
            catch (Exception)
            {
                // Any exception from the COM calls, including one caused by a null array, ends as
                // false with no message.
                return false;
            }

            return true;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Sets the properties material.
        /// </summary>
        /// <param name="propertiesIDs">The properties list.</param>
        /// <param name="materialId">The material id.</param>
        /// <returns>True if successful, otherwise false</returns>
        public bool SetPropertiesMaterial(int[] propertiesIDs, int materialId)
        {
            try
            {
                // One Prop object is reused for every ID. Each pass reads a property, changes only
                // its material ID and writes it back at the same ID, so all of its other fields
                // are kept.
                femap.Prop prop = _femap.feProp;

                // If an exception occurs partway through, the properties before it are already
                // updated and stay that way, while the method returns false.
                for (int i = 0; i <= propertiesIDs.Length - 1; i++)
                {
                    prop.Get(propertiesIDs[i]);
                    prop.matlID = materialId;
                    prop.Put(propertiesIDs[i]);
                }
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        public bool EvaluateProperty(int propertyId, ref double warping, ref double yOffset, ref double zOffset)
        {
            try
            {
                femap.Prop property = _femap.feProp;
                property.Get(propertyId);
                // ComputeShape must return FE_OK before anything is stored. On any other code the
                // property is left untouched and the ref outputs keep the values the caller passed
                // in.
                if (property.ComputeShape(true, true, true) != femap.zReturnCode.FE_OK)
                {
                    return false;
                }

                // The computed shape values are stored first; then the three pval slots are read
                // back into the ref arguments. The slot numbers are passed through as they stand.
                property.Put(propertyId);
                warping = property.get_pval(18);
                yOffset = property.get_pval(16);
                zOffset = property.get_pval(17);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        #endregion

        #region Elements

        /// <summary>
        /// Updates the element direction.
        /// </summary>
        /// <param name="elementIDs">The element ids.</param>
        /// <param name="direction">The direction.</param>
        /// <returns>True if successful, otherwise false</returns>
        public bool UpdateElementDirection(int[] elementIDs, double[] direction)
        {
            try
            {
                // Component code passed unchanged to feModifyElemReverse.
                const int componentType = 3;
                var set = _femap.feSet;
                // The elements go into a temporary set because feModifyElemReverse takes a set ID,
                // not an ID list. direction is passed straight through.
                set.AddArray(elementIDs.Length, elementIDs);

                _femap.feModifyElemReverse(set.ID, componentType, direction);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Puts the group.
        /// </summary>
        /// <param name="title">The title.</param>
        /// <param name="minVal">The minimum val.</param>
        /// <param name="maxVal">The maximum val.</param>
        /// <param name="coordClipDir">The coordinate clip dir.</param>
        /// <param name="groupId">The group id.</param>
        /// <returns>True if successful, otherwise False</returns>
        public bool PutClippingGroup(string title, double minVal, double maxVal, int coordClipDir, ref int groupId)
        {
            try
            {
                // Builds a group defined only by a coordinate clip, limited to values between
                // minVal and maxVal along coordClipDir in the global coordinate system (ID 0). The
                // on flag and the clip mode are fixed numbers passed through as they stand.
                femap.Group group = _femap.feGroup;
                group.title = title;
                group.CoordClipCSys = 0;
                group.CoordClipOn = 1;
                group.CoordClipMode = 3;
                group.CoordClipMin = minVal;
                group.CoordClipMax = maxVal;
                group.CoordClipDir = coordClipDir;
                // A groupId of zero or less asks for the next free group ID, which is handed back
                // through the ref. A positive ID is written with Put, which replaces any group
                // already stored under that ID.
                if (groupId <= 0)
                {
                    groupId = System.Convert.ToInt32(group.NextEmptyID());
                }

                group.Put(groupId);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Puts the rigid element.
        /// </summary>
        /// <param name="masterNodeId">The master node id.</param>
        /// <param name="nodes">The nodes.</param>
        /// <param name="elemId">The elem id.</param>
        /// <param name="masterDof">The master dof.</param>
        /// <param name="slaveDof">The slave dof.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public bool PutRigidElement(int masterNodeId, int[] nodes, ref int elemId, bool[] masterDof = null,
            bool[] slaveDof = null)
        {
            try
            {
                // Builds a rigid element with a node list. Node 0 is set to masterNodeId, and the
                // nodes array becomes the attached list that is written by PutNodeList below.
                femap.Elem element = _femap.feElem;
                element.type = femap.zElementType.FET_L_RIGID;
                element.topology = femap.zTopologyType.FTO_RIGIDLIST;
                element.set_Node(0, masterNodeId);

                // Without masterDof, all six releases of node 0 are set true. With masterDof,
                // entries 0..5 are used one to one, so the array needs at least six entries or the
                // loop throws and the method returns false.
                if (masterDof == null)
                {
                    for (int i = 0; i <= 5; i++)
                    {
                        element.set_release(0, i, true);
                    }
                }
                else
                {
                    for (int i = 0; i <= 5; i++)
                    {
                        element.set_release(0, i, masterDof[i]);
                    }
                }

                element.RigidInterpolate = true;

                // Parallel arrays for PutNodeList, with one slot per attached node. The release
                // flags need six slots per node.
                var factorList = new int[nodes.Length];
                var weightingFactorList = new double[nodes.Length];
                // Each dependent node has six release flags. With slaveDof given, flag r of every
                // node uses slaveDof[r], so slaveDof needs six entries like masterDof. Weights are
                // all 1 and the factor list stays zero.
                var releaseFlagList = new int[nodes.Length*6];

                if (slaveDof == null)
                {
                    // Every attached node gets weight 1 in both branches; only the source of the
                    // release flags differs.
                    for (int i = 0; i <= nodes.Length - 1; i++)
                    {
                        weightingFactorList[i] = 1;

                        for (int r = 0; r <= 5; r++)
                        {
                            // Without slaveDof, every flag of every attached node is 1. Example:
                            // two nodes give twelve flags, all 1.
                            releaseFlagList[i*6 + r] = 1;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i <= nodes.Length - 1; i++)
                    {
                        weightingFactorList[i] = 1;

                        for (int r = 0; r <= 5; r++)
                        {
                            // Example: slaveDof {true, true, true, false, false, false} with two
                            // nodes gives the flags 1,1,1,0,0,0,1,1,1,0,0,0.
                            releaseFlagList[i*6 + r] = Convert.ToInt32(slaveDof[r]);
                        }
                    }
                }

                // Writes all attached nodes in one call, starting at list 0 and using nodes.Length
                // as the count.
                element.PutNodeList(0, nodes.Length, nodes, factorList, weightingFactorList, releaseFlagList);

                // An elemId of zero or less is replaced by the next free element ID and returned
                // through the ref. A positive ID is stored over whatever element has that ID.
                if (elemId <= 0)
                {
                    elemId = System.Convert.ToInt32(element.NextEmptyID());
                }

                element.Put(elemId);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Puts the mass element.
        /// </summary>
        /// <param name="propId">The prop id.</param>
        /// <param name="nodeId">The node id.</param>
        /// <param name="elementId">The element id.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public bool PutMassElement(int propId, int nodeId, ref int elementId)
        {
            try
            {
                femap.Elem element = _femap.feElem;
                element.Get(06);
                // An elementId of zero or less takes the next free element ID, which is returned
                // through the ref.
                if (elementId <= 0)
                {
                    elementId = System.Convert.ToInt32(element.NextEmptyID());
                }

                // A one-node point element of mass type that refers to propId, such as a property
                // written by PutMassProp.
                element.topology = femap.zTopologyType.FTO_POINT1;
                element.set_Node(0, nodeId);
                element.type = femap.zElementType.FET_L_MASS;
                element.propID = propId;
                element.Put(elementId);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Puts the mass property.
        /// </summary>
        /// <param name="title">The title.</param>
        /// <param name="massX">The mass x.</param>
        /// <param name="massY">The mass y.</param>
        /// <param name="massZ">The mass z.</param>
        /// <param name="massPropId">The mass prop id.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public bool PutMassProp(string title, double massX, double massY, double massZ, ref int massPropId)
        {
            try
            {
                femap.Prop prop = _femap.feProp;
                // A massPropId of zero or less takes the next free property ID, which is returned
                // through the ref.
                if (massPropId <= 0)
                {
                    massPropId = System.Convert.ToInt32(prop.NextEmptyID());
                }

                // The property type is mass. The three mass values go into fixed pval slots whose
                // numbers are passed through as they stand.
                prop.type = femap.zElementType.FET_L_MASS;
                prop.title = title;
                prop.set_pval(7, massX);
                prop.set_pval(11, massY);
                prop.set_pval(12, massZ);
                prop.Put(massPropId);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        #endregion

        #region Nodes

        /// <summary>
        /// Puts the node.
        /// </summary>
        /// <param name="xyz">The XYZ.</param>
        /// <param name="nodeId">The node id.</param>
        /// <returns>True if successful, otherwise False</returns>
        public bool PutNode(double[] xyz, ref int nodeId)
        {
            try
            {
                femap.Node node = _femap.feNode;
                // A nodeId of zero or less takes the next free node ID, which is returned through
                // the ref.
                if (nodeId <= 0)
                {
                    nodeId = Convert.ToInt32(node.NextEmptyID());
                }

                // xyz is assigned as given and should hold three coordinates.
                node.xyz = xyz;
                node.Put(nodeId);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        #endregion

        public bool CreateProperty(FemPropertyType propType, string title, int materialId, ref int propId)
        {
            try
            {
                femap.Prop prop = _femap.feProp;
                // Last moves the object to the highest existing property, so the new ID is that ID
                // plus one. Example: with properties up to 12, the new property is 13. Unlike the
                // other writers, propId is never read as input; it is only an output.
                prop.Last();
                int newProperyID = prop.ID + 1;
                prop.matlID = materialId;
                prop.title = title;
                // Maps the interface property kind to the Femap element type code stored on the
                // property.
                switch (propType)
                {
                    case FemPropertyType.Beam:
                        prop.type = femap.zElementType.FET_L_BEAM;
                        break;
                    case FemPropertyType.Plate:
                        prop.type = femap.zElementType.FET_L_PLATE;
                        break;
                    case FemPropertyType.Solid:
                        prop.type = femap.zElementType.FET_L_SOLID;
                        break;
                    case FemPropertyType.Bar:
                        prop.type = femap.zElementType.FET_L_BAR;
                        break;
                    case FemPropertyType.Rod:
                        prop.type = femap.zElementType.FET_L_ROD;
                        break;
                    case FemPropertyType.Tube:
                        prop.type = femap.zElementType.FET_L_TUBE;
                        break;
                    case FemPropertyType.Laminate:
                        prop.type = femap.zElementType.FET_L_LAMINATE_PLATE;
                        break;
                    case FemPropertyType.Mass:
                        prop.type = femap.zElementType.FET_L_MASS;
                        break;
                    case FemPropertyType.Membrane:
                        prop.type = femap.zElementType.FET_L_MEMBRANE;
                        break;
                    case FemPropertyType.PlaneStrain:
                        prop.type = femap.zElementType.FET_L_PLANE_STRAIN;
                        break;
                    case FemPropertyType.ShearPanel:
                        prop.type = femap.zElementType.FET_P_SHEAR;
                        break;
                    case FemPropertyType.Bending:
                        prop.type = femap.zElementType.FET_L_BENDING;
                        break;
                    case FemPropertyType.Rigid:
                        prop.type = femap.zElementType.FET_L_RIGID;
                        break;
                    case FemPropertyType.CurvedTube:
                        prop.type = femap.zElementType.FET_L_CURVED_TUBE;
                        break;
                    case FemPropertyType.CurvedBeam:
                        prop.type = femap.zElementType.FET_L_CURVED_BEAM;
                        break;
                    case FemPropertyType.Spring:
                        prop.type = femap.zElementType.FET_L_SPRING;
                        break;
                    case FemPropertyType.DofSpring:
                        prop.type = femap.zElementType.FET_L_DOF_SPRING;
                        break;
                    case FemPropertyType.Gap:
                        prop.type = femap.zElementType.FET_L_GAP;
                        break;
                    case FemPropertyType.PlotBar:
                        break;
                    case FemPropertyType.Axisymmetric:
                        prop.type = femap.zElementType.FET_L_AXISYM;
                        break;
                    case FemPropertyType.AxisymmetricShell:
                        prop.type = femap.zElementType.FET_L_AXISYM_SHELL;
                        break;
                    case FemPropertyType.MassMatrix:
                        prop.type = femap.zElementType.FET_L_MASS_MATRIX;
                        break;
                    case FemPropertyType.PlotPlate:
                        prop.type = femap.zElementType.FET_L_PLOT_PLATE;
                        break;
                    case FemPropertyType.SlideLine:
                        prop.type = femap.zElementType.FET_L_SLIDE_LINE;
                        break;
                    case FemPropertyType.Contact:
                        break;
                    case FemPropertyType.StiffnessMatrix:
                        prop.type = femap.zElementType.FET_L_STIFF_MATRIX;
                        break;
                    case FemPropertyType.Link:
                        prop.type = femap.zElementType.FET_L_LINK;
                        break;
                }

                // A Put that does not return FE_OK returns false and leaves propId unchanged.
                // propId is set only after the property has been stored.
                if (prop.Put(newProperyID) != femap.zReturnCode.FE_OK)
                {
                    return false;
                }

                propId = newProperyID;
            }
            catch (Exception exc)
            {
                // Only the exception path reports a message through OnErrorMessage; a failed Put
                // above returns false silently.
                OnErrorMessage(Convert.ToString(SharedResources.Properties.Resources.PropertyCreateFail));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Creates the femap view.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="title">The title.</param>
        /// <returns>True if successful, otherwise false</returns>
        public bool CreateFemapView(ref int id, string title, FemapViewManager vieManager)
        {
            try
            {
                //view Creation
                femap.View view = _femap.feView;
                int emptyID;
                // View IDs are kept at 1000 or above and then stepped up past any that are taken.
                // Example: NextEmptyID returns 4, which becomes 1000; if views 1000 and 1001
                // exist, the new view goes to 1002.
                emptyID = (int) view.NextEmptyID();
                if (emptyID < 1000)
                {
                    emptyID = 1000;
                }

                // Exist returns FE_FAIL for a free ID, and any other code counts as taken, so the
                // loop stops at the first free ID.
                while (view.Exist(emptyID) != femap.zReturnCode.FE_FAIL)
                {
                    emptyID = emptyID + 1;
                }

                // The chosen ID is handed back through the ref before the view is written. On a
                // later exception the caller still sees this ID even though false is returned.
                id = emptyID;

                // Initialize resets the view object before the title and the two background colors
                // are set. The color codes are passed through as numbers.
                view.Initialize();
                view.title = title;
                view.WindowBackColor = (femap.zColor) 124;
                view.WindowBackColor2 = (femap.zColor) 80;

                view.Put(id);

                return true;
            }
            catch (Exception exc)
            {
                return false;
            }
        }

        #region LoadSetCombination

        /// <summary>
        /// Puts Load Set Combination.
        /// </summary>
        /// <param name="loadSetTitle">Title of the load set to be created.</param>
        /// <param name="itemIDs">Range to combine.</param>
        /// <param name="factors">Factors of each load set being combined.</param>
        /// <param name="loadSetId">The internal ID of the new load set.</param>
        /// <param name="viewManager">The view manager.</param>
        /// <returns>True if successful, otherwise false</returns>
        public bool PutLoadSetCombination(string loadSetTitle, int[] itemIDs, double[] factors, int loadSetId,
            FemapViewManager viewManager)
        {
            try
            {
                femap.LoadSet loadSet = _femap.feLoadSet;
                loadSet.title = loadSetTitle;
                // Stores the target set under its title first, so that the combine calls below
                // have a set to add into.
                loadSet.Put(loadSetId);

                // Running sum of the six body acceleration components. Each component is weighted
                // by the factor of the set it came from.
                var bodyAccelValues = new double[6];
                for (int i = 0; i <= Enumerable.Count(itemIDs) - 1; i++)
                {
                    // Get loads the source set into the same object, which replaces the title
                    // written above; the title is therefore set again after the loop.
                    loadSet.Get(itemIDs[i]);
                    //Combine body loads
                    for (var j = 0; j <= 5; j++)
                    {
                        // Example: two sets with X acceleration 9.81 and 2.0 and factors 1.5 and
                        // 0.5 give 1.5*9.81 + 0.5*2.0 = 15.715.
                        bodyAccelValues[j] += loadSet.get_BodyAccel(j)*factors[i];
                    }

                    // feLoadCombine adds factor times the loads of the source set into loadSetId.
                    // factors needs one entry per itemID; if it is shorter, the loop throws and
                    // returns false after some sets have already been combined.
                    _femap.feLoadCombine(itemIDs[i], loadSetId, factors[i]);
                }

                loadSet.title = loadSetTitle;
                // The sum of absolute values only tests whether any component is non-zero, so
                // components of opposite sign cannot cancel out to a zero total.
                var bodyAccelValuesSum = 0.0;
                for (int i = 0; i <= 5; i++)
                {
                    bodyAccelValuesSum = bodyAccelValuesSum + Math.Abs(bodyAccelValues[i]);
                    // Writes the summed components back into the object, including components 3 to
                    // 5 even when they are zero.
                    loadSet.set_BodyAccel(i, bodyAccelValues[i]);
                }

                // BodyAccelOn is only switched on here. With all sums zero, the flag stays as the
                // object holds it.
                if (bodyAccelValuesSum != 0.0)
                {
                    loadSet.BodyAccelOn = true;
                }

                // The second Put stores the summed accelerations over the set written at the
                // start.
                loadSet.Put(loadSetId);

                // Refreshes the views through the caller's view manager after the set is stored.
                viewManager.Refresh();
            }
            catch (Exception exc)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Puts Load Set Reference Combination
        /// </summary>
        /// <param name="loadSetTitle">Title of the combined load set.</param>
        /// <param name="itemIDs">Range to combine.</param>
        /// <param name="factors">Factors of each load set being combined.</param>
        /// <param name="loadSetId">The ID of the combined load set</param>
        /// <param name="viewManager">The view manager.</param>
        /// <returns>True if successful, otherwise false</returns>
        public bool PutLoadSetReferenceCombination(string loadSetTitle, int[] itemIDs, double[] factors,
            int loadSetId, FemapViewManager viewManager)
        {
            try
            {
                femap.LoadSet loadSet = _femap.feLoadSet;

                loadSet.title = loadSetTitle;
                // No loads are copied with feLoadCombine here. The set is marked as a combination,
                // and its source IDs and factors are handed to PutCombination.
                loadSet.IsCombination = true;
                // itemIDs.Length is the count, so factors must have at least that many entries.
                // The first argument is passed through as it stands.
                var putCombinationResult = loadSet.PutCombination(1, itemIDs.Length, factors, itemIDs);
                // The set is stored at loadSetId after the combination data has been put.
                loadSet.Put(loadSetId);

                viewManager.Refresh();
            }
            catch (Exception exc)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Combines the fem loads.
        /// </summary>
        /// <param name="loadSetTitle">Title of the combined load set.</param>
        /// <param name="itemIDs">Range to combine.</param>
        /// <param name="factors">Factors of each load set being combined.</param>
        /// <param name="loadSetId">The ID of the combined load set</param>
        /// <param name="viewManager">The view manager.</param>
        /// <returns>True if successful, otherwise false</returns>
        public bool CombineFemLoads(string loadSetTitle, int[] itemIDs, double[] factors, int loadSetId,
            FemapViewManager viewManager)
        {
            try
            {
                femap.LoadSet loadSet = _femap.feLoadSet;

                loadSet.title = loadSetTitle;
                // Stores the target set first, as PutLoadSetCombination does, so that each
                // feLoadCombine adds into it. Body accelerations are not combined by this method.
                loadSet.Put(loadSetId);

                for (int i = 0; i <= Enumerable.Count(itemIDs) - 1; i++)
                {
                    // Each source set is added once with its factor. Listing a set twice adds its
                    // loads twice.
                    _femap.feLoadCombine(itemIDs[i], loadSetId, factors[i]);
                }

                loadSet.title = loadSetTitle;
                // The title is written again and the set stored once more after all the combines.
                loadSet.Put(loadSetId);
                viewManager.Refresh();
            }
            catch (Exception exc)
            {
                return false;
            }

            return true;
        }

        #endregion

        /// <summary>
        /// Creates the load mesh face.
        /// </summary>
        /// <param name="loadSetId">The load set id.</param>
        /// <param name="elementId">The element id.</param>
        /// <param name="faceId">The face id.</param>
        /// <param name="pressure">The pressure.</param>
        /// <returns>True if successful, otherwise false</returns>
        public bool CreateLoadMeshFace(int loadSetId, int elementId, int faceId, double pressure)
        {
            try
            {
                femap.LoadMesh loadMesh = _femap.feLoadMesh;

                loadMesh.setID = loadSetId;
                // Writes one element-face pressure: meshID is the element, FaceNumber is the face,
                // and the pressure goes into load slot 0.
                loadMesh.type = femap.zLoadType.FLT_EPRESSURE;
                loadMesh.meshID = elementId;
                loadMesh.FaceNumber = faceId;
                loadMesh.set_load(0, pressure);
                // Always stored at the next free load ID, so each call adds a new load rather than
                // replacing an existing one.
                loadMesh.Put((int) loadMesh.NextEmptyID());
            }
            catch (Exception e)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Gravities the load combine.
        /// </summary>
        /// <param name="loadToCombineId">The load to combine id.</param>
        /// <param name="factor">The factor.</param>
        /// <param name="parentLoadSetId">The parent load set id.</param>
        /// <returns>True if successful</returns>
        public bool Combine2FemLoads(int loadToCombineId, double factor, int parentLoadSetId)
        {
            try
            {
                // Uses the same feLoadCombine as the combine methods, but for one source set and
                // without writing a title or refreshing views.
                _femap.feLoadCombine(loadToCombineId, parentLoadSetId, factor);
            }
            catch (Exception e)
            {
                return false;
            }

            return true;
        }

        #region LoadSet

        /// <summary>
        /// Puts the load definition.
        /// </summary>
        /// <param name="loadSetId">The load set id.</param>
        /// <param name="loadtype">The loadtype.</param>
        /// <param name="datatype">The datatype.</param>
        /// <param name="id">The identifier.</param>
        private bool PutLoadDefinition(int loadSetId, femap.zLoadType loadtype, femap.zDataType datatype,
            ref int id)
        {
            try
            {
                // Creates the load definition that the mesh helpers point their loads at through
                // LoadDefinitionID.
                femap.LoadDefinition def = _femap.feLoadDefinition;
                def.setID = loadSetId;
                def.loadType = loadtype;
                def.dataType = datatype;
                // An id of zero or less takes the next free definition ID, which is returned
                // through the ref; callers start with 0 for exactly this.
                if (id <= 0)
                {
                    id = Convert.ToInt32(def.NextEmptyID());
                }

                def.Put(id);
            }
            catch (Exception e)
            {
                return false;
            }

            return true;
        }

        private bool PutLoadDefinition(string title, int loadSetId, femap.zLoadType loadtype, femap.zDataType datatype,
            ref int id)
        {
            try
            {
                femap.LoadDefinition def = _femap.feLoadDefinition;
                def.setID = loadSetId;
                // An empty title leaves the object's default title. A null title throws on Length,
                // and the method returns false.
                if (title.Length > 0)
                {
                    def.title = title;
                }

                def.loadType = loadtype;
                def.dataType = datatype;
                if (id <= 0)
                {
                    // Same ID rule as the overload without a title.
                    id = Convert.ToInt32(def.NextEmptyID());
                }

                def.Put(id);
            }
            catch (Exception e)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Puts the nodal force mesh.
        /// </summary>
        /// <param name="loadSetId">The load set id.</param>
        /// <param name="loadDefinitionId">The load definition id.</param>
        /// <param name="nodeIDs">The node i ds.</param>
        /// <param name="forces">The forces.</param>
        /// <param name="forceType">Type of the force.</param>
        /// <param name="cSys"></param>
        /// <returns>True if successful, otherwise False</returns>
        private bool PutNodalForceMesh(int loadSetId, int loadDefinitionId, int[] nodeIDs, double[] forces,
            femap.zLoadType forceType = femap.zLoadType.FLT_NFORCE, int cSys = 0)
        {
            try
            {
                // Every node gets the same load: forces[0..2] is one vector applied to each node,
                // expressed in coordinate system cSys.
                femap.LoadMesh loadMesh = _femap.feLoadMesh;
                loadMesh.setID = loadSetId;
                loadMesh.LoadDefinitionID = loadDefinitionId;

                // Phase, color, subtype and layer are fixed values passed through as they stand.
                loadMesh.phase = 0;
                loadMesh.type = forceType;
                loadMesh.color = (femap.zColor) 19;
                loadMesh.subtype = 0;
                loadMesh.CSys = cSys;
                loadMesh.layer = 1;
                // All three components are switched on, so X, Y and Z are each stored.
                loadMesh.XOn = true;
                loadMesh.YOn = true;
                loadMesh.ZOn = true;

                // Each node gets three dof codes and five values, the same stride that
                // FillLoadSetting uses. Example: two nodes with forces {0, 0, -10} give vdof
                // {1,1,1,1,1,1} and vload {0,0,-10,0,0, 0,0,-10,0,0}.
                var vdof = new int[nodeIDs.Length*3];
                var vload = new double[nodeIDs.Length*5];

                for (int i = 0; i <= nodeIDs.Length - 1; i++)
                {
                    vdof[i*3] = 1;
                    vdof[i*3 + 1] = 1;
                    vdof[i*3 + 2] = 1;
                    vload[i*5] = forces[0];
                    vload[i*5 + 1] = forces[1];
                    vload[i*5 + 2] = forces[2];
                }

                Object dofObj = vdof;
                Object valsObj = vload;
                // One AddArray call writes every node, with nodeIDs.Length as the count.
                loadMesh.AddArray(nodeIDs.Length, true, true, false, nodeIDs, dofObj, vload, null);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        private bool PutDistributeMesh(int loadSetId, int loadDefinitionId, int[] elementIDs, double[] forces)
        {
            try
            {
                // Parallel lists that FillLoadSetting grows by one entry at a time. count tracks
                // the number of entries.
                var idList = new List<int>();
                var valList = new List<double>();
                var byteConstraintList = new List<int>();
                int count = 0;
                for (int i = 0; i <= elementIDs.Length - 1; i++)
                {
                    for (int j = 0; j <= 2; j++)
                    {
                        // forces holds three components per element. Only non-zero components
                        // produce an entry, and the component number 1 to 3 becomes its dof code.
                        // Example: element 7 with {0, 5, 0} gives one entry with id 7, dof {2,0,0}
                        // and values {5,5,0,0,0}. An element with all three components zero adds
                        // nothing, while one with two non-zero components appears twice in idList.
                        if (forces[i*3 + j] != 0)
                        {
                            idList.Add((elementIDs[i]));
                            FillLoadSetting(valList, forces[i*3 + j], byteConstraintList, j + 1, ref count);
                        }
                    }
                }

                femap.LoadMesh loadMesh = _femap.feLoadMesh;
                loadMesh.setID = loadSetId;
                loadMesh.LoadDefinitionID = loadDefinitionId;

                loadMesh.phase = 0;
                loadMesh.subtype = 0;
                loadMesh.color = (femap.zColor) 19;
                loadMesh.CSys = 0;
                loadMesh.layer = 1;
                // Flag 1 is switched on, as in PutPressureMesh, and the load type is set to
                // distributed element load.
                loadMesh.set_flag(1, true);
                loadMesh.type = femap.zLoadType.FLT_EDISTLOAD;

                // The entry count is count, not elementIDs.Length, because zero components were
                // skipped. idList, the dof list and the value list all grew together for each
                // counted entry.
                var result = loadMesh.AddArray(count, true, true, false, idList.ToArray(), byteConstraintList.ToArray(),
                    valList.ToArray(), null);
            }
            catch (Exception ex)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Puts the pressure mesh.
        /// </summary>
        /// <param name="loadSetId">The load set id.</param>
        /// <param name="loadDefinitionId">The load definition id.</param>
        /// <param name="elementIDs">The element i ds.</param>
        /// <param name="pressures">The pressures.</param>
        /// <param name="faces">The faces.</param>
        /// <param name="direction">The direction.</param>
        /// <returns>True if successful, otherwise false</returns>
        private bool PutPressureMesh(int loadSetId, int loadDefinitionId, int[] elementIDs, double[] pressures,
            int[] faces, double[] direction)
        {
            try
            {
                femap.LoadMesh loadMesh = _femap.feLoadMesh;

                loadMesh.setID = loadSetId;
                loadMesh.LoadDefinitionID = loadDefinitionId;
                loadMesh.phase = 0;
                loadMesh.subtype = 0;
                loadMesh.color = (femap.zColor) 19;
                loadMesh.CSys = 0;
                loadMesh.layer = 1;

                loadMesh.set_flag(1, true);
                loadMesh.type = femap.zLoadType.FLT_EPRESSURE;

                // vfluxdir is read, its first three entries are replaced by direction, and the
                // array is written back. The property therefore gets an array of the length it
                // already had.
                var valueDirection = (double[]) loadMesh.vfluxdir;
                valueDirection[0] = direction[0];
                valueDirection[1] = direction[1];
                valueDirection[2] = direction[2];
                loadMesh.vfluxdir = valueDirection;

                int count = 0;
                var valueList = new List<double>();
                var dofValues = new List<int>();
                // Each element adds exactly one entry, whose dof code is its face number and whose
                // value is its pressure, so elementIDs, pressures and faces are parallel arrays.
                // Example: element 12, face 3, pressure 0.2 gives dof {3,0,0} and values
                // {0.2,0.2,0,0,0}.
                for (int i = 0; i <= elementIDs.Length - 1; i++)
                {
                    FillLoadSetting(valueList, pressures[i], dofValues, faces[i], ref count);
                }

                // The count is elementIDs.Length, which equals count because every element added
                // one entry.
                var result = loadMesh.AddArray(elementIDs.Length, true, true, false, elementIDs, dofValues.ToArray(),
                    valueList.ToArray(), null);
            }
            catch (Exception e)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Fills the load setting.
        /// </summary>
        /// <param name="vload">The vload.</param>
        /// <param name="loadvalue">The loadvalue.</param>
        /// <param name="vdof">The vdof.</param>
        /// <param name="dofvalue">The dofvalue.</param>
        /// <param name="count">The count.</param>
        private void FillLoadSetting(List<double> vload, double loadvalue, List<int> vdof, int dofvalue, ref int count)
        {
            // Appends one load entry: five values (the load twice, then three zeros) and three dof
            // codes (the given code, then two zeros). count is then raised by one, so callers can
            // pass it as the AddArray entry count.
            vload.Add(loadvalue);
            vload.Add(loadvalue);
            vload.Add(0);
            vload.Add(0);
            vload.Add(0);

            vdof.Add(dofvalue);
            vdof.Add(0);
            vdof.Add(0);
            count = count + 1;
        }

        /// <summary>
        /// Puts the body load.
        /// </summary>
        /// <param name="ax">The ax.</param>
        /// <param name="ay">The ay.</param>
        /// <param name="az">The az.</param>
        /// <param name="id">The identifier.</param>
        /// <returns>True if successful, otherwise False</returns>
        public bool PutBodyLoad(double ax, double ay, double az, ref int id)
        {
            try
            {
                femap.LoadSet loadSet = _femap.feLoadSet;

                // Only an id of exactly 0 asks for a new set ID. A negative id is used as it is
                // given.
                if (id == 0)
                {
                    id = System.Convert.ToInt32(loadSet.NextEmptyID());
                }

                // Reads the set first, so its title and other contents are kept; only the on flag
                // and the X, Y and Z accelerations change. Components 3 to 5 stay as they were.
                loadSet.Get(id);
                loadSet.BodyAccelOn = true;
                loadSet.set_BodyAccel(0, ax); //X
                loadSet.set_BodyAccel(1, ay); //Y
                loadSet.set_BodyAccel(2, az); //Z

                loadSet.Put(id);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        #endregion

        /// <summary>
        /// Updates the element property.
        /// </summary>
        /// <param name="elemId">The elem id.</param>
        /// <param name="propId">The prop id.</param>
        /// <returns>True if successful, otherwise False</returns>
        public bool UpdateElementProp(int[] elemId, int propId)
        {
            femap.Elem element = null;
            femap.zReturnCode returnPut;
            try
            {
                returnPut = femap.zReturnCode.FE_FAIL;
                for (int i = 0; i <= elemId.Length - 1; i++)
                {
                    // Each pass reads one element, changes only its property ID and writes it back
                    // at the same ID.
                    element = _femap.feElem;
                    element.Get(elemId[i]);
                    element.propID = propId;
                    returnPut = element.Put(elemId[i]);
                }

                if (returnPut != femap.zReturnCode.FE_OK)
                {
                    return false;
                }
            }
            catch (Exception)
            {
                // Only the exception path reports a message before returning false.
                OnErrorMessage(Convert.ToString(SharedResources.Properties.Resources.PropertyNotUpdated));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Puts the load set.
        /// </summary>
        /// <param name="title">The title.</param>
        /// <param name="id">The identifier.</param>
        /// <returns>True if successful, otherwise false</returns>
        public bool PutLoadSet(string title, ref int id)
        {
            try
            {
                femap.LoadSet loadSet = _femap.feLoadSet;

                // An id of zero or less takes the next free set ID, which is returned through the
                // ref.
                if (id <= 0)
                {
                    id = Convert.ToInt32(loadSet.NextEmptyID());
                }


                // Reading before writing keeps the contents of an existing set, so only its title
                // changes.
                loadSet.Get(id);

                loadSet.title = title;
                loadSet.Put(id);
                // The stored set becomes the active load set.
                loadSet.Active = id;
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Puts the nodal loadset.
        /// </summary>
        /// <param name="nodeIDs">The node i ds.</param>
        /// <param name="forces">The forces.</param>
        /// <param name="forceType">Type of the force.</param>
        /// <param name="title">The title.</param>
        /// <param name="id">The identifier.</param>
        /// <returns>True if Succsessful, otherwise false</returns>
        public bool PutNodalLoadSet(int[] nodeIDs, double[] forces, EForceType forceType, string title, ref int id)
        {
            try
            {
                femap.LoadSet loadset = _femap.feLoadSet;
                // Starts at 0, so PutLoadDefinition picks the next free definition ID and hands it
                // back for the mesh.
                int loadDefinitionId = 0;
                // Only a negative id creates a new set, titled Untitled when the title is empty. A
                // zero or positive id is read first and rewritten in place with the given title.
                if (id < 0)
                {
                    id = (int) loadset.NextEmptyID();
                    if (title == "")
                    {
                        title = "Untitled";
                    }
                }
                else
                {
                    loadset.Get(id);
                }

                loadset.title = title;
                // The set must be stored before the definition and mesh refer to it through its
                // ID. EForceType is cast directly to zLoadType for both of those calls.
                loadset.Put(id);

                // The results of the two helper calls are checked, so a failed definition or mesh
                // write returns false.
                if (!PutLoadDefinition(id, (femap.zLoadType) forceType, femap.zDataType.FT_SURF_LOAD, ref loadDefinitionId) ||
                    !PutNodalForceMesh(id, loadDefinitionId, nodeIDs, forces, (femap.zLoadType) forceType))
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Puts a list of Nodal loadset.
        /// </summary>
        /// <param name="nodeIDs">nodeIDs list</param>
        /// <param name="forces">list of forces</param>
        /// <param name="cSystems">The c systems.</param>
        /// <param name="title">The title.</param>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        public bool PutNodalLoadSet(int[] nodeIDs, List<List<double[]>> forces, List<int> cSystems, string title,
            ref int id)
        {
            try
            {
                femap.LoadSet loadset = _femap.feLoadSet;
                // Same ID and title rule as the single-force overload: only a negative id creates
                // a new set.
                if (id < 0)
                {
                    id = (int) loadset.NextEmptyID();
                    if (title == "")
                    {
                        title = "Untitled";
                    }
                }
                else
                {
                    loadset.Get(id);
                }

                loadset.title = title;
                loadset.Put(id);

                // Each key list holds a load vector, its load type and the node's coordinate
                // system, and the value is the node ID. List keys compare by reference, so every
                // Add creates a new entry even when the contents repeat.
                var setupDictionary = new Dictionary<List<object>, int>();
                for (int i = 0; i <= nodeIDs.Length - 1; i++)
                {
                    // forces[i] lists the vectors for node i. Entry 0 is a force and every later
                    // entry is a moment, all in cSystems[i]. forces and cSystems need one item per
                    // node.
                    for (int j = 0; j <= forces[i].Count() - 1; j++)
                    {
                        femap.zLoadType forceType;
                        if (j == 0)
                        {
                            forceType = femap.zLoadType.FLT_NFORCE;
                        }
                        else
                        {
                            forceType = femap.zLoadType.FLT_NMOMENT;
                        }

                        setupDictionary.Add(new List<object> {forces[i][j], forceType, cSystems[i]}, nodeIDs[i]);
                    }
                }

                //Combine Forces in the same cSys
                var groupedDict = new Dictionary<List<object>, List<int>>();
                // Groups nodes whose vector (compared element by element), load type and
                // coordinate system are all equal. The first key met for each combination collects
                // every matching node. Later keys with the same contents find a content-equal key
                // already in groupedDict and add nothing.
                foreach (List<object> key in setupDictionary.Keys)
                {
                    if (groupedDict.Keys.Any(
                        groupedDictKey => ((double[]) groupedDictKey[0]).SequenceEqual((double[]) key[0]) &&
                                          Convert.ToInt32(groupedDictKey[1]) == Convert.ToInt32(key[1]) &&
                                          Convert.ToInt32(groupedDictKey[2]) == Convert.ToInt32(key[2])))
                    {
                    }
                    else if (groupedDict.Keys.ToList().Contains(key))
                    {
                        continue;
                    }
                    else
                    {
                        var groupNodeIds = new List<int>();
                        foreach (var setupKey in setupDictionary.Keys)
                        {
                            if (((double[]) setupKey[0]).SequenceEqual((double[]) key[0]) &&
                                Convert.ToInt32(setupKey[1]) == Convert.ToInt32(key[1]) &&
                                Convert.ToInt32(setupKey[2]) == Convert.ToInt32(key[2]))
                            {
                                // Finds the node ID stored with setupKey from the key's position
                                // in the key list. Example: nodes 3 and 8, both with force {0, 0,
                                // -10} in system 0, end up in one group [3, 8].
                                groupNodeIds.Add((setupDictionary.Values.ToList())[setupDictionary.Keys.ToList().IndexOf(setupKey)]);
                            }
                        }

                        groupedDict.Add(key, groupNodeIds);
                    }
                }

                // Each group yields one load definition and one load mesh.
                for (int i = 0; i <= groupedDict.Keys.Count - 1; i++)
                {
                    var vload = (double[]) groupedDict.Keys.ToList()[i][0];
                    var forceType = (femap.zLoadType) groupedDict.Keys.ToList()[i][1];
                    var cSys = Convert.ToInt32(groupedDict.Keys.ToList()[i][2]);

                    var nodeList = groupedDict[groupedDict.Keys.ToList()[i]];
                    // Groups whose vector is all zero are skipped and write nothing.
                    if ((vload[0] == 0) && (vload[1] == 0) && (vload[2] == 0))
                    {
                        continue;
                    }

                    int loadDefinitionId = 0;
                    var title2 = "";
                    string text = "";
                    // Fewer than five nodes are listed by ID and separated by ", ", while five or
                    // more are shown as a count. Example: [3, 8] gives "3, 8", and seven nodes
                    // give "7 nodes".
                    if (nodeList.Count < 5)
                    {
                        for (int j = 0; j <= (nodeList.Count - 1); j++)
                        {
                            text = text + nodeList[j];
                            if (nodeList[j] != (nodeList.Last()))
                            {
                                if (nodeList.Count != 1)
                                {
                                    text = text + ", ";
                                }
                            }
                        }
                    }
                    else
                    {
                        text = text + String.Format("{0} nodes", nodeList.Count);
                    }

                    string load;
                    // Any type other than force uses the moment label text from resources.
                    if (forceType != femap.zLoadType.FLT_NFORCE)
                    {
                        load = String.Format(SharedResources.Properties.Resources.Moment + " ");
                    }
                    else
                    {
                        load = String.Format(SharedResources.Properties.Resources.Force + " ");
                    }

                    title2 = load;
                    // Example: [3, 8] with vector {0, 0, -10} in system 2 gives the force label,
                    // then "[0; 0; -10] on node(s): 3, 8. Csys: 2". The numbers are formatted with
                    // the current culture.
                    title2 = title2 + String.Format("[{0}; {1}; {2}] on node(s): {3}. ", vload[0], vload[1], vload[2], text);
                    // Coordinate system 0 adds no suffix.
                    if (cSys != 0)
                    {
                        title2 = title2 + String.Format("Csys: {0}", cSys);
                    }

                    // The definition is titled with the text built above, and the mesh uses that
                    // group's system. A failed group returns false, while groups written before it
                    // stay in the model.
                    if (!PutLoadDefinition(title2, id, forceType, femap.zDataType.FT_SURF_LOAD, ref loadDefinitionId) ||
                        !PutNodalForceMesh(id, loadDefinitionId, nodeList.ToArray(), vload, forceType, cSys))
                    {
                        return false;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        public bool PutNodalLoadSet(int[] nodeIDs, double[] forces, EForceType forceType, string loadSetTitle,
            string loadDefinitionTitle, ref int id)
        {
            try
            {
                femap.LoadSet loadset = _femap.feLoadSet;
                int loadDefinitionId = 0;
                // Same negative-id rule as the other nodal overloads; the empty-title default
                // applies only to the set title.
                if (id < 0)
                {
                    id = (int) loadset.NextEmptyID();
                    if (loadSetTitle == "")
                    {
                        loadSetTitle = "Untitled";
                    }
                }
                else
                {
                    loadset.Get(id);
                }

                loadset.title = loadSetTitle;
                loadset.Put(id);

                // Same definition-then-mesh sequence as the first overload, with the definition
                // titled by loadDefinitionTitle. An empty definition title leaves the default.
                if (!PutLoadDefinition(loadDefinitionTitle, id, (femap.zLoadType) forceType, femap.zDataType.FT_SURF_LOAD,
                    ref loadDefinitionId) ||
                    !PutNodalForceMesh(id, loadDefinitionId, nodeIDs, forces, (femap.zLoadType) forceType))
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Puts the distribute loadset.
        /// </summary>
        /// <param name="elementIDs">The element IDs.</param>
        /// <param name="forces">The forces.</param>
        /// <param name="title">The title.</param>
        /// <param name="modelInfo">The model information.</param>
        /// <param name="id">The identifier.</param>
        /// <returns>True if sucessful otherwise false</returns>
        public bool PutDistributeLoadSet(int[] elementIDs, double[] forces, FemapModelInfo modelInfo, string title,
            ref int id)
        {
            try
            {
                femap.LoadSet loadset = _femap.feLoadSet;
                // Here zero or less makes a new set, unlike the nodal writers, where only a
                // negative id does.
                if (id <= 0)
                {
                    id = Convert.ToInt32(loadset.NextEmptyID());
                    if (title == "")
                    {
                        title = "Untitled";
                    }
                }
                else
                {
                    // An existing set is read first so its contents are kept. An unknown positive
                    // id is written as a new set at that ID.
                    if (modelInfo.GetEntityExist(EntityType.LoadSet, id) == true)
                    {
                        loadset.Get(id);
                    }
                }

                loadset.title = title;
                loadset.Put(id);

                // Starts at 0, so a new definition ID is chosen for the distributed load mesh.
                int loadDefinitionId = 0;
                if (!PutLoadDefinition(id, femap.zLoadType.FLT_EDISTLOAD, femap.zDataType.FT_SURF_LOAD, ref loadDefinitionId) ||
                    !PutDistributeMesh(id, loadDefinitionId, elementIDs, forces))
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Puts the pressure Loadset.
        /// </summary>
        /// <param name="elementIDs">The element i ds.</param>
        /// <param name="pressures">The pressures.</param>
        /// <param name="faces">The faces.</param>
        /// <param name="direction">The direction.</param>
        /// <param name="modelInfo">The model information.</param>
        /// <param name="title">The title.</param>
        /// <param name="id">The identifier.</param>
        /// <returns>True if successful, otherwise false</returns>
        public bool PutPressureLoadSet(int[] elementIDs, double[] pressures, int[] faces, double[] direction,
            FemapModelInfo modelInfo, string title, ref int id)
        {
            try
            {
                femap.LoadSet loadset = _femap.feLoadSet;
                // A zero or negative id takes the next free set ID. A positive id is not read
                // first; the set at that ID is stored from the object's current state with the
                // given title.
                if (id <= 0)
                {
                    id = Convert.ToInt32(loadset.NextEmptyID());
                    if (title == "")
                    {
                        title = "Untitled";
                    }
                }

                loadset.title = title;
                loadset.Put(id);

                // Starts at 0, so a new definition ID is chosen for the pressure mesh.
                int loadDefinitionId = 0;
                if (!PutLoadDefinition(id, femap.zLoadType.FLT_EPRESSURE, femap.zDataType.FT_SURF_LOAD, ref loadDefinitionId) ||
                    !PutPressureMesh(id, loadDefinitionId, elementIDs, pressures, faces, direction))
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Puts the material.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="title">The title.</param>
        /// <param name="props">The props.</param>
        /// <returns>True if successful, otherwise False</returns>
        public bool PutMaterial(int id, string title, double[] props)
        {
            try
            {
                femap.Matl material = _femap.feMatl;
                // Reads the material first, so mmat entries outside the slots set below keep their
                // values.
                material.Get(id);
                material.title = title;
                var materialProperties = (double[]) material.mmat;

                // props[0..2] are each written to three consecutive mmat slots starting at
                // Constants.MaterialPropIndexes[i], while props[3] and props[4] go to one slot
                // each. props needs at least five entries.
                for (int i = 0; i <= 2; i++)
                {
                    materialProperties[Constants.MaterialPropIndexes[i]] = props[i];
                    materialProperties[Constants.MaterialPropIndexes[i] + 1] = props[i];
                    materialProperties[Constants.MaterialPropIndexes[i] + 2] = props[i];
                }

                materialProperties[Constants.MaterialPropIndexes[3]] = props[3];
                materialProperties[Constants.MaterialPropIndexes[4]] = props[4];

                // The edited array is assigned back to mmat before the material is stored at the
                // same id.
                material.mmat = materialProperties;
                material.Put(id);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Puts the constraint.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="title">The title.</param>
        /// <param name="nodeIDs">The node i ds.</param>
        /// <param name="nodesDof">The nodes dof.</param>
        /// <param name="empty">if set to <c>true</c> [empty].</param>
        /// <returns>True if successful, otherwise false</returns>
        public bool PutConstraint(int id, string title, int[] nodeIDs, int[] nodesDof, bool empty = false)
        {
            try
            {
                femap.BCSet bcset = _femap.feBCSet;
                // Deletes any constraint set at id first, so the set is written from scratch.
                bcset.Delete(id);
                int emptyId = (int) bcset.NextEmptyID();
                // A positive id reuses that ID; otherwise the next free ID is used. Unlike most
                // writers here, the chosen ID is not returned to the caller.
                if (id > 0)
                {
                    emptyId = id;
                }

                bcset.title = title;
                bcset.Put(emptyId);

                // One node-type constraint definition is created in the set at the next free
                // definition ID. Its ID is read back after Put to link the nodes to it.
                femap.BCDefinition definition = _femap.feBCDefinition;
                definition.OnType = femap.zDataType.FT_NODE;
                definition.dataType = femap.zDataType.FT_BC_NODE;
                definition.setID = emptyId;
                definition.Put((int) definition.NextEmptyID());

                // With empty set to true, the set and definition are written with no constrained
                // nodes, and nodeIDs and nodesDof are not read.
                if (!empty)
                {
                    femap.BCNode bcnode = _femap.feBCNode;
                    bcnode.setID = emptyId;
                    bcnode.BCDefinitionID = definition.ID;
                    // nodesDof is passed unchanged, so its layout must match what AddArray expects
                    // for nodeIDs.Length nodes.
                    bcnode.AddArray(nodeIDs.Length, true, nodeIDs, nodesDof);
                }
            }
            catch (Exception e)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Puts the title.
        /// </summary>
        /// <param name="titledType">Type of the titled.</param>
        /// <param name="id">The identifier.</param>
        /// <param name="title">The title.</param>
        /// <returns>True if successful, otherwise false</returns>
        public bool PutTitle(TitledEntityType titledType, int id, string title)
        {
            try
            {
                // The factory returns null for types it cannot build, which ends as false.
                dynamic titledObject = FemapObjectFactory.CreateTitled(this._femap, titledType);
                if (titledObject == null)
                {
                    return false;
                }

                // PutEntityTitle does the same write but returns false when Get fails; here the
                // title is set and Put follows regardless of the Get result.
                titledObject.Get(id);
                titledObject.title = title;
                titledObject.Put(id);
            }
            catch (Exception e)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Puts the entity into a new group based on the set list.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="entityIDs">The entity i ds.</param>
        /// <param name="groupId">The group id.</param>
        /// <param name="groupTitle">The group title.</param>
        /// <returns>True if successful, otherwise False</returns>
        public bool PutGroup(EntityType type, int[] entityIDs, ref int groupId, string groupTitle = "")
        {
            try
            {
                femap.Group group = _femap.feGroup;
                // If groupId does not name a readable group, which covers 0 and negative ids, a
                // new ID is chosen and returned through the ref.
                if (group.Get(groupId) != femap.zReturnCode.FE_OK)
                {
                    group.Last();
                    groupId = Convert.ToInt32(group.NextEmptyID());
                }

                // A new group object replaces the one read by Get. The group is therefore written
                // with only this title and this entity set, not its earlier contents.
                group = _femap.feGroup;

                group.title = groupTitle;
                femap.Set set = _femap.feSet;
                // The entities go through a temporary set. type is cast straight to zDataType, so
                // the EntityType value must equal the matching zDataType code.
                set.AddArray(entityIDs.Length, entityIDs);
                group.SetAdd((femap.zDataType) type, set.ID);
                if (groupTitle != "")
                {
                    group.title = groupTitle;
                }

                group.Put(groupId);
            }

            catch (Exception e)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Puts a group for each entities.
        /// </summary>
        /// <param name="type">The type</param>
        /// <param name="entityIDs">The List of ids to add to each group</param>
        /// <param name="groupTitles">The list of groups' title</param>
        /// <returns></returns>
        public bool PutMultipleGroup(EntityType type, int[][] entityIDs, string[] groupTitles)
        {
            throw new Exception("Put Multiple Group in Femap Writer is not implemented");
        }

        /// <summary>
        /// Add entities id to group id.
        /// </summary>
        /// <param name="entityIDs">The entity ids.</param>
        /// <param name="groupId">The group id.</param>
        /// <param name="clearGroup">if set to <c>true</c> [clears the group before insert] attributes.</param>
        /// <returns></returns>
        public bool AddEntitiesToGroup(EntityType type, int[] entityIDs, int groupId, bool clearGroup = false)
        {
            try
            {
                femap.Group group = _femap.feGroup;
                // The group must already exist; a missing group returns false and nothing is
                // changed.
                if (group.Get(groupId) != femap.zReturnCode.FE_OK)
                {
                    return false;
                }

                // With clearGroup set, a new group object keeps only the title, so the stored
                // group ends up holding just the entities added below.
                if (clearGroup == true)
                {
                    string title = group.title; //Keep the title before emptying the group
                    group = _femap.feGroup;
                    group.title = title;
                }

                femap.Set set = _femap.feSet;
                set.AddArray(entityIDs.Length, entityIDs);
                // Without clearGroup, the set is added on top of the contents read by Get.
                group.SetAdd((femap.zDataType) type, set.ID);
                group.Put(groupId);
            }
            catch (Exception e)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Puts the group.
        /// </summary>
        /// <param name="groupId">The group identifier.</param>
        /// <param name="groupTitle">The group title.</param>
        /// <returns>True if successful, otherwise False</returns>
        public bool PutGroup(ref int groupId, string groupTitle = "")
        {
            try
            {
                femap.Group group = _femap.feGroup;
                // Only 0 asks for a new ID; a negative id is stored as given.
                if (groupId == 0)
                {
                    group.Last();
                    groupId = Convert.ToInt32(group.NextEmptyID());
                }

                if (groupTitle != "")
                {
                    group.title = groupTitle;
                }
                else
                {
                    // An empty title becomes Untitled. The group is written with no entities.
                    group.title = "Untitled";
                }

                group.Put(groupId);
            }
            catch (Exception e)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Puts the output set.
        /// </summary>
        /// <param name="title">The title.</param>
        /// <param name="id">The identifier.</param>
        /// <param name="recreateOutput">Whether to overwrite output with the same title</param>
        /// <returns>True if successful, otherwise False</returns>
        public bool PutOutputSet(string title, ref int id, bool recreateOutput = true)
        {
            try
            {
                femap.OutputSet outputSet = _femap.feOutputSet;
                if (!recreateOutput && outputSet.Exist(id) == femap.zReturnCode.FE_OK)
                {
                    // -- If not recreateOutput ( disabled from UI ) and output set exists --
                    // -- do not recreate output, only set it as Active --
                    outputSet.Active = id;
                    return true;
                }

                outputSet.title = title;
                // The program and analysis type are fixed codes passed through as they stand.
                outputSet.program = (femap.zAnalysisProgram) 36;
                outputSet.analysis = (femap.zAnalysisType) 1;
                // Only 0 asks for a new ID. Any other id is written with Put, which replaces what
                // is stored there.
                if (id == 0)
                {
                    id = Convert.ToInt32(outputSet.NextEmptyID());
                }

                outputSet.Put(id);
                outputSet.Active = id;
                // Regenerates the views so they reflect the newly active output set.
                _femap.feViewRegenerate(0);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Delete labels created by last query
        /// (require call to PutMultipleText method with RememberLabels set to true)
        /// </summary>
        /// <returns></returns>
        public bool DeleteText()
        {
            if (_textIDs == null)
            {
                return true;
            }

            femap.text txt = _femap.feText;

            // Deletes every remembered label by ID, then clears the list so that a later call
            // deletes nothing twice.
            for (int i = 0; i <= _textIDs.Count - 1; i++)
            {
                txt.Delete(_textIDs[i]);
            }

            _textIDs.Clear();
            return true;
        }

        /// <summary>
        /// Puts the multiple label.
        /// </summary>
        /// <param name="textValues">The text values.</param>
        /// <param name="coordinates">The coordinates.</param>
        /// <param name="groupId">The group id.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public bool PutMultipleText(string[] textValues, double[] coordinates, int groupId, JointType jointType)
        {
            try
            {
                // The colors start from defaults, and the joint type can replace either one.
                femap.zColor borderColor = (femap.zColor) 0; //Default border color of point

                femap.zColor backgroundColor = (femap.zColor) 24; //Default color background color

                switch (jointType)
                {
                    case JointType.Beam:
                        borderColor = (femap.zColor) 0;
                        break;
                    case JointType.Panel:
                        backgroundColor = (femap.zColor) 0;
                        borderColor = (femap.zColor) 120;
                        break;
                    case JointType.Master:
                        borderColor = (femap.zColor) 15;
                        break;
                    case JointType.Spring:
                        borderColor = (femap.zColor) 14;
                        backgroundColor = (femap.zColor) 0;
                        break;
                    case JointType.Rigid:
                        borderColor = (femap.zColor) 108;
                        break;
                    case JointType.Weld:
                        borderColor = (femap.zColor) 105;
                        break;
                    case JointType.Bearing:
                        borderColor = (femap.zColor) 4;
                        break;
                    default:
                        borderColor = (femap.zColor) 0;
                        break;
                }

                // Forwards with rememberLabels true, so these labels can later be removed by
                // DeleteText.
                return PutMultipleText(textValues, coordinates, groupId, true, borderColor, backgroundColor);
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// Places every label with one feTextMultiPut call, finds the new text IDs by comparing all
        /// text before and after, adds them to groupId and, when asked, to _textIDs.
        /// </summary>
        public bool PutMultipleText(string[] textValues, double[] coordinates, int groupId, bool rememberLabels,
            femap.zColor bgColor = (femap.zColor) 0, femap.zColor textColor = (femap.zColor) 24)
        {
            try
            {
                var set = _femap.feSet;
                // Makes groupId the active group and shows it in the active view. The draw and
                // color options are passed as numbers.
                _femap.set_Info_ActiveID(femap.zDataType.FT_GROUP, groupId);
                int viewID = 0;
                _femap.feAppGetActiveView(ref viewID);

                femap.View view = _femap.feView;
                view.Get(viewID);

                view.set_Draw((femap.zViewOptions) 6, true);
                view.set_ColorMode((femap.zViewOptions) 6, 0);
                view.Group = groupId;
                view.TransparencyPercent = 0;
                view.Put(viewID);

                // Snapshot of every text ID before any label is created.
                set.AddAll(femap.zDataType.FT_TEXT);

                // coordinates serves as both the position and the pointer argument, and the length
                // of textValues sets the label count.
                var result = _femap.feTextMultiPut(false, true, true, 0, 0, -1, 1, 7, bgColor, textColor, textColor,
                    Enumerable.Count(textValues), coordinates, coordinates, textValues);

                var setPostQuery = _femap.feSet;
                setPostQuery.AddAll(femap.zDataType.FT_TEXT);

                // All text minus the snapshot leaves exactly the labels created above. Example:
                // texts 1 to 5 before and 1 to 8 after leave 6, 7 and 8.
                setPostQuery.RemoveSet(set.ID);

                if (rememberLabels)
                {
                    int count = 0;
                    int[] textIDs = null;
                    Object objTextIDs = null;
                    setPostQuery.GetArray(ref count, ref objTextIDs);
                    // GetArray returns the IDs as an object, which is cast to int[] only when
                    // something was created.
                    if (count > 0)
                    {
                        textIDs = (int[]) objTextIDs;
                    }

                    if (count > 0)
                    {
                        _textIDs.AddRange(textIDs);
                    }
                }

                femap.Group group = _femap.feGroup;
                group.Get(groupId);
                // The new labels join the group whether or not they are remembered.
                group.SetAdd(femap.zDataType.FT_TEXT, setPostQuery.ID);
                group.Put(groupId);

                _femap.feViewRegenerate(0);
                // Returns true only if feTextMultiPut reported FE_OK; the group and view changes
                // above are kept either way.
                return (result == femap.zReturnCode.FE_OK);
            }
            catch
            {
                return false;
            }
        }

        public bool PutText(string textValue, double[] coordinates, int groupId, bool rememberLabels, int bgColor,
            int textColor)
        {
            try
            {
                // Same view setup and before-and-after text comparison as PutMultipleText, but for
                // a single label with caller-given color codes.
                var set = _femap.feSet;
                _femap.set_Info_ActiveID(femap.zDataType.FT_GROUP, groupId);
                int viewID = 0;
                _femap.feAppGetActiveView(ref viewID);

                femap.View view = _femap.feView;
                view.Get(viewID);

                view.set_Draw((femap.zViewOptions) 6, true);
                view.set_ColorMode((femap.zViewOptions) 6, 0);
                view.Group = groupId;
                view.TransparencyPercent = 0;
                view.Put(viewID);

                set.AddAll(femap.zDataType.FT_TEXT);

                femap.text fText = _femap.feText;
                // Next free text ID, passed to feTextPut as the ID of the new label.
                var emptyID = (int) fText.NextEmptyID();

                var result = _femap.feTextPut(emptyID, false, true, true, 0, 0, 0, 1, 7, (femap.zColor) bgColor,
                    (femap.zColor) textColor, (femap.zColor) textColor, coordinates, coordinates, textValue);
                var setPostQuery = _femap.feSet;
                setPostQuery.AddAll(femap.zDataType.FT_TEXT);

                // What remains after removing the snapshot is the new label, which is then added
                // to groupId.
                setPostQuery.RemoveSet(set.ID);

                femap.Group group = _femap.feGroup;
                group.Get(groupId);
                group.SetAdd(femap.zDataType.FT_TEXT, setPostQuery.ID);
                group.Put(groupId);

                _femap.feViewRegenerate(0);
                return (result == femap.zReturnCode.FE_OK);
            }
            catch
            {
                return false;
            }
        }

        public bool PutTexts(string[] textValues, double[][] coordinates, int groupId, bool rememberLabels,
            int[] bgColors, int[] textColors, int[] frameColors, int fontId)
        {
            try
            {
                // Writes one label per entry with its own colors and a shared font. textValues,
                // coordinates, bgColors and frameColors are indexed together.
                var set = _femap.feSet;
                _femap.set_Info_ActiveID(femap.zDataType.FT_GROUP, groupId);
                int viewID = 0;
                _femap.feAppGetActiveView(ref viewID);

                femap.View view = _femap.feView;
                view.Get(viewID);

                view.set_Draw((femap.zViewOptions) 6, true);
                view.set_ColorMode((femap.zViewOptions) 6, 0);
                view.Group = groupId;
                view.TransparencyPercent = 0;
                view.Put(viewID);

                set.AddAll(femap.zDataType.FT_TEXT);
                femap.text fText = _femap.feText;
                femap.zReturnCode result = femap.zReturnCode.FE_FAIL;
                for (int i = 0; i < textValues.Length; i++)
                {
                    int textColor;
                    // Without textColors, each label's text color is derived from its background
                    // through GetTextColor.
                    if (textColors != null)
                    {
                        textColor = textColors[i];
                    }
                    else
                    {
                        textColor = GetTextColor(bgColors[i]);
                    }

                    // A fresh free ID is fetched for each label after the previous label has been
                    // stored.
                    var emptyID = (int) fText.NextEmptyID();

                    result = _femap.feTextPut(emptyID, false, true, true, 0, 0, 0, 1, fontId,
                        (femap.zColor) bgColors[i], (femap.zColor) frameColors[i], (femap.zColor) textColor,
                        coordinates[i], coordinates[i], textValues[i]);
                }

                var setPostQuery = _femap.feSet;
                setPostQuery.AddAll(femap.zDataType.FT_TEXT);
                setPostQuery.RemoveSet(set.ID);

                femap.Group group = _femap.feGroup;
                group.Get(groupId);
                group.SetAdd(femap.zDataType.FT_TEXT, setPostQuery.ID);
                group.Put(groupId);

                _femap.feViewRegenerate(0);
                // result holds the status of the last feTextPut. With no texts it stays FE_FAIL,
                // so the method returns false.
                return (result == femap.zReturnCode.FE_OK);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Puts the multiple labels.
        /// </summary>
        /// <param name="textValues">The text values.</param>
        /// <param name="coordinates">The coordinates.</param>
        /// <param name="pointercoordinates">The pointercoordinates.</param>
        /// <param name="propIDs">The property ids.</param>
        /// <param name="groupId">The group id.</param>
        /// <returns>True if successful, otherwise false</returns>
        public bool PutMultipleLabels(string[] textValues, double[] coordinates, double[] pointercoordinates,
            int[] propIDs, int groupId, femap.zColor bgColor = (femap.zColor) 124,
            femap.zColor textColor = (femap.zColor) 0)
        {
            try
            {
                // Replaces the remembered labels with new property labels: earlier remembered
                // labels are deleted, new ones are drawn one per property, and the new IDs become
                // the remembered list.
                var setTestPreQuery = _femap.feSet;
                var setPostQuery = _femap.feSet;


                int count = 0;
                int[] textIDs = null;
                Object objTextIDs = null;

                _femap.set_Info_ActiveID(femap.zDataType.FT_GROUP, groupId);
                int viewID = 0;
                _femap.feAppGetActiveView(ref viewID);

                femap.View view = _femap.feView;
                view.Get(viewID);

                view.set_Draw((femap.zViewOptions) 6, true);
                view.set_ColorMode((femap.zViewOptions) 6, 0);
                // One color mode option is set here beyond what the other text methods set; its
                // values pass through unchanged.
                view.set_ColorMode((femap.zViewOptions) 9, 3);
                view.Group = groupId;
                view.TransparencyPercent = 0;
                view.Put(viewID);

                // Snapshot of existing text without the remembered labels, which are deleted next.
                // Text present after creation minus this snapshot is therefore only the new
                // labels.
                setTestPreQuery.AddAll(femap.zDataType.FT_TEXT);
                if (_textIDs != null)
                {
                    setTestPreQuery.RemoveArray(_textIDs.Count, _textIDs);
                    setPostQuery.AddArray(_textIDs.Count, _textIDs);
                    _femap.feDelete(femap.zDataType.FT_TEXT, setPostQuery.ID);
                }

                femap.zReturnCode result = femap.zReturnCode.FE_FAIL;
                // Three-value buffers refilled for every label. coordinates and pointercoordinates
                // hold three values per property. Example: label 2 reads coordinates[6..8].
                var propCoord = new double[] {0, 0, 0}; //coordinates of the label
                var ptsCoord = new double[] {0, 0, 0}; //pointer placement
                femap.Prop prop = _femap.feProp;
                for (int i = 0; i <= propIDs.Length - 1; i++)
                {
                    prop.Get(propIDs[i]);
                    // The property's color becomes the label background, and textColor is
                    // overwritten from GetTextColor on every pass.
                    var propColor = (int) prop.color;

                    propCoord[0] = coordinates[i*3];
                    propCoord[1] = coordinates[i*3 + 1];
                    propCoord[2] = coordinates[i*3 + 2];

                    ptsCoord[0] = pointercoordinates[i*3];
                    ptsCoord[1] = pointercoordinates[i*3 + 1];
                    ptsCoord[2] = pointercoordinates[i*3 + 2];

                    textColor = (femap.zColor) GetTextColor(propColor);

                    // One label per call, with textValues[i] wrapped as a one-element array and
                    // font 11.
                    result = _femap.feTextMultiPut(false, true, true, 0, 0, -1, 1, 11, (femap.zColor) propColor,
                        (femap.zColor) 0, textColor, 1, propCoord, ptsCoord, new[] {textValues[i]});
                }

                var setOfTextPostCreateQuery = _femap.feSet;
                // All text except the snapshot gives the labels created in the loop.
                setOfTextPostCreateQuery.AddAllExcept(femap.zDataType.FT_TEXT, setTestPreQuery.ID);
                setOfTextPostCreateQuery.GetArray(ref count, ref objTextIDs);
                if (count > 0)
                {
                    textIDs = (int[]) objTextIDs;
                }

                // The remembered list is replaced rather than extended, so DeleteText later
                // removes only this batch.
                _textIDs.Clear();
                if (count > 0)
                {
                    _textIDs.AddRange(textIDs);
                }


                femap.Group group = _femap.feGroup;
                group.Get(groupId);
                group.SetAdd(femap.zDataType.FT_TEXT, setOfTextPostCreateQuery.ID);
                group.Put(groupId);

                _femap.feViewRegenerate(0);
                // Returns the status of the last label written; with no properties it stays
                // FE_FAIL.
                return (result == femap.zReturnCode.FE_OK);
            }
            catch
            {
                return false;
            }
        }

        private static int GetTextColor(int propColor)
        {
            // Returns 0 or 124 from a color code: the code is reduced mod 256 and then mod 25, and
            // a remainder of 14 or more gives 0. Examples: 40 gives 15, so 0; 10 gives 10, so 124;
            // 300 gives 44 and then 19, so 0. A negative code leaves a negative remainder and
            // gives 124.
            return ((propColor)%256%25) >= 14 ? 0 : 124;
        }

        /// <summary>
        /// Puts the text.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        /// <param name="z">The z.</param>
        /// <param name="textId">The text id.</param>
        /// <param name="drawPointer">if set to <c>true</c> [draw pointer].</param>
        /// <param name="pointerPositionX">The pointer position x.</param>
        /// <param name="pointerPositionY">The pointer position y.</param>
        /// <param name="pointerPositionZ">The pointer position z.</param>
        /// <param name="color">The color.</param>
        /// <param name="allViews">if set to <c>true</c> [all views].</param>
        /// <param name="drawBorder">if set to <c>true</c> [draw border].</param>
        /// <param name="borderColor">Color of the border.</param>
        /// <param name="backgroundColor">Color of the background.</param>
        /// <param name="fontId">The font id.</param>
        /// <returns>True if successful, otherwise false</returns>
        public bool PutText(string text, double x, double y, double z, ref int textId, bool drawPointer = false,
            double pointerPositionX = 0, double pointerPositionY = 0, double pointerPositionZ = 0,
            EViewColor color = EViewColor.Black,
            bool allViews = true, bool drawBorder = false, EViewColor borderColor = EViewColor.Black,
            EViewColor backgroundColor = EViewColor.White, int fontId = 3)
        {
            try
            {
                var xyz = new double[3];

                var emptyID = 0;
                femap.text fText = _femap.feText;
                // Places the text at (x, y, z) in model coordinates. The EViewColor values are
                // cast directly to zColor.
                fText.ModelPosition = true;
                fText.color = (femap.zColor) color;

                fText.DrawBorder = drawBorder;
                // The border color is set only when a border is drawn, and the pointer position
                // only when a pointer is drawn.
                if (drawBorder)
                {
                    fText.BorderColor = (femap.zColor) borderColor;
                }

                fText.BackColor = (femap.zColor) backgroundColor;
                fText.AllViews = allViews;
                xyz[0] = x;
                xyz[1] = y;
                xyz[2] = z;
                fText.vTextPosition = xyz;
                fText.DrawPointer = drawPointer;
                if (drawPointer)
                {
                    fText.set_PointerPosition(0, pointerPositionX);
                    fText.set_PointerPosition(1, pointerPositionY);
                    fText.set_PointerPosition(2, pointerPositionZ);
                }

                fText.FontNumber = fontId;
                fText.text = text;
                // Stored at the next free text ID. textId is written only after a Put that did not
                // fail, so on failure it keeps the caller's value.
                emptyID = (int) fText.NextEmptyID();
                var result = fText.Put(emptyID);
                if (result == femap.zReturnCode.FE_FAIL)
                {
                    return false;
                }

                textId = emptyID;
            }
            catch (Exception e)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Deletes the entity.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="id">The identifier.</param>
        /// <returns>True if successful, otherwise False</returns>
        public bool DeleteEntity(EntityType type, int id)
        {
            try
            {
                // Sets the model's fast output delete preference before deleting.
                _femap.Pref_FastOutputDelete = 1;
                // feDelete takes a set ID; the negated id makes it delete the single entity with
                // that ID.
                return _femap.feDelete((femap.zDataType) type, System.Convert.ToInt32(-id)) == femap.zReturnCode.FE_OK;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        public bool DeleteEntities(EntityType type, int[] ids, ref bool[] isRemoved)
        {
            try
            {
                var set = _femap.feSet;

                // null ids returns false before anything is deleted, and isRemoved stays as
                // passed.
                if (ids == null)
                {
                    return false;
                }

                // isRemoved gets one flag per input ID, in input order.
                isRemoved = new bool[ids.Length];
                var finalIdsRemoved = new List<int>();

                for (int i = 0; i <= Enumerable.Count(ids) - 1; i++)
                {
                    // Builds an entity object for the mapped type through the factory and asks
                    // whether each ID may be deleted. Only FE_OK answers are collected. Example:
                    // ids {4, 9} with 9 not deletable give isRemoved {true, false}, and only 4 is
                    // deleted.
                    if ((int) ((dynamic) FemapObjectFactory
                        .Create(_femap, (EntityType) Constants.Entity2ZDataType[(int) type])).deletable(ids[i]) == (int) RetCode.FE_OK)
                    {
                        isRemoved[i] = true;
                        finalIdsRemoved.Add(ids[i]);
                    }
                    else
                    {
                        isRemoved[i] = false;
                    }
                }

                set.AddArray(finalIdsRemoved.Count, finalIdsRemoved.ToArray());
                _femap.feAppStatusRedraw();
                _femap.feViewRegenerate(0);
                // The result is feDelete's return for the collected set; when nothing was
                // deletable, that set is empty.
                return (_femap.feDelete((femap.zDataType) type, set.ID) == femap.zReturnCode.FE_OK);
            }
            catch (Exception e)
            {
                return false;
            }
        }

        public bool PutEntityTitle(TitledEntityType type, int id, string title)
        {
            try
            {
                dynamic titledObject = FemapObjectFactory.CreateTitled(this._femap, type);
                if (titledObject == null)
                {
                    return false;
                }

                // Unlike PutTitle, an entity that cannot be read returns false before its title is
                // touched.
                if (titledObject.Get(id) != femap.zReturnCode.FE_OK)
                {
                    return false;
                }

                titledObject.title = title;
                titledObject.Put(id);
            }
            catch (Exception e)
            {
                return false;
            }

            return true;
        }

        public bool PutProp(int propId, string title, int materialId, double[] props,
            int[] flags, FemapViewManager viewManager)
        {
            try
            {
                // Property IDs below 1 return false. A property that cannot be read throws, which
                // also ends as false.
                if (propId < 1)
                {
                    return false;
                }

                femap.Prop prop = _femap.feProp;
                if (prop.Get(propId) != femap.zReturnCode.FE_OK)
                {
                    throw new Exception(SharedResources.Properties.Resources.Section_FailedToReadProps);
                }

                prop.title = title;
                prop.matlID = materialId;
                var dVals = (double[]) prop.vpval;

                // A zero entry in props means keep the stored value, so only non-zero entries
                // replace vpval. Example: props {0, 2.5} changes vpval[1] to 2.5 and leaves
                // vpval[0] alone. A props array longer than vpval throws.
                for (int i = 0; i <= props.Length - 1; i++)
                {
                    if (props[i] != 0)
                    {
                        dVals[i] = props[i];
                    }
                }

                prop.vpval = dVals;
                // The flags are copied in full, zeros included, and replace vflagI.
                var lFlags = new int[flags.Length];
                for (int i = 0; i <= flags.Length - 1; i++)
                {
                    lFlags[i] = flags[i];
                }

                prop.vflagI = lFlags;

                prop.Put(propId);
                // Views are refreshed only after the property has been stored.
                viewManager.Refresh();
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        public bool GroupAddRelatedEntities(int groupId, int[] elements)
        {
            try
            {
                femap.Set set = _femap.feSet;
                // The elements go into a set that is reused below for more entity types.
                set.AddArray(elements.Length, elements);

                femap.Group group = _femap.feGroup;
                // The element rule is added only if the group can be read; otherwise the group is
                // still built and stored at groupId.
                if (group.Get(groupId) == femap.zReturnCode.FE_OK)
                {
                    group.SetAdd(femap.zDataType.FT_ELEM, set.ID);
                }

                //Using groups to add all related entities
                //Also, using this will pull in the adjacent nodes and geometry from the elements selected

                group.SelectMesh(set.ID);
                //Seems as though these ones aren't part of the SelectMesh() method, so we do it using the AddAll
                //method of the set
                set.AddAll(femap.zDataType.FT_SURFACE);
                set.AddAll(femap.zDataType.FT_CURVE);
                set.AddAll(femap.zDataType.FT_POINT);
                set.AddAll(femap.zDataType.FT_SURF_LOAD);
                set.AddAll(femap.zDataType.FT_LOAD_DIR);
                // Data types with no zDataType name here are passed as the project's EntityType
                // values, which are the same codes.
                set.AddAll((femap.zDataType) EntityType.LoadDefinition);
                set.AddAll(femap.zDataType.FT_GEOM_LOAD);
                set.AddAll((femap.zDataType) EntityType.ConstraintDefinition);
                set.AddAll((femap.zDataType) EntityType.ConstraintEquation);
                set.AddAll((femap.zDataType) EntityType.ConstraintGeometry);
                set.AddAll((femap.zDataType) EntityType.ConstraintSet);
                set.AddAll(femap.zDataType.FT_CSYS);
                // Adds the surfaces, curves and points in the set with option 1, passed through as
                // it stands.
                group.SetAddOpt(femap.zDataType.FT_SURFACE, set.ID, 1);
                group.SetAddOpt(femap.zDataType.FT_CURVE, set.ID, 1);
                group.SetAddOpt(femap.zDataType.FT_POINT, set.ID, 1);

                // Adds rule ranges from 1 to 1000000000 for a list of group definition codes; the
                // codes are passed through as numbers.
                group.RangeAdd((femap.zGroupDefinitionType) 47, 1, 1000000000, 1, 1);
                group.RangeAdd((femap.zGroupDefinitionType) 46, 1, 1000000000, 1, 1);
                group.RangeAdd((femap.zGroupDefinitionType) 48, 1, 1000000000, 1, 1);
                group.RangeAdd((femap.zGroupDefinitionType) 107, 1, 1000000000, 1, 1);
                group.RangeAdd((femap.zGroupDefinitionType) 50, 1, 1000000000, 1, 1);
                group.RangeAdd((femap.zGroupDefinitionType) 49, 1, 1000000000, 1, 1);
                group.RangeAdd((femap.zGroupDefinitionType) 51, 1, 1000000000, 1, 1);
                group.RangeAdd((femap.zGroupDefinitionType) 94, 1, 1000000000, 1, 1);
                group.RangeAdd((femap.zGroupDefinitionType) 91, 1, 1000000000, 1, 1);
                group.RangeAdd((femap.zGroupDefinitionType) 98, 1, 1000000000, 1, 1);
                group.RangeAdd((femap.zGroupDefinitionType) 111, 1, 1000000000, 1, 1);
                group.RangeAdd((femap.zGroupDefinitionType) 112, 1, 1000000000, 1, 1);
                group.RangeAdd((femap.zGroupDefinitionType) 109, 1, 1000000000, 1, 1);
                group.RangeAdd((femap.zGroupDefinitionType) 108, 1, 1000000000, 1, 1);
                group.RangeAdd((femap.zGroupDefinitionType) 86, 1, 1000000000, 1, 1);
                group.RangeAdd((femap.zGroupDefinitionType) 110, 1, 1000000000, 1, 1);
                group.RangeAdd((femap.zGroupDefinitionType) 0, 1, 1000000000, 1, 1);
                // Stores the group with every rule added above.
                group.Put(groupId);
            }
            catch (Exception e)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sets the output vector.
        /// </summary>
        /// <param name="outputSetId">The output set id.</param>
        /// <param name="outputSetTitle">The output set title.</param>
        /// <param name="vectorId">The vector id.</param>
        /// <param name="vectorName">Name of the vector.</param>
        /// <param name="elementIDs">The element i ds.</param>
        /// <param name="values">The values.</param>
        /// <returns></returns>
        public bool SetOutputVector(ref int outputSetId, string outputSetTitle, int vectorId, string vectorName,
            int[] elementIDs, double[] values)
        {
            try
            {
                // Vector IDs below 1 return false before anything is written.
                if (vectorId < 1)
                {
                    return false;
                }

                femap.OutputSet outSET = _femap.feOutputSet;
                // An output set ID below 1 creates a new titled set and returns its ID through the
                // ref. An existing ID keeps its title.
                if (outputSetId < 1)
                {
                    outputSetId = (int) outSET.NextEmptyID();
                    outSET.title = outputSetTitle;
                    outSET.Put(outputSetId);
                }

                // The set must be readable, whether it was just created or given by the caller.
                if (outSET.Get(outputSetId) != femap.zReturnCode.FE_OK)
                {
                    return false;
                }

                femap.Output outPUT = _femap.feOutput;
                // Initializes a scalar vector at elements; the output type is passed as 0.
                if (
                    outPUT.InitScalarAtElem(outputSetId, vectorId, vectorName,
                        (femap.zOutputType) 0, false) != femap.zReturnCode.FE_OK)
                {
                    return false;
                }

                // elementIDs and values are parallel, and the count is taken from elementIDs.
                if (
                    outPUT.PutScalarAtElem(Enumerable.Count(elementIDs), elementIDs, values) !=
                    femap.zReturnCode.FE_OK)
                {
                    return false;
                }

                // The vector is stored only after both steps above returned FE_OK.
                return outPUT.Put(vectorId) == femap.zReturnCode.FE_OK;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Prints the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="color">The color.</param>
        /// <returns>True if successful, otherwise false</returns>
        public bool PrintMessage(string message, int color)
        {
            try
            {
                // color is cast straight to zMessageColor, and the message goes to the
                // application's message output.
                _femap.feAppMessage((femap.zMessageColor) color, message);
            }
            catch (Exception e)
            {
                return false;
            }

            return true;
        }
    }
}
